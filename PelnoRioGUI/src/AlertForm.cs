using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelnoRio.GUI
{
    /// <summary>
    /// Progress window of a long job: a message, a progress bar, a "Hủy bỏ" button that raises
    /// Canceled, and a rich text box (hidden until the job shows it) the job may work in.
    /// </summary>
    public class AlertForm : Form
    {
        private Label lblMessage;
        private ProgressBar progressBar;
        private Button btnHuy;

        public event EventHandler Canceled;

        public ExtendedRichTextBox RichTextBox2 { get; private set; }

        public string Message { set { lblMessage.Text = value; } }

        public int ProgressValue { set { progressBar.Value = value; } }

        public AlertForm()
        {
            lblMessage = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleLeft, Text = "Đang xử lý, Quý vị vui lòng chờ..." };
            progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 24 };
            btnHuy = new Button { Name = "btnHuy", Dock = DockStyle.Bottom, Height = 32, Text = "Hủy bỏ" };
            btnHuy.Click += (s, e) => { if (Canceled != null) Canceled(this, e); };
            RichTextBox2 = new ExtendedRichTextBox { Dock = DockStyle.Fill, Visible = false };
            Controls.AddRange(new Control[] { RichTextBox2, btnHuy, progressBar, lblMessage });
            ClientSize = new Size(400, 90);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Font = new Font("Segoe UI", 9.75F);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Đang xử lý";
            TopMost = true;
        }
    }
}
