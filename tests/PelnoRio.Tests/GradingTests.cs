using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.Entities.Reporting;
using PelnoRio.GUI;
using PelnoRio.GUI.ChildForms;
using PelnoRio.GUI.ChildForms.DanhMuc;
using PelnoRio.GUI.ChildForms.NghiepVuThi;
using PelnoRio.GUI.Report;
using Xunit;

namespace PelnoRio.Tests
{
    /// <summary>
    /// Scanning and grading: an exam of 5 questions with papers 101 (A:1,C:1,B:2,D:0.5,A:0.5) and
    /// 102 (B:1,B:1,C:2,A:1,D:1), scale 10 rounded to 0.25; sheets are images with their marks file.
    /// </summary>
    public class GradingTests : TestDb
    {
        private static readonly string[] SixSheets =
        {
            "000001 101 ACBDA", "000002 101 ACB-C", "000003 102 BB*AA",
            "000004 102 ABCDD", "000009 101 ACBDA", "00000* 101 ACBDD"
        };

        private string BaiThi { get { return Path.Combine(Folder, "BaiThi"); } }

        public override void Dispose()
        {
            frmBienBanCham.hienthifileanhloi = false;
            base.Dispose();
        }

        private void Exam(params string[] sheets)
        {
            var mh = new BaseBusiness<MonHoc>().Insert(new MonHoc { TenMH = "Toán" });
            var ktl = new BaseBusiness<KyThiLon>().Insert(new KyThiLon { TenKT = "Học kỳ 1", MacDinh = 1, UserID = 1, NgayLap = DateTime.Now });
            var kt = new BaseBusiness<KyThi>().Insert(new KyThi
            {
                TenBaiThi = "Toán giữa kỳ", MaKTLon = ktl.MaKTLon, MaMH = mh.MaMH, STT = 1, SoCau = 5, ThangDiem = 10, HSLTron = 0.25f,
                PhieuInMau = 1, ThuMucDL = BaiThi, MacDinh = true, UserId = 1, NgayLap = DateTime.Now
            });
            new BaseBusiness<DeThi>().Insert(new DeThi { MaKT = kt.MaKT, ValueofMaDT = "101", DapAn = "A:1,C:1,B:2,D:0.5,A:0.5," });
            new BaseBusiness<DeThi>().Insert(new DeThi { MaKT = kt.MaKT, ValueofMaDT = "102", DapAn = "B:1,B:1,C:2,A:1,D:1," });
            for (int i = 0; i < sheets.Length; i++)
                Sheet(BaiThi, "s" + (i + 1) + ".jpg", sheets[i]);
        }

        private static void Candidates(params string[] sbd)
        {
            long maKTLon = new BaseBusiness<KyThiLon>().GetAll().First().MaKTLon;
            foreach (var s in sbd.Length > 0 ? sbd : new[] { "000001", "000002", "000003", "000004", "000005" })
                new BaseBusiness<ThiSinh>().Insert(new ThiSinh { MaKTLon = maKTLon, SBD = s, HoTen = "Thí sinh " + s, ThoiGianBD = DateTime.Now, ThoiGianCN = DateTime.Now });
        }

        /// <summary>A sheet image and its marks file: candidate number, paper code, answers.</summary>
        private static void Sheet(string folder, string file, string marks)
        {
            Directory.CreateDirectory(folder);
            using (var image = new Bitmap(40, 60))
                image.Save(Path.Combine(folder, file), file.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg);
            File.WriteAllText(Path.Combine(folder, Path.ChangeExtension(file, ".txt")), marks.Replace(' ', '\n'));
        }

        /// <summary>Grades from the main window ("Chấm bài"), renaming the files; returns the messages.</summary>
        private static List<string> Grade(bool moi = true)
        {
            using (var d = new Dialogs()
                .On<frmChamThi>(f => Dialogs.Click(f, "btnChamBai"))
                .On<frmComfirmChamThi>(f =>
                {
                    ((RadioButton)Dialogs.Field(f, "rdoChamBoXung")).Checked = !moi;
                    Dialogs.Click(f, "btnChon");
                }))
            {
                Ultility.mainFrm.btnChamBai.PerformClick();
                return d.Messages;
            }
        }

        private static string Scores()
        {
            return string.Join(" ", new BaseBusiness<Diem>().GetAll(o => true).OrderBy(o => o.SBD).ToList()
                .Select(o => o.SBD + ":" + o.MaDT + "/" + o.DiemTong + "/" + o.DiemQD + "/" + o.TrangThai));
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)Dialogs.Field(owner, name);
        }

        [Fact]
        public void ChosenScannerScansTheFeederSheetsAsJpgIntoTheExamFolder()
        {
            Exam();
            var home = StartAsAdmin();
            string feeder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scanner");
            try
            {
                Sheet(feeder, "a.png", "000001 101 ACBDA");
                Sheet(feeder, "b.jpg", "000002 101 ACB-C");
                using (var d = new Dialogs().On<Form>(f => ((Button)f.AcceptButton).PerformClick()))
                {
                    home.btnChonMayQuet.PerformClick();
                    Assert.Empty(d.Messages);
                }
                home.btnQuetBaiThi.PerformClick();
                var scanner = Application.OpenForms.OfType<frmScanner>().Single();
                Field<Button>(scanner, "btnQuet").PerformClick();
                var jpg = Directory.GetFiles(BaiThi, "*.jpg").OrderBy(f => f).ToList();
                Assert.Equal(2, Field<ListBox>(scanner, "lstAnh").Items.Count);
                Assert.Equal(2, jpg.Count);
                Assert.True(jpg.All(f => File.ReadAllBytes(f).Take(2).SequenceEqual(new byte[] { 0xFF, 0xD8 })));
                Assert.Equal("000002\n101\nACB-C", File.ReadAllText(Path.ChangeExtension(jpg[1], ".txt")));
                scanner.Close();
            }
            finally
            {
                Directory.Delete(feeder, true);
            }
        }

        [Fact]
        public void RecognitionFillsTheBuffersFromTheSheetAndWritesTheCheckedImage()
        {
            Exam("0012-* 1*- AB*-D");
            StartAsAdmin();
            int[] sbd = new int[6], code = new int[3], answers = Enumerable.Repeat(9, 200).ToArray();
            string sheet = BaiThi + "\\s1.jpg";
            Assert.Equal(1, frmChamThi.NhanDangAnh(0, 1, sheet, 6, 6, "", "", ref sbd, ref code, ref answers));
            Assert.Equal(new[] { 0, 0, 1, 2, -1, -2 }, sbd);
            Assert.Equal(new[] { 1, -2, -1 }, code);
            Assert.Equal(new[] { 0, 1, -2, -1, 3, -1, 9 }, answers.Take(7));
            // Each printed layout of the marked form has its recognizer.
            foreach (int phieuInMau in new[] { 1, 2, 3, 4, 5 })
                Assert.Equal(1, frmChamThi.NhanDangAnh(1, phieuInMau, sheet, 6, 6, "", "", ref sbd, ref code, ref answers));
            // The viewer's checked image of the sheet.
            string testing = frmHienThiFileAnh.url(sheet, "s1.jpg");
            Assert.Equal(File.ReadAllBytes(Path.Combine(BaiThi, "s1.jpg")), File.ReadAllBytes(testing + "\\s1.jpg"));
            File.Delete(Path.Combine(BaiThi, "s1.txt"));
            Assert.NotEqual(1, frmChamThi.NhanDangAnh(0, 1, sheet, 6, 6, "", "", ref sbd, ref code, ref answers));
        }

        [Fact]
        public void GradingLogsEverySheetScoresTheCandidatesAndRenamesTheFiles()
        {
            Exam(SixSheets);
            var home = StartAsAdmin();
            using (var d = new Dialogs()
                .On<frmChamThi>(f => Dialogs.Click(f, "btnChamBai"))
                .On<frmChamThi>(f => Dialogs.Click(f, "btnDong")))
            {
                home.btnChamBai.PerformClick();
                Assert.Equal(new[] { "Bạn chưa lập danh sách thi." }, d.Messages);
            }
            Assert.False(new BaseBusiness<BienBan>().Any(o => true));

            Candidates();
            Assert.Equal(new[] { "Quý vị chưa được cấp quyền sử dụng. Hệ thống chỉ chấm 50 bài thi đầu tiên." }, Grade());
            Assert.Equal("000001:101/5/10/1 000002:101/4/8/1 000003:102/3/5/1 000004:102/4/6.75/1 000005:/0/0/0", Scores());
            var log = new BaseBusiness<BienBan>().GetAll(o => true).OrderBy(o => o.FileBT).ToList();
            Assert.Equal(new[] { "KO_BT1[SaiSBD].jpg:00000*:Lỗi SBD:1", "KO_BT2[SaiSBD].jpg:000009:Không tìm thấy SBD trong CSDL:1",
                "OK_000001.jpg:000001:OK:0", "OK_000002.jpg:000002:OK:0", "OK_000003.jpg:000003:OK:0", "OK_000004.jpg:000004:OK:0" },
                log.Select(o => o.FileBT + ":" + o.SBD + ":" + o.MoTa + ":" + o.TrangThai));
            Assert.Equal(log.Select(o => o.FileBT), Directory.GetFiles(BaiThi, "*.jpg").Select(Path.GetFileName).OrderBy(f => f));
            Assert.True(new BaseBusiness<KyThi>().GetAll(o => true).Single().DaChamDiem);
            Assert.IsType<frmBienBanCham>(home.ActiveMdiChild);

            // Supplementary grading takes only the new sheet, in run 2.
            Sheet(BaiThi, "s7.jpg", "000005 102 BBCAD");
            Assert.Equal(new[] { "Quý vị chưa được cấp quyền sử dụng. Hệ thống chỉ chấm 50 bài thi đầu tiên." }, Grade(false));
            Assert.Equal(new[] { 1L, 1, 1, 1, 1, 1, 2 }, new BaseBusiness<BienBan>().GetAll(o => true).OrderBy(o => o.MaBB).Select(o => o.LanCham));
            Assert.EndsWith("000005:102/6/10/1", Scores());
        }

        [Fact]
        public void UnreadSheetsAreLoggedAsUnreadNotAsOneCandidateNumberTwice()
        {
            Exam("000001 101 ACBDA", "", "");
            File.Delete(Path.Combine(BaiThi, "s2.txt"));
            File.Delete(Path.Combine(BaiThi, "s3.txt"));
            Candidates();
            StartAsAdmin();
            Grade();
            Assert.Equal(new[] { "KO_BT1.jpg:Không nhận dạng được bài thi:1", "KO_BT2.jpg:Không nhận dạng được bài thi:1", "OK_000001.jpg:OK:0" },
                new BaseBusiness<BienBan>().GetAll(o => true).OrderBy(o => o.FileBT).Select(o => o.FileBT + ":" + o.MoTa + ":" + o.TrangThai));
        }

        [Fact]
        public void StatisticsOfTheWorkingExamOpenRightAfterGrading()
        {
            Exam(SixSheets);
            Candidates();
            var home = StartAsAdmin();
            Grade();
            BieuDoDiem tyLe = null;
            List<BieuDoDiem> bieuDo = null;
            using (var d = new Dialogs().On<frmTyLeKhaGioi>(f => { tyLe = f.DuLieu; f.Close(); }).On<frmBieuDoDiem>(f => { bieuDo = f.DuLieu; f.Close(); }))
            {
                home.btnTyLeKhaGioi.PerformClick();
                home.btnBieuDoDiem.PerformClick();
                Field<Telerik.WinControls.UI.RadButtonElement>(home, "btnThongKeTyLeABCD").PerformClick();
                Assert.Equal(new[] { "Môn thi [Toán giữa kỳ] không có dữ liệu đề thi hoán vị đê phân tích" }, d.Messages);
            }
            Assert.Equal("5 4", tyLe.TongSoThiSinh + " " + tyLe.TongSoThiSinhCoDiem);
            Assert.Equal(new[] { 5f, 6.75f, 8, 10 }, bieuDo.Select(o => o.Diem));
        }

        [Fact]
        public void TwoExamsAddedToOneSessionAreScoredInTheirOwnColumns()
        {
            var home = StartAsAdmin();
            long ktl = new BaseBusiness<KyThiLon>().Insert(new KyThiLon { TenKT = "Học kỳ 1", TMDL = Folder, NgayLap = DateTime.Now }).MaKTLon;
            Candidates("000001");
            string[] sheets = { "000001 101 ACBDA", "000001 101 ACB-C" };
            foreach (string sheet in sheets)
                new BaseBusiness<MonHoc>().Insert(new MonHoc { TenMH = sheet });
            home.btnMonThi.PerformClick();
            Application.DoEvents();
            var monThi = home.MdiChildren.OfType<frmMonThi>().Single();
            foreach (string sheet in sheets)
            {
                ExamTests.AddExam(monThi, sheet, ktl, new BaseBusiness<MonHoc>().Read(o => o.TenMH == sheet).MaMH, 3);
                new BaseBusiness<DeThi>().Insert(new DeThi { MaKT = Ultility.CurrentKyThiObj.MaKT, ValueofMaDT = "101", DapAn = "A:1,C:1,B:2,D:0.5,A:0.5," });
                Sheet(Ultility.CurrentKyThiObj.ThuMucDL.Replace('\\', '/'), "s.jpg", sheet);
                Grade();
            }
            Assert.Equal(new[] { 1, 2 }, new BaseBusiness<KyThi>().GetAll(o => true).OrderBy(o => o.MaKT).Select(o => (int)o.STT));
            home.btnViewBangDiem.PerformClick();
            var grid = Field<DataGridView>(home.ActiveMdiChild, "gridBangDiem");
            Assert.Equal(new object[] { 10f, 8f }, new[] { 8, 9 }.Select(i => grid.Rows[0].Cells[i].Value));
            frmBangDiemLop printed = null;
            using (new Dialogs().On<frmBangDiemLop>(f => { printed = f; f.Close(); }))
                home.btnInBangDiem.PerformClick();
            var row = printed.BangDiemData.BangDiem.Rows.Cast<BangDiemDataset.BangDiemRow>().Single();
            Assert.Equal(new float?[] { 10, 8 }, new[] { row.Diem(1), row.Diem(2) });
        }

        [Fact]
        public void UnlicensedGradingTakesTheFirstFiftySheets()
        {
            Exam(Enumerable.Repeat("000009 101 ACBDA", 51).ToArray());
            Candidates();
            StartAsAdmin();
            Grade();
            Assert.Equal(50, new BaseBusiness<BienBan>().GetAll(o => true).Count());
            Assert.Single(Directory.GetFiles(BaiThi, "s*.jpg"));
        }

        [Fact]
        public void GradingLogShowsOnlyTheErrorsAndOpensASheetImage()
        {
            Exam(SixSheets);
            Candidates();
            var home = StartAsAdmin();
            Grade();
            var log = (frmBienBanCham)home.ActiveMdiChild;
            var grid = Field<DataGridView>(log, "gridDanhSach");
            Assert.Equal(6, grid.Rows.Count);
            Field<CheckBox>(log, "chkChiHienLoi").Checked = true;
            Assert.Equal(new[] { "KO_BT1[SaiSBD].jpg", "KO_BT2[SaiSBD].jpg" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileBT"].Value));
            grid.CurrentCell = grid.Rows[1].Cells["FileBT"];
            Field<Button>(log, "btnXemAnh").PerformClick();
            Application.DoEvents();
            var viewer = (frmHienThiAnh)home.ActiveMdiChild;
            Assert.Equal(2, Field<DataGridView>(viewer, "gridDanhSach").Rows.Count);
            Assert.Equal(new Size(24, 36), Field<PictureBox>(viewer, "picBT").Image.Size);
        }

        [Fact]
        public void ErrorSheetsAreFixedByHandAndByTheSmartGradingOfAWrongCode()
        {
            Exam(SixSheets.Concat(new[] { "000006 109 ACBDA" }).ToArray());
            Candidates();
            Candidates("000006");
            var home = StartAsAdmin();
            Grade();
            Candidates("000007");
            home.btnXuLyKetQuaCham.PerformClick();
            Application.DoEvents();
            var fix = (frmChamTrucTiep)home.ActiveMdiChild;
            // Every candidate is listed, one without a score row too.
            Field<CheckBox>(fix, "chbHienThi").Checked = false;
            Assert.Equal(7, Field<DataGridView>(fix, "gridDSChonTS").Rows.Count);
            Field<CheckBox>(fix, "chbHienThi").Checked = true;
            var sheets = Field<DataGridView>(fix, "gridDanhSach");
            Assert.Equal(new[] { "KO_BT1[SaiMaDT].jpg", "KO_BT2[SaiSBD].jpg", "KO_BT3[SaiSBD].jpg" }, sheets.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

            // The sheet whose candidate number has a double mark is given to candidate 000005.
            sheets.CurrentCell = sheets.Rows[1].Cells[0];
            Field<TextBox>(fix, "txtHoTenSrch").Text = "000005";
            Field<Button>(fix, "btnSearch").PerformClick();
            Assert.Equal("000005", Field<TextBox>(fix, "txtSBD").Text);
            using (new Dialogs().On<frmThongBaoDiem>(f =>
            {
                Assert.Equal("Điểm: 9", Field<Label>(f, "lblDiem").Text);
                Dialogs.Click(f, "btnDongY");
            }))
                Field<Button>(fix, "btnCham").PerformClick();
            var bb = new BaseBusiness<BienBan>().Read(o => o.SBD_Origin == "00000*");
            Assert.Equal("000005:3:Lỗi SBD; Đã xử lý bài thi", bb.SBD + ":" + bb.TrangThai + ":" + bb.MoTa);

            // Smart grading of every sheet with an unknown paper code takes the best paper.
            Field<CheckBox>(fix, "chkCTMAll").Checked = true;
            using (var d = new Dialogs().On<frmComfirmCTM>(f => Dialogs.Click(f, "btnDongY")).Answer(DialogResult.Yes))
            {
                Field<Button>(fix, "btnChamThongMinh").PerformClick();
                Assert.Equal("Đã chấm thông minh xong 1 bài thi bị sai mã đề thi.", d.Messages.Last());
            }
            Assert.EndsWith("000005:101/4.5/9/4 000006:101/5/10/4", Scores());
        }

        [Fact]
        public void ResultsShowTheScoresExplainThemAndRecomputeAfterAKeyChange()
        {
            Exam(SixSheets);
            Candidates();
            var home = StartAsAdmin();
            Grade();
            Field<Telerik.WinControls.UI.RadButtonElement>(home, "btnXuLyKetQuaBT").PerformClick();
            Application.DoEvents();
            var review = (frmXuLyKetQua)home.ActiveMdiChild;
            var grid = Field<DataGridView>(review, "gridDanhSach");
            Func<string> shown = () => string.Join(" ", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SBD"].Value + ":" + r.Cells["DiemQD"].Value));
            Assert.Equal("000001:10 000002:8 000003:5 000004:6.75 000005:", shown());

            grid.CurrentCell = grid.Rows[1].Cells["SBD"];
            string explained = null;
            using (new Dialogs().On<frmGiaiTrinhDiem>(f =>
            {
                explained = string.Join(",", Field<DataGridView>(f, "gridCauHoi").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DiemDat"].Value))
                    + " " + Field<Label>(f, "lblDiem").Text;
                Dialogs.Click(f, "btnDong");
            }))
                Field<Button>(review, "btnGiaiTrinhDiem").PerformClick();
            Assert.Equal("1,1,2,0,0 Tổng điểm đạt: 4; điểm quy đổi (thang 10, làm tròn 0.25): 8", explained);

            // Smart grading of the sheet takes the paper that scores best.
            using (new Dialogs().On<frmChamThongMinh>(f =>
            {
                Assert.Equal("Mã đề cho điểm cao nhất: 101 Điểm: 8", Field<Label>(f, "lblDeThi").Text + " " + Field<Label>(f, "lblDiem").Text);
                Dialogs.Click(f, "btnDongY");
            }))
                typeof(frmXuLyKetQua).GetMethod("btnChamThongMinh_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(review, new object[] { null, null });
            Assert.Contains("000002:101/4/8/4", Scores());

            // Question 5 of paper 101 is corrected to C.
            var deThi = new BaseBusiness<DeThi>().Read(o => o.ValueofMaDT == "101");
            deThi.DapAn = "A:1,C:1,B:2,D:0.5,C:0.5,";
            new BaseBusiness<DeThi>().Update(deThi);
            using (var d = new Dialogs().On<FrmTinhLaiDiem>(f => Dialogs.Click(f, "btnTinhLai")))
            {
                Field<Button>(review, "btnTinhLaiDiem").PerformClick();
                Assert.Equal(new[] { "Đã tính lại điểm cho 4 bài thi." }, d.Messages);
            }
            Assert.Equal("000001:9 000002:9 000003:5 000004:6.75 000005:", shown());
        }
    }
}
