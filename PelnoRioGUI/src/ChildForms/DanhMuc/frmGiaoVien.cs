/*
 * Teacher catalogue built on frmCapNhatDanhMuc. ReloadList reads every teacher sorted by MaGV,
 * binds three of the fields to the grid and clears the detail. A row click copies the chosen
 * teacher into the six boxes and selects it, and save and delete write through BaseBusiness and
 * then reload. The overrides tell the base whether a row is chosen, clear the detail and make the
 * boxes read-only outside editing.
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
    /// Cập nhật giáo viên: the teachers (GiaoVien); list, add, edit, delete.
    /// </summary>
    public class frmGiaoVien : frmCapNhatDanhMuc
    {
        private TextBox txtHoTen, txtHocHam, txtHocVi, txtChuyenMon, txtDiaChi, txtDienThoai;
        private List<GiaoVien> CurrentList;
        private GiaoVien CurrentObj;

        /// <summary>
        /// A new array is built on each use, holding the six detail boxes in form order.
        /// </summary>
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
            // The grid rows follow CurrentList's order, which lets a row index pick the teacher
            // straight from CurrentList.
            gridDanhSach.DataSource = CurrentList.Select(o => new { o.HoTen, o.HocVi, o.ChuyenMon }).ToList();
            Clear();
        }

        protected override bool DaChon { get { return CurrentObj != null; } }

        protected override void ClearChiTiet()
        {
            foreach (TextBox t in Fields) t.Text = "";
            // Dropping CurrentObj makes DaChon false, so nothing counts as selected until the next
            // row click.
            CurrentObj = null;
        }

        protected override void SetTrangThaiChiTiet(bool dangSua)
        {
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

        protected override void BatDauSua(bool them)
        {
            txtHoTen.Focus();
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            if (txtHoTen.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập: Họ tên"); txtHoTen.Focus(); return;
            }
            // In Edit the loaded teacher is changed in place; in any other state a new one is made
            // and inserted.
            GiaoVien obj = trangThaiHienTai == EnumTrangThaiForm.Edit ? CurrentObj : new GiaoVien();
            obj.HoTen = txtHoTen.Text.Trim();
            obj.HocHam = txtHocHam.Text.Trim();
            obj.HocVi = txtHocVi.Text.Trim();
            obj.ChuyenMon = txtChuyenMon.Text.Trim();
            obj.DiaChi = txtDiaChi.Text.Trim();
            obj.DienThoai = txtDienThoai.Text.Trim();
            // NguoiCapNhat is set only when someone is logged in; otherwise the value already on
            // the object stays.
            if (Ultility.CurrentUser != null) obj.NguoiCapNhat = Ultility.CurrentUser.UserID;
            if (trangThaiHienTai == EnumTrangThaiForm.Edit) new BaseBusiness<GiaoVien>().Update(obj);
            else new BaseBusiness<GiaoVien>().Insert(obj);
            // Reloading rebuilds CurrentList, so the grid and the row-index lookup match the store
            // again.
            ReloadList();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            if (MessageBox.Show("Quí vị có thực sự muốn xóa bản ghi này?", "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new BaseBusiness<GiaoVien>().Delete(CurrentObj.MaGV);
            ReloadList();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblHeader.Text = "CẬP NHẬT GIÁO VIÊN";
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "HoTen", HeaderText = "Họ tên", FillWeight = 200 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "HocVi", HeaderText = "Học vị" });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ChuyenMon", HeaderText = "Chuyên môn" });
            this.gridDanhSach.Width = 450;
            this.gridDanhSach.CellClick += new DataGridViewCellEventHandler(this.gridDanhSach_CellClick);
            this.txtHoTen = O("txtHoTen", "Họ tên", 0);
            this.txtHocHam = O("txtHocHam", "Học hàm", 1);
            this.txtHocVi = O("txtHocVi", "Học vị", 2);
            this.txtChuyenMon = O("txtChuyenMon", "Chuyên môn", 3);
            this.txtDiaChi = O("txtDiaChi", "Địa chỉ", 4);
            this.txtDienThoai = O("txtDienThoai", "Điện thoại", 5);
            this.Name = "frmGiaoVien";
            this.Text = "Cập nhật giáo viên";
            this.Load += new EventHandler(this.frmGiaoVien_Load);
            this.ResumeLayout(false);
        }
    }
}
