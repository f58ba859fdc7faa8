/*
 * On a match, the user is stored in Ultility.CurrentUser and CurrentUserId and copied into
 * UserName and UserID, and the dialog closes with DialogResult.OK. On any failure it shows one
 * message for every case and stays open with focus on the password box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI
{
    /// <summary>
    /// Đăng nhập: checks the user name and password against Users and makes that user the current
    /// one.
    /// </summary>
    public class FmLogin : Form
    {
        private Label lblUser;
        private Label lblPass;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnCancel;

        public string UserName { get; private set; }
        public long UserID { get; private set; }

        public FmLogin()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtUserName.Text.Trim();
            // The lookup runs on the trimmed name before the blank check, so an empty name also
            // reaches Read.
            Users user = new BaseBusiness<Users>().Read(u => u.UserName == name);
            // The user name is trimmed but the password is compared exactly as typed, spaces
            // included.
            if (name == "" || user == null || user.Password != txtPassword.Text)
            {
                MessageBox.Show("Tên đăng nhập hoặc mật khẩu không đúng!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Focus();
                return;
            }
            Ultility.CurrentUser = user;
            Ultility.CurrentUserId = user.UserID;
            UserName = user.UserName;
            UserID = user.UserID;
            // Setting DialogResult closes a modal form; Hủy bỏ and Esc close it with Cancel
            // instead.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblUser = new Label();
            this.lblPass = new Label();
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblUser.Location = new Point(20, 23);
            this.lblUser.Size = new Size(100, 20);
            this.lblUser.Text = "Tên đăng nhập:";
            this.lblPass.Location = new Point(20, 58);
            this.lblPass.Size = new Size(100, 20);
            this.lblPass.Text = "Mật khẩu:";
            this.txtUserName.Location = new Point(125, 20);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(180, 22);
            this.txtPassword.Location = new Point(125, 55);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(180, 22);
            this.txtPassword.UseSystemPasswordChar = true;
            this.btnOK.Location = new Point(125, 92);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 28);
            this.btnOK.Text = "Đăng nhập";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(220, 92);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 28);
            this.btnCancel.Text = "Hủy bỏ";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(330, 135);
            this.Controls.AddRange(new Control[] { this.lblUser, this.lblPass, this.txtUserName, this.txtPassword, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Đăng nhập hệ thống";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
