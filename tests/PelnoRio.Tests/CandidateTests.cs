using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using CrystalDecisions.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.GUI;
using PelnoRio.GUI.ChildForms.DanhMuc;
using PelnoRio.GUI.ChildForms.NghiepVuThi;
using Xunit;

namespace PelnoRio.Tests
{
    /// <summary>
    /// The candidate-list jobs, started from the main window's ribbon after logging in with an exam
    /// session flagged as the default one.
    /// </summary>
    public class CandidateTests : TestDb
    {
        private readonly KyThiLon kt;
        private readonly frmHome home;

        public CandidateTests()
        {
            kt = new BaseBusiness<KyThiLon>().Insert(new KyThiLon { TenKT = "Học kỳ 1", NgayLap = DateTime.Today, MacDinh = 1 });
            home = StartAsAdmin();
        }

        private ThiSinh Add(string hoTen, string sbd, long phong = 1, string nguon = null)
        {
            return new BaseBusiness<ThiSinh>().Insert(new ThiSinh { MaKTLon = kt.MaKTLon, HoTen = hoTen, SBD = sbd, SoPhong = phong, TenNguon = nguon, NgaySinh = new DateTime(2008, 11, 2), ThoiGianBD = DateTime.Now, ThoiGianCN = DateTime.Now });
        }

        private string[] Rows(Func<ThiSinh, object> field)
        {
            return new BaseBusiness<ThiSinh>().GetAll(o => o.MaKTLon == kt.MaKTLon).OrderBy(o => o.MaTS).ToList().Select(o => o.HoTen + ":" + field(o)).ToArray();
        }

        private frmThiSinh List { get { return home.MdiChildren.OfType<frmThiSinh>().Single(); } }

        private static void Press(object form, string name) { ((ToolStripButton)Dialogs.Field(form, name)).PerformClick(); }

        private static void Set(object form, string name, string text) { ((Control)Dialogs.Field(form, name)).Text = text; }

        private static void Call(object form, string handler, EventArgs e = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e ?? EventArgs.Empty });
        }

        // Pumps messages in a hidden modal loop (DoEvents never returns while the source grid's
        // RowPostPaint keeps repainting it).
        private static void WaitFor(Func<bool> done)
        {
            using (var wait = new Form { ShowInTaskbar = false, Opacity = 0 })
            using (var t = new System.Windows.Forms.Timer { Interval = 20, Enabled = true })
            {
                t.Tick += delegate { if (done()) wait.Close(); };
                wait.ShowDialog();
            }
        }

        [Fact]
        public void ListAddsEditsSearchesMovesAndDeletesCandidates()
        {
            home.btnDSThi.PerformClick();
            frmThiSinh f = List;
            using (var d = new Dialogs().Answer(DialogResult.OK).Answer(DialogResult.OK).Answer(DialogResult.OK).Answer(DialogResult.Yes))
            {
                foreach (string[] ts in new[] { new[] { "12", "Nguyễn Văn An" }, new[] { "12", "Trần Thị Bình" }, new[] { "1a", null }, new[] { "", null } })
                {
                    if (ts[1] != null) { Press(f, "btnAdd"); Set(f, "txtHoTenTS", ts[1]); Set(f, "txtNgaySinh", "15/03/2008"); }
                    Set(f, "txtSBD", ts[0]);
                    Press(f, "btnSave");
                }
                Assert.Equal(new[] { "Nguyễn Văn An:000012", "Trần Thị Bình:" }, Rows(o => o.SBD));

                var grid = (DataGridView)Dialogs.Field(f, "gridDanhSach");
                grid.Rows[0].Selected = true;
                Press(f, "btnEdit");
                Set(f, "txtHoTenTS", "Trần Thị Bích");
                Press(f, "btnSave");

                // A candidate without a number moves in; one whose number is taken is refused.
                f.Nguon.Add(new ThiSinh { HoTen = "Lê Văn Cường", SoPhong = 1, KieuNguon = 1, ThoiGianBD = DateTime.Now, ThoiGianCN = DateTime.Now });
                f.Nguon.Add(new ThiSinh { HoTen = "Đinh Văn Khoa", SBD = "000012", SoPhong = 1, KieuNguon = 1, ThoiGianBD = DateTime.Now, ThoiGianCN = DateTime.Now });
                f.ReloadNguon();
                Call(f, "gridNguon_CellContentClick", new DataGridViewCellEventArgs(4, 0));
                Call(f, "gridNguon_CellContentClick", new DataGridViewCellEventArgs(4, 0));
                Assert.Equal("Đinh Văn Khoa", f.Nguon.Single().HoTen);

                ((ToolStripTextBox)Dialogs.Field(f, "txtSearch")).Text = "000012";
                Press(f, "btnSearch");
                Assert.Equal("Nguyễn Văn An", f.DSThiSinh.Single().HoTen);
                ((ToolStripTextBox)Dialogs.Field(f, "txtSearch")).Text = "Cường";
                Press(f, "btnSearch");
                Call(f, "gridDanhSach_CellContentClick", new DataGridViewCellEventArgs(1, 0));
                Assert.Equal(2, f.Nguon.Count);

                ((ToolStripTextBox)Dialogs.Field(f, "txtSearch")).Text = "";
                Press(f, "btnSearch");
                grid.Rows[f.DSThiSinh.IndexOf(f.DSThiSinh.Single(o => o.SBD == "000012"))].Cells["colChon"].Value = true;
                Call(f, "btnDelete_Click");
                Assert.Equal(new[] { "Số báo danh bị trùng, vui lòng nhập lại", "Vui lòng nhập số báo danh hợp lệ!",
                    "Không thêm được thí sinh vào danh sách do trùng Số báo danh!", "Quí vị có thực sự muốn xóa dữ liệu này?" }, d.Messages);
            }
            Assert.Equal(new[] { "Trần Thị Bích:15/03/2008" }, Rows(o => o.NgaySinh.Value.ToString("dd/MM/yyyy")));
            Assert.True(home.Enabled && f.Enabled);
        }

        private string Xlsx(string name, params object[][] rows)
        {
            string path = Path.Combine(Folder, name);
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("DanhSach");
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        ws.Cell(r + 1, c + 1).SetValue((dynamic)rows[r][c]);
                wb.SaveAs(path);
            }
            return path;
        }

        [Fact]
        public void ExcelImportReadsTheSheetAndStopsAtABadBirthDate()
        {
            string good = Xlsx("ds.xlsx", new object[] { "Họ tên", "Ngày sinh", "Lớp", "SBD", "Mã gốc" },
                new object[] { "Lê Văn Cường", new DateTime(2008, 6, 1), "10A2", 3, "HS1" }, new object[] { "Vũ Thị Dung", "7/9/2008", "10A2", "", "HS2" });
            string bad = Xlsx("loi.xlsx", new object[] { "Họ tên", "Ngày sinh" }, new object[] { "Bùi Văn Em", "12/04/2008" }, new object[] { "Ngô Thị Giang", "31/02/2008" });
            string blank = Xlsx("trong.xlsx", new object[] { "Họ tên", "Ngày sinh" }, new object[] { "Đinh Văn Hùng", "" });
            foreach (string file in new[] { good, blank, bad })
                using (var d = new Dialogs().File(file).On<frmPreviewExcelFile>(p => Dialogs.Click(p, "btnChon")))
                {
                    home.btnNhapDSThiExcel.PerformClick();
                    var w = (BackgroundWorker)Dialogs.Field(List, "backGroundImport");
                    WaitFor(() => !w.IsBusy);
                    if (file == good)
                    {
                        Assert.Empty(d.Messages);
                        Assert.Equal(new[] { "Vũ Thị Dung 07/09/2008  10A2 HS2", "Lê Văn Cường 01/06/2008 000003 10A2 HS1" },
                            List.Nguon.Select(o => string.Join(" ", o.HoTen, o.NgaySinh.Value.ToString("dd/MM/yyyy"), o.SBD, o.TenNguon, o.MaGoc)));
                    }
                    else Assert.Equal(new[] { file == bad ? "Sai Ngày sinh thí sinh Ngô Thị Giang: Ngày sinh 31/02/2008" : "Sai Ngày sinh thí sinh Đinh Văn Hùng: Ngày sinh " }, d.Messages);
                }
            Assert.Equal("Bùi Văn Em", List.Nguon.Single().HoTen);
        }

        [Fact]
        public void ImportFromClassFillsTheSourceListAndPushAllSavesIt()
        {
            Lop lop = new BaseBusiness<Lop>().Insert(new Lop { TenLop = "10A1" });
            foreach (string ten in new[] { "Lê Thị Hoa", "Phạm Văn Bình" })
                new BaseBusiness<SinhVien>().Insert(new SinhVien { HoTen = ten, MaLop = lop.MaLop, GioiTinh = ten.StartsWith("P"), NgaySinh = new DateTime(2008, 4, 12) });
            using (new Dialogs().On<frmChonLop>(c => Dialogs.Click(c, "btnChon")))
                home.btnNhapTuLop.PerformClick();
            Assert.Equal(new[] { "10A1/2", "10A1/2" }, List.Nguon.Select(o => o.TenNguon + "/" + o.KieuNguon));
            using (new Dialogs())
                Call(List, "btnPushAll_Click");
            Assert.Empty(List.Nguon);
            Assert.Equal(new[] { "Lê Thị Hoa:False", "Phạm Văn Bình:True" }, Rows(o => o.GioiTinh));
            Assert.True(home.Enabled);
        }

        [Fact]
        public void BlankListReplacesTheListWithNumberedUnnamedCandidates()
        {
            Add("Nguyễn Văn An", "000001");
            using (var d = new Dialogs().Answer(DialogResult.Yes)
                .On<frmDSTrong>(t => { Set(t, "txtSoLuong", "ba"); Dialogs.Click(t, "btnOK"); })
                .On<frmDSTrong>(t => { Set(t, "txtSoLuong", "3"); Dialogs.Click(t, "btnOK"); }))
            {
                home.btnDSTrong.PerformClick();
                Assert.Equal(new[] { "Danh sách hiện tại sẽ bị xóa! Quí vị thực sự muốn tiếp tục?", "Vui lòng nhập số lượng thí sinh hợp lệ!" }, d.Messages);
            }
            Assert.Equal(new[] { "000001", "000002", "000003" }, List.DSThiSinh.Select(o => o.SBD));
            Assert.Equal(new[] { ":000001/1", ":000002/1", ":000003/1" }, Rows(o => o.SBD + "/" + o.SoPhong));
        }

        [Fact]
        public void NumbersAreGivenInGivenNameOrderToAllOrOnlyToTheUnnumbered()
        {
            foreach (string ten in new[] { "Lê Thị Ánh", "Trần An", "Đỗ Văn Anh" })
                Add(ten, "");
            Add("Nguyễn Bình", "000007");
            string start = null;
            using (new Dialogs().On<frmDanhSoBaoDanh>(n =>
            {
                ((RadioButton)Dialogs.Field(n, "radBoSung")).Checked = true;
                start = ((TextBox)Dialogs.Field(n, "txtBatDauTu")).Text;
                Dialogs.Click(n, "btnOK");
            }))
                home.btnLapSoBaoDanh.PerformClick();
            Assert.Equal("8", start);
            Assert.Equal(new[] { "Lê Thị Ánh:000010", "Trần An:000008", "Đỗ Văn Anh:000009", "Nguyễn Bình:000007" }, Rows(o => o.SBD));
            using (new Dialogs().On<frmDanhSoBaoDanh>(n => Dialogs.Click(n, "btnOK")))
                home.btnLapSoBaoDanh.PerformClick();
            Assert.Equal(new[] { "Lê Thị Ánh:000003", "Trần An:000001", "Đỗ Văn Anh:000002", "Nguyễn Bình:000004" }, Rows(o => o.SBD));
            Assert.Equal("000001", List.DSThiSinh[0].SBD);
            Assert.True(home.Enabled);
        }

        [Fact]
        public void RoomsAreSplitBySizeAndABreakIsInsertedAndUndone()
        {
            foreach (string sbd in new[] { "000001", "000002", "000003", "000004", "000005" })
                Add("Thí sinh " + sbd, sbd);
            using (var d = new Dialogs()
                .On<frmXepPhongThi>(x => { Set(x, "txtSoLuong", "hai"); Dialogs.Click(x, "btnOK"); })
                .On<frmXepPhongThi>(x => { Set(x, "txtSoLuong", "2"); Dialogs.Click(x, "btnOK"); }))
            {
                home.btnChiaPhongThi.PerformClick();
                Assert.Equal(new[] { "Vui lòng nhập số thí sinh mỗi phòng hợp lệ!" }, d.Messages);
            }
            Assert.Equal(new long[] { 1, 1, 2, 2, 3 }, List.DSThiSinh.Select(o => o.SoPhong));
            var grid = (DataGridView)Dialogs.Field(List, "gridDanhSach");
            grid.CurrentCell = grid.Rows[1].Cells[4];
            home.btnNgatPhong.PerformClick();
            Assert.Equal(new[] { "1", "2", "3", "3", "4" }, Rows(o => o.SoPhong).Select(s => s.Split(':')[1]));
            Assert.Equal("Hủy ngắt phòng", home.btnNgatPhong.Text);
            home.btnNgatPhong.PerformClick();
            Assert.Equal(new[] { "1", "1", "2", "2", "3" }, Rows(o => o.SoPhong).Select(s => s.Split(':')[1]));
            Assert.Equal("Ngắt phòng", home.btnNgatPhong.Text);
            grid.ClearSelection();
            using (var d = new Dialogs())
            {
                home.btnNgatPhong.PerformClick();
                Assert.Equal(new[] { "Chưa chọn vị trí ngắt phòng. Vui lòng chọn vị trí ngắt trong bảng Danh sách thí sinh!" }, d.Messages);
            }
        }

        private static string[] Shown(Form viewer)
        {
            var rpt = viewer.Controls.OfType<CrystalReportViewer>().Single();
            return new[] { rpt.Controls[0].Text }.Concat(rpt.Controls.OfType<DataGridView>().SelectMany(g => ((DataTable)g.DataSource).Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r.ItemArray.Where(v => !(v is DBNull)))))).ToArray();
        }

        [Fact]
        public void PrintedListsCarryTheRoomsNumbersSourcesAndSavedFooter()
        {
            Add("Trần An", "000002", 1, "10A1");
            Add("Lê Hoa", "000001", 1);
            Add("Vũ Dung", "000003", 2, "10A2");
            Ultility.SaveParams("DSThiFooter", "{\\rtf1 Giám thị 1}");
            Ultility.SaveParams("Office", "Trường THPT A");
            string[] all = null, room = null;
            using (new Dialogs()
                .On<frmChonKieuInDanhSach>(c => { ((CheckBox)Dialogs.Field(c, "chkTenNguon")).Checked = true; Dialogs.Click(c, "btnIn"); })
                .On<Form>(v => { all = Shown(v); v.Close(); })
                .On<frmChonKieuInDanhSach>(c =>
                {
                    ((RadioButton)Dialogs.Field(c, "radTheoPhong")).Checked = true;
                    ((ComboBox)Dialogs.Field(c, "ddlPhong")).SelectedItem = 2L;
                    Dialogs.Click(c, "btnIn");
                })
                .On<Form>(v => { room = Shown(v); v.Close(); })
                .On<frmChonKieuInDanhSach>(c => Dialogs.Click(c, "btnDong")))
                home.radInDanhSach.PerformClick();
            Assert.Equal(new[] { "DSThiSinh.rpt", "1|000001|Lê Hoa|Nữ|1|02/11/2008", "1|000002|Trần An|Nữ|1|10A1|10A1|02/11/2008",
                "2|000003|Vũ Dung|Nữ|1|10A2|10A2|02/11/2008", "{\\rtf1 Giám thị 1}|HỌC KỲ 1|Trường THPT A" }, all);
            Assert.Equal(new[] { "DSThiSinhPhong.rpt", "2|000003|Vũ Dung|Nữ|1|10A2|02/11/2008", "{\\rtf1 Giám thị 1}|HỌC KỲ 1|Trường THPT A" }, room);
        }

        [Fact]
        public void ExportWritesTheTitleHeadersAndFormats()
        {
            Add("Trần An", "000002", 1, "10A1");
            Add("Lê Hoa", "000001", 2);
            string file = Path.Combine(Folder, "xuat.xlsx");
            // Excel reads the grid's dd/MM/yyyy text in the user's regional format, as on the Vietnamese
            // Windows the program is made for.
            CultureInfo culture = CultureInfo.DefaultThreadCurrentCulture;
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("vi-VN");
            try
            {
                using (new Dialogs().File(file))
                    home.btnExportExcel.PerformClick();
            }
            finally { CultureInfo.DefaultThreadCurrentCulture = culture; }
            using (var wb = new XLWorkbook(file))
            {
                IXLWorksheet ws = wb.Worksheet(1);
                Assert.Equal("DANH SÁCH THÍ SINH KỲ THI HỌC KỲ 1", ws.Cell(1, 1).GetString());
                Assert.True(ws.Cell(1, 1).Style.Font.Bold && ws.Cell(2, 1).Style.Font.Bold);
                Assert.Equal(XLColor.FromArgb(0, 0, 255), ws.Cell(2, 3).Style.Font.FontColor);
                Assert.Equal(new[] { "STT", "Phòng", "Họ tên", "Ngày sinh", "Số báo danh", "Nguồn", "" }, Enumerable.Range(1, 7).Select(c => ws.Cell(2, c).GetString()));
                Assert.Equal(new object[] { 1.0, 1.0, "Trần An", new DateTime(2008, 11, 2), 2.0, "10A1" }, Enumerable.Range(1, 6).Select(c => ws.Cell(3, c).Value));
                Assert.Equal("Lê Hoa", ws.Cell(4, 3).GetString());
                Assert.Equal(new[] { "DD/MM/YYYY", "000000" }, new[] { ws.Cell(3, 4).Style.NumberFormat.Format, ws.Cell(3, 5).Style.NumberFormat.Format });
                Assert.Equal(XLAlignmentHorizontalValues.Center, ws.Cell(4, 5).Style.Alignment.Horizontal);
            }
        }
    }
}
