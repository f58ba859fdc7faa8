/*
 * About box: shows the assembly's version and one of three licence lines, chosen from the licence
 * state held in Ultility.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio.GenSerial6;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Giới thiệu: the program's name, version and the state of its licence.
    /// </summary>
    public class frmGioiThieu : Form
    {
        private Label lblTen;
        private Label lblPhienBan;
        private Label lblBanQuyen;
        private Button btnDong;

        public frmGioiThieu()
        {
            InitializeComponent();
            lblPhienBan.Text = "Phiên bản " + typeof(frmGioiThieu).Assembly.GetName().Version;
            // No licence object gives the unregistered line, and a full licence gives the code
            // with FULL VERSION. Anything else counts as a trial, whose remaining days are clamped
            // at zero, so -3 shows as 0.
            if (Ultility.CurrentLicence == null)
                lblBanQuyen.Text = "Chưa đăng ký quyền sử dụng phần mềm";
            else if (Ultility.trangThaiBanQuyen == TypeOfVersion.Full)
                lblBanQuyen.Text = "Mã đăng ký: " + Ultility.maSoBanQuyen + " (FULL VERSION)";
            else
                lblBanQuyen.Text = string.Format("Mã đăng ký: {0} (bản dùng thử, còn lại {1} ngày)", Ultility.maSoBanQuyen, Math.Max(0, Ultility.soNgaySuDungBanQuyen));
        }

        private void InitializeComponent()
        {
            this.lblTen = new Label();
            this.lblPhienBan = new Label();
            this.lblBanQuyen = new Label();
            this.btnDong = new Button();
            this.SuspendLayout();
            this.lblTen.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.lblTen.Location = new Point(15, 15);
            this.lblTen.Size = new Size(400, 30);
            this.lblTen.Text = "Phần mềm trắc nghiệm PELNORIO";
            this.lblPhienBan.Location = new Point(15, 55);
            this.lblPhienBan.Name = "lblPhienBan";
            this.lblPhienBan.Size = new Size(400, 20);
            this.lblBanQuyen.Location = new Point(15, 80);
            this.lblBanQuyen.Name = "lblBanQuyen";
            this.lblBanQuyen.Size = new Size(400, 40);
            this.btnDong.DialogResult = DialogResult.Cancel;
            this.btnDong.Location = new Point(330, 125);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(85, 28);
            this.btnDong.Text = "Đóng";
            this.AcceptButton = this.btnDong;
            this.CancelButton = this.btnDong;
            this.ClientSize = new Size(430, 165);
            this.Controls.AddRange(new Control[] { this.lblTen, this.lblPhienBan, this.lblBanQuyen, this.btnDong });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGioiThieu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Giới thiệu";
            this.ResumeLayout(false);
        }
    }
}
