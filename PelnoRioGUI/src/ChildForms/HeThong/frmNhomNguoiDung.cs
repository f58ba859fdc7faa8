/*
 * Maintains user groups and their access rights. The left grid lists groups by name, the selected
 * group fills the name and description fields, and ucQuyen shows the rights for the group ID it is
 * given and saves them. Saving writes the group first, so a new group has an ID before its rights
 * are saved under it. Deleting is refused while any user belongs to the group, and the group's
 * RGroup rows are removed before the group itself.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.GUI.UserControls;

namespace PelnoRio.GUI.ChildForms.HeThong
{
    /// <summary>
    /// Nhóm người dùng: lists the Groups, adds, edits and deletes them, and edits each group's
    /// rights with ucQuyenTruyCap (saved by its own Save()).
    /// </summary>
    public class frmNhomNguoiDung : Form
    {
        private Panel pnlThongTin;
        private Label lblTenNhom;
        private Label lblMoTa;
        private TextBox txtTenNhom;
        private TextBox txtMoTa;
        private Button btnThem;
        private Button btnGhi;
        private Button btnXoa;
        private Button btnDong;
        private DataGridView grdNhom;
        private ucQuyenTruyCap ucQuyen;

        private List<Groups> groups = new List<Groups>();
        /// <summary>The group being edited; null while a new one is entered.</summary>
        private Groups current;

        public frmNhomNguoiDung()
        {
            InitializeComponent();
            // The rights panel fills its menu list in its own Load, so the groups (and the rights of
            // the selected one) are loaded only after it.
            ucQuyen.Load += (s, e) => LoadList(0);
        }

        private void LoadList(long selectId)
        {
            groups = new BaseBusiness<Groups>().GetAll().OrderBy(o => o.GrpName).ToList();
            grdNhom.DataSource = groups.Select(o => new { TenNhom = o.GrpName, MoTa = o.GrpDescript }).ToList();
            int index = groups.FindIndex(o => o.GrpID == selectId);
            if (index < 0 && groups.Count > 0) index = 0;
            if (index >= 0) grdNhom.CurrentCell = grdNhom.Rows[index].Cells[0];
            ShowGroup(index >= 0 ? groups[index] : null);
        }

        private void ShowGroup(Groups g)
        {
            current = g;
            txtTenNhom.Text = g == null ? "" : g.GrpName;
            txtMoTa.Text = g == null ? "" : g.GrpDescript;
            // With no group, ucQuyen is given 0.
            ucQuyen.LoadGroup(g == null ? 0 : g.GrpID);
        }

        private void grdNhom_SelectionChanged(object sender, EventArgs e)
        {
            // The comparison with current keeps a repeated selection event for the group already
            // shown from calling LoadGroup again.
            if (grdNhom.CurrentRow != null && grdNhom.CurrentRow.Index < groups.Count
                && groups[grdNhom.CurrentRow.Index] != current)
                ShowGroup(groups[grdNhom.CurrentRow.Index]);
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            ShowGroup(null);
            txtTenNhom.Focus();
        }

        private void btnGhi_Click(object sender, EventArgs e)
        {
            string name = txtTenNhom.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("Vui lòng nhập tên nhóm.", "Thông báo", MessageBoxButtons.OK);
                txtTenNhom.Focus();
                return;
            }
            BaseBusiness<Groups> bs = new BaseBusiness<Groups>();
            // The record is read again by ID and not edited through current.
            Groups g = current == null ? new Groups() : bs.Read(current.GrpID);
            g.GrpName = name;
            g.GrpDescript = txtMoTa.Text.Trim();
            // g.GrpID is read after Insert, so the new ID is expected on g itself.
            if (current == null) bs.Insert(g);
            else bs.Update(g);
            // Rights are saved after the group, under its ID.
            ucQuyen.GroupId = g.GrpID;
            ucQuyen.Save();
            LoadList(g.GrpID);
            MessageBox.Show("Đã ghi nhận thành công!", "Thông báo", MessageBoxButtons.OK);
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (current == null) return;
            long id = current.GrpID;
            // A group that any user still belongs to is never deleted.
            if (new BaseBusiness<Users>().Any(o => o.GrpID == id))
            {
                MessageBox.Show("Nhóm đang có người dùng, không thể xóa.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            if (MessageBox.Show(string.Format("Xóa nhóm \"{0}\"?", current.GrpName), "Xác nhận",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Rights rows go first and the group second, so no RGroup row is left for a deleted
            // group.
            new BaseBusiness<RGroup>().ExecuteNonQuerry("Delete RGroup where GrpId=@GroupId", new SqlCeParameter("GroupId", id));
            new BaseBusiness<Groups>().Delete(id);
            LoadList(0);
        }

        private void InitializeComponent()
        {
            this.pnlThongTin = new Panel();
            this.lblTenNhom = new Label();
            this.lblMoTa = new Label();
            this.txtTenNhom = new TextBox();
            this.txtMoTa = new TextBox();
            this.btnThem = new Button();
            this.btnGhi = new Button();
            this.btnXoa = new Button();
            this.btnDong = new Button();
            this.grdNhom = new DataGridView();
            this.ucQuyen = new ucQuyenTruyCap();
            ((System.ComponentModel.ISupportInitialize)(this.grdNhom)).BeginInit();
            this.pnlThongTin.SuspendLayout();
            this.SuspendLayout();
            this.lblTenNhom.Location = new Point(12, 15);
            this.lblTenNhom.Size = new Size(80, 20);
            this.lblTenNhom.Text = "Tên nhóm:";
            this.txtTenNhom.Location = new Point(95, 12);
            this.txtTenNhom.Name = "txtTenNhom";
            this.txtTenNhom.Size = new Size(250, 22);
            this.lblMoTa.Location = new Point(370, 15);
            this.lblMoTa.Size = new Size(60, 20);
            this.lblMoTa.Text = "Mô tả:";
            this.txtMoTa.Location = new Point(435, 12);
            this.txtMoTa.Name = "txtMoTa";
            this.txtMoTa.Size = new Size(300, 22);
            this.btnThem.Location = new Point(95, 46);
            this.btnThem.Name = "btnThem";
            this.btnThem.Size = new Size(85, 28);
            this.btnThem.Text = "Thêm mới";
            this.btnThem.Click += new EventHandler(this.btnThem_Click);
            this.btnGhi.Location = new Point(186, 46);
            this.btnGhi.Name = "btnGhi";
            this.btnGhi.Size = new Size(85, 28);
            this.btnGhi.Text = "Ghi nhận";
            this.btnGhi.Click += new EventHandler(this.btnGhi_Click);
            this.btnXoa.Location = new Point(277, 46);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new Size(85, 28);
            this.btnXoa.Text = "Xóa";
            this.btnXoa.Click += new EventHandler(this.btnXoa_Click);
            this.btnDong.Location = new Point(368, 46);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(85, 28);
            this.btnDong.Text = "Đóng";
            this.btnDong.Click += (s, e) => Close();
            this.pnlThongTin.Controls.AddRange(new Control[] { this.lblTenNhom, this.txtTenNhom, this.lblMoTa, this.txtMoTa,
                this.btnThem, this.btnGhi, this.btnXoa, this.btnDong });
            this.pnlThongTin.Dock = DockStyle.Top;
            this.pnlThongTin.Size = new Size(960, 86);
            this.grdNhom.AllowUserToAddRows = false;
            this.grdNhom.AllowUserToDeleteRows = false;
            this.grdNhom.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdNhom.Dock = DockStyle.Left;
            this.grdNhom.MultiSelect = false;
            this.grdNhom.Name = "grdNhom";
            this.grdNhom.ReadOnly = true;
            this.grdNhom.RowHeadersVisible = false;
            this.grdNhom.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdNhom.Size = new Size(380, 400);
            this.grdNhom.DataBindingComplete += (s, e) =>
            {
                string[] headers = { "Tên nhóm", "Mô tả" };
                for (int i = 0; i < grdNhom.Columns.Count && i < headers.Length; i++) grdNhom.Columns[i].HeaderText = headers[i];
            };
            this.grdNhom.SelectionChanged += new EventHandler(this.grdNhom_SelectionChanged);
            this.ucQuyen.Dock = DockStyle.Fill;
            this.ucQuyen.Name = "ucQuyen";
            this.ClientSize = new Size(960, 500);
            this.Controls.Add(this.ucQuyen);
            this.Controls.Add(this.grdNhom);
            this.Controls.Add(this.pnlThongTin);
            this.Name = "frmNhomNguoiDung";
            this.Text = "Nhóm người dùng";
            ((System.ComponentModel.ISupportInitialize)(this.grdNhom)).EndInit();
            this.pnlThongTin.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
