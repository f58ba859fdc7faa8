using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Common.Enum;
using PelnoRio.Entities;
using PelnoRio.GUI.Properties;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Học phần: the modules (HocPhan) of the subject frmChonMonHoc.CurrentMonHocId; list, add,
    /// edit, delete, and open the question bank of the selected module (HocPhanId).
    /// </summary>
    public class frmHocPhan : Form
    {
        private Label lblHeader;
        private ToolStrip toolStrip1;
        private ToolStripButton btnAdd, btnEdit, btnDelete, btnSave, btnHuy, btnCauHoi, btnGoHome, btnThoat;
        private DataGridView gridDanhSach;
        private Panel panelChiTiet;
        private TextBox txtSTT, txtTenHP;
        private EnumTrangThaiForm trangThaiHienTai;
        private List<HocPhan> CurrentList;
        private HocPhan CurrentObj;
        public static long HocPhanId;

        public frmHocPhan()
        {
            InitializeComponent();
        }

        private void frmHocPhan_Load(object sender, EventArgs e)
        {
            ReloadList();
        }

        public void ReloadList()
        {
            long maMH = frmChonMonHoc.CurrentMonHocId;
            MonHoc mh = new BaseBusiness<MonHoc>().Read(maMH);
            lblHeader.Text = "HỌC PHẦN MÔN " + (mh == null ? "" : mh.TenMH.ToUpper());
            CurrentList = new BaseBusiness<HocPhan>().GetAll(o => o.MaMH == maMH).OrderBy(o => o.STT).ToList();
            gridDanhSach.DataSource = CurrentList.Select(o => new { o.STT, o.TenHP }).ToList();
            Clear();
        }

        private void Clear()
        {
            gridDanhSach.ClearSelection();
            txtSTT.Text = txtTenHP.Text = "";
            CurrentObj = null;
            SetTrangThai(EnumTrangThaiForm.Clear);
        }

        /// <summary>
        /// Add and Edit open the details for editing and lock the list; Selected allows edit and delete.
        /// </summary>
        private void SetTrangThai(EnumTrangThaiForm trangThai)
        {
            trangThaiHienTai = trangThai;
            bool dangSua = trangThai == EnumTrangThaiForm.Add || trangThai == EnumTrangThaiForm.Edit;
            btnSave.Enabled = btnHuy.Enabled = dangSua;
            btnAdd.Enabled = !dangSua;
            btnEdit.Enabled = btnDelete.Enabled = trangThai == EnumTrangThaiForm.Selected;
            gridDanhSach.Enabled = !dangSua;
            btnCauHoi.Enabled = trangThai == EnumTrangThaiForm.Selected;
            txtSTT.ReadOnly = txtTenHP.ReadOnly = !dangSua;
        }

        private void gridDanhSach_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            CurrentObj = CurrentList[e.RowIndex];
            HocPhanId = CurrentObj.MaHP;
            txtSTT.Text = CurrentObj.STT.ToString();
            txtTenHP.Text = CurrentObj.TenHP;
            SetTrangThai(EnumTrangThaiForm.Selected);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Clear();
            SetTrangThai(EnumTrangThaiForm.Add);
            txtSTT.Text = (CurrentList.Count == 0 ? 1 : CurrentList.Max(o => o.STT) + 1).ToString();
            txtTenHP.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            SetTrangThai(EnumTrangThaiForm.Edit);
            txtTenHP.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTenHP.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập: Tên học phần"); txtTenHP.Focus(); return;
            }
            long stt;
            if (!long.TryParse(txtSTT.Text.Trim(), out stt))
            {
                MessageBox.Show("Vui lòng nhập số thứ tự hợp lệ!"); txtSTT.Focus(); return;
            }
            HocPhan obj = trangThaiHienTai == EnumTrangThaiForm.Edit ? CurrentObj : new HocPhan { MaMH = frmChonMonHoc.CurrentMonHocId };
            obj.STT = stt;
            obj.TenHP = txtTenHP.Text.Trim();
            if (Ultility.CurrentUser != null) obj.NguoiCapNhat = Ultility.CurrentUser.UserID;
            if (trangThaiHienTai == EnumTrangThaiForm.Edit) new BaseBusiness<HocPhan>().Update(obj);
            else new BaseBusiness<HocPhan>().Insert(obj);
            ReloadList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            long maHP = CurrentObj.MaHP;
            if (new BaseBusiness<CauHoi>().Any(o => o.MaHP == maHP))
            {
                MessageBox.Show("Học phần đã có câu hỏi, không thể xóa.", "Thông báo"); return;
            }
            if (MessageBox.Show("Quí vị có thực sự muốn xóa bản ghi này?", "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new BaseBusiness<HocPhan>().Delete(maHP);
            ReloadList();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnGoHome_Click(object sender, EventArgs e)
        {
            Ultility.OpenInterface();
        }

        /// <summary>
        /// Câu hỏi: the question bank of the selected module, in the open question form if there is one.
        /// </summary>
        private void btnCauHoi_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            frmDanhMucCauHoi frm = (frmDanhMucCauHoi)Ultility.GetChild(this.ParentForm, typeof(frmDanhMucCauHoi));
            bool dangMo = frm != null;
            if (!dangMo) frm = new frmDanhMucCauHoi();
            frm.MaMonHoc = CurrentObj.MaMH;
            frm.MaHocPhan = CurrentObj.MaHP;
            frm.RefreshTitle();
            if (dangMo) frm.LoadDataToGridView(true);
            Ultility.ShowChild(this.ParentForm, frm);
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private ToolStripButton Nut(string text, Image image, EventHandler click)
        {
            var b = new ToolStripButton(text, image, click) { ImageScaling = ToolStripItemImageScaling.None, ImageTransparentColor = Color.Magenta };
            toolStrip1.Items.Add(b);
            return b;
        }

        /// <summary>A caption and its text box on row i of the details.</summary>
        private TextBox O(string name, string caption, int i)
        {
            panelChiTiet.Controls.Add(new Label { Location = new Point(20, 23 + 35 * i), AutoSize = true, Text = caption });
            var t = new TextBox { Name = name, Location = new Point(140, 20 + 35 * i), Size = new Size(350, 25) };
            panelChiTiet.Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.toolStrip1 = new ToolStrip();
            this.gridDanhSach = new DataGridView();
            this.panelChiTiet = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).BeginInit();
            this.SuspendLayout();
            this.lblHeader.BackColor = Color.WhiteSmoke;
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            this.lblHeader.ForeColor = Color.FromArgb(255, 116, 0);
            this.lblHeader.Height = 36;
            this.lblHeader.Text = "HỌC PHẦN";
            this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.WhiteSmoke;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Height = 44;
            this.btnAdd = Nut("Thêm", Resources.plus_2, this.btnAdd_Click);
            this.btnEdit = Nut("Sửa", Resources.pencil_edit, this.btnEdit_Click);
            this.btnDelete = Nut("Xóa", Resources.delete_2, this.btnDelete_Click);
            this.btnSave = Nut("Ghi nhận", Resources.save_as, this.btnSave_Click);
            this.btnHuy = Nut("Hủy bỏ", Resources.revert, this.btnHuy_Click);
            this.btnCauHoi = Nut("Câu hỏi", Resources.pencil_edit, this.btnCauHoi_Click);
            this.btnThoat = Nut("Thoát", Resources.closed, this.btnThoat_Click);
            this.btnThoat.Alignment = ToolStripItemAlignment.Right;
            this.btnGoHome = Nut("Trang chính", Resources.home, this.btnGoHome_Click);
            this.btnGoHome.Alignment = ToolStripItemAlignment.Right;
            this.btnGoHome.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.gridDanhSach.AllowUserToAddRows = false;
            this.gridDanhSach.AllowUserToDeleteRows = false;
            this.gridDanhSach.AutoGenerateColumns = false;
            this.gridDanhSach.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDanhSach.BackgroundColor = Color.White;
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "STT", HeaderText = "STT", FillWeight = 25 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TenHP", HeaderText = "Tên học phần" });
            this.gridDanhSach.Dock = DockStyle.Left;
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.Width = 450;
            this.gridDanhSach.CellClick += new DataGridViewCellEventHandler(this.gridDanhSach_CellClick);
            this.panelChiTiet.BackColor = Color.WhiteSmoke;
            this.txtSTT = O("txtSTT", "Số thứ tự", 0);
            this.txtTenHP = O("txtTenHP", "Tên học phần", 1);
            this.panelChiTiet.Dock = DockStyle.Fill;
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.panelChiTiet);
            this.Controls.Add(this.gridDanhSach);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblHeader);
            this.Font = new Font("Segoe UI", 9.75F);
            this.Name = "frmHocPhan";
            this.Text = "Học phần";
            this.Load += new EventHandler(this.frmHocPhan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
