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
    /// Cập nhật lớp, khóa: the classes (Lop) that students belong to; list, add, edit, delete.
    /// </summary>
    public class frmLop : Form
    {
        private Label lblHeader;
        private ToolStrip toolStrip1;
        private ToolStripButton btnAdd, btnEdit, btnDelete, btnSave, btnHuy, btnGoHome, btnThoat;
        private DataGridView gridDanhSach;
        private Panel panelChiTiet;
        private TextBox txtTenLop;
        private EnumTrangThaiForm trangThaiHienTai;
        private List<Lop> CurrentList;
        private Lop CurrentObj;

        public frmLop()
        {
            InitializeComponent();
        }

        private void frmLop_Load(object sender, EventArgs e)
        {
            ReloadList();
        }

        public void ReloadList()
        {
            CurrentList = new BaseBusiness<Lop>().GetAll().OrderBy(o => o.TenLop).ToList();
            gridDanhSach.DataSource = CurrentList.Select(o => new { o.MaLop, o.TenLop }).ToList();
            Clear();
        }

        private void Clear()
        {
            gridDanhSach.ClearSelection();
            txtTenLop.Text = "";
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
            txtTenLop.ReadOnly = !dangSua;
        }

        private void gridDanhSach_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            CurrentObj = CurrentList[e.RowIndex];
            txtTenLop.Text = CurrentObj.TenLop;
            SetTrangThai(EnumTrangThaiForm.Selected);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Clear();
            SetTrangThai(EnumTrangThaiForm.Add);
            txtTenLop.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            SetTrangThai(EnumTrangThaiForm.Edit);
            txtTenLop.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTenLop.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập: Tên lớp"); txtTenLop.Focus(); return;
            }
            Lop obj = trangThaiHienTai == EnumTrangThaiForm.Edit ? CurrentObj : new Lop();
            obj.TenLop = txtTenLop.Text.Trim();
            if (Ultility.CurrentUser != null) obj.NguoiCapNhat = Ultility.CurrentUser.UserID;
            if (trangThaiHienTai == EnumTrangThaiForm.Edit) new BaseBusiness<Lop>().Update(obj);
            else new BaseBusiness<Lop>().Insert(obj);
            ReloadList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            long maLop = CurrentObj.MaLop;
            if (new BaseBusiness<SinhVien>().Any(o => o.MaLop == maLop))
            {
                MessageBox.Show("Lớp đã có học sinh, không thể xóa.", "Thông báo"); return;
            }
            if (MessageBox.Show("Quí vị có thực sự muốn xóa bản ghi này?", "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new BaseBusiness<Lop>().Delete(maLop);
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

        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.toolStrip1 = new ToolStrip();
            this.gridDanhSach = new DataGridView();
            this.panelChiTiet = new Panel();
            this.txtTenLop = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).BeginInit();
            this.SuspendLayout();
            this.lblHeader.BackColor = Color.WhiteSmoke;
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            this.lblHeader.ForeColor = Color.FromArgb(255, 116, 0);
            this.lblHeader.Height = 36;
            this.lblHeader.Text = "CẬP NHẬT LỚP, KHÓA";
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
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TenLop", HeaderText = "Tên lớp, khóa" });
            this.gridDanhSach.Dock = DockStyle.Left;
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.Width = 400;
            this.gridDanhSach.CellClick += new DataGridViewCellEventHandler(this.gridDanhSach_CellClick);
            this.panelChiTiet.BackColor = Color.WhiteSmoke;
            this.panelChiTiet.Controls.Add(new Label { Location = new Point(20, 23), AutoSize = true, Text = "Tên lớp, khóa" });
            this.txtTenLop.Location = new Point(140, 20);
            this.txtTenLop.Name = "txtTenLop";
            this.txtTenLop.Size = new Size(350, 25);
            this.panelChiTiet.Controls.Add(this.txtTenLop);
            this.panelChiTiet.Dock = DockStyle.Fill;
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.panelChiTiet);
            this.Controls.Add(this.gridDanhSach);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblHeader);
            this.Font = new Font("Segoe UI", 9.75F);
            this.Name = "frmLop";
            this.Text = "Cập nhật lớp, khóa";
            this.Load += new EventHandler(this.frmLop_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
