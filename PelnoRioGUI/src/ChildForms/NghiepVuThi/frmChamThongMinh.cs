/*
 * Result dialog for smart grading. The caller fills deThi and markmax, calls reload, shows the
 * form, then reads ok. Only Đồng ý sets ok. Hủy bỏ, Esc or the close box leave it false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Chấm thông minh: shows the paper code that gives the sheet its highest score, and that
    /// score; ok is true when the user takes it.
    /// </summary>
    public class frmChamThongMinh : Form
    {
        public float markmax;
        public string deThi;
        public bool ok;

        private Label lblDeThi;
        private Label lblDiem;
        private Button btnDongY;
        private Button btnHuy;

        public frmChamThongMinh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The labels show the fields as they are at this call, so set deThi and markmax first;
        /// later changes show only after another reload.
        /// </summary>
        public void reload()
        {
            lblDeThi.Text = "Mã đề cho điểm cao nhất: " + deThi;
            lblDiem.Text = "Điểm: " + markmax.ToString();
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            ok = true;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblDeThi = new Label();
            this.lblDiem = new Label();
            this.btnDongY = new Button();
            this.btnHuy = new Button();
            this.SuspendLayout();
            this.lblDeThi.Location = new Point(15, 15);
            this.lblDeThi.Size = new Size(340, 22);
            this.lblDiem.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            this.lblDiem.ForeColor = Color.MediumBlue;
            this.lblDiem.Location = new Point(15, 43);
            this.lblDiem.Size = new Size(340, 32);
            this.btnDongY.Location = new Point(174, 88);
            this.btnDongY.Name = "btnDongY";
            this.btnDongY.Size = new Size(90, 30);
            this.btnDongY.Text = "Đồng ý";
            this.btnDongY.Click += new EventHandler(this.btnDongY_Click);
            this.btnHuy.DialogResult = DialogResult.Cancel;
            this.btnHuy.Location = new Point(270, 88);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(90, 30);
            this.btnHuy.Text = "Hủy bỏ";
            this.AcceptButton = this.btnDongY;
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(372, 130);
            this.Controls.AddRange(new Control[] { this.lblDeThi, this.lblDiem, this.btnDongY, this.btnHuy });
            this.Font = new Font("Segoe UI", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChamThongMinh";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Chấm thông minh";
            this.ResumeLayout(false);
        }
    }
}
