using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.GUI;
using PelnoRio.GUI.ChildForms.DanhMuc;
using PelnoRio.GUI.ChildForms.NghiepVuThi;
using PelnoRio.GUI.UserControls;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace PelnoRio.Tests
{
    /// <summary>
    /// Catalogues as the main window's menu opens them: classes, students (with the Excel import),
    /// subjects, teachers, modules and the question bank (with the Word import).
    /// </summary>
    public class CatalogueTests : TestDb
    {
        /// <summary>Starts the program's main window and logs in as admin.</summary>
        public CatalogueTests()
        {
            StartAsAdmin();
        }

        private static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        private static void Menu(string handler)
        {
            Call(Ultility.mainFrm, handler, null, EventArgs.Empty);
        }

        private static T Child<T>() where T : Form
        {
            return Ultility.mainFrm.MdiChildren.OfType<T>().Single();
        }

        private static void Press(object owner, string button)
        {
            object b = Dialogs.Field(owner, button);
            if (b is ToolStripButton) ((ToolStripButton)b).PerformClick(); else ((Button)b).PerformClick();
        }

        private static void Set(object owner, string field, string text)
        {
            ((Control)Dialogs.Field(owner, field)).Text = text;
        }

        private static void Row(Form f, int index)
        {
            Call(f, "gridDanhSach_CellClick", null, new DataGridViewCellEventArgs(0, index));
        }

        /// <summary>Adds an option to an option list: its content and its points.</summary>
        private static void Option(ucPhuongAn uc, string text, string diem)
        {
            Press(uc, "btnThem");
            Set(uc, "txtLoiDan", text);
            var grid = (DataGridView)Dialogs.Field(uc, "gridPhuongAn");
            grid.Rows[grid.Rows.Count - 1].Cells[2].Value = diem;
        }

        private static string Text(string rtf)
        {
            return ucPhuongAn.RtfToText(rtf);
        }

        [Fact]
        public void ClassesAreAddedRenamedAndDeletedButNotAnEmptyName()
        {
            Menu("menuCapNhatLopKhoa_Click");
            frmLop f = Child<frmLop>();
            using (var d = new Dialogs().Answer(DialogResult.OK).Answer(DialogResult.OK).Answer(DialogResult.Yes))
            {
                foreach (string ten in new[] { "Lớp 11B2", "Lớp 10A1", " " })
                {
                    Press(f, "btnAdd");
                    Set(f, "txtTenLop", ten);
                    Press(f, "btnSave");
                }
                Press(f, "btnHuy");
                Row(f, 1);
                Press(f, "btnEdit");
                Set(f, "txtTenLop", "Lớp 11B3");
                Press(f, "btnSave");
                long maLop = new BaseBusiness<Lop>().Read(o => o.TenLop == "Lớp 10A1").MaLop;
                new BaseBusiness<SinhVien>().Insert(new SinhVien { HoTen = "An", MaLop = maLop });
                Row(f, 0);
                Press(f, "btnDelete");
                Row(f, 1);
                Press(f, "btnDelete");
                Assert.Equal(new[] { "Vui lòng nhập: Tên lớp", "Lớp đã có học sinh, không thể xóa.", "Quí vị có thực sự muốn xóa bản ghi này?" }, d.Messages);
            }
            Assert.Equal(new[] { "Lớp 10A1" }, new BaseBusiness<Lop>().GetAll().Select(o => o.TenLop).ToArray());
            Assert.Equal(1, ((DataGridView)Dialogs.Field(f, "gridDanhSach")).Rows.Count);
        }

        /// <summary>A sheet of one student: Lê Thị Hoa, born 12/05/2008, advanced, card HS003.</summary>
        private string HocSinhXlsx()
        {
            string xlsx = Path.Combine(Folder, "hocsinh.xlsx");
            using (var wb = new XLWorkbook())
            {
                IXLWorksheet ws = wb.AddWorksheet("HocSinh");
                ws.Cell(1, 1).Value = "Họ tên"; ws.Cell(1, 2).Value = "Ngày sinh"; ws.Cell(1, 3).Value = "Khả năng"; ws.Cell(1, 4).Value = "Số thẻ";
                ws.Cell(2, 1).Value = "Lê Thị Hoa"; ws.Cell(2, 2).Value = new DateTime(2008, 5, 12); ws.Cell(2, 3).Value = "nc"; ws.Cell(2, 4).Value = "HS003";
                wb.SaveAs(xlsx);
            }
            return xlsx;
        }

        private static void ChonLop(frmChonLop c, long maLop)
        {
            ((ComboBox)Dialogs.Field(c, "ddlDanhMuc")).SelectedValue = maLop;
            Dialogs.Click(c, "btnChon");
        }

        [Fact]
        public void StudentsOfTheChosenClassAreEnteredAndImportedFromExcel()
        {
            new BaseBusiness<Lop>().Insert(new Lop { TenLop = "Lớp 10A1" });
            long maLop = new BaseBusiness<Lop>().Insert(new Lop { TenLop = "Lớp 10A2" }).MaLop;
            string xlsx = HocSinhXlsx();
            using (new Dialogs().On<frmChonLop>(c => ChonLop(c, maLop)))
                Menu("menuCapNhatHocVien_Click");
            frmSinhVien f = Child<frmSinhVien>();
            using (var d = new Dialogs().File(xlsx).On<frmPreviewExcelFile>(p => Dialogs.Click(p, "btnChon")))
            {
                foreach (string[] sv in new[] { new[] { "HS001", "Nguyễn Văn An", "03/02/2008" }, new[] { "HS002", "", "" }, new[] { "HS002", "Trần Thị Bình", "15/9/2008" } })
                {
                    Press(f, "btnAdd");
                    Set(f, "txtSoThe", sv[0]);
                    Set(f, "txtHoTen", sv[1]);
                    Set(f, "txtNgaySinh", sv[2]);
                    Press(f, "btnSave");
                }
                Press(f, "btnImportHocSinh");
                Assert.Equal(new[] { "Vui lòng nhập: Họ tên", "Đã nạp 1 học sinh từ file excel." }, d.Messages);
                Assert.Empty(d.Unexpected);
            }
            var list = new BaseBusiness<SinhVien>().GetAll(o => o.MaLop == maLop).OrderBy(o => o.MaSV).ToList();
            Assert.Equal(new[] { "Nguyễn Văn An", "Trần Thị Bình", "Lê Thị Hoa" }, list.Select(o => o.HoTen));
            Assert.Equal(new DateTime(2008, 9, 15), list[1].NgaySinh);
            Assert.Equal(new DateTime(2008, 5, 12), list[2].NgaySinh);
            Assert.Equal("HS003", list[2].SoThe);
            Assert.Equal(1, list[2].NANGCAO);
            Assert.Equal("DANH SÁCH HỌC SINH - LỚP 10A2", ((Label)Dialogs.Field(f, "lblHeader")).Text);
            Assert.Equal(3, ((DataGridView)Dialogs.Field(f, "gridDanhSach")).Rows.Count);
        }

        [Fact]
        public void RibbonStudentImportLoadsTheSheetIntoTheChosenClass()
        {
            new BaseBusiness<Lop>().Insert(new Lop { TenLop = "Lớp 10A1" });
            long maLop = new BaseBusiness<Lop>().Insert(new Lop { TenLop = "Lớp 10A2" }).MaLop;
            using (var d = new Dialogs().On<frmChonLop>(c => ChonLop(c, maLop)).File(HocSinhXlsx()).On<frmPreviewExcelFile>(p => Dialogs.Click(p, "btnChon")))
            {
                ((Telerik.WinControls.UI.RadButtonElement)Dialogs.Field(Ultility.mainFrm, "btnImportHocSinh")).PerformClick();
                Assert.Equal(new[] { "Đã nạp 1 học sinh từ file excel." }, d.Messages);
            }
            Assert.Equal(new[] { "Lê Thị Hoa" }, new BaseBusiness<SinhVien>().GetAll(o => o.MaLop == maLop).Select(o => o.HoTen));
            Assert.Equal(1, ((DataGridView)Dialogs.Field(Child<frmSinhVien>(), "gridDanhSach")).Rows.Count);
        }

        [Fact]
        public void SubjectsAreAddedAndEditedAndOnlyUnusedOnesDeleted()
        {
            Menu("menuCapNhatMonHoc_Click");
            frmMonHoc f = Child<frmMonHoc>();
            using (var d = new Dialogs().Answer(DialogResult.OK).Answer(DialogResult.OK).Answer(DialogResult.Yes))
            {
                foreach (string[] mh in new[] { new[] { "Tin học", "TH", "3" }, new[] { "Lịch sử", "LS", "2" }, new[] { "", "X", "1" } })
                {
                    Press(f, "btnAdd");
                    Set(f, "txtTenMH", mh[0]);
                    Set(f, "txtKyHieuMon", mh[1]);
                    Set(f, "txtDVHT", mh[2]);
                    Press(f, "btnSave");
                }
                Press(f, "btnHuy");
                Row(f, 1);
                Press(f, "btnEdit");
                Set(f, "txtDVHT", "4");
                Press(f, "btnSave");
                new BaseBusiness<HocPhan>().Insert(new HocPhan { TenHP = "Chương 1", MaMH = new BaseBusiness<MonHoc>().Read(o => o.TenMH == "Tin học").MaMH });
                Row(f, 1);
                Press(f, "btnDelete");
                Row(f, 0);
                Press(f, "btnDelete");
                Assert.Equal(new[] { "Vui lòng nhập: Tên môn học", "Môn học đã có học phần hoặc bài thi, không thể xóa.", "Quí vị có thực sự muốn xóa bản ghi này?" }, d.Messages);
            }
            MonHoc tin = new BaseBusiness<MonHoc>().GetAll().Single();
            Assert.Equal("Tin học", tin.TenMH);
            Assert.Equal("TH", tin.KyHieuMon);
            Assert.Equal(4, tin.DVHT);
        }

        [Fact]
        public void TeachersAreAddedEditedAndDeleted()
        {
            Menu("menuCapNhatGiaoVien_Click");
            frmGiaoVien f = Child<frmGiaoVien>();
            using (var d = new Dialogs().Answer(DialogResult.OK).Answer(DialogResult.Yes))
            {
                foreach (string ten in new[] { "Phạm Minh Tuấn", "Hoàng Thu Hà", "" })
                {
                    Press(f, "btnAdd");
                    Set(f, "txtHoTen", ten);
                    Set(f, "txtHocVi", "Thạc sĩ");
                    Press(f, "btnSave");
                }
                Press(f, "btnHuy");
                Row(f, 0);
                Press(f, "btnEdit");
                Set(f, "txtChuyenMon", "Tin học");
                Press(f, "btnSave");
                Row(f, 1);
                Press(f, "btnDelete");
                Assert.Equal(new[] { "Vui lòng nhập: Họ tên", "Quí vị có thực sự muốn xóa bản ghi này?" }, d.Messages);
            }
            GiaoVien gv = new BaseBusiness<GiaoVien>().GetAll().Single();
            Assert.Equal("Phạm Minh Tuấn", gv.HoTen);
            Assert.Equal("Thạc sĩ", gv.HocVi);
            Assert.Equal("Tin học", gv.ChuyenMon);
        }

        /// <summary>Opens the module list of subject maMH and the question bank of its first module.</summary>
        private static frmDanhMucCauHoi OpenQuestionBank(long maMH, string tenHP)
        {
            using (new Dialogs().On<frmChonMonHoc>(c =>
            {
                ((ComboBox)Dialogs.Field(c, "ddlDanhMuc")).SelectedValue = maMH;
                Dialogs.Click(c, "btnChon");
            }))
                Menu("menuCapNhatCauHoi_Click");
            frmHocPhan hp = Child<frmHocPhan>();
            Press(hp, "btnAdd");
            Set(hp, "txtTenHP", tenHP);
            Press(hp, "btnSave");
            Row(hp, 0);
            Press(hp, "btnCauHoi");
            return Child<frmDanhMucCauHoi>();
        }

        [Fact]
        public void ModuleQuestionsWithSubQuestionsAndPointedOptionsAreSavedReopenedEditedAndDeleted()
        {
            new BaseBusiness<MonHoc>().Insert(new MonHoc { TenMH = "Địa lý" });
            long maMH = new BaseBusiness<MonHoc>().Insert(new MonHoc { TenMH = "Tin học" }).MaMH;
            frmDanhMucCauHoi f = OpenQuestionBank(maMH, "Chương 1: Máy tính");
            HocPhan hp = new BaseBusiness<HocPhan>().GetAll().Single();
            Assert.Equal(maMH, hp.MaMH);
            Assert.Equal(hp.MaHP, frmHocPhan.HocPhanId);
            string cauHoi = "Đơn vị đo dung lượng nhỏ nhất của bộ nhớ là gì?";
            using (var d = new Dialogs().Answer(DialogResult.OK).Answer(DialogResult.OK).Answer(DialogResult.OK).Answer(DialogResult.Yes))
            {
                Press(f, "btnAdd");
                Press(f, "btnSave");
                Set(f, "txtNoiDung", cauHoi);
                Set(f, "txtDiem", "2");
                ((RadioButton)Dialogs.Field(f, "radCHCaNhan")).Checked = true;
                var pa = (ucPhuongAn)Dialogs.Field(f, "ucPhuongAn1");
                Option(pa, "Bit", "1");
                Option(pa, "Byte", "0");
                Press(f, "btnSave");

                Press(f, "btnAdd");
                ((CheckBox)Dialogs.Field(f, "chkCoCHN")).Checked = true;
                Set(f, "txtNoiDung", "Máy tính gồm phần cứng và phần mềm.");
                var chn = (ucCauHoiNho)Dialogs.Field(f, "ucCauHoiNho1");
                var chnPA = (ucPhuongAn)Dialogs.Field(chn, "ucPhuongAn1");
                foreach (string[] q in new[] { new[] { "Bàn phím thuộc loại nào?", "1", "0" }, new[] { "Hệ điều hành thuộc loại nào?", "0", "1" } })
                {
                    Press(chn, "btnThem");
                    Set(chn, "txtNoiDung", q[0]);
                    Option(chnPA, "Phần cứng", q[1]);
                    Option(chnPA, "Phần mềm", q[2]);
                }
                Press(f, "btnSave");

                Call(f, "gridData_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(cauHoi, ((RichTextBox)Dialogs.Field(f, "txtNoiDung")).Text.TrimEnd());
                Assert.Equal("2", ((TextBox)Dialogs.Field(f, "txtDiem")).Text);
                Assert.True(((RadioButton)Dialogs.Field(f, "radCHCaNhan")).Checked);
                Press(f, "btnEdit");
                Set(f, "txtThoiGian", "3");
                Press(f, "btnSave");

                Call(f, "gridData_CellClick", null, new DataGridViewCellEventArgs(0, 1));
                Assert.Equal(2, ((DataGridView)Dialogs.Field(chn, "gridCauHoiNho")).Rows.Count);
                // An option taken off a kept sub-question is deleted; the saved question is then
                // deleted while still selected.
                Press(f, "btnEdit");
                Press(chnPA, "btnXoa");
                Press(f, "btnSave");
                Assert.Equal(3, new BaseBusiness<PhuongAn>().GetAll(o => o.MaCHN > 0).Count());
                Press(f, "btnDelete");
                Assert.Equal(1, ((DataGridView)Dialogs.Field(f, "gridCauHoi")).Rows.Count);
                Assert.Equal(new[] { "Vui lòng nhập: Nội dung", "Đã ghi nhận thành công", "Đã ghi nhận thành công", "Quí vị có thực sự muốn xóa bản ghi này?" }, d.Messages);
            }
            CauHoi ch = new BaseBusiness<CauHoi>().GetAll().Single();
            Assert.Equal(cauHoi, Text(ch.NoiDung));
            Assert.Equal(2f, ch.Diem);
            Assert.Equal(1, ch.Loai);
            Assert.Equal(3, ch.ThoiGian);
            Assert.Equal(new[] { "A:Bit:1", "B:Byte:0" }, new BaseBusiness<PhuongAn>().GetAll(o => o.MaCH == ch.MaCH).OrderBy(o => o.KyHieu).ToList()
                .Select(o => o.KyHieu + ":" + Text(o.LoiDan) + ":" + o.Diem));
            Assert.False(new BaseBusiness<CauHoiNho>().Any(o => o.MaCH != ch.MaCH));

            // Given sub-questions, the question's own options go.
            using (new Dialogs())
            {
                Call(f, "gridData_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                Press(f, "btnEdit");
                ((CheckBox)Dialogs.Field(f, "chkCoCHN")).Checked = true;
                var chn = (ucCauHoiNho)Dialogs.Field(f, "ucCauHoiNho1");
                Press(chn, "btnThem");
                Set(chn, "txtNoiDung", "Bit có mấy giá trị?");
                Option((ucPhuongAn)Dialogs.Field(chn, "ucPhuongAn1"), "Hai", "1");
                Press(f, "btnSave");
            }
            Assert.Equal(new[] { "A:Hai" }, new BaseBusiness<PhuongAn>().GetAll(o => o.MaCH == ch.MaCH).ToList().Select(o => o.KyHieu + ":" + Text(o.LoiDan)));
        }

        /// <summary>A .docx in the bank's markup: a question, then a group of two sub-questions; the
        /// correct option's letter is underlined.</summary>
        private static void Docx(string path, bool thieuEQ)
        {
            string[][] paras =
            {
                new[] { "#Q[x] Thủ đô của Việt Nam là thành phố nào?" }, new[] { "A", ". Hồ Chí Minh" }, new[] { "_B", ". Hà Nội" },
                new[] { "C", ". Đà Nẵng" }, new[] { "D", ". Huế" }, new[] { thieuEQ ? "" : "#EQ" },
                new[] { "#Q[2] Đọc câu sau: \"Mùa xuân đến, cây cối đâm chồi nảy lộc.\"" }, new[] { "#SQ[x] Mùa nào được nhắc đến?" },
                new[] { "_A", ". Mùa xuân" }, new[] { "B", ". Mùa hạ" }, new[] { "C", ". Mùa thu" }, new[] { "D", ". Mùa đông" },
                new[] { "#SQ[] Cây cối làm gì?" }, new[] { "A", ". Rụng lá" }, new[] { "_B", ". Đâm chồi nảy lộc" },
                new[] { "C", ". Héo úa" }, new[] { "D", ". Ngủ đông" }, new[] { "#EQ" }
            };
            using (var doc = WordprocessingDocument.Create(path, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                var body = new W.Body();
                foreach (string[] p in paras)
                    body.Append(new W.Paragraph(p.Select(r => new W.Run(
                        new W.RunProperties(new W.Underline { Val = r.StartsWith("_") ? W.UnderlineValues.Single : W.UnderlineValues.None }),
                        new W.Text(r.TrimStart('_')) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve }))));
                doc.AddMainDocumentPart().Document = new W.Document(body);
            }
        }

        [Fact]
        public void WordImportChecksTheMarkupAndStoresQuestionsSubQuestionsAndTheUnderlinedAnswers()
        {
            long maMH = new BaseBusiness<MonHoc>().Insert(new MonHoc { TenMH = "Địa lý" }).MaMH;
            frmDanhMucCauHoi f = OpenQuestionBank(maMH, "Chương 2");
            string loi = Path.Combine(Folder, "loi.docx"), dung = Path.Combine(Folder, "cauhoi.docx");
            Docx(loi, true);
            Docx(dung, false);
            using (var d = new Dialogs().On<frmNhapDeThiTuWord>(w => w.BeginInvoke((Action)(() =>
            {
                w.ReadMsWord();
                Press(w, "button1");
                w.ReadMsWord();
                Press(w, "button1");
            }))).File(loi).File(dung))
            {
                Press(f, "btnNhapTuWord");
                Assert.Equal(new[] { "Ký hiệu bắt đầu câu hỏi #Q[ nhiều hơn ký hiệu kết thúc #EQ câu hỏi", "Đã nhập ngân hàng câu hỏi thành công" }, d.Messages);
            }
            var ch = new BaseBusiness<CauHoi>().GetAll().OrderBy(o => o.MaCH).ToList();
            Assert.Equal(new[] { "Thủ đô của Việt Nam là thành phố nào?", "Đọc câu sau: \"Mùa xuân đến, cây cối đâm chồi nảy lộc.\"" }, ch.Select(o => Text(o.NoiDung)));
            Assert.Equal(new byte[] { 0, 1 }, ch.Select(o => o.CoCHN));
            Assert.Equal(new long[] { 1, 0 }, ch.Select(o => o.CoHVPA));
            long ma1 = ch[0].MaCH, ma2 = ch[1].MaCH;
            Assert.Equal(new[] { "A:Hồ Chí Minh:0", "B:Hà Nội:1", "C:Đà Nẵng:0", "D:Huế:0" }, new BaseBusiness<PhuongAn>().GetAll(o => o.MaCH == ma1)
                .OrderBy(o => o.KyHieu).ToList().Select(o => o.KyHieu + ":" + Text(o.LoiDan) + ":" + o.Diem));
            var chn = new BaseBusiness<CauHoiNho>().GetAll(o => o.MaCH == ma2).OrderBy(o => o.STT).ToList();
            Assert.Equal(new[] { "Mùa nào được nhắc đến?", "Cây cối làm gì?" }, chn.Select(o => Text(o.NoiDung)));
            Assert.Equal(new[] { "A", "B" }, chn.Select(c => new BaseBusiness<PhuongAn>().Read(o => o.MaCHN == c.MaCHN && o.Diem == 1).KyHieu));
            Assert.Equal(2, ((DataGridView)Dialogs.Field(f, "gridCauHoi")).Rows.Count);
        }
    }
}
