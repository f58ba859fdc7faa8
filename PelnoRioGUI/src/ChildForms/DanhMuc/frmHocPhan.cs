/*
 * Module catalogue for the subject whose id frmChonMonHoc.CurrentMonHocId holds. ReloadList reads
 * that subject's name and its modules sorted by STT, and the overrides of frmCapNhatDanhMuc fill,
 * clear and lock the two detail boxes. A row click keeps the module in CurrentObj and writes its
 * id to the static HocPhanId; save, delete and the Câu hỏi button all work on that module.
 */
using System;
using System.Collections.Generic;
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
    public class frmHocPhan : frmCapNhatDanhMuc
    {
        private ToolStripButton btnCauHoi;
        private TextBox txtSTT, txtTenHP;
        private List<HocPhan> CurrentList;
        private HocPhan CurrentObj;
        /// <summary>
        /// Because the field is static, it keeps the last clicked module's id after this form
        /// closes and is shared by every instance.
        /// </summary>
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
            // A subject id that reads back null gives the header without a name.
            lblHeader.Text = "HỌC PHẦN MÔN " + (mh == null ? "" : mh.TenMH.ToUpper());
            CurrentList = new BaseBusiness<HocPhan>().GetAll(o => o.MaMH == maMH).OrderBy(o => o.STT).ToList();
            gridDanhSach.DataSource = CurrentList.Select(o => new { o.STT, o.TenHP }).ToList();
            Clear();
        }

        protected override bool DaChon { get { return CurrentObj != null; } }

        protected override void ClearChiTiet()
        {
            txtSTT.Text = txtTenHP.Text = "";
            CurrentObj = null;
        }

        protected override void SetTrangThaiChiTiet(bool dangSua)
        {
            // Câu hỏi is usable only while a row is selected, not while adding or editing.
            btnCauHoi.Enabled = trangThaiHienTai == EnumTrangThaiForm.Selected;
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

        /// <summary>A new module gets the next number; the name gets the focus.</summary>
        protected override void BatDauSua(bool them)
        {
            // For example, modules numbered 1, 2 and 5 give 6, and an empty list starts at 1. The
            // number can still be changed before saving.
            if (them) txtSTT.Text = (CurrentList.Count == 0 ? 1 : CurrentList.Max(o => o.STT) + 1).ToString();
            txtTenHP.Focus();
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTenHP.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập: Tên học phần"); txtTenHP.Focus(); return;
            }
            long stt;
            // The number must parse as a long; text such as "2a" is refused with a message.
            if (!long.TryParse(txtSTT.Text.Trim(), out stt))
            {
                MessageBox.Show("Vui lòng nhập số thứ tự hợp lệ!"); txtSTT.Focus(); return;
            }
            // A new module takes the subject id from CurrentMonHocId as it stands at save time.
            HocPhan obj = trangThaiHienTai == EnumTrangThaiForm.Edit ? CurrentObj : new HocPhan { MaMH = frmChonMonHoc.CurrentMonHocId };
            obj.STT = stt;
            obj.TenHP = txtTenHP.Text.Trim();
            if (Ultility.CurrentUser != null) obj.NguoiCapNhat = Ultility.CurrentUser.UserID;
            if (trangThaiHienTai == EnumTrangThaiForm.Edit) new BaseBusiness<HocPhan>().Update(obj);
            else new BaseBusiness<HocPhan>().Insert(obj);
            ReloadList();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            long maHP = CurrentObj.MaHP;
            // This check runs before the confirmation, so a module that has questions is refused
            // without asking.
            if (new BaseBusiness<CauHoi>().Any(o => o.MaHP == maHP))
            {
                MessageBox.Show("Học phần đã có câu hỏi, không thể xóa.", "Thông báo"); return;
            }
            if (MessageBox.Show("Quí vị có thực sự muốn xóa bản ghi này?", "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new BaseBusiness<HocPhan>().Delete(maHP);
            ReloadList();
        }

        /// <summary>
        /// Câu hỏi: the question bank of the selected module, in the open question form if there is one.
        /// </summary>
        private void btnCauHoi_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            frmDanhMucCauHoi frm = (frmDanhMucCauHoi)Ultility.GetChild(this.ParentForm, typeof(frmDanhMucCauHoi));
            bool dangMo = frm != null;
            // An open question form is reused and its grid reloaded for the new ids; a new form
            // only gets the ids and title before it is shown.
            if (!dangMo) frm = new frmDanhMucCauHoi();
            frm.MaMonHoc = CurrentObj.MaMH;
            frm.MaHocPhan = CurrentObj.MaHP;
            frm.RefreshTitle();
            if (dangMo) frm.LoadDataToGridView(true);
            Ultility.ShowChild(this.ParentForm, frm);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblHeader.Text = "HỌC PHẦN";
            this.btnCauHoi = NutRieng("Câu hỏi", Resources.pencil_edit, this.btnCauHoi_Click);
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "STT", HeaderText = "STT", FillWeight = 25 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TenHP", HeaderText = "Tên học phần" });
            this.gridDanhSach.Width = 450;
            this.gridDanhSach.CellClick += new DataGridViewCellEventHandler(this.gridDanhSach_CellClick);
            this.txtSTT = O("txtSTT", "Số thứ tự", 0);
            this.txtTenHP = O("txtTenHP", "Tên học phần", 1);
            this.Name = "frmHocPhan";
            this.Text = "Học phần";
            this.Load += new EventHandler(this.frmHocPhan_Load);
            this.ResumeLayout(false);
        }
    }
}
