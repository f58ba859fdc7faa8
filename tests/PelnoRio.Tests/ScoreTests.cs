using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;
using Microsoft.Reporting.WinForms;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.Entities.Reporting;
using PelnoRio.GUI;
using PelnoRio.GUI.ChildForms.DanhMuc;
using PelnoRio.GUI.ChildForms.NghiepVuThi;
using PelnoRio.GUI.Report;
using RichText;
using Telerik.WinControls.UI;
using Xunit;

namespace PelnoRio.Tests
{
    /// <summary>
    /// A session with two exams: Toán (papers 101 and 102 of four questions, 102 with the questions
    /// reversed and the options swapped in pairs, 2.5 points a question) and Ngữ văn; six candidates,
    /// the sixth without a Toán sheet. The expected numbers below were worked out by hand.
    /// </summary>
    public class ScoreTests : TestDb
    {
        private static readonly string[] MaDe = { "101", "101", "102", "102", "101", "" };
        private static readonly string[] BaiLam = { "0123", "0000", "230-", "1111", "01-*", "" };
        private static readonly float[] Toan = { 10, 2.5f, 7.5f, 2.5f, 5, 0 };
        private static readonly float[] Van = { 8, 6.5f, 9, 4, 5.5f, 7 };
        private static readonly string[] MoTa = { "OK", "Lỗi SBD", "OK", "Đã chấm trực tiếp", "OK" };

        private frmHome Start(bool graded, int rows = 6)
        {
            long ktl = new BaseBusiness<KyThiLon>().Insert(new KyThiLon { TenKT = "Kỳ thi học kỳ I", NgayLap = DateTime.Today, UserID = 1 }).MaKTLon;
            var kyThi = new BaseBusiness<KyThi>();
            var monHoc = new BaseBusiness<MonHoc>();
            long toan = kyThi.Insert(new KyThi { STT = 1, TenBaiThi = "Toán", LoaiDe = 1, ThangDiem = 10, DaChamDiem = graded, MacDinh = true, MaKTLon = ktl, UserId = 1, NgayLap = DateTime.Today, MaMH = monHoc.Insert(new MonHoc { TenMH = "Toán" }).MaMH }).MaKT;
            long van = kyThi.Insert(new KyThi { STT = 2, TenBaiThi = "Ngữ văn", LoaiDe = 3, ThangDiem = 10, DaChamDiem = graded, MaKTLon = ktl, UserId = 1, NgayLap = DateTime.Today, MaMH = monHoc.Insert(new MonHoc { TenMH = "Ngữ văn" }).MaMH }).MaKT;
            var deThi = new BaseBusiness<DeThi>();
            int de101 = deThi.Insert(new DeThi { ValueofMaDT = "101", MaKT = toan, SoCH = 4, DapAn = "A:1,B:1,C:1,D:1," }).MaDT;
            int de102 = deThi.Insert(new DeThi { ValueofMaDT = "102", MaKT = toan, SoCH = 4, DapAn = "C:1,D:1,A:1,B:1," }).MaDT;
            for (int q = 0; q < 4; q++)
            {
                new BaseBusiness<ChiTietDT>().Create(new ChiTietDT { MaDT = de101, MaKT = toan, STTCH = q, STTCHG = q, MaCH = q + 1, P1 = "A", P2 = "B", P3 = "C", P4 = "D" });
                new BaseBusiness<ChiTietDT>().Create(new ChiTietDT { MaDT = de102, MaKT = toan, STTCH = q, STTCHG = 3 - q, MaCH = 4 - q, P1 = "B", P2 = "A", P3 = "D", P4 = "C" });
                for (int k = 0; k < 4; k++)
                    new BaseBusiness<PhuongAn>().Create(new PhuongAn { KyHieu = "ABCD"[k].ToString(), MaCH = q + 1, Diem = k == q ? 1 : 0 });
            }
            for (int i = 0; i < rows; i++)
            {
                string sbd = (i + 1).ToString("000000");
                var ts = new BaseBusiness<ThiSinh>().Insert(new ThiSinh { MaKTLon = ktl, SBD = sbd, HoTen = "Thí sinh " + (i + 1), TenNguon = "10A" + (i / 2 + 1) });
                if (i >= 6)
                    continue;
                new BaseBusiness<Diem>().Create(new Diem { STT = 1, MaKTLon = ktl, MaKT = toan, MaTS = ts.MaTS, SBD = sbd, MaDT = MaDe[i], BaiLam = BaiLam[i], DiemQD = Toan[i], FileBT = i < 5 ? "bt" + i : "", TrangThai = i < 5 ? 1 : 0 });
                new BaseBusiness<Diem>().Create(new Diem { STT = 2, MaKTLon = ktl, MaKT = van, MaTS = ts.MaTS, SBD = sbd, DiemQD = Van[i], FileBT = "v" + i, TrangThai = 1 });
                if (i < 5)
                    new BaseBusiness<BienBan>().Create(new BienBan { MaKTLon = ktl, MaKT = toan, SBD = sbd, MaDT = MaDe[i], FileBT = "bt" + i, MoTa = MoTa[i] });
            }
            return StartAsAdmin();
        }

        private static void Press(frmHome home, string button)
        {
            ((RadButtonElement)Dialogs.Field(home, button)).PerformClick();
        }

        [Fact]
        public void ScoreTableShowsTheSessionAndExportsIt()
        {
            frmHome home = Start(true);
            home.btnViewBangDiem.PerformClick();
            var grid = (DataGridView)Dialogs.Field(home.ActiveMdiChild as frmBangDiem, "gridBangDiem");
            Assert.Equal(6, grid.Rows.Count);
            Assert.Equal(new[] { "Toán", "Ngữ văn" }, grid.Columns.Cast<DataGridViewColumn>().Skip(8).Where(c => c.Visible).Select(c => c.HeaderText));
            Assert.Equal(new object[] { "000003", 7.5f, 9f }, new[] { 1, 8, 9 }.Select(i => grid.Rows[2].Cells[i].Value));
            Assert.Equal(new BaseBusiness<ThiSinh>().GetAll().OrderBy(o => o.SBD).Select(o => o.MaTS), new BaseBusiness<DiemTongHop>().GetAll().OrderBy(o => o.SBD).Select(o => o.MaTS));

            string file = Path.Combine(Folder, "bangdiem.xlsx");
            using (new Dialogs().File(file))
                home.btnExportExcelBangDiem.PerformClick();
            using (var reader = ExcelReaderFactory.CreateReader(File.OpenRead(file)))
            {
                var sheet = new List<object[]>();
                while (reader.Read())
                    sheet.Add(Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue).ToArray());
                Assert.Equal(new object[] { "Toán", "Ngữ văn" }, sheet[1].Skip(8).Take(2));
                Assert.Equal(new object[] { 7.5, 9.0 }, sheet[4].Skip(8).Take(2));
                Assert.Equal(8, sheet.Count);
            }
        }

        [Fact]
        public void ScoreSheetNeedsAGradedExamAndHoldsTheFirst25RowsUnlicensed()
        {
            frmHome home = Start(false, 30);
            using (var d = new Dialogs())
            {
                home.btnInBangDiem.PerformClick();
                Assert.Equal(new[] { "Chưa có Bài thi nào được chấm!" }, d.Messages);
            }
            new BaseBusiness<KyThi>().ExecuteNonQuerry("Update KyThi set DaChamDiem=1");
            frmBangDiemLop sheet = null;
            using (new Dialogs().On<frmBangDiemLop>(f => { sheet = f; f.Close(); }))
                home.btnInBangDiem.PerformClick();
            Assert.EndsWith("BangDiemTH2.rpt", sheet.rptUrl);
            BangDiemDataset data = sheet.BangDiemData;
            Assert.Equal(25, data.BangDiem.Rows.Count);
            Assert.Equal(new[] { "KỲ THI HỌC KỲ I", "Toán", "Ngữ văn" }, new[] { data.Configuration[0].TenKyThi, data.Configuration[0].Header(1), data.Configuration[0].Header(2) });
            var row = data.BangDiem.Rows.Cast<BangDiemDataset.BangDiemRow>().Single(r => r.SBD == "000004");
            Assert.Equal(new float?[] { 2.5f, 4, null }, new[] { row.Diem(1), row.Diem(2), row.Diem(3) });
        }

        [Fact]
        public void PerSubjectSheetIsRefusedUnlicensed()
        {
            frmHome home = Start(true);
            using (var d = new Dialogs())
            {
                home.btnBangDiemMon.PerformClick();
                Assert.Equal(new[] { "Quý vị phải đăng ký quyền sử dụng để được dùng chức năng này!" }, d.Messages);
            }
            // What a licence would open: the picker, then the sheet through the viewer stand-in.
            LocalReport report = null;
            using (new Dialogs().On<frmChonMonInDiem>(f => Dialogs.Click(f, "btnIn"))
                .On<frmBangDiemMon>(f => { report = ((ReportViewer)Dialogs.Field(f, "rptViewer")).LocalReport; f.Close(); })
                .On<frmChonMonInDiem>(f => f.Close()))
                new frmChonMonInDiem().ShowDialog();
            Assert.Equal(6, ((IEnumerable<DiemTongHop>)Dialogs.Field(report.DataSources[0], "Value")).Count());
            var parameters = ((List<ReportParameter>)Dialogs.Field(report, "Parameters")).Select(p => Dialogs.Field(p, "Name") + "=" + Dialogs.Field(p, "Value"));
            Assert.Contains("D2Header=Ngữ văn", parameters);
        }

        [Fact]
        public void ErrorStatisticsListTheSheetsNotOkWithTheSavedFooter()
        {
            frmHome home = Start(true);
            frmBienBanThongKeLoi form = null;
            using (var d = new Dialogs()
                .On<frmBienBanThongKeLoi>(f => { form = f; f.BeginInvoke((Action)(() => ((ToolStripButton)Dialogs.Field(f, "btnEditFooter")).PerformClick())); })
                .On<frmRichText>(f => Dialogs.Click(f, "btnGhiNhan"))
                .On<frmBienBanThongKeLoi>(f => f.Close()))
            {
                Press(home, "btnBienBanThongKeLoi");
                Assert.Equal(new[] { "Đã ghi nhận thành công!" }, d.Messages);
            }
            Assert.Equal(new[] { "000002 Lỗi SBD 10A1", "000004 Đã chấm trực tiếp 10A2" }, form.ListBienBan.Select(b => b.TTSauSBD + " " + b.ThongBaoSua + " " + b.TenLop));
            string footer = Ultility.GetParams("BBThongKeLoiFooter");
            Assert.StartsWith(@"{\rtf", footer);
            Assert.All(form.ListBienBan, b => Assert.Equal(footer, b.Footer));
        }

        [Fact]
        public void AbcdAnalysisCountsEachOptionOfTheBasePaper()
        {
            frmHome home = Start(true);
            PhanTichKetQuaThi data = null;
            using (new Dialogs().On<frmBaoCaoThongKeABCD>(f => { data = f.ReportData; f.Close(); }))
                Press(home, "btnThongKeTyLeABCD");
            // Question, key, answered, right, A, B, C, D.
            Assert.Equal(new[] { "1 A 4 4 4 0 0 0", "2 B 5 3 2 3 0 0", "3 C 4 2 2 0 2 0", "4 D 4 2 2 0 0 2" },
                data.Degoc_KetQua.Rows.Cast<DataRow>().Select(r => string.Join(" ", new[] { "CauHoi", "DapAn", "SLTraLoi", "SLTraLoiDung", "SL_A", "SL_B", "SL_C", "SL_D" }.Select(c => r[c]))));
        }

        [Fact]
        public void MeritRatioAndChartComeFromTheWorkingExamsScores()
        {
            frmHome home = Start(true);
            BieuDoDiem tyLe = null;
            List<BieuDoDiem> bieuDo = null;
            using (new Dialogs().On<frmTyLeKhaGioi>(f => { tyLe = f.DuLieu; f.Close(); }).On<frmBieuDoDiem>(f => { bieuDo = f.DuLieu; f.Close(); }))
            {
                home.btnTyLeKhaGioi.PerformClick();
                home.btnBieuDoDiem.PerformClick();
            }
            Assert.Equal(new[] { "6 5", "1 1 1 0 2", "20 20 20 0 40", 5.5.ToString("0.##") },
                new[] { tyLe.TongSoThiSinh + " " + tyLe.TongSoThiSinhCoDiem, string.Join(" ", tyLe.SoTSGioi, tyLe.SoTSKha, tyLe.SoTSTB, tyLe.SoTSYeu, tyLe.SoTSKem),
                    string.Join(" ", tyLe.PTGioi, tyLe.PTKha, tyLe.PTTB, tyLe.PTYeu, tyLe.PTKem), tyLe.DiemTB });
            Assert.Equal(new[] { 2.5f, 5, 7.5f, 10 }, bieuDo.Select(o => o.Diem));
            Assert.Equal(new[] { 2, 1, 1, 1 }, bieuDo.Select(o => o.SoLuong));
        }
    }
}
