/*
 * Exercises the system and help menus of the main window end to end. Each test logs in through the
 * real login dialog, clicks menu items found by field name and fills the forms that open through
 * Dialogs handlers. It then checks both the messages shown and what reached the database or the
 * parameter store. The main window is shared through Ultility.mainFrm, so LogIn either shows it
 * the first time or logs out and back in. Private controls are reached by field name through F.
 */
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.GUI;
using PelnoRio.GUI.ChildForms.DanhMuc;
using PelnoRio.GUI.ChildForms.HeThong;
using PelnoRio.GUI.UserControls;
using RichText;
using Telerik.WinControls;
using Xunit;

namespace PelnoRio.Tests
{
    /// <summary>The system and help menus of the main window, run as the program joins them.</summary>
    public class SystemMenuTests : TestDb
    {
        /// <summary>
        /// This is the one main window the program keeps, and every test works on it instead of
        /// making its own.
        /// </summary>
        private static frmHome home { get { return Ultility.mainFrm; } }

        /// <summary>
        /// Reads a non-public field of a form or control by name and casts it to the type the test
        /// expects.
        /// </summary>
        private static T F<T>(object owner, string name) { return (T)Dialogs.Field(owner, name); }

        private static void Type(Form f, string field, string text) { F<TextBox>(f, field).Text = text; }

        /// <summary>
        /// Menu items are RadItem fields of the main window. PerformClick runs the same handler a
        /// mouse click would.
        /// </summary>
        private static void Menu(string item) { F<RadItem>(home, item).PerformClick(); }

        /// <summary>Starts the main window (or logs out) and logs in as that user.</summary>
        private static void LogIn(string user, string password)
        {
            // The login dialog is filled as it opens. If the window is already visible, the
            // login/logout item logs out and raises the dialog. Otherwise, showing the window
            // brings the dialog up, and DoEvents lets that happen while the handler is still
            // registered.
            using (new Dialogs().On<FmLogin>(f => LogIn(f, user, password)))
            {
                if (home.Visible) Menu("radMenuLoginLogout");
                else { home.Show(); Application.DoEvents(); }
            }
        }

        /// <summary>
        /// Clicks a button, answers every message box with answer, and returns the messages in the
        /// order they were shown.
        /// </summary>
        private static string[] Press(Form f, string button, DialogResult answer = DialogResult.OK)
        {
            using (var d = new Dialogs().Answer(answer))
            {
                F<Button>(f, button).PerformClick();
                return d.Messages.ToArray();
            }
        }

        [Fact]
        public void UserAccountsAreAddedEditedAndDeleted()
        {
            LogIn("admin", "admin");
            Menu("radMenuAccount");
            var f = Assert.IsType<frmNguoiDung>(home.ActiveMdiChild);
            long grp = new BaseBusiness<Groups>().Read(g => g.GrpName == "Nhóm quản trị").GrpID;
            // A new record with an empty user name is refused before anything is saved.
            Press(f, "btnThem");
            Assert.Equal(new[] { "Vui lòng nhập tên đăng nhập." }, Press(f, "btnGhi"));
            Type(f, "txtUserName", "gv");
            Type(f, "txtRealName", "Nguyễn Văn A");
            Type(f, "txtPassword", "1");
            F<ComboBox>(f, "cboNhom").SelectedValue = grp;
            Assert.Equal(new[] { "Đã ghi nhận thành công!" }, Press(f, "btnGhi"));
            // Saving again after the edit updates the same user, so the grid still has only the
            // administrator and gv.
            Type(f, "txtRealName", "Nguyễn Văn An");
            Press(f, "btnGhi");
            Users u = new BaseBusiness<Users>().Read(o => o.UserName == "gv");
            Assert.Equal(new object[] { "Nguyễn Văn An", "1", grp }, new object[] { u.RealName, u.Password, u.GrpID });
            Assert.Equal(2, F<DataGridView>(f, "grdNguoiDung").Rows.Count);
            // Yes answers the delete confirmation, and the user is gone from the table afterwards.
            Press(f, "btnXoa", DialogResult.Yes);
            Assert.False(new BaseBusiness<Users>().Any(o => o.UserName == "gv"));
        }

        [Fact]
        public void GroupRightsSavedInTheRightsPanelRuleTheRibbonAtTheNextLogin()
        {
            LogIn("admin", "admin");
            Menu("radMenuGroup");
            var f = Assert.IsType<frmNhomNguoiDung>(home.ActiveMdiChild);
            var uc = F<ucQuyenTruyCap>(f, "ucQuyen");
            Press(f, "btnThem");
            Assert.Equal(new[] { "Vui lòng nhập tên nhóm." }, Press(f, "btnGhi"));
            Type(f, "txtTenNhom", "Giáo viên");
            var tree = F<TreeView>(uc, "treeNotAllowed");
            // The tree holds menu groups with their menus one level below, and each node's Tag is
            // its Menus row. LapDSThi is picked among the children.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => ((Menus)n.Tag).MnName == "LapDSThi");
            // Moving the node to the allowed side is what btnGhi saves as RGroup rows. The group
            // ends up with exactly this one right.
            F<Button>(uc, "btnAdd").PerformClick();
            Assert.Equal(new[] { "Đã ghi nhận thành công!" }, Press(f, "btnGhi"));
            Groups g = new BaseBusiness<Groups>().Read(o => o.GrpName == "Giáo viên");
            var granted = new BaseBusiness<RGroup>().GetAll(r => r.GrpID == g.GrpID).ToList().Select(r => new BaseBusiness<Menus>().Read(r.MnID).MnName);
            Assert.Equal(new[] { "LapDSThi" }, granted);

            // Giving the group a user makes the delete refuse, so the group still exists for the
            // login below.
            new BaseBusiness<Users>().Create(new Users { UserName = "gv", Password = "1", GrpID = g.GrpID });
            Assert.Equal(new[] { "Nhóm đang có người dùng, không thể xóa." }, Press(f, "btnXoa"));
            // Rights take effect at login. gv gets the ribbon and dashboard buttons for LapDSThi,
            // while the exam buttons and the group menu stay disabled.
            LogIn("gv", "1");
            Assert.True(home.btnDSThi.Enabled && Ultility.frmInterface.btnLapDanhSachThi.Enabled);
            Assert.False(home.btnKyThi.Enabled || home.radMenuGroup.Enabled || Ultility.frmInterface.btnCapNhatKyThi.Enabled);
        }

        [Fact]
        public void ChangedPasswordWorksAtTheNextLogin()
        {
            LogIn("admin", "admin");
            // The three handlers take the three attempts in order: a wrong old password, then a
            // mismatched confirmation, then only the confirmation corrected. The last attempt
            // relies on the old and new passwords from the second attempt still being in the form.
            using (var d = new Dialogs()
                .On<frmDoiMatKhau>(f => { Type(f, "txtMatKhauCu", "sai"); Dialogs.Click(f, "btnDongY"); })
                .On<frmDoiMatKhau>(f =>
                {
                    Type(f, "txtMatKhauCu", "admin");
                    Type(f, "txtMatKhauMoi", "moi");
                    Type(f, "txtNhapLai", "moj");
                    Dialogs.Click(f, "btnDongY");
                })
                .On<frmDoiMatKhau>(f => { Type(f, "txtNhapLai", "moi"); Dialogs.Click(f, "btnDongY"); }))
            {
                Menu("radDoiMatKhau");
                Assert.Equal(new[] { "Mật khẩu cũ không đúng.", "Mật khẩu mới nhập lại không khớp.", "Đổi mật khẩu thành công!" }, d.Messages);
            }
            // Logging in with the new password proves that it was stored.
            LogIn("admin", "moi");
            Assert.Equal("admin", Ultility.CurrentUser.UserName);
        }

        [Fact]
        public void SystemParametersAreWhatTheReportsRead()
        {
            LogIn("admin", "admin");
            // Saving writes the three values to the parameters that the report helpers read.
            using (new Dialogs().On<frmSysParams>(f =>
            {
                Type(f, "txtHeadOffice", "Sở GD&ĐT Hà Nội");
                Type(f, "txtOffice", "THPT Chu Văn An");
                Type(f, "txtOfficeCode", "CVA");
                Dialogs.Click(f, "btnGhi");
            }))
                Menu("radMenuThietLapCacMauVanBan");
            string office = null;
            // Reopening shows the saved office. Typing X and cancelling must not overwrite it, as
            // the helper calls below confirm.
            using (new Dialogs().On<frmSysParams>(f => { office = F<TextBox>(f, "txtOffice").Text; Type(f, "txtOffice", "X"); Dialogs.Click(f, "btnHuy"); }))
                Menu("radMenuThietLapCacMauVanBan");
            Assert.Equal("THPT Chu Văn An", office);
            Assert.Equal(new[] { "Sở GD&ĐT Hà Nội", "THPT Chu Văn An", "CVA" }, new[] { Ultility.GetTenDVChuQuan(), Ultility.GetTenTruong(), Ultility.GetKyHieuNganh() });
        }

        [Fact]
        public void PrintFooterIsSavedAndShownAgain()
        {
            LogIn("admin", "admin");
            string shown = null;
            // The line is appended to the footer the editor loads, so the default text is kept
            // too.
            using (var d = new Dialogs().On<frmRichText>(f =>
            {
                var rtb = F<ExtendedRichTextBox>(f, "rtbNoiDung");
                rtb.AppendText("Người lập: Lê Văn Đức");
                Dialogs.Click(f, "btnGhiNhan");
            }))
            {
                home.btnChinhTrangIn.PerformClick();
                Assert.Equal(new[] { "Đã ghi nhận thành công!" }, d.Messages);
            }
            // Cancelling the second opening only reads what the editor loaded from the saved
            // footer.
            using (new Dialogs().On<frmRichText>(f => { shown = F<ExtendedRichTextBox>(f, "rtbNoiDung").Text; Dialogs.Click(f, "btnHuy"); }))
                home.btnChinhTrangIn.PerformClick();
            Assert.Contains("Hiệu trưởng", shown);
            Assert.Contains("Người lập: Lê Văn Đức", shown);
        }

        [Fact]
        public void AnswerMarkSymbolsAreEditedAndMustDiffer()
        {
            LogIn("admin", "admin");
            // These are the defaults when nothing is stored: '*' for a double mark and '-' for a
            // blank.
            Assert.Equal("*-", Ultility.GetParams("double", "*") + Ultility.GetParams("blank", "-"));
            // The first attempt sets blank to '*', the same as the double mark, and is refused.
            // The second changes both symbols and is saved.
            using (var d = new Dialogs()
                .On<frmSettingScanner>(f => { Type(f, "txtBlank", "*"); Dialogs.Click(f, "btnGhi"); })
                .On<frmSettingScanner>(f => { Type(f, "txtDouble", "#"); Type(f, "txtBlank", "_"); Dialogs.Click(f, "btnGhi"); }))
            {
                Menu("radMenuKyHieuDinhDang");
                Assert.Equal(new[] { "Mỗi ký hiệu là một ký tự và hai ký hiệu phải khác nhau.", "Đã ghi nhận thành công!" }, d.Messages);
            }
            Assert.Equal("#_", Ultility.GetParams("double", "*") + Ultility.GetParams("blank", "-"));
        }

        [Fact]
        public void BackupHoldsTheDataAndRestorePutsItBack()
        {
            LogIn("admin", "admin");
            // notDb has the .sdf extension but holds plain text, so the restore check has a file
            // to reject.
            string backup = Path.Combine(Folder, "saoluu.sdf"), notDb = Path.Combine(Folder, "khac.sdf");
            File.WriteAllText(notDb, "not a database");
            // This user is written before the backup, so it must be in the copy. sau, written
            // after the backup, must vanish on restore.
            new BaseBusiness<Users>().Create(new Users { UserName = "truoc", GrpID = 1 });
            // The first attempt has no path and gets the prompt; the second gives the backup path.
            using (var d = new Dialogs()
                .On<FrmBackupRestore>(f => Dialogs.Click(f, "btnThucHien"))
                .On<FrmBackupRestore>(f => { Type(f, "txtDuongDan", backup); Dialogs.Click(f, "btnThucHien"); }))
            {
                Menu("radMenuItemBackup");
                Assert.Equal(new[] { "Vui lòng chọn tệp để lưu bản sao.", "Sao lưu dữ liệu thành công!" }, d.Messages);
            }
            // The copy is opened on its own as a SQL Server Compact database, which proves it
            // holds the rows and not just a file.
            using (var cn = new SqlCeConnection("Data Source=" + backup))
            {
                cn.Open();
                Assert.Equal(1L, new SqlCeCommand("Select count(*) from Users where UserName = 'truoc'", cn).ExecuteScalar());
            }

            new BaseBusiness<Users>().Create(new Users { UserName = "sau", GrpID = 1 });
            // Leaves a child form open so the test can check that restore closes it.
            Menu("radMenuAccount");
            // Answers are queued for the restore run's message boxes. The first attempt names the
            // plain text file and is refused, and the second restores from the backup.
            using (var d = new Dialogs().Answer(DialogResult.OK).Answer(DialogResult.Yes)
                .On<FrmBackupRestore>(f => { Type(f, "txtDuongDan", notDb); Dialogs.Click(f, "btnThucHien"); })
                .On<FrmBackupRestore>(f => { Type(f, "txtDuongDan", backup); Dialogs.Click(f, "btnThucHien"); }))
            {
                Menu("radMenuItemRestore");
                Assert.Equal("Tệp đã chọn không phải là bản sao lưu dữ liệu.", d.Messages[0]);
                Assert.Equal("Phục hồi dữ liệu thành công!", d.Messages.Last());
            }
            // After restore, no accounts form is open and the data match the backup: truoc is
            // present and sau is gone.
            Assert.DoesNotContain(home.MdiChildren, c => c is frmNguoiDung);
            Assert.True(new BaseBusiness<Users>().Any(o => o.UserName == "truoc"));
            Assert.False(new BaseBusiness<Users>().Any(o => o.UserName == "sau"));
        }

        [Fact]
        public void AboutShowsTheLicenceAndTheHelpFilesShipBesideTheProgram()
        {
            string licence = null;
            using (new Dialogs().On<frmGioiThieu>(f => { licence = F<Label>(f, "lblBanQuyen").Text; f.Close(); }))
                Menu("radMenuAbout");
            // Without a licence, the about box shows the unregistered text.
            Assert.Equal("Chưa đăng ký quyền sử dụng phần mềm", licence);
            // Help files are looked up in a Help folder next to the program's assembly, and each
            // must begin with the PDF header.
            string dir = Path.Combine(Path.GetDirectoryName(typeof(frmHome).Assembly.Location), "Help");
            foreach (string pdf in new[] { "Help_PelnoRio_6.pdf", "NewFeatures.pdf" })
                Assert.StartsWith("%PDF-", File.ReadAllText(Path.Combine(dir, pdf)));
        }

        [Fact]
        public void DashboardReachesTheScreensOfTheRibbon()
        {
            LogIn("admin", "admin");
            FmInterface dash = Ultility.frmInterface;
            using (var d = new Dialogs())
            {
                // With no exam created, choosing one only shows a message.
                dash.btnChonKyThi.PerformClick();
                Assert.Equal(new[] { "Quý vị chưa tạo kỳ thi nào." }, d.Messages);
            }
            // The dashboard and the ribbon must open the same management form. The child is closed
            // in between, so the second ActiveMdiChild is the one the ribbon opened.
            dash.btnCapNhatKyThi.PerformClick();
            var fromDashboard = home.ActiveMdiChild.GetType();
            Ultility.CloseChild(home, home.ActiveMdiChild);
            home.btnKyThi.PerformClick();
            Assert.Equal(typeof(frmQLKyThi), fromDashboard);
            Assert.IsType<frmQLKyThi>(home.ActiveMdiChild);
            // The report button uses the dashboard's own context menu rather than a copy.
            Assert.Same(dash.cmsLapBaoCao, dash.btnLapBaoCao.ContextMenuStrip);
        }
    }
}
