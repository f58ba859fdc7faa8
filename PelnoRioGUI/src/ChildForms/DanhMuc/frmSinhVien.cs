/*
 * Keeps the students of one class. It loads SinhVien rows for Ultility.CurrentLopId, ordered by
 * MaSV, into CurrentList and binds a display projection of them: dates as dd/MM/yyyy, gender and
 * level as text. Grid row i is CurrentList[i]. LoadObject fills the detail fields and moves the
 * form to the Selected state. Save and Cancel reload with the current student kept selected, while
 * delete and import reload with nothing selected. Gender is stored as a bool: true is combo index
 * 0, "Nam". NANGCAO is 1 for "Nâng cao" and 0 otherwise.
 */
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
    public class frmSinhVien : frmCapNhatDanhMuc
    {
        private ToolStripButton btnImportHocSinh;
        private TextBox txtSoThe, txtHoTen, txtNgaySinh, txtNoiSinh;
        private ComboBox cbGioiTinh;
        private CheckBox chkNangCao;
        /// <summary>
        /// In grid order, so a row index from the grid indexes this list directly.
        /// </summary>
        private List<SinhVien> CurrentList;
        /// <summary>
        /// The selected student, or null; Save in Edit mode writes into it, and ReloadList(true)
        /// reselects by its MaSV.
        /// </summary>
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
            // The id is read before the reload replaces the list; 0 stands for "keep nothing
            // selected".
            long maSV = giuChon && CurrentObj != null ? CurrentObj.MaSV : 0;
            long maLop = Ultility.CurrentLopId;
            Lop lop = new BaseBusiness<Lop>().Read(maLop);
            // If the class is not found, the header shows only the prefix.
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
            // Reselects after the rebuild. For example, a student with MaSV 42 at row 5 is found
            // again at index 5, so that row is selected and its details are loaded. A missing id
            // gives -1, and nothing is selected.
            int index = CurrentList.FindIndex(o => o.MaSV == maSV);
            if (index >= 0)
            {
                gridDanhSach.Rows[index].Selected = true;
                LoadObject(index);
            }
        }

        protected override bool DaChon { get { return CurrentObj != null; } }

        protected override void ClearChiTiet()
        {
            txtSoThe.Text = txtHoTen.Text = txtNgaySinh.Text = txtNoiSinh.Text = "";
            // Index 0 is "Nam", the first item added in InitializeComponent.
            cbGioiTinh.SelectedIndex = 0;
            chkNangCao.Checked = false;
            CurrentObj = null;
        }

        protected override void SetTrangThaiChiTiet(bool dangSua)
        {
            // Excel import is available only while no add or edit is in progress.
            btnImportHocSinh.Enabled = !dangSua;
            txtSoThe.ReadOnly = txtHoTen.ReadOnly = txtNgaySinh.ReadOnly = txtNoiSinh.ReadOnly = !dangSua;
            cbGioiTinh.Enabled = chkNangCao.Enabled = dangSua;
        }

        private void LoadObject(int index)
        {
            CurrentObj = CurrentList[index];
            txtSoThe.Text = CurrentObj.SoThe;
            txtHoTen.Text = CurrentObj.HoTen;
            txtNgaySinh.Text = CurrentObj.NgaySinh == null ? "" : CurrentObj.NgaySinh.Value.ToString("dd/MM/yyyy");
            // true maps to 0 ("Nam") and false to 1 ("Nữ"); Save converts back with SelectedIndex
            // == 0.
            cbGioiTinh.SelectedIndex = CurrentObj.GioiTinh ? 0 : 1;
            txtNoiSinh.Text = CurrentObj.NoiSinh;
            chkNangCao.Checked = CurrentObj.NANGCAO == 1;
            SetTrangThai(EnumTrangThaiForm.Selected);
        }

        private void gridDanhSach_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) LoadObject(e.RowIndex);
        }

        /// <summary>Adding starts at the card number, editing at the name.</summary>
        protected override void BatDauSua(bool them)
        {
            if (them) txtSoThe.Focus(); else txtHoTen.Focus();
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            if (txtHoTen.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập: Họ tên"); txtHoTen.Focus(); return;
            }
            // Accepts "05/09/2010" or "5/9/2010" in the invariant culture and rejects
            // "2010-09-05". A blank field is stored as null, so MinValue is never written.
            DateTime ngaySinh = DateTime.MinValue;
            if (txtNgaySinh.Text.Trim() != "" && !DateTime.TryParseExact(txtNgaySinh.Text.Trim(), new[] { "dd/MM/yyyy", "d/M/yyyy" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out ngaySinh))
            {
                MessageBox.Show("Vui lòng nhập ngày sinh hợp lệ (ngày/tháng/năm)!"); txtNgaySinh.Focus(); return;
            }
            // A new student takes the class that is current at save time.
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
            // Points CurrentObj at the saved entity, so the following reload looks for its MaSV
            // and selects it again.
            CurrentObj = obj;
            ReloadList(true);
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            if (MessageBox.Show("Quí vị có thực sự muốn xóa bản ghi này?", "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new BaseBusiness<SinhVien>().Delete(CurrentObj.MaSV);
            ReloadList(false);
        }

        /// <summary>
        /// Cancel rereads the class from storage, which drops anything typed in the fields, and
        /// keeps the current student selected.
        /// </summary>
        protected override void btnHuy_Click(object sender, EventArgs e)
        {
            ReloadList(true);
        }

        /// <summary>
        /// Nạp từ Excel: frmImportHocVien asks for the file and the sheet (name, birth date, level,
        /// card number) and reads its rows; they are added to the class.
        /// </summary>
        internal void btnImportHocSinh_Click(object sender, EventArgs e)
        {
            frmImportHocVien frm = new frmImportHocVien { MaLop = Ultility.CurrentLopId };
            // The import dialog is modal. Afterwards each student in its Nguon list is inserted
            // one by one. An empty list inserts nothing and shows no message, but the list still
            // reloads.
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblHeader.Text = "DANH SÁCH HỌC SINH";
            this.btnImportHocSinh = NutRieng("Nạp từ Excel", Resources.import_excel, this.btnImportHocSinh_Click);
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SoThe", HeaderText = "Số thẻ", FillWeight = 70 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "HoTen", HeaderText = "Họ tên", FillWeight = 170 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NgaySinh", HeaderText = "Ngày sinh", FillWeight = 90 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "GioiTinh", HeaderText = "Giới tính", FillWeight = 60 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NoiSinh", HeaderText = "Nơi sinh" });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NangCao", HeaderText = "Khả năng", FillWeight = 70 });
            this.gridDanhSach.Width = 640;
            this.gridDanhSach.CellClick += new DataGridViewCellEventHandler(this.gridDanhSach_CellClick);
            this.txtSoThe = O(new TextBox(), "txtSoThe", "Số thẻ", 0, 200, 300);
            this.txtHoTen = O(new TextBox(), "txtHoTen", "Họ tên", 1, 200, 300);
            this.txtNgaySinh = O(new TextBox(), "txtNgaySinh", "Ngày sinh (dd/MM/yyyy)", 2, 200, 300);
            this.cbGioiTinh = O(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cbGioiTinh", "Giới tính", 3, 200, 300);
            this.cbGioiTinh.Items.AddRange(new object[] { "Nam", "Nữ" });
            this.txtNoiSinh = O(new TextBox(), "txtNoiSinh", "Nơi sinh", 4, 200, 300);
            this.chkNangCao = O(new CheckBox { Text = "Nâng cao" }, "chkNangCao", "Khả năng", 5, 200, 300);
            this.ClientSize = new Size(1150, 560);
            this.Name = "frmSinhVien";
            this.Text = "Cập nhật học sinh";
            this.Load += new EventHandler(this.frmSinhVien_Load);
            this.ResumeLayout(false);
        }
    }
}
