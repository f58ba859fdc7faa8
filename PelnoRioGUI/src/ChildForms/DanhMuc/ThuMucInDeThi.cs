/*
 * Asks for the folder to write exam papers to, starting from the user's Documents folder, and for
 * the answers flag. The browse button only fills the text box. Đồng ý checks the typed or chosen
 * path and, when that folder exists, copies it to duongDan, sets duocchon and closes with OK. Hủy
 * bỏ closes with Cancel and leaves both fields as they were. Callers read duongDan, duocchon and
 * CoInDapAn after ShowDialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Thư mục in đề thi: the folder the exam papers are written to, and whether the answers are
    /// printed with them. duocchon is true only when the user confirmed an existing folder.
    /// </summary>
    public class ThuMucInDeThi : Form
    {
        private Label lblThuMuc;
        private TextBox txtThuMuc;
        private Button btnChonThuMuc;
        private CheckBox chkInDapAn;
        private Button btnDongY;
        private Button btnHuy;

        public bool duocchon;
        public string duongDan;

        /// <summary>
        /// Reads and writes the check box directly, so a value set before ShowDialog is shown as
        /// the starting state.
        /// </summary>
        public bool CoInDapAn
        {
            get { return chkInDapAn.Checked; }
            set { chkInDapAn.Checked = value; }
        }

        public ThuMucInDeThi()
        {
            InitializeComponent();
            txtThuMuc.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        private void btnChonThuMuc_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = "Chọn thư mục lưu đề thi";
                // Browsing starts at the current text, and cancelling the browser leaves the text
                // unchanged.
                dlg.SelectedPath = txtThuMuc.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtThuMuc.Text = dlg.SelectedPath;
            }
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            string thuMuc = txtThuMuc.Text.Trim();
            // An empty or missing folder keeps the dialog open with duongDan and duocchon
            // untouched.
            if (thuMuc == "" || !Directory.Exists(thuMuc))
            {
                MessageBox.Show("Thư mục không tồn tại, quý vị vui lòng chọn lại.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            duongDan = thuMuc;
            duocchon = true;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblThuMuc = new Label();
            this.txtThuMuc = new TextBox();
            this.btnChonThuMuc = new Button();
            this.chkInDapAn = new CheckBox();
            this.btnDongY = new Button();
            this.btnHuy = new Button();
            this.SuspendLayout();
            this.lblThuMuc.Location = new Point(15, 18);
            this.lblThuMuc.Size = new Size(130, 20);
            this.lblThuMuc.Text = "Thư mục lưu đề thi:";
            this.txtThuMuc.Location = new Point(150, 15);
            this.txtThuMuc.Name = "txtThuMuc";
            this.txtThuMuc.Size = new Size(300, 24);
            this.btnChonThuMuc.Location = new Point(456, 14);
            this.btnChonThuMuc.Name = "btnChonThuMuc";
            this.btnChonThuMuc.Size = new Size(40, 26);
            this.btnChonThuMuc.Text = "...";
            this.btnChonThuMuc.Click += new EventHandler(this.btnChonThuMuc_Click);
            this.chkInDapAn.Location = new Point(150, 48);
            this.chkInDapAn.Name = "chkInDapAn";
            this.chkInDapAn.Size = new Size(300, 24);
            this.chkInDapAn.Text = "In kèm đáp án";
            this.btnDongY.Location = new Point(320, 84);
            this.btnDongY.Name = "btnDongY";
            this.btnDongY.Size = new Size(85, 28);
            this.btnDongY.Text = "Đồng ý";
            this.btnDongY.Click += new EventHandler(this.btnDongY_Click);
            this.btnHuy.DialogResult = DialogResult.Cancel;
            this.btnHuy.Location = new Point(411, 84);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(85, 28);
            this.btnHuy.Text = "Hủy bỏ";
            this.AcceptButton = this.btnDongY;
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(510, 126);
            this.Controls.AddRange(new Control[] { this.lblThuMuc, this.txtThuMuc, this.btnChonThuMuc, this.chkInDapAn, this.btnDongY, this.btnHuy });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ThuMucInDeThi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thư mục in đề thi";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
