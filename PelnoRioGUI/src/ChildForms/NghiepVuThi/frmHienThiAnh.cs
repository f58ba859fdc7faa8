/*
 * Shows the image files of the current exam's BienBan records and lets the user pan through each
 * one. When the form is shown, ReloadList fills the grid and selects a row. The selection handler
 * reads that record, builds its path under the exam's data folder and passes it to ZoomInOut,
 * which displays a copy scaled to 60%. The mouse handlers share Dragging, xPos and yPos to move
 * the image, and the close button brings frmBienBanCham forward before this form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Entities;
using PelnoRio.Business;
using PelnoRio.GUI.ChildForms.DanhMuc;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    public partial class frmHienThiAnh : Form
    {
        public int viewPhanTram;
        /// <summary>
        /// Id of the record to preselect; it is read only when ReloadList runs from Shown, so set
        /// it before the form is shown.
        /// </summary>
        public long currentBienBan;

        BienBan bienban;
        int indexBienBan;

        public frmHienThiAnh()
        {
            InitializeComponent();
            gridDanhSach.AutoGenerateColumns = false;
        }

        public void ReloadList()
        {
            List<BienBan> lst = new List<BienBan>();
            // The static flag on frmBienBanCham limits the list to records whose TrangThai is 1.
            if (frmBienBanCham.hienthifileanhloi)
            {
                lst = new BaseBusiness<BienBan>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.TrangThai == 1).OrderBy(o => o.FileBT).ToList();
            }
            else
            {
                lst = new BaseBusiness<BienBan>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).OrderBy(o => o.FileBT).ToList();
            }
            
            // indexBienBan keeps its previous value, 0 at first, when currentBienBan is not above
            // zero or is not found in the list.
            if (currentBienBan > 0)
            {
                int count = 0;
                bienban = new BaseBusiness<BienBan>().Read(currentBienBan);
                foreach (BienBan bb in lst)
                {
                    if (bb.MaBB == bienban.MaBB)
                    {
                        indexBienBan = count;
                        break;
                    }
                    count++;
                }
            }
            if (lst.Count > 0)
            {
                this.gridDanhSach.DataSource = lst; ;
                // Selecting the row raises SelectionChanged, which loads that record's image.
                gridDanhSach.Rows[indexBienBan].Selected = true;                
            }
        }
      
        public void ZoomInOut(string url)
        {
            if (System.IO.File.Exists(url))
            {
                Image imgSource = Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(url))); // GDI+ under Mono does not take the "\\" paths
                // The image is shown at 60%: a 2000x1500 source gives 1200x900, and a 1-pixel-wide
                // source gives width 0, so nothing is replaced.
                int width = (int)(imgSource.Width * 0.6);
                int height = (int)(imgSource.Height * 0.6);
                if (width != 0)
                {
                    Bitmap bitmapSource = new Bitmap(imgSource, width, height);
                    System.Drawing.Graphics gpx = System.Drawing.Graphics.FromImage(bitmapSource);
                    gpx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                    gpx.Dispose();
                    // AutoSize makes the picture box as large as the bitmap, so the AutoScroll
                    // panel can scroll over it.
                    picBT.SizeMode = PictureBoxSizeMode.AutoSize;
                    // The old image is disposed only after the new one is assigned, so the box
                    // never shows a disposed image.
                    Image oldImage = picBT.Image;
                    picBT.Image = bitmapSource;
                    if (oldImage != null)
                    {
                        oldImage.Dispose();
                    }
                }
                imgSource.Dispose();
                
            }
            else
            {
                MessageBox.Show("Không tồn tại file " + url + " trong thư mục Ảnh");
                picBT.SizeMode = PictureBoxSizeMode.CenterImage;
                picBT.Image = System.Drawing.Image.FromFile(AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\Image\\NoImage.png");                ;
            }
        }       



        private void btnDong_Click(object sender, EventArgs e)
        {
            string typeName = typeof(frmBienBanCham).AssemblyQualifiedName;
            Type type = Type.GetType(typeName);
            // An already open frmBienBanCham under the same parent is reused; a new one is created
            // only when none is found.
            Form child = Ultility.GetChild(this.ParentForm, type);            
            if (child != null)
            {
                frmBienBanCham frm = (frmBienBanCham)Ultility.GetChild(this.ParentForm, child);
                Ultility.ShowChild(this.ParentForm, frm);
            }
            else
            {
                frmBienBanCham frm = new frmBienBanCham();
                Ultility.ShowChild(this.ParentForm, frm);
            }
            this.Close();
        }

        private void gridDanhSach_SelectionChanged(object sender, EventArgs e)
        {
            if (gridDanhSach.SelectedRows.Count > 0)
            {
                long idBienBan = -1;
                // Cell 0 is the hidden MaBB column, which holds the record id.
                string selectedRow = gridDanhSach.SelectedRows[0].Cells[0].Value.ToString();
                long.TryParse(selectedRow, out idBienBan);

                if (idBienBan > 0)
                {
                    BienBan obj = new BaseBusiness<BienBan>().Read(idBienBan);

                    string url = Ultility.CurrentKyThiObj.ThuMucDL + "\\" + obj.FileBT;		
                    ZoomInOut(url);
                }
            }
        }

        private void frmHienThiAnh_Shown(object sender, EventArgs e)
        {
            ReloadList();
        }

        private bool Dragging;
        private int xPos;
        private int yPos;
        private void picBT_MouseMove(object sender, MouseEventArgs e)
        {
            Control c = sender as Control;
            if (Dragging && c != null)
            {
                // The image keeps the same offset from the pointer that it had on mouse down. With
                // Top at -50, a grab at y=100 and a move to y=80, top is 80 - 50 - 100 = -70.
                int top = e.Y + c.Top - yPos,
                    left = e.X + c.Left - xPos;
                // Values that are zero or positive clamp to 0, so the image can only shift up or
                // left and never leaves a gap at the panel's top-left.
                c.Top = top < 0 ? top : 0;
                c.Left = left < 0 ? left : 0;
            }
        }

        private void picBT_MouseUp(object sender, MouseEventArgs e)
        {
            this.Dragging = false;
        }

        private void picBT_MouseDown(object sender, MouseEventArgs e)
        {            
            if (e.Button == MouseButtons.Left)
            {                
                this.Dragging = true;
                // The press point is stored relative to the picture box, and MouseMove uses it as
                // the grab offset.
                this.xPos = e.X;
                this.yPos = e.Y;
            }
        }
    }
}
