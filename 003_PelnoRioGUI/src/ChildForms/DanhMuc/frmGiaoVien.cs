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
    /// Cập nhật giáo viên: the teachers (GiaoVien); list, add, edit, delete.
    /// </summary>
    public class frmGiaoVien : Form
    {
        private Label lblHeader;
        private ToolStrip toolStrip1;
        private ToolStripButton btnAdd, btnEdit, btnDelete, btnSave, btnHuy, btnGoHome, btnThoat;
        private DataGridView gridDanhSach;
        private Panel panelChiTiet;
        private TextBox txtHoTen, txtHocHam, txtHocVi, txtChuyenMon, txtDiaChi, txtDienThoai;
        private EnumTrangThaiForm trangThaiHienTai;
        private List<GiaoVien> CurrentList;
        private GiaoVien CurrentObj;

        private TextBox[] Fields { get { return new[] { txtHoTen, txtHocHam, txtHocVi, txtChuyenMon, txtDiaChi, txtDienThoai }; } }

        public frmGiaoVien()
        {
            InitializeComponent();
        }

        private void frmGiaoVien_Load(object sender, EventArgs e)
        {
            ReloadList();
        }

        private void ReloadList()
        {
            CurrentList = new BaseBusiness<GiaoVien>().GetAll().OrderBy(o => o.MaGV).ToList();
            gridDanhSach.DataSource = CurrentList.Select(o => new { o.HoTen, o.HocVi, o.ChuyenMon }).ToList();
            Clear();
        }

        private void Clear()
        {
            gridDanhSach.ClearSelection();
            foreach (TextBox t in Fields) t.Text = "";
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
            foreach (TextBox t in Fields) t.ReadOnly = !dangSua;
        }

        private void gridDanhSach_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            CurrentObj = CurrentList[e.RowIndex];
            txtHoTen.Text = CurrentObj.HoTen;
            txtHocHam.Text = CurrentObj.HocHam;
            txtHocVi.Text = CurrentObj.HocVi;
            txtChuyenMon.Text = CurrentObj.ChuyenMon;
            txtDiaChi.Text = CurrentObj.DiaChi;
            txtDienThoai.Text = CurrentObj.DienThoai;
            SetTrangThai(EnumTrangThaiForm.Selected);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Clear();
            SetTrangThai(EnumTrangThaiForm.Add);
            txtHoTen.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            SetTrangThai(EnumTrangThaiForm.Edit);
            txtHoTen.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtHoTen.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập: Họ tên"); txtHoTen.Focus(); return;
            }
            GiaoVien obj = trangThaiHienTai == EnumTrangThaiForm.Edit ? CurrentObj : new GiaoVien();
            obj.HoTen = txtHoTen.Text.Trim();
            obj.HocHam = txtHocHam.Text.Trim();
            obj.HocVi = txtHocVi.Text.Trim();
            obj.ChuyenMon = txtChuyenMon.Text.Trim();
            obj.DiaChi = txtDiaChi.Text.Trim();
            obj.DienThoai = txtDienThoai.Text.Trim();
            if (Ultility.CurrentUser != null) obj.NguoiCapNhat = Ultility.CurrentUser.UserID;
            if (trangThaiHienTai == EnumTrangThaiForm.Edit) new BaseBusiness<GiaoVien>().Update(obj);
            else new BaseBusiness<GiaoVien>().Insert(obj);
            ReloadList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            if (MessageBox.Show("Quí vị có thực sự muốn xóa bản ghi này?", "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new BaseBusiness<GiaoVien>().Delete(CurrentObj.MaGV);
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
            this.lblHeader.Text = "CẬP NHẬT GIÁO VIÊN";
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
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "HoTen", HeaderText = "Họ tên", FillWeight = 200 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "HocVi", HeaderText = "Học vị" });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ChuyenMon", HeaderText = "Chuyên môn" });
            this.gridDanhSach.Dock = DockStyle.Left;
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.Width = 450;
            this.gridDanhSach.CellClick += new DataGridViewCellEventHandler(this.gridDanhSach_CellClick);
            this.panelChiTiet.BackColor = Color.WhiteSmoke;
            this.txtHoTen = O("txtHoTen", "Họ tên", 0);
            this.txtHocHam = O("txtHocHam", "Học hàm", 1);
            this.txtHocVi = O("txtHocVi", "Học vị", 2);
            this.txtChuyenMon = O("txtChuyenMon", "Chuyên môn", 3);
            this.txtDiaChi = O("txtDiaChi", "Địa chỉ", 4);
            this.txtDienThoai = O("txtDienThoai", "Điện thoại", 5);
            this.panelChiTiet.Dock = DockStyle.Fill;
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.panelChiTiet);
            this.Controls.Add(this.gridDanhSach);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblHeader);
            this.Font = new Font("Segoe UI", 9.75F);
            this.Name = "frmGiaoVien";
            this.Text = "Cập nhật giáo viên";
            this.Load += new EventHandler(this.frmGiaoVien_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
