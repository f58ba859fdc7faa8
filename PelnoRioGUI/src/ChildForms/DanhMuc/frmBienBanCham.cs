/*
 * Lists the grading log of the working exam and lets the user open a sheet's image or export the
 * log. Every view goes through Bind, which reads all of the exam's log rows sorted by file name,
 * fills the header and totals from that full set, and shows only the rows the given filter keeps.
 * ReloadList passes the filter set by the static hienthifileanhloi flag, which the check box
 * writes and which outlives the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.GUI.ChildForms.NghiepVuThi;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Biên bản chấm: the grading log (BienBan) of the working exam, one row per graded sheet, with
    /// its image and the export of the log.
    /// </summary>
    public class frmBienBanCham : Form
    {
        /// <summary>
        /// Only the sheets with errors (TrangThai 1) are listed, here and in frmHienThiAnh.
        /// </summary>
        public static bool hienthifileanhloi;

        private Label lblHeader;
        private Label lblTongSo;
        private CheckBox chkChiHienLoi;
        private Button btnXemAnh;
        private Button btnKetXuat;
        private Button btnDong;
        private DataGridView gridDanhSach;

        public frmBienBanCham()
        {
            InitializeComponent();
            // The box is set before its handler is attached, so this assignment does not reload
            // the list; the first load waits for Shown.
            chkChiHienLoi.Checked = hienthifileanhloi;
            chkChiHienLoi.CheckedChanged += new EventHandler(this.chkChiHienLoi_CheckedChanged);
        }

        private void frmBienBanCham_Shown(object sender, EventArgs e)
        {
            ReloadList();
        }

        public void ReloadList()
        {
            // With the flag off every row passes; with it on only rows whose TrangThai is 1 pass.
            Bind(o => !hienthifileanhloi || o.TrangThai == 1);
        }

        private void Bind(Func<BienBan, bool> filter)
        {
            long maKT = Ultility.CurrentKyThiObj.MaKT;
            var all = new BaseBusiness<BienBan>().GetAll(o => o.MaKT == maKT).OrderBy(o => o.FileBT).ToList();
            lblHeader.Text = "BIÊN BẢN CHẤM BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper();
            // Both totals count every log row of the exam, not just the filtered ones, so they do
            // not change when the box is ticked.
            lblTongSo.Text = string.Format("Tổng số bài: {0}; bài lỗi: {1}", all.Count, all.Count(o => o.TrangThai == 1));
            // STT is numbered after filtering, so the shown rows always run 1, 2, 3. For example,
            // with 10 rows of which rows 3 and 7 are errors, ticking the box shows those two as 1
            // and 2.
            gridDanhSach.DataSource = all.Where(filter).Select((o, i) => new
            {
                STT = i + 1,
                o.MaBB,
                o.FileBT,
                o.SBD,
                o.MaDT,
                o.LanCham,
                o.MoTa,
                o.TrangThai
            }).ToList();
            // The columns take their names from the anonymous type's properties, so they exist
            // only after DataSource is set. MaBB and TrangThai stay bound but hidden because the
            // image viewer and the row colouring read them.
            gridDanhSach.Columns["MaBB"].Visible = false;
            gridDanhSach.Columns["TrangThai"].Visible = false;
            gridDanhSach.Columns["FileBT"].HeaderText = "File ảnh bài thi";
            gridDanhSach.Columns["MaDT"].HeaderText = "Mã đề";
            gridDanhSach.Columns["LanCham"].HeaderText = "Lần chấm";
            gridDanhSach.Columns["MoTa"].HeaderText = "Tình trạng";
            gridDanhSach.Columns["MoTa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // TrangThai 0 and 3 are drawn black, and any other value orange-red.
            foreach (DataGridViewRow row in gridDanhSach.Rows)
            {
                int trangThai = Convert.ToInt32(row.Cells["TrangThai"].Value);
                row.DefaultCellStyle.ForeColor = trangThai == 0 || trangThai == 3 ? Color.Black : Color.OrangeRed;
            }
        }

        private void chkChiHienLoi_CheckedChanged(object sender, EventArgs e)
        {
            hienthifileanhloi = chkChiHienLoi.Checked;
            ReloadList();
        }

        private void btnXemAnh_Click(object sender, EventArgs e)
        {
            if (gridDanhSach.SelectedRows.Count == 0)
            {
                MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            long maBB = Convert.ToInt64(gridDanhSach.SelectedRows[0].Cells["MaBB"].Value);
            var frm = (frmHienThiAnh)Ultility.GetChild(this.MdiParent, typeof(frmHienThiAnh));
            if (frm == null)
            {
                Ultility.ShowChild(this.MdiParent, new frmHienThiAnh { currentBienBan = maBB });
            }
            else
            {
                // An open viewer is pointed at the new row and reloaded rather than opened a
                // second time.
                frm.currentBienBan = maBB;
                frm.ReloadList();
                Ultility.ShowChild(this.MdiParent, frm);
            }
        }

        /// <summary>
        /// Exports the log to Excel: the successfully graded sheets (TrangThai 0 or 3) or all of
        /// them, as chosen in frmKetXuatDuLieu. The grid shows what is exported until
        /// the export ends.
        /// </summary>
        private void btnKetXuat_Click(object sender, EventArgs e)
        {
            new frmKetXuatDuLieu().ShowDialog();
            // The dialog's answer comes back through the static baichamthanhcong, read after the
            // dialog closes.
            if (frmKetXuatDuLieu.baichamthanhcong)
                Bind(o => o.TrangThai == 0 || o.TrangThai == 3);
            else
                Bind(o => true);
            var frm = new CommonForms.frmGridViewToExcel();
            frm.Title = "Biên bản chấm bài thi " + Ultility.CurrentKyThiObj.TenBaiThi;
            frm.SourceGrid = gridDanhSach;
            // The indexes come from the grid as Bind just rebuilt it, so they match the columns
            // being exported.
            frm.HidenColumnIndex.Add(gridDanhSach.Columns["MaBB"].Index);
            frm.HidenColumnIndex.Add(gridDanhSach.Columns["TrangThai"].Index);
            frm.SoBDColumnIndex.Add(gridDanhSach.Columns["SBD"].Index);
            frm.ShowDialog();
            // Restores the list that the check box asks for, since the export replaced it.
            ReloadList();
        }

        private void gridDanhSach_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row (RowIndex -1) is ignored.
            if (e.RowIndex >= 0)
                btnXemAnh_Click(sender, e);
        }

        private void btnDong_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.lblTongSo = new Label();
            this.chkChiHienLoi = new CheckBox();
            this.btnXemAnh = new Button();
            this.btnKetXuat = new Button();
            this.btnDong = new Button();
            this.gridDanhSach = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).BeginInit();
            this.SuspendLayout();
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lblHeader.ForeColor = Color.MediumBlue;
            this.lblHeader.Size = new Size(900, 34);
            this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            this.chkChiHienLoi.Location = new Point(12, 42);
            this.chkChiHienLoi.Name = "chkChiHienLoi";
            this.chkChiHienLoi.Size = new Size(160, 24);
            this.chkChiHienLoi.Text = "Chỉ hiện bài lỗi";
            this.lblTongSo.Location = new Point(180, 44);
            this.lblTongSo.Size = new Size(300, 22);
            this.btnXemAnh.Location = new Point(490, 38);
            this.btnXemAnh.Name = "btnXemAnh";
            this.btnXemAnh.Size = new Size(120, 30);
            this.btnXemAnh.Text = "Xem ảnh bài thi";
            this.btnXemAnh.Click += new EventHandler(this.btnXemAnh_Click);
            this.btnKetXuat.Location = new Point(616, 38);
            this.btnKetXuat.Name = "btnKetXuat";
            this.btnKetXuat.Size = new Size(100, 30);
            this.btnKetXuat.Text = "Kết xuất";
            this.btnKetXuat.Click += new EventHandler(this.btnKetXuat_Click);
            this.btnDong.Location = new Point(722, 38);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(90, 30);
            this.btnDong.Text = "Đóng";
            this.btnDong.Click += new EventHandler(this.btnDong_Click);
            this.gridDanhSach.AllowUserToAddRows = false;
            this.gridDanhSach.AllowUserToDeleteRows = false;
            this.gridDanhSach.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridDanhSach.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridDanhSach.BackgroundColor = Color.White;
            this.gridDanhSach.Location = new Point(12, 74);
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.Size = new Size(876, 470);
            this.gridDanhSach.CellDoubleClick += new DataGridViewCellEventHandler(this.gridDanhSach_CellDoubleClick);
            this.ClientSize = new Size(900, 556);
            this.Controls.AddRange(new Control[] { this.gridDanhSach, this.chkChiHienLoi, this.lblTongSo, this.btnXemAnh, this.btnKetXuat, this.btnDong, this.lblHeader });
            this.Font = new Font("Segoe UI", 9.75F);
            this.Name = "frmBienBanCham";
            this.Text = "Biên bản chấm";
            this.Shown += new EventHandler(this.frmBienBanCham_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
