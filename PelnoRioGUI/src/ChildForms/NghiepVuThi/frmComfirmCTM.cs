/*
 * Confirmation dialog before smart grading. The caller shows it and reads ok, which only Đồng ý
 * sets. Đồng ý closes without a DialogResult, so ShowDialog returns Cancel on every path and only
 * ok tells the answers apart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Asks before smart grading (grading a sheet against every paper code of the exam and taking
    /// the code that scores highest); ok is true when the user goes on.
    /// </summary>
    public class frmComfirmCTM : Form
    {
        public bool ok;

        private Label lblNoiDung;
        private Button btnDongY;
        private Button btnHuy;

        public frmComfirmCTM()
        {
            InitializeComponent();
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            ok = true;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblNoiDung = new Label();
            this.btnDongY = new Button();
            this.btnHuy = new Button();
            this.SuspendLayout();
            this.lblNoiDung.Location = new Point(15, 15);
            this.lblNoiDung.Size = new Size(380, 60);
            this.lblNoiDung.Text = "Chấm thông minh sẽ chấm bài thi theo đáp án của tất cả các mã đề thi và lấy mã đề cho điểm cao nhất. Quý vị có muốn tiếp tục?";
            this.btnDongY.Location = new Point(209, 84);
            this.btnDongY.Name = "btnDongY";
            this.btnDongY.Size = new Size(90, 30);
            this.btnDongY.Text = "Đồng ý";
            this.btnDongY.Click += new EventHandler(this.btnDongY_Click);
            this.btnHuy.DialogResult = DialogResult.Cancel;
            this.btnHuy.Location = new Point(305, 84);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(90, 30);
            this.btnHuy.Text = "Hủy bỏ";
            this.AcceptButton = this.btnDongY;
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(410, 126);
            this.Controls.AddRange(new Control[] { this.lblNoiDung, this.btnDongY, this.btnHuy });
            this.Font = new Font("Segoe UI", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComfirmCTM";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Chấm thông minh";
            this.ResumeLayout(false);
        }
    }
}
