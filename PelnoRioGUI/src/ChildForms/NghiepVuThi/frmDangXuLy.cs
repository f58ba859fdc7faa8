using System.Drawing;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Đang xử lý: a progress window that a background job updates through progressBar and hides
    /// when it is done.
    /// </summary>
    public class frmDangXuLy : Form
    {
        private Label lblThongBao;
        public ProgressBar progressBar;

        public frmDangXuLy()
        {
            this.lblThongBao = new Label();
            this.progressBar = new ProgressBar();
            this.SuspendLayout();
            this.lblThongBao.Location = new Point(12, 12);
            this.lblThongBao.Size = new Size(360, 20);
            this.lblThongBao.Text = "Đang xử lý dữ liệu, vui lòng chờ...";
            this.progressBar.Location = new Point(12, 38);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(360, 23);
            this.ClientSize = new Size(384, 75);
            this.ControlBox = false;
            this.Controls.AddRange(new Control[] { this.lblThongBao, this.progressBar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmDangXuLy";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Đang xử lý";
            this.ResumeLayout(false);
        }

        // The jobs end the modal window with Hide(); Mono then leaves the other windows disabled
        // (.NET ends the modal loop), so a hidden modal window closes itself.
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible && Modal) Close();
        }
    }
}
