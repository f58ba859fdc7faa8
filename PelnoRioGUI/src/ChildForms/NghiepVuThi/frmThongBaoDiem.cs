/*
 * The caller fills the public fields, calls reload to copy them into the labels, and then shows
 * the form. ok becomes true only through Ghi nhận (also the Enter key); Hủy bỏ, Esc or closing the
 * window leave it false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Thông báo điểm: shows the score a sheet gets with the chosen paper code before it is saved;
    /// ok is true when the user accepts it.
    /// </summary>
    public class frmThongBaoDiem : Form
    {
        public float markmax;
        public string deThi, sbd, hoten;
        /// <summary>
        /// Never reset here, so a reused instance keeps true from an earlier accept.
        /// </summary>
        public bool ok;

        private Label lblThiSinh;
        private Label lblDeThi;
        private Label lblDiem;
        private Button btnDongY;
        private Button btnHuy;

        public frmThongBaoDiem()
        {
            InitializeComponent();
        }

        public void reload()
        {
            lblThiSinh.Text = "Thí sinh: " + hoten + ", SBD " + sbd;
            lblDeThi.Text = "Mã đề thi: " + deThi;
            // markmax is formatted with the current culture's default float format.
            lblDiem.Text = "Điểm: " + markmax.ToString();
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            ok = true;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblThiSinh = new Label();
            this.lblDeThi = new Label();
            this.lblDiem = new Label();
            this.btnDongY = new Button();
            this.btnHuy = new Button();
            this.SuspendLayout();
            this.lblThiSinh.Location = new Point(15, 15);
            this.lblThiSinh.Size = new Size(340, 22);
            this.lblDeThi.Location = new Point(15, 42);
            this.lblDeThi.Size = new Size(340, 22);
            this.lblDiem.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            this.lblDiem.ForeColor = Color.MediumBlue;
            this.lblDiem.Location = new Point(15, 70);
            this.lblDiem.Size = new Size(340, 32);
            this.btnDongY.Location = new Point(174, 114);
            this.btnDongY.Name = "btnDongY";
            this.btnDongY.Size = new Size(90, 30);
            this.btnDongY.Text = "Ghi nhận";
            this.btnDongY.Click += new EventHandler(this.btnDongY_Click);
            this.btnHuy.DialogResult = DialogResult.Cancel;
            this.btnHuy.Location = new Point(270, 114);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(90, 30);
            this.btnHuy.Text = "Hủy bỏ";
            this.AcceptButton = this.btnDongY;
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(372, 156);
            this.Controls.AddRange(new Control[] { this.lblThiSinh, this.lblDeThi, this.lblDiem, this.btnDongY, this.btnHuy });
            this.Font = new Font("Segoe UI", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmThongBaoDiem";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thông báo điểm";
            this.ResumeLayout(false);
        }
    }
}
