/*
 * Drives the main window through login, logout, per-group rights and licence registration against
 * the database that TestDb supplies. Each test queues handlers on a Dialogs scope for the modal
 * forms the action will open, performs the action, then asserts on the recorded message texts, on
 * Ultility's session state and on the Enabled flags of the ribbon buttons. The first test depends
 * on its order: the failed login comes before the good one, and logout comes before the restricted
 * user logs in through the same menu item.
 */
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.GUI;
using Telerik.WinControls.UI;
using Xunit;

namespace PelnoRio.Tests
{
    public class MainWindowTests : TestDb
    {
        [Fact]
        public void LoginChecksThePasswordAndLogoutLocksTheRibbon()
        {
            frmHome home = Ultility.mainFrm;
            // The two FmLogin handlers answer the login form in turn. The wrong password must
            // yield exactly one error message, and the correct one must leave admin as the current
            // user, which is checked after the block.
            using (var d = new Dialogs()
                .On<FmLogin>(f => LogIn(f, "admin", "sai"))
                .On<FmLogin>(f => LogIn(f, "admin", "admin")))
            {
                home.Show();
                Application.DoEvents();
                Assert.Equal(new[] { "Tên đăng nhập hoặc mật khẩu không đúng!" }, d.Messages);
            }
            Assert.Equal("admin", Ultility.CurrentUser.UserName);
            Assert.Equal("Đăng nhập:admin", ((ToolStripStatusLabel)Dialogs.Field(home, "lbWhoIsLogined")).Text);
            Assert.Equal("Chưa chọn bài thi, kỳ thi làm việc", ((ToolStripStatusLabel)Dialogs.Field(home, "lbKyThiMonThiMacDinh")).Text);
            Assert.IsType<FmInterface>(home.ActiveMdiChild);
            Assert.True(home.btnKyThi.Enabled && home.btnChamBai.Enabled && home.radMenuAccount.Enabled);
            Assert.Contains("Chưa đăng ký quyền sử dụng phần mềm", home.Text);

            var menu = (RadMenuItem)Dialogs.Field(home, "radMenuLoginLogout");
            // Cancelling the login form after logout must leave no current user, so every button
            // that needs a right is expected to be disabled.
            using (new Dialogs().On<FmLogin>(f => Dialogs.Click(f, "btnCancel")))
                menu.PerformClick();
            Assert.Null(Ultility.CurrentUser);
            Assert.False(home.btnKyThi.Enabled || home.btnChamBai.Enabled || home.radMenuAccount.Enabled);
            Assert.Equal("Chưa đăng nhập", ((ToolStripStatusLabel)Dialogs.Field(home, "lbWhoIsLogined")).Text);

            // A user whose group holds one right gets only that item.
            var groups = new BaseBusiness<Groups>().Insert(new Groups { GrpName = "Giáo viên" });
            var menuDSThi = new BaseBusiness<Menus>().Read(m => m.MnName == "LapDSThi");
            new BaseBusiness<RGroup>().Create(new RGroup { GrpID = groups.GrpID, MnID = menuDSThi.MnID });
            new BaseBusiness<Users>().Create(new Users { UserName = "gv", Password = "1", GrpID = groups.GrpID });
            using (new Dialogs().On<FmLogin>(f => LogIn(f, "gv", "1")))
                menu.PerformClick();
            Assert.Equal("gv", Ultility.CurrentUser.UserName);
            Assert.True(home.btnDSThi.Enabled);
            Assert.False(home.btnKyThi.Enabled || home.radMenuAccount.Enabled);
        }

        [Fact]
        public void RegistrationRefusesAnEmptyAndAWrongKey()
        {
            // Three handlers serve three showings of the form: submit with the box empty, submit
            // with a malformed key, then close. Each refusal adds one message, and no licence may
            // be stored.
            using (var d = new Dialogs()
                .On<FmRegisterLicese>(f => Dialogs.Click(f, "btnDangKy"))
                .On<FmRegisterLicese>(f =>
                {
                    ((TextBox)Dialogs.Field(f, "txtMaDangKy")).Text = "0000ABCD-0000ABCD-0000ABCD";
                    Dialogs.Click(f, "btnDangKy");
                })
                .On<FmRegisterLicese>(f => Dialogs.Click(f, "btnDong")))
            {
                new FmRegisterLicese().ShowDialog();
                Assert.Equal(new[] { "Vui lòng nhập mã đăng ký.", "Mã đăng ký không hợp lệ." }, d.Messages);
            }
            Assert.Null(Ultility.CurrentLicence);
        }
    }
}
