/*
 * Changes the signed-in user's password. The stored record is read again by the signed-in UserID,
 * the typed old password must equal it, and the two new entries must match. Only then is the
 * record updated and the cached current user given the same password.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.HeThong
{
    /// <summary>
    /// Đổi mật khẩu: changes the signed-in user's password after checking the old one; the new one
    /// is typed twice.
    /// </summary>
    public class frmDoiMatKhau : Form
    {
        private Label lblMatKhauCu;
        private Label lblMatKhauMoi;
        private Label lblNhapLai;
        private TextBox txtMatKhauCu;
        private TextBox txtMatKhauMoi;
        private TextBox txtNhapLai;
        private Button btnDongY;
        private Button btnHuy;

        public frmDoiMatKhau()
        {
            InitializeComponent();
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentUser == null)
            {
                MessageBox.Show("Vui lòng đăng nhập trước khi đổi mật khẩu.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            BaseBusiness<Users> bs = new BaseBusiness<Users>();
            // Checking against the record read now, not the cached user, means a password changed
            // elsewhere since sign-in is what must be typed.
            Users user = bs.Read(Ultility.CurrentUser.UserID);
            if (user == null || user.Password != txtMatKhauCu.Text)
            {
                MessageBox.Show("Mật khẩu cũ không đúng.", "Thông báo", MessageBoxButtons.OK);
                txtMatKhauCu.Focus();
                return;
            }
            if (txtMatKhauMoi.Text != txtNhapLai.Text)
            {
                MessageBox.Show("Mật khẩu mới nhập lại không khớp.", "Thông báo", MessageBoxButtons.OK);
                txtNhapLai.Focus();
                return;
            }
            user.Password = txtMatKhauMoi.Text;
            bs.Update(user);
            // Keeps the cached signed-in user in step with the saved record.
            Ultility.CurrentUser.Password = user.Password;
            MessageBox.Show("Đổi mật khẩu thành công!", "Thông báo", MessageBoxButtons.OK);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblMatKhauCu = new Label();
            this.lblMatKhauMoi = new Label();
            this.lblNhapLai = new Label();
            this.txtMatKhauCu = new TextBox();
            this.txtMatKhauMoi = new TextBox();
            this.txtNhapLai = new TextBox();
            this.btnDongY = new Button();
            this.btnHuy = new Button();
            this.SuspendLayout();
            this.lblMatKhauCu.Location = new Point(20, 23);
            this.lblMatKhauCu.Size = new Size(140, 20);
            this.lblMatKhauCu.Text = "Mật khẩu cũ:";
            this.txtMatKhauCu.Location = new Point(165, 20);
            this.txtMatKhauCu.Name = "txtMatKhauCu";
            this.txtMatKhauCu.Size = new Size(180, 22);
            this.txtMatKhauCu.UseSystemPasswordChar = true;
            this.lblMatKhauMoi.Location = new Point(20, 58);
            this.lblMatKhauMoi.Size = new Size(140, 20);
            this.lblMatKhauMoi.Text = "Mật khẩu mới:";
            this.txtMatKhauMoi.Location = new Point(165, 55);
            this.txtMatKhauMoi.Name = "txtMatKhauMoi";
            this.txtMatKhauMoi.Size = new Size(180, 22);
            this.txtMatKhauMoi.UseSystemPasswordChar = true;
            this.lblNhapLai.Location = new Point(20, 93);
            this.lblNhapLai.Size = new Size(140, 20);
            this.lblNhapLai.Text = "Nhập lại mật khẩu mới:";
            this.txtNhapLai.Location = new Point(165, 90);
            this.txtNhapLai.Name = "txtNhapLai";
            this.txtNhapLai.Size = new Size(180, 22);
            this.txtNhapLai.UseSystemPasswordChar = true;
            this.btnDongY.Location = new Point(165, 127);
            this.btnDongY.Name = "btnDongY";
            this.btnDongY.Size = new Size(85, 28);
            this.btnDongY.Text = "Đồng ý";
            this.btnDongY.Click += new EventHandler(this.btnDongY_Click);
            this.btnHuy.DialogResult = DialogResult.Cancel;
            this.btnHuy.Location = new Point(260, 127);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(85, 28);
            this.btnHuy.Text = "Hủy bỏ";
            this.AcceptButton = this.btnDongY;
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(370, 170);
            this.Controls.AddRange(new Control[] { this.lblMatKhauCu, this.txtMatKhauCu, this.lblMatKhauMoi, this.txtMatKhauMoi,
                this.lblNhapLai, this.txtNhapLai, this.btnDongY, this.btnHuy });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDoiMatKhau";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Đổi mật khẩu";
            this.ResumeLayout(false);
        }
    }
}
