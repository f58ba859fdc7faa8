/*
 * Class catalogue built on frmCapNhatDanhMuc. ReloadList reads every class sorted by name and
 * binds it to the grid, and a row click puts the chosen class in CurrentObj and its name in the
 * single detail box. Save and delete write through BaseBusiness and then reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Common.Enum;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Cập nhật lớp, khóa: the classes (Lop) that students belong to; list, add, edit, delete.
    /// </summary>
    public class frmLop : frmCapNhatDanhMuc
    {
        private TextBox txtTenLop;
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
            // Grid row i shows CurrentList[i], which is what lets the row click index straight
            // into CurrentList.
            gridDanhSach.DataSource = CurrentList.Select(o => new { o.MaLop, o.TenLop }).ToList();
            Clear();
        }

        protected override bool DaChon { get { return CurrentObj != null; } }

        protected override void ClearChiTiet()
        {
            txtTenLop.Text = "";
            // Clearing CurrentObj makes DaChon false until another row is clicked.
            CurrentObj = null;
        }

        protected override void SetTrangThaiChiTiet(bool dangSua)
        {
            txtTenLop.ReadOnly = !dangSua;
        }

        private void gridDanhSach_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            CurrentObj = CurrentList[e.RowIndex];
            txtTenLop.Text = CurrentObj.TenLop;
            SetTrangThai(EnumTrangThaiForm.Selected);
        }

        protected override void BatDauSua(bool them)
        {
            txtTenLop.Focus();
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // A name made only of spaces is refused, and the trimmed text is what gets stored.
            if (txtTenLop.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập: Tên lớp"); txtTenLop.Focus(); return;
            }
            // Only the Edit state changes the selected class; every other save inserts a new one.
            Lop obj = trangThaiHienTai == EnumTrangThaiForm.Edit ? CurrentObj : new Lop();
            obj.TenLop = txtTenLop.Text.Trim();
            // NguoiCapNhat is written only when someone is logged in.
            if (Ultility.CurrentUser != null) obj.NguoiCapNhat = Ultility.CurrentUser.UserID;
            if (trangThaiHienTai == EnumTrangThaiForm.Edit) new BaseBusiness<Lop>().Update(obj);
            else new BaseBusiness<Lop>().Insert(obj);
            ReloadList();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            long maLop = CurrentObj.MaLop;
            // A class that still has students is refused before the confirmation is shown; the
            // check reads SinhVien by MaLop.
            if (new BaseBusiness<SinhVien>().Any(o => o.MaLop == maLop))
            {
                MessageBox.Show("Lớp đã có học sinh, không thể xóa.", "Thông báo"); return;
            }
            if (MessageBox.Show("Quí vị có thực sự muốn xóa bản ghi này?", "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new BaseBusiness<Lop>().Delete(maLop);
            ReloadList();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblHeader.Text = "CẬP NHẬT LỚP, KHÓA";
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TenLop", HeaderText = "Tên lớp, khóa" });
            this.gridDanhSach.Width = 400;
            this.gridDanhSach.CellClick += new DataGridViewCellEventHandler(this.gridDanhSach_CellClick);
            this.txtTenLop = O("txtTenLop", "Tên lớp, khóa", 0);
            this.Name = "frmLop";
            this.Text = "Cập nhật lớp, khóa";
            this.Load += new EventHandler(this.frmLop_Load);
            this.ResumeLayout(false);
        }
    }
}
