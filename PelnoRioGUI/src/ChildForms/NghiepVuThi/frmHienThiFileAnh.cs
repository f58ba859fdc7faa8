/*
 * Shows scanned exam-sheet images one at a time and, on F11, switches to an auto-graded answer
 * image that is generated on demand into a "Testing" folder beside the executable. The static
 * lists duongDanAnh, hienThiThongTin, anhDapAn and hienThiThongTinAnhDapAn, plus indexFileAnh,
 * must be filled in parallel (same index, same sheet) before ReloadList is called. Navigation and
 * zoom handlers change the index or the scale factors, then call ZoomInOut with either the scan
 * path or the folder returned by url plus the answer file name. After an answer image is shown,
 * deleteFiles clears the other files in Testing; ReloadList and closing clear the folder too.
 * Dragging with the left mouse button slides the picture inside the scrolling panel.
 */
using PelnoRio.Business;
using PelnoRio.Common;
using PelnoRio.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Form dùng để hiển thị ảnh scan bài thi và ảnh chấm tự động
    /// </summary>
    public class frmHienThiFileAnh : Form
    {
        /// <summary>
        /// Biến xác định đang xem ảnh đáp án chấm tự động hay ảnh scan
        /// </summary>
        public static bool dangXemAnhDapAn = false;

        /// <summary>
        /// Biến lưu chỉ số file ảnh đang hiển thị
        /// </summary>
        public static int indexFileAnh = 0;

        /// <summary>
        /// Biến lưu tỉ lệ phóng to thu nhỏ theo chiều rộng
        /// </summary>
        public float sizeWith;

        /// <summary>
        /// Biến lưu tỉ lệ phóng to thu nhỏ theo chiều cao
        /// </summary>
        public float sizeHight;

        /// <summary>
        /// Biến số nguyên lưu số phần trăm xem
        /// </summary>
        public int viewPhanTram;

        /// <summary>
        /// Danh sách tên đường dẫn file đáp án
        /// </summary>
        public static List<string> anhDapAn;

        /// <summary>
        /// Danh sách thông tin hiển thị của đáp án chấm tự động
        /// </summary>
        public static List<string> hienThiThongTinAnhDapAn;

        /// <summary>
        /// Danh sách tên đường dẫn file ảnh bài thi scan
        /// </summary>
        public static List<string> duongDanAnh;

        /// <summary>
        /// Danh sách thông tin hiển thị của ảnh bài thi scan
        /// </summary>
        public static List<string> hienThiThongTin;

        /// <summary>
        /// Set true by a left-button MouseDown and false by MouseUp; MouseMove moves the picture
        /// only while it is true.
        /// </summary>
        private bool Dragging;

        /// <summary>
        /// Cursor position inside picBT when the drag began; MouseMove subtracts it so the grabbed
        /// point stays under the cursor.
        /// </summary>
        private int xPos;

        private int yPos;

        private IContainer components = null;

        private GroupBox grb1;

        private Label lblThongTin;

        private PictureBox picUp;

        private PictureBox picDown;

        private PictureBox picLeft;

        private PictureBox picRight;

        private PictureBox picClose;

        private Panel pnlPic;

        private PictureBox picBT;

        private TextBox txtView;

        private TextBox txtViTri;

        private Panel panel1;

        public frmHienThiFileAnh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hiển thị ảnh mặc định, xóa file ảnh hiển thị ở form trước
        /// </summary>
        public void ReloadList()
        {
            // Removes files left in Testing by an earlier viewing before the first image is shown.
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            deleteFiles(path.ToString() + "\\Testing", "");
            // Each reload starts in scan mode at 60% zoom, whatever state the static flag or the
            // fields held before.
            dangXemAnhDapAn = false;
            sizeWith = 0.6f;
            sizeHight = 0.6f;
            viewPhanTram = 60;
            // The position is shown 1-based, so index 0 of a 5-item list reads "1/5"; indexFileAnh
            // must already be a valid index into every list.
            txtViTri.Text = (indexFileAnh + 1).ToString() + "/" + duongDanAnh.Count.ToString();
            if (!dangXemAnhDapAn)
            {
                lblThongTin.Text = hienThiThongTin[indexFileAnh];
                ZoomInOut(sizeWith, sizeHight, viewPhanTram, duongDanAnh[indexFileAnh]);
                return;
            }
            lblThongTin.Text = hienThiThongTinAnhDapAn[indexFileAnh];
            string url = frmHienThiFileAnh.url(duongDanAnh[indexFileAnh], anhDapAn[indexFileAnh]);
            ZoomInOut(sizeWith, sizeHight, viewPhanTram, url + "\\" + anhDapAn[indexFileAnh]);
            deleteFiles(url, anhDapAn[indexFileAnh]);
        }

        /// <summary>
        /// Hàm phóng to thu nhỏ ảnh
        /// </summary>
        /// <param name="sizeWith">Tỉ lệ phóng to thu nhỏ theo chiều rộng</param>
        /// <param name="sizeHight">Tỉ lệ phóng to thu nhỏ theo chiều cao</param>
        /// <param name="viewPhanTram">Số phần trăm xem ảnh</param>
        /// <param name="url">Đường dẫn file ảnh</param>
        public void ZoomInOut(float sizeWith, float sizeHight, int viewPhanTram, string url)
        {
            // A missing file falls through to the placeholder below instead of throwing from
            // Image.FromFile.
            if (File.Exists(url))
            {
                txtView.Text = viewPhanTram.ToString() + "%";
                Image image = Image.FromFile(url);
                // Target size is the source size times the factors, truncated: a 2000x3000 scan at
                // 0.6 becomes 1200x1800.
                int num = (int)((float)image.Width * sizeWith);
                int num2 = (int)((float)image.Height * sizeHight);
                // A width that truncates to zero would make the Bitmap constructor throw, so the
                // current picture is left as it is.
                if (num != 0)
                {
                    Bitmap bitmap = new Bitmap(image, num, num2);
                    Graphics graphics = Graphics.FromImage(bitmap);
                    graphics.InterpolationMode = InterpolationMode.High;
                    graphics.Dispose();
                    // AutoSize makes picBT grow to the bitmap, and the AutoScroll panel around it
                    // then supplies scrollbars.
                    picBT.SizeMode = PictureBoxSizeMode.AutoSize;
                    // The previous bitmap is disposed only after picBT holds the new one, so the
                    // control never points at a disposed image.
                    Image oldImage = picBT.Image;
                    picBT.Image = bitmap;
                    if (oldImage != null)
                    {
                        oldImage.Dispose();
                    }
                }
                // Image.FromFile keeps the source file open until disposal; releasing it here lets
                // deleteFiles remove the file later.
                image.Dispose();
                return;
            }
            // On a missing file the zoom text has already been skipped, and the NoImage
            // placeholder is centred instead of auto-sized.
            MessageBox.Show("Không tồn tại file " + url + " trong thư mục Ảnh");
            picBT.SizeMode = PictureBoxSizeMode.CenterImage;
            picBT.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\Image\\NoImage.png");
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            // Testing is cleared before closing so generated answer images do not outlive the
            // viewer.
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            deleteFiles(path.ToString() + "\\Testing", "");
            base.Close();
        }

        private void picUp_Click(object sender, EventArgs e)
        {
            hamUp();
        }

        private void picDown_Click(object sender, EventArgs e)
        {
            hamDown();
        }

        private void picRight_Click(object sender, EventArgs e)
        {
            hamRight();
        }

        private void picLeft_Click(object sender, EventArgs e)
        {
            hamLeft();
        }

        private void frmHienThiFileAnh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F11 keeps the index and zoom and only swaps between the scan and the answer
                // image of the same sheet; KeyPreview lets the form see these keys before child
                // controls.
                case Keys.F11:
                    dangXemAnhDapAn = !dangXemAnhDapAn;
                    if (!dangXemAnhDapAn)
                    {
                        lblThongTin.Text = hienThiThongTin[indexFileAnh];
                        ZoomInOut(sizeWith, sizeHight, viewPhanTram, duongDanAnh[indexFileAnh]);
                    }
                    else
                    {
                        lblThongTin.Text = hienThiThongTinAnhDapAn[indexFileAnh];
                        // url makes sure the answer image exists in Testing (running recognition
                        // if needed) and returns that folder.
                        string url = frmHienThiFileAnh.url(duongDanAnh[indexFileAnh], anhDapAn[indexFileAnh]);
                        ZoomInOut(sizeWith, sizeHight, viewPhanTram, url + "\\" + anhDapAn[indexFileAnh]);
                        // Keeps only the answer image just shown and deletes the rest of Testing.
                        deleteFiles(url, anhDapAn[indexFileAnh]);
                    }
                    break;
                case Keys.Left:
                    hamLeft();
                    break;
                case Keys.Right:
                    hamRight();
                    break;
                case Keys.Up:
                    hamUp();
                    break;
                case Keys.Down:
                    hamDown();
                    break;
            }
        }

        private void hamLeft()
        {
            // No wrap-around: at the first image the key or button does nothing.
            if (indexFileAnh > 0)
            {
                indexFileAnh--;
                txtViTri.Text = (indexFileAnh + 1).ToString() + "/" + duongDanAnh.Count.ToString();
                if (!dangXemAnhDapAn)
                {
                    lblThongTin.Text = hienThiThongTin[indexFileAnh];
                    ZoomInOut(sizeWith, sizeHight, viewPhanTram, duongDanAnh[indexFileAnh]);
                }
                else
                {
                    lblThongTin.Text = hienThiThongTinAnhDapAn[indexFileAnh];
                    string url = frmHienThiFileAnh.url(duongDanAnh[indexFileAnh], anhDapAn[indexFileAnh]);
                    ZoomInOut(sizeWith, sizeHight, viewPhanTram, url + "\\" + anhDapAn[indexFileAnh]);
                    deleteFiles(url, anhDapAn[indexFileAnh]);
                }
            }
        }

        private void hamRight()
        {
            // Stops at Count - 1 of duongDanAnh, so the other lists must be at least as long.
            if (indexFileAnh < duongDanAnh.Count - 1)
            {
                indexFileAnh++;
                txtViTri.Text = (indexFileAnh + 1).ToString() + "/" + duongDanAnh.Count.ToString();
                if (!dangXemAnhDapAn)
                {
                    lblThongTin.Text = hienThiThongTin[indexFileAnh];
                    ZoomInOut(sizeWith, sizeHight, viewPhanTram, duongDanAnh[indexFileAnh]);
                }
                else
                {
                    lblThongTin.Text = hienThiThongTinAnhDapAn[indexFileAnh];
                    string url = frmHienThiFileAnh.url(duongDanAnh[indexFileAnh], anhDapAn[indexFileAnh]);
                    ZoomInOut(sizeWith, sizeHight, viewPhanTram, url + "\\" + anhDapAn[indexFileAnh]);
                    deleteFiles(url, anhDapAn[indexFileAnh]);
                }
            }
        }

        private void hamUp()
        {
            // Each step adds 0.1 to both factors and 10 to the shown percentage, so 0.6/60%
            // becomes 0.7/70%; there is no upper limit.
            sizeWith += 0.1f;
            sizeHight += 0.1f;
            viewPhanTram += 10;
            if (!dangXemAnhDapAn)
            {
                ZoomInOut(sizeWith, sizeHight, viewPhanTram, duongDanAnh[indexFileAnh]);
                return;
            }
            string url = frmHienThiFileAnh.url(duongDanAnh[indexFileAnh], anhDapAn[indexFileAnh]);
            ZoomInOut(sizeWith, sizeHight, viewPhanTram, url + "\\" + anhDapAn[indexFileAnh]);
            deleteFiles(url, anhDapAn[indexFileAnh]);
        }

        private void hamDown()
        {
            // Only the width factor is tested, since both factors always move together; shrinking
            // stops once it is no longer above 0.1.
            if (sizeWith > 0.1f)
            {
                sizeWith -= 0.1f;
                sizeHight -= 0.1f;
                viewPhanTram -= 10;
                if (!dangXemAnhDapAn)
                {
                    ZoomInOut(sizeWith, sizeHight, viewPhanTram, duongDanAnh[indexFileAnh]);
                    return;
                }
                string url = frmHienThiFileAnh.url(duongDanAnh[indexFileAnh], anhDapAn[indexFileAnh]);
                ZoomInOut(sizeWith, sizeHight, viewPhanTram, url + "\\" + anhDapAn[indexFileAnh]);
                deleteFiles(url, anhDapAn[indexFileAnh]);
            }
        }

        /// <summary>
        /// Hàm xóa file
        /// </summary>
        /// <param name="pathFolder">Đường dẫn thư mục của file</param>
        /// <param name="fileIgnore">Tên file không xóa</param>
        public static void deleteFiles(string pathFolder, string fileIgnore)
        {
            // The single try wraps the whole loop, so a missing folder or a locked file ends the
            // loop silently and leaves the remaining files in place.
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(pathFolder);
                // Only files directly in the folder are listed; subfolders are not touched.
                FileInfo[] files = directoryInfo.GetFiles();
                foreach (FileInfo fileInfo in files)
                {
                    // fileIgnore is compared with both the full path and the bare name, so callers
                    // may pass either form.
                    if (fileInfo.FullName != fileIgnore && fileInfo.Name != fileIgnore)
                    {
                        fileInfo.Delete();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hàm tạo đường dẫn xem ảnh đáp án chấm tự động
        /// </summary>
        /// <param name="duongDanAnh">Đường dẫn file ảnh</param>
        /// <param name="AnhDapAn">File ảnh đáp án</param>
        /// <returns>Trả về đường dẫn hiển thị ảnh</returns>
        public static string url(string duongDanAnh, string AnhDapAn)
        {
            // Exam settings come from Ultility.CurrentKyThiObj, which must be set before an answer
            // image is requested.
            KyThi obj = Ultility.CurrentKyThiObj;
            byte mauPhieu = 0;
            mauPhieu = obj.MauPhieu;
            long num = (byte)obj.PhieuInMau;
            // The question count is SoCauPhieuKhac when it is positive, otherwise SoCau: with 0
            // and 50 the value is 50; num3 is computed the same way.
            int num2 = (int)((obj.SoCauPhieuKhac > 0L) ? (obj.SoCauPhieuKhac) : (obj.SoCau));
            int num3 = (int)((obj.SoCauPhieuKhac > 0L) ? (obj.SoCauPhieuKhac) : (obj.SoCau));
            // These arrays receive results through ref from NhanDangAnh; this method reads none of
            // them back.
            int[] array = new int[6];
            int[] array2 = new int[3];
            int[] dapan = new int[200];
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            string text = path.ToString() + "\\Testing";
            // Creating the folder first lets NhanDangAnh write its output there.
            if (!Directory.Exists(text))
            {
                Directory.CreateDirectory(text);
            }
            // Recognition runs only when the answer image is not already in Testing, so revisiting
            // a sheet whose file was kept reuses it.
            if (!File.Exists(text + "\\" + AnhDapAn))
            {
                frmChamThi.NhanDangAnh(mauPhieu, num, duongDanAnh, num2, num3, text, AnhDapAn, ref array, ref array2, ref dapan);
            }
            // Returns the folder, not the file; callers append the answer file name themselves.
            return text;
        }

        private void picBT_MouseMove(object sender, MouseEventArgs e)
        {
            Control control = sender as Control;
            if (Dragging && control != null)
            {
                // New position is the cursor position in panel coordinates minus the grab offset:
                // Top 0, yPos 100, e.Y 70 gives -30.
                int num = e.Y + control.Top - yPos;
                int num2 = e.X + control.Left - xPos;
                // Offsets are capped at 0, so the picture can slide up and left but its top-left
                // corner never moves right of or below the panel origin.
                control.Top = ((num < 0) ? num : 0);
                control.Left = ((num2 < 0) ? num2 : 0);
            }
        }

        private void picBT_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void picBT_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; other buttons leave Dragging unchanged.
            if (e.Button == MouseButtons.Left)
            {
                Dragging = true;
                xPos = e.X;
                yPos = e.Y;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// picBT sits inside the AutoScroll panel pnlPic, and KeyPreview is on so the KeyDown
        /// handler receives arrow keys and F11.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PelnoRio.GUI.ChildForms.NghiepVuThi.frmHienThiFileAnh));
            this.grb1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtView = new System.Windows.Forms.TextBox();
            this.txtViTri = new System.Windows.Forms.TextBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.picLeft = new System.Windows.Forms.PictureBox();
            this.picRight = new System.Windows.Forms.PictureBox();
            this.lblThongTin = new System.Windows.Forms.Label();
            this.pnlPic = new System.Windows.Forms.Panel();
            this.picBT = new System.Windows.Forms.PictureBox();
            this.grb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).BeginInit();
            this.pnlPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBT)).BeginInit();
            this.SuspendLayout();
            // 
            // grb1
            // 
            this.grb1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grb1.Controls.Add(this.panel1);
            this.grb1.Controls.Add(this.txtView);
            this.grb1.Controls.Add(this.txtViTri);
            this.grb1.Controls.Add(this.picClose);
            this.grb1.Controls.Add(this.picUp);
            this.grb1.Controls.Add(this.picDown);
            this.grb1.Controls.Add(this.picLeft);
            this.grb1.Controls.Add(this.picRight);
            this.grb1.Controls.Add(this.lblThongTin);
            this.grb1.Location = new System.Drawing.Point(2, 673);
            this.grb1.Margin = new System.Windows.Forms.Padding(1);
            this.grb1.Name = "grb1";
            this.grb1.Padding = new System.Windows.Forms.Padding(1);
            this.grb1.Size = new System.Drawing.Size(1128, 73);
            this.grb1.TabIndex = 1;
            this.grb1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Location = new System.Drawing.Point(564, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(3, 20);
            this.panel1.TabIndex = 10;
            // 
            // txtView
            // 
            this.txtView.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtView.BackColor = System.Drawing.SystemColors.Window;
            this.txtView.Location = new System.Drawing.Point(610, 16);
            this.txtView.Name = "txtView";
            this.txtView.ReadOnly = true;
            this.txtView.Size = new System.Drawing.Size(75, 25);
            this.txtView.TabIndex = 9;
            // 
            // txtViTri
            // 
            this.txtViTri.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtViTri.BackColor = System.Drawing.SystemColors.Window;
            this.txtViTri.Location = new System.Drawing.Point(446, 16);
            this.txtViTri.Name = "txtViTri";
            this.txtViTri.ReadOnly = true;
            this.txtViTri.Size = new System.Drawing.Size(75, 25);
            this.txtViTri.TabIndex = 8;
            // 
            // picClose
            // 
            this.picClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.ErrorImage = global::PelnoRio.GUI.Properties.Resources.closed;
            this.picClose.Image = global::PelnoRio.GUI.Properties.Resources.closed;
            this.picClose.InitialImage = global::PelnoRio.GUI.Properties.Resources.closed;
            this.picClose.Location = new System.Drawing.Point(735, 14);
            this.picClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(33, 29);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picClose.TabIndex = 7;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // picUp
            // 
            this.picUp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUp.Image = global::PelnoRio.GUI.Properties.Resources.Zo_om_to;
            this.picUp.InitialImage = global::PelnoRio.GUI.Properties.Resources.Zo_om_to;
            this.picUp.Location = new System.Drawing.Point(693, 15);
            this.picUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picUp.Name = "picUp";
            this.picUp.Size = new System.Drawing.Size(25, 25);
            this.picUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picUp.TabIndex = 6;
            this.picUp.TabStop = false;
            this.picUp.Click += new System.EventHandler(this.picUp_Click);
            // 
            // picDown
            // 
            this.picDown.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDown.Image = global::PelnoRio.GUI.Properties.Resources.Zo_om_be;
            this.picDown.InitialImage = global::PelnoRio.GUI.Properties.Resources.Zo_om_be;
            this.picDown.Location = new System.Drawing.Point(577, 16);
            this.picDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(25, 25);
            this.picDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picDown.TabIndex = 5;
            this.picDown.TabStop = false;
            this.picDown.Click += new System.EventHandler(this.picDown_Click);
            // 
            // picLeft
            // 
            this.picLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLeft.Image = global::PelnoRio.GUI.Properties.Resources.Anh_truoc;
            this.picLeft.InitialImage = global::PelnoRio.GUI.Properties.Resources.Anh_truoc;
            this.picLeft.Location = new System.Drawing.Point(412, 16);
            this.picLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picLeft.Name = "picLeft";
            this.picLeft.Size = new System.Drawing.Size(25, 25);
            this.picLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLeft.TabIndex = 4;
            this.picLeft.TabStop = false;
            this.picLeft.Click += new System.EventHandler(this.picLeft_Click);
            // 
            // picRight
            // 
            this.picRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRight.Image = global::PelnoRio.GUI.Properties.Resources.Anh_sau;
            this.picRight.InitialImage = global::PelnoRio.GUI.Properties.Resources.Anh_sau;
            this.picRight.Location = new System.Drawing.Point(527, 16);
            this.picRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picRight.Name = "picRight";
            this.picRight.Size = new System.Drawing.Size(25, 25);
            this.picRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRight.TabIndex = 3;
            this.picRight.TabStop = false;
            this.picRight.Click += new System.EventHandler(this.picRight_Click);
            // 
            // lblThongTin
            // 
            this.lblThongTin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblThongTin.AutoSize = true;
            this.lblThongTin.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThongTin.Location = new System.Drawing.Point(10, 45);
            this.lblThongTin.Name = "lblThongTin";
            this.lblThongTin.Size = new System.Drawing.Size(72, 21);
            this.lblThongTin.TabIndex = 0;
            this.lblThongTin.Text = "File Ảnh:";
            // 
            // pnlPic
            // 
            this.pnlPic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPic.AutoScroll = true;
            this.pnlPic.Controls.Add(this.picBT);
            this.pnlPic.Location = new System.Drawing.Point(2, 3);
            this.pnlPic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPic.Name = "pnlPic";
            this.pnlPic.Size = new System.Drawing.Size(1124, 676);
            this.pnlPic.TabIndex = 4;
            // 
            // picBT
            // 
            this.picBT.AccessibleRole = System.Windows.Forms.AccessibleRole.Cursor;
            this.picBT.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picBT.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picBT.ErrorImage")));
            this.picBT.InitialImage = ((System.Drawing.Image)(resources.GetObject("picBT.InitialImage")));
            this.picBT.Location = new System.Drawing.Point(4, 2);
            this.picBT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picBT.Name = "picBT";
            this.picBT.Size = new System.Drawing.Size(1115, 670);
            this.picBT.TabIndex = 1;
            this.picBT.TabStop = false;
            this.picBT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBT_MouseDown);
            this.picBT.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBT_MouseMove);
            this.picBT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBT_MouseUp);
            // 
            // frmHienThiFileAnh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 746);
            this.Controls.Add(this.pnlPic);
            this.Controls.Add(this.grb1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmHienThiFileAnh";
            this.Text = "Hiển thị file ảnh";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHienThiFileAnh_KeyDown);
            this.grb1.ResumeLayout(false);
            this.grb1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).EndInit();
            this.pnlPic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBT)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
