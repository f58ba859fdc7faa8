using System;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio.Common.Enum;
using PelnoRio.GUI.Properties;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// What the catalogue screens (frmLop, frmMonHoc, frmGiaoVien, frmHocPhan, frmSinhVien) share:
    /// the header, the toolbar (Thêm, Sửa, Xóa, Ghi nhận, Hủy bỏ; Thoát and Trang chính on the
    /// right), the list on the left, the details panel, the enabling of the buttons and the list,
    /// and the Thêm/Sửa/Hủy bỏ/Trang chính/Thoát buttons. Each screen adds its header text, list
    /// columns, detail fields and own buttons, and does its own data work (list, save, delete).
    /// </summary>
    public abstract class frmCapNhatDanhMuc : Form
    {
        protected Label lblHeader;
        protected ToolStrip toolStrip1;
        protected ToolStripButton btnAdd, btnEdit, btnDelete, btnSave, btnHuy, btnGoHome, btnThoat;
        protected DataGridView gridDanhSach;
        protected Panel panelChiTiet;
        protected EnumTrangThaiForm trangThaiHienTai;

        protected frmCapNhatDanhMuc()
        {
            InitializeComponent();
        }

        /// <summary>True when a row of the list has been loaded into the details.</summary>
        protected abstract bool DaChon { get; }

        /// <summary>Empties the detail fields and forgets the loaded row.</summary>
        protected abstract void ClearChiTiet();

        /// <summary>Makes the detail fields (and the screen's own buttons) editable or not.</summary>
        protected abstract void SetTrangThaiChiTiet(bool dangSua);

        /// <summary>Called when Thêm (them) or Sửa has opened the details for editing: the field that gets the focus.</summary>
        protected abstract void BatDauSua(bool them);

        protected abstract void btnSave_Click(object sender, EventArgs e);

        protected abstract void btnDelete_Click(object sender, EventArgs e);

        protected void Clear()
        {
            gridDanhSach.ClearSelection();
            ClearChiTiet();
            SetTrangThai(EnumTrangThaiForm.Clear);
        }

        /// <summary>
        /// Add and Edit open the details for editing and lock the list; Selected allows edit and delete.
        /// </summary>
        protected void SetTrangThai(EnumTrangThaiForm trangThai)
        {
            trangThaiHienTai = trangThai;
            bool dangSua = trangThai == EnumTrangThaiForm.Add || trangThai == EnumTrangThaiForm.Edit;
            btnSave.Enabled = btnHuy.Enabled = dangSua;
            btnAdd.Enabled = !dangSua;
            btnEdit.Enabled = btnDelete.Enabled = trangThai == EnumTrangThaiForm.Selected;
            gridDanhSach.Enabled = !dangSua;
            SetTrangThaiChiTiet(dangSua);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Clear();
            SetTrangThai(EnumTrangThaiForm.Add);
            BatDauSua(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!DaChon) return;
            SetTrangThai(EnumTrangThaiForm.Edit);
            BatDauSua(false);
        }

        protected virtual void btnHuy_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnGoHome_Click(object sender, EventArgs e)
        {
            Ultility.OpenInterface();
        }

        protected virtual void btnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static ToolStripButton Nut(string text, Image image, EventHandler click)
        {
            return new ToolStripButton(text, image, click) { ImageScaling = ToolStripItemImageScaling.None, ImageTransparentColor = Color.Magenta };
        }

        /// <summary>A button of the screen's own, after Hủy bỏ (before Thoát and Trang chính).</summary>
        protected ToolStripButton NutRieng(string text, Image image, EventHandler click)
        {
            ToolStripButton b = Nut(text, image, click);
            toolStrip1.Items.Insert(toolStrip1.Items.IndexOf(btnThoat), b);
            return b;
        }

        /// <summary>A caption and its control on row i of the details, the control at x = left and width wide.</summary>
        protected T O<T>(T c, string name, string caption, int i, int left, int width) where T : Control
        {
            panelChiTiet.Controls.Add(new Label { Location = new Point(20, 23 + 35 * i), AutoSize = true, Text = caption });
            c.Name = name;
            c.Location = new Point(left, 20 + 35 * i);
            c.Size = new Size(width, 25);
            panelChiTiet.Controls.Add(c);
            return c;
        }

        /// <summary>A caption and its text box on row i of the details.</summary>
        protected TextBox O(string name, string caption, int i)
        {
            return O(new TextBox(), name, caption, i, 140, 350);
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
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnAdd, this.btnEdit, this.btnDelete, this.btnSave, this.btnHuy, this.btnThoat, this.btnGoHome });
            this.gridDanhSach.AllowUserToAddRows = false;
            this.gridDanhSach.AllowUserToDeleteRows = false;
            this.gridDanhSach.AutoGenerateColumns = false;
            this.gridDanhSach.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDanhSach.BackgroundColor = Color.White;
            this.gridDanhSach.Dock = DockStyle.Left;
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panelChiTiet.BackColor = Color.WhiteSmoke;
            this.panelChiTiet.Dock = DockStyle.Fill;
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.panelChiTiet);
            this.Controls.Add(this.gridDanhSach);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblHeader);
            this.Font = new Font("Segoe UI", 9.75F);
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
