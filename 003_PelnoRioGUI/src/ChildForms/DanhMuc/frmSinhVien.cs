using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Common.Enum;
using PelnoRio.Entities;
using PelnoRio.GUI.Properties;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Cập nhật học sinh: the students (SinhVien) of the class Ultility.CurrentLopId; list, add,
    /// edit, delete, and load students from an Excel file (frmImportHocVien).
    /// </summary>
    public class frmSinhVien : Form
    {
        private Label lblHeader;
        private ToolStrip toolStrip1;
        private ToolStripButton btnAdd, btnEdit, btnDelete, btnSave, btnHuy, btnImportHocSinh, btnGoHome, btnThoat;
        private DataGridView gridDanhSach;
        private Panel panelChiTiet;
        private TextBox txtSoThe, txtHoTen, txtNgaySinh, txtNoiSinh;
        private ComboBox cbGioiTinh;
        private CheckBox chkNangCao;
        private EnumTrangThaiForm trangThaiHienTai;
        private List<SinhVien> CurrentList;
        private SinhVien CurrentObj;

        public frmSinhVien()
        {
            InitializeComponent();
        }

        private void frmSinhVien_Load(object sender, EventArgs e)
        {
            ReloadList(false);
        }

        /// <summary>
        /// Lists the students of the current class; with giuChon the student that was selected
        /// (or just saved) stays selected.
        /// </summary>
        public void ReloadList(bool giuChon)
        {
            long maSV = giuChon && CurrentObj != null ? CurrentObj.MaSV : 0;
            long maLop = Ultility.CurrentLopId;
            Lop lop = new BaseBusiness<Lop>().Read(maLop);
            lblHeader.Text = "DANH SÁCH HỌC SINH - " + (lop == null ? "" : lop.TenLop.ToUpper());
            CurrentList = new BaseBusiness<SinhVien>().GetAll(o => o.MaLop == maLop).OrderBy(o => o.MaSV).ToList();
            gridDanhSach.DataSource = CurrentList.Select(o => new
            {
                o.SoThe,
                o.HoTen,
                NgaySinh = o.NgaySinh == null ? "" : o.NgaySinh.Value.ToString("dd/MM/yyyy"),
                GioiTinh = o.GioiTinh ? "Nam" : "Nữ",
                o.NoiSinh,
                NangCao = o.NANGCAO == 1 ? "Nâng cao" : ""
            }).ToList();
            Clear();
            int index = CurrentList.FindIndex(o => o.MaSV == maSV);
            if (index >= 0)
            {
                gridDanhSach.Rows[index].Selected = true;
                LoadObject(index);
            }
        }

        private void Clear()
        {
            gridDanhSach.ClearSelection();
            txtSoThe.Text = txtHoTen.Text = txtNgaySinh.Text = txtNoiSinh.Text = "";
            cbGioiTinh.SelectedIndex = 0;
            chkNangCao.Checked = false;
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
            btnAdd.Enabled = btnImportHocSinh.Enabled = !dangSua;
            btnEdit.Enabled = btnDelete.Enabled = trangThai == EnumTrangThaiForm.Selected;
            gridDanhSach.Enabled = !dangSua;
            txtSoThe.ReadOnly = txtHoTen.ReadOnly = txtNgaySinh.ReadOnly = txtNoiSinh.ReadOnly = !dangSua;
            cbGioiTinh.Enabled = chkNangCao.Enabled = dangSua;
        }

        private void LoadObject(int index)
        {
            CurrentObj = CurrentList[index];
            txtSoThe.Text = CurrentObj.SoThe;
            txtHoTen.Text = CurrentObj.HoTen;
            txtNgaySinh.Text = CurrentObj.NgaySinh == null ? "" : CurrentObj.NgaySinh.Value.ToString("dd/MM/yyyy");
            cbGioiTinh.SelectedIndex = CurrentObj.GioiTinh ? 0 : 1;
            txtNoiSinh.Text = CurrentObj.NoiSinh;
            chkNangCao.Checked = CurrentObj.NANGCAO == 1;
            SetTrangThai(EnumTrangThaiForm.Selected);
        }

        private void gridDanhSach_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) LoadObject(e.RowIndex);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Clear();
            SetTrangThai(EnumTrangThaiForm.Add);
            txtSoThe.Focus();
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
            DateTime ngaySinh = DateTime.MinValue;
            if (txtNgaySinh.Text.Trim() != "" && !DateTime.TryParseExact(txtNgaySinh.Text.Trim(), new[] { "dd/MM/yyyy", "d/M/yyyy" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out ngaySinh))
            {
                MessageBox.Show("Vui lòng nhập ngày sinh hợp lệ (ngày/tháng/năm)!"); txtNgaySinh.Focus(); return;
            }
            SinhVien obj = trangThaiHienTai == EnumTrangThaiForm.Edit ? CurrentObj : new SinhVien { MaLop = Ultility.CurrentLopId };
            obj.SoThe = txtSoThe.Text.Trim();
            obj.HoTen = txtHoTen.Text.Trim();
            obj.NgaySinh = txtNgaySinh.Text.Trim() == "" ? (DateTime?)null : ngaySinh;
            obj.GioiTinh = cbGioiTinh.SelectedIndex == 0;
            obj.NoiSinh = txtNoiSinh.Text.Trim();
            obj.NANGCAO = chkNangCao.Checked ? 1 : 0;
            if (Ultility.CurrentUser != null) obj.NguoiCapNhat = Ultility.CurrentUser.UserID;
            if (trangThaiHienTai == EnumTrangThaiForm.Edit) new BaseBusiness<SinhVien>().Update(obj);
            else new BaseBusiness<SinhVien>().Insert(obj);
            CurrentObj = obj;
            ReloadList(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            if (MessageBox.Show("Quí vị có thực sự muốn xóa bản ghi này?", "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new BaseBusiness<SinhVien>().Delete(CurrentObj.MaSV);
            ReloadList(false);
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            ReloadList(true);
        }

        /// <summary>
        /// Nạp từ Excel: frmImportHocVien asks for the file and the sheet (name, birth date, level,
        /// card number) and reads its rows; they are added to the class.
        /// </summary>
        private void btnImportHocSinh_Click(object sender, EventArgs e)
        {
            frmImportHocVien frm = new frmImportHocVien { MaLop = Ultility.CurrentLopId };
            frm.ShowDialog();
            foreach (SinhVien sv in frm.Nguon)
            {
                if (Ultility.CurrentUser != null) sv.NguoiCapNhat = Ultility.CurrentUser.UserID;
                new BaseBusiness<SinhVien>().Insert(sv);
            }
            if (frm.Nguon.Count > 0)
                MessageBox.Show(string.Format("Đã nạp {0} học sinh từ file excel.", frm.Nguon.Count), "Thông báo");
            ReloadList(false);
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

        /// <summary>A caption and its control on row i of the details.</summary>
        private T O<T>(T c, string name, string caption, int i) where T : Control
        {
            panelChiTiet.Controls.Add(new Label { Location = new Point(20, 23 + 35 * i), AutoSize = true, Text = caption });
            c.Name = name;
            c.Location = new Point(200, 20 + 35 * i);
            c.Size = new Size(300, 25);
            panelChiTiet.Controls.Add(c);
            return c;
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
            this.lblHeader.Text = "DANH SÁCH HỌC SINH";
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
            this.btnImportHocSinh = Nut("Nạp từ Excel", Resources.import_excel, this.btnImportHocSinh_Click);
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
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SoThe", HeaderText = "Số thẻ", FillWeight = 70 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "HoTen", HeaderText = "Họ tên", FillWeight = 170 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NgaySinh", HeaderText = "Ngày sinh", FillWeight = 90 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "GioiTinh", HeaderText = "Giới tính", FillWeight = 60 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NoiSinh", HeaderText = "Nơi sinh" });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NangCao", HeaderText = "Khả năng", FillWeight = 70 });
            this.gridDanhSach.Dock = DockStyle.Left;
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.Width = 640;
            this.gridDanhSach.CellClick += new DataGridViewCellEventHandler(this.gridDanhSach_CellClick);
            this.panelChiTiet.BackColor = Color.WhiteSmoke;
            this.panelChiTiet.Dock = DockStyle.Fill;
            this.txtSoThe = O(new TextBox(), "txtSoThe", "Số thẻ", 0);
            this.txtHoTen = O(new TextBox(), "txtHoTen", "Họ tên", 1);
            this.txtNgaySinh = O(new TextBox(), "txtNgaySinh", "Ngày sinh (dd/MM/yyyy)", 2);
            this.cbGioiTinh = O(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cbGioiTinh", "Giới tính", 3);
            this.cbGioiTinh.Items.AddRange(new object[] { "Nam", "Nữ" });
            this.txtNoiSinh = O(new TextBox(), "txtNoiSinh", "Nơi sinh", 4);
            this.chkNangCao = O(new CheckBox { Text = "Nâng cao" }, "chkNangCao", "Khả năng", 5);
            this.ClientSize = new Size(1150, 560);
            this.Controls.Add(this.panelChiTiet);
            this.Controls.Add(this.gridDanhSach);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblHeader);
            this.Font = new Font("Segoe UI", 9.75F);
            this.Name = "frmSinhVien";
            this.Text = "Cập nhật học sinh";
            this.Load += new EventHandler(this.frmSinhVien_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
