using System;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio.GUI;

namespace RichText
{
    /// <summary>
    /// Soạn thảo văn bản: edits a piece of RTF (a print footer, a note) with bold, italic and
    /// underline; Ghi nhận closes with OK and Rtf holds the edited text.
    /// </summary>
    public class frmRichText : Form
    {
        private ToolStrip toolStrip;
        private ToolStripButton btnBold;
        private ToolStripButton btnItalic;
        private ToolStripButton btnUnderline;
        private ExtendedRichTextBox rtbNoiDung;
        private Button btnGhiNhan;
        private Button btnHuy;

        public frmRichText()
        {
            InitializeComponent();
        }

        public string Rtf
        {
            get { return rtbNoiDung.Rtf; }
            set { rtbNoiDung.Rtf = value; }
        }

        private void btnGhiNhan_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it, returning OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.toolStrip = new ToolStrip();
            this.btnBold = new ToolStripButton();
            this.btnItalic = new ToolStripButton();
            this.btnUnderline = new ToolStripButton();
            this.rtbNoiDung = new ExtendedRichTextBox();
            this.btnGhiNhan = new Button();
            this.btnHuy = new Button();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            this.btnBold.Text = "B";
            this.btnBold.Font = new Font(this.Font, FontStyle.Bold);
            this.btnBold.Click += (s, e) => rtbNoiDung.ToggleSelectionStyle(FontStyle.Bold);
            this.btnItalic.Text = "I";
            this.btnItalic.Font = new Font(this.Font, FontStyle.Italic);
            this.btnItalic.Click += (s, e) => rtbNoiDung.ToggleSelectionStyle(FontStyle.Italic);
            this.btnUnderline.Text = "U";
            this.btnUnderline.Font = new Font(this.Font, FontStyle.Underline);
            this.btnUnderline.Click += (s, e) => rtbNoiDung.ToggleSelectionStyle(FontStyle.Underline);
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnBold, this.btnItalic, this.btnUnderline });
            this.rtbNoiDung.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rtbNoiDung.Location = new Point(8, 30);
            this.rtbNoiDung.Name = "rtbNoiDung";
            this.rtbNoiDung.Size = new Size(584, 250);
            this.btnGhiNhan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnGhiNhan.Location = new Point(416, 290);
            this.btnGhiNhan.Name = "btnGhiNhan";
            this.btnGhiNhan.Size = new Size(85, 28);
            this.btnGhiNhan.Text = "Ghi nhận";
            this.btnGhiNhan.Click += new EventHandler(this.btnGhiNhan_Click);
            this.btnHuy.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnHuy.DialogResult = DialogResult.Cancel;
            this.btnHuy.Location = new Point(507, 290);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(85, 28);
            this.btnHuy.Text = "Hủy bỏ";
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(600, 326);
            this.Controls.AddRange(new Control[] { this.toolStrip, this.rtbNoiDung, this.btnGhiNhan, this.btnHuy });
            this.Name = "frmRichText";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Chỉnh trang in";
            this.toolStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
