/*
 * Drives a scanner through a Twain object that is bound to this form's window handle on Load, so
 * Init runs before either button can call Select or Acquire. Each Quét press gives its images a
 * shared prefix, has Twain write them into the exam's scan folder, and adds their file names to
 * the list. Selecting a name shows that image on the right. The list keeps only names, and every
 * path is rebuilt from Ultility.CurrentKyThiObj.ThuMucDL, so that exam must stay current while the
 * form is open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PelnoRio.Common;

namespace PelnoRio.GUI.ChildForms
{
    /// <summary>
    /// Quét bài thi: scans the answer sheets with the selected scanner and saves each one as .jpg
    /// into the working exam's scan folder (KyThi.ThuMucDL), where grading takes them.
    /// </summary>
    public class frmScanner : Form
    {
        private Label lblBaiThi;
        private Label lblThuMuc;
        private Label lblTongSo;
        private ListBox lstAnh;
        private PictureBox picAnh;
        private Button btnChonMayQuet;
        private Button btnQuet;
        private Button btnDong;
        private Twain twain = new Twain();

        public frmScanner()
        {
            InitializeComponent();
            lblBaiThi.Text = "Bài thi: " + Ultility.CurrentKyThiObj.TenBaiThi;
            lblThuMuc.Text = "Thư mục lưu ảnh: " + Ultility.CurrentKyThiObj.ThuMucDL;
        }

        /// <summary>
        /// The window handle exists by Load, which is why Init is called here rather than in the
        /// constructor.
        /// </summary>
        private void frmScanner_Load(object sender, EventArgs e)
        {
            twain.Init(this.Handle);
        }

        private void btnChonMayQuet_Click(object sender, EventArgs e)
        {
            twain.Select();
        }

        private void btnQuet_Click(object sender, EventArgs e)
        {
            string thuMuc = Ultility.CurrentKyThiObj.ThuMucDL;
            // One prefix per press, stamped to the second, so images from different presses sort
            // by the time of the scan.
            string ten = "BT" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_";
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Creates the folder and any missing parents; an existing folder is left as it is.
                Directory.CreateDirectory(thuMuc);
                // Acquire asks this function for the path of each image by its number n, padded to
                // three digits: image 7 goes to the prefix plus "007.jpg", and image 1234 to the
                // prefix plus "1234.jpg".
                var files = twain.Acquire(n => Path.Combine(thuMuc, ten + n.ToString("000") + ".jpg"));
                foreach (var file in files)
                    lstAnh.Items.Add(Path.GetFileName(file));
                // The count is the list's running total across all presses, not this press alone.
                lblTongSo.Text = "Đã quét: " + lstAnh.Items.Count + " bài";
                if (files.Count == 0)
                    MessageBox.Show("Máy quét không có bài thi nào.", "Thông báo", MessageBoxButtons.OK);
                else
                    lstAnh.SelectedIndex = lstAnh.Items.Count - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi quét bài thi. Chi tiết: " + ex.Message, "Thông báo", MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on success and on error, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        private void lstAnh_SelectedIndexChanged(object sender, EventArgs e)
        {
            string file = Path.Combine(Ultility.CurrentKyThiObj.ThuMucDL, (string)lstAnh.SelectedItem);
            if (File.Exists(file))
                picAnh.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
        }

        private void btnDong_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblBaiThi = new Label();
            this.lblThuMuc = new Label();
            this.lblTongSo = new Label();
            this.lstAnh = new ListBox();
            this.picAnh = new PictureBox();
            this.btnChonMayQuet = new Button();
            this.btnQuet = new Button();
            this.btnDong = new Button();
            this.SuspendLayout();
            this.lblBaiThi.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            this.lblBaiThi.Location = new Point(12, 10);
            this.lblBaiThi.Size = new Size(660, 22);
            this.lblThuMuc.Location = new Point(12, 34);
            this.lblThuMuc.Size = new Size(660, 22);
            this.lstAnh.Location = new Point(12, 62);
            this.lstAnh.Name = "lstAnh";
            this.lstAnh.Size = new Size(220, 360);
            this.lstAnh.SelectedIndexChanged += new EventHandler(this.lstAnh_SelectedIndexChanged);
            this.picAnh.BorderStyle = BorderStyle.FixedSingle;
            this.picAnh.Location = new Point(242, 62);
            this.picAnh.Name = "picAnh";
            this.picAnh.Size = new Size(430, 360);
            this.picAnh.SizeMode = PictureBoxSizeMode.Zoom;
            this.lblTongSo.Location = new Point(12, 436);
            this.lblTongSo.Size = new Size(220, 22);
            this.lblTongSo.Text = "Đã quét: 0 bài";
            this.btnChonMayQuet.Location = new Point(312, 430);
            this.btnChonMayQuet.Name = "btnChonMayQuet";
            this.btnChonMayQuet.Size = new Size(130, 30);
            this.btnChonMayQuet.Text = "Chọn máy quét";
            this.btnChonMayQuet.Click += new EventHandler(this.btnChonMayQuet_Click);
            this.btnQuet.Location = new Point(448, 430);
            this.btnQuet.Name = "btnQuet";
            this.btnQuet.Size = new Size(110, 30);
            this.btnQuet.Text = "Quét";
            this.btnQuet.Click += new EventHandler(this.btnQuet_Click);
            this.btnDong.Location = new Point(564, 430);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(108, 30);
            this.btnDong.Text = "Đóng";
            this.btnDong.Click += new EventHandler(this.btnDong_Click);
            this.ClientSize = new Size(684, 472);
            this.Controls.AddRange(new Control[] { this.lblBaiThi, this.lblThuMuc, this.lstAnh, this.picAnh, this.lblTongSo, this.btnChonMayQuet, this.btnQuet, this.btnDong });
            this.Font = new Font("Segoe UI", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmScanner";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Quét bài thi";
            this.Load += new EventHandler(this.frmScanner_Load);
            this.ResumeLayout(false);
        }
    }
}
