/*
 * Keeps the subject list: it loads every MonHoc sorted by name into CurrentList and binds a
 * three-column projection of it to the grid, so a clicked row index picks the same entry in
 * CurrentList as CurrentObj. Save checks the name and the DVHT number, then either changes
 * CurrentObj in place (Edit) or inserts a new MonHoc. Every save or delete ends with ReloadList,
 * which rebuilds the list and the grid. Delete is refused while any HocPhan or KyThi still refers
 * to the subject's MaMH.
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
    /// Cập nhật môn học: the subjects (MonHoc) of the question bank and of the exams; list, add,
    /// edit, delete. sourceOpenForm is 1 when the exam form opened it ("Thêm môn"): leaving then
    /// goes back to that form with its subject list reloaded.
    /// </summary>
    public class frmMonHoc : frmCapNhatDanhMuc
    {
        private TextBox txtTenMH, txtKyHieuMon, txtDVHT;
        /// <summary>
        /// In grid order: row i of gridDanhSach shows CurrentList[i], because the grid is bound to
        /// a projection of this same list.
        /// </summary>
        private List<MonHoc> CurrentList;
        /// <summary>
        /// The selected subject, or null when none is selected; DaChon reports this, and Save in
        /// Edit mode writes into this object.
        /// </summary>
        private MonHoc CurrentObj;
        public int sourceOpenForm;

        public frmMonHoc()
        {
            InitializeComponent();
        }

        private void frmMonHoc_Load(object sender, EventArgs e)
        {
            ReloadList();
        }

        public void ReloadList()
        {
            CurrentList = new BaseBusiness<MonHoc>().GetAll().OrderBy(o => o.TenMH).ToList();
            // The projected property names must match the DataPropertyName of the columns added in
            // InitializeComponent, or those columns stay empty.
            gridDanhSach.DataSource = CurrentList.Select(o => new { o.TenMH, o.KyHieuMon, o.DVHT }).ToList();
            Clear();
        }

        protected override bool DaChon { get { return CurrentObj != null; } }

        protected override void ClearChiTiet()
        {
            txtTenMH.Text = txtKyHieuMon.Text = txtDVHT.Text = "";
            CurrentObj = null;
        }

        protected override void SetTrangThaiChiTiet(bool dangSua)
        {
            txtTenMH.ReadOnly = txtKyHieuMon.ReadOnly = txtDVHT.ReadOnly = !dangSua;
        }

        private void gridDanhSach_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1, which matches no list entry.
            if (e.RowIndex < 0) return;
            CurrentObj = CurrentList[e.RowIndex];
            txtTenMH.Text = CurrentObj.TenMH;
            txtKyHieuMon.Text = CurrentObj.KyHieuMon;
            txtDVHT.Text = CurrentObj.DVHT.ToString();
            SetTrangThai(EnumTrangThaiForm.Selected);
        }

        protected override void BatDauSua(bool them)
        {
            txtTenMH.Focus();
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTenMH.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập: Tên môn học"); txtTenMH.Focus(); return;
            }
            // An empty DVHT field is saved as 0; for example "3" gives 3, while "abc" or "-2"
            // stops the save with a message.
            int dvht = 0;
            if (txtDVHT.Text.Trim() != "" && (!int.TryParse(txtDVHT.Text.Trim(), out dvht) || dvht < 0))
            {
                MessageBox.Show("Vui lòng nhập số đơn vị học trình hợp lệ!"); txtDVHT.Focus(); return;
            }
            // Edit reuses the loaded entity so Update writes its existing MaMH; any other state
            // inserts a new record.
            MonHoc obj = trangThaiHienTai == EnumTrangThaiForm.Edit ? CurrentObj : new MonHoc();
            obj.TenMH = txtTenMH.Text.Trim();
            obj.KyHieuMon = txtKyHieuMon.Text.Trim();
            obj.DVHT = dvht;
            // With no logged-in user, NguoiCapNhat keeps its old value on edit and its default on
            // insert.
            if (Ultility.CurrentUser != null) obj.NguoiCapNhat = Ultility.CurrentUser.UserID;
            if (trangThaiHienTai == EnumTrangThaiForm.Edit) new BaseBusiness<MonHoc>().Update(obj);
            else new BaseBusiness<MonHoc>().Insert(obj);
            ReloadList();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            long maMH = CurrentObj.MaMH;
            // The references are checked before the confirmation, so the user is not asked about a
            // delete that cannot happen.
            if (new BaseBusiness<HocPhan>().Any(o => o.MaMH == maMH) || new BaseBusiness<KyThi>().Any(o => o.MaMH == maMH))
            {
                MessageBox.Show("Môn học đã có học phần hoặc bài thi, không thể xóa.", "Thông báo"); return;
            }
            if (MessageBox.Show("Quí vị có thực sự muốn xóa bản ghi này?", "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new BaseBusiness<MonHoc>().Delete(maMH);
            ReloadList();
        }

        protected override void btnThoat_Click(object sender, EventArgs e)
        {
            // Before this form closes, frmMonThiOld reloads and is brought forward so a subject
            // added here appears there; if that form is not found, only this form closes.
            if (sourceOpenForm == 1)
            {
                var frm = (frmMonThiOld)Ultility.GetChild(this.ParentForm, typeof(frmMonThiOld));
                if (frm != null)
                {
                    frm.ReloadList();
                    frm.Activate();
                }
            }
            Close();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblHeader.Text = "CẬP NHẬT MÔN HỌC";
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TenMH", HeaderText = "Tên môn học", FillWeight = 200 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "KyHieuMon", HeaderText = "Ký hiệu" });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DVHT", HeaderText = "Số ĐVHT" });
            this.gridDanhSach.Width = 450;
            this.gridDanhSach.CellClick += new DataGridViewCellEventHandler(this.gridDanhSach_CellClick);
            this.txtTenMH = O("txtTenMH", "Tên môn học", 0);
            this.txtKyHieuMon = O("txtKyHieuMon", "Ký hiệu môn", 1);
            this.txtDVHT = O("txtDVHT", "Số ĐVHT", 2);
            this.Name = "frmMonHoc";
            this.Text = "Cập nhật môn học";
            this.Load += new EventHandler(this.frmMonHoc_Load);
            this.ResumeLayout(false);
        }
    }
}
