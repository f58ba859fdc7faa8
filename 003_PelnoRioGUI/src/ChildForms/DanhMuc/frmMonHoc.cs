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
    /// Cập nhật môn học: the subjects (MonHoc) of the question bank and of the exams; list, add,
    /// edit, delete. sourceOpenForm is 1 when the exam form opened it ("Thêm môn"): leaving then
    /// goes back to that form with its subject list reloaded.
    /// </summary>
    public class frmMonHoc : Form
    {
        private Label lblHeader;
        private ToolStrip toolStrip1;
        private ToolStripButton btnAdd, btnEdit, btnDelete, btnSave, btnHuy, btnGoHome, btnThoat;
        private DataGridView gridDanhSach;
        private Panel panelChiTiet;
        private TextBox txtTenMH, txtKyHieuMon, txtDVHT;
        private EnumTrangThaiForm trangThaiHienTai;
        private List<MonHoc> CurrentList;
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
            gridDanhSach.DataSource = CurrentList.Select(o => new { o.TenMH, o.KyHieuMon, o.DVHT }).ToList();
            Clear();
        }

        private void Clear()
        {
            gridDanhSach.ClearSelection();
            txtTenMH.Text = txtKyHieuMon.Text = txtDVHT.Text = "";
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
            txtTenMH.ReadOnly = txtKyHieuMon.ReadOnly = txtDVHT.ReadOnly = !dangSua;
        }

        private void gridDanhSach_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            CurrentObj = CurrentList[e.RowIndex];
            txtTenMH.Text = CurrentObj.TenMH;
            txtKyHieuMon.Text = CurrentObj.KyHieuMon;
            txtDVHT.Text = CurrentObj.DVHT.ToString();
            SetTrangThai(EnumTrangThaiForm.Selected);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Clear();
            SetTrangThai(EnumTrangThaiForm.Add);
            txtTenMH.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            SetTrangThai(EnumTrangThaiForm.Edit);
            txtTenMH.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTenMH.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập: Tên môn học"); txtTenMH.Focus(); return;
            }
            int dvht = 0;
            if (txtDVHT.Text.Trim() != "" && (!int.TryParse(txtDVHT.Text.Trim(), out dvht) || dvht < 0))
            {
                MessageBox.Show("Vui lòng nhập số đơn vị học trình hợp lệ!"); txtDVHT.Focus(); return;
            }
            MonHoc obj = trangThaiHienTai == EnumTrangThaiForm.Edit ? CurrentObj : new MonHoc();
            obj.TenMH = txtTenMH.Text.Trim();
            obj.KyHieuMon = txtKyHieuMon.Text.Trim();
            obj.DVHT = dvht;
            if (Ultility.CurrentUser != null) obj.NguoiCapNhat = Ultility.CurrentUser.UserID;
            if (trangThaiHienTai == EnumTrangThaiForm.Edit) new BaseBusiness<MonHoc>().Update(obj);
            else new BaseBusiness<MonHoc>().Insert(obj);
            ReloadList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (CurrentObj == null) return;
            long maMH = CurrentObj.MaMH;
            if (new BaseBusiness<HocPhan>().Any(o => o.MaMH == maMH) || new BaseBusiness<KyThi>().Any(o => o.MaMH == maMH))
            {
                MessageBox.Show("Môn học đã có học phần hoặc bài thi, không thể xóa.", "Thông báo"); return;
            }
            if (MessageBox.Show("Quí vị có thực sự muốn xóa bản ghi này?", "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            new BaseBusiness<MonHoc>().Delete(maMH);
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
            this.lblHeader.Text = "CẬP NHẬT MÔN HỌC";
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
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TenMH", HeaderText = "Tên môn học", FillWeight = 200 });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "KyHieuMon", HeaderText = "Ký hiệu" });
            this.gridDanhSach.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DVHT", HeaderText = "Số ĐVHT" });
            this.gridDanhSach.Dock = DockStyle.Left;
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.Width = 450;
            this.gridDanhSach.CellClick += new DataGridViewCellEventHandler(this.gridDanhSach_CellClick);
            this.panelChiTiet.BackColor = Color.WhiteSmoke;
            this.txtTenMH = O("txtTenMH", "Tên môn học", 0);
            this.txtKyHieuMon = O("txtKyHieuMon", "Ký hiệu môn", 1);
            this.txtDVHT = O("txtDVHT", "Số ĐVHT", 2);
            this.panelChiTiet.Dock = DockStyle.Fill;
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.panelChiTiet);
            this.Controls.Add(this.gridDanhSach);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblHeader);
            this.Font = new Font("Segoe UI", 9.75F);
            this.Name = "frmMonHoc";
            this.Text = "Cập nhật môn học";
            this.Load += new EventHandler(this.frmMonHoc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
