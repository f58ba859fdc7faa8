/*
 * Maintains user accounts. The grid lists users by name with their group's name, and selecting a
 * row copies that user into the fields. The buttons clear the fields for a new user, save them, or
 * delete the shown user. The field current decides whether a save updates or inserts. After each
 * save or delete the list is reloaded and the row is picked again by UserID. Groups are reloaded
 * on every activation so groups added elsewhere appear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.HeThong
{
    /// <summary>
    /// Quản lý người dùng: lists the Users and adds, edits and deletes them (user name, real name,
    /// password, group).
    /// </summary>
    public class frmNguoiDung : Form
    {
        private Panel pnlThongTin;
        private Label lblUserName;
        private Label lblRealName;
        private Label lblPassword;
        private Label lblNhom;
        private TextBox txtUserName;
        private TextBox txtRealName;
        private TextBox txtPassword;
        private ComboBox cboNhom;
        private Button btnThem;
        private Button btnGhi;
        private Button btnXoa;
        private Button btnDong;
        private DataGridView grdNguoiDung;

        /// <summary>
        /// Kept in the grid's row order, so a grid row index is an index into this list.
        /// </summary>
        private List<Users> users = new List<Users>();
        /// <summary>The user being edited; null while a new one is entered.</summary>
        private Users current;

        public frmNguoiDung()
        {
            InitializeComponent();
            LoadNhom();
            LoadList(0);
        }

        private void LoadNhom()
        {
            // The chosen group survives the reload; with none chosen the box stays empty instead
            // of jumping to the first group.
            object selected = cboNhom.SelectedValue;
            cboNhom.DisplayMember = "GrpName";
            cboNhom.ValueMember = "GrpID";
            cboNhom.DataSource = new BaseBusiness<Groups>().GetAll().OrderBy(o => o.GrpName).ToList();
            if (selected != null) cboNhom.SelectedValue = selected;
            else cboNhom.SelectedIndex = -1;
        }

        private void LoadList(long selectId)
        {
            var groups = new BaseBusiness<Groups>().GetAll().ToDictionary(o => o.GrpID, o => o.GrpName);
            users = new BaseBusiness<Users>().GetAll().OrderBy(o => o.UserName).ToList();
            // A user whose GrpID matches no group shows an empty group name rather than throwing.
            grdNguoiDung.DataSource = users.Select(o => new
            {
                TenDangNhap = o.UserName,
                HoTen = o.RealName,
                Nhom = groups.ContainsKey(o.GrpID) ? groups[o.GrpID] : ""
            }).ToList();
            // When selectId is 0 or not found, for example after a delete, the first row is shown;
            // with no users the fields are cleared.
            int index = users.FindIndex(o => o.UserID == selectId);
            if (index < 0 && users.Count > 0) index = 0;
            if (index >= 0) grdNguoiDung.CurrentCell = grdNguoiDung.Rows[index].Cells[0];
            ShowUser(index >= 0 ? users[index] : null);
        }

        private void ShowUser(Users u)
        {
            current = u;
            txtUserName.Text = u == null ? "" : u.UserName;
            txtRealName.Text = u == null ? "" : u.RealName;
            txtPassword.Text = u == null ? "" : u.Password;
            if (u != null) cboNhom.SelectedValue = u.GrpID;
            else cboNhom.SelectedIndex = -1;
        }

        private void grdNguoiDung_SelectionChanged(object sender, EventArgs e)
        {
            if (grdNguoiDung.CurrentRow != null && grdNguoiDung.CurrentRow.Index < users.Count)
                ShowUser(users[grdNguoiDung.CurrentRow.Index]);
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            ShowUser(null);
            txtUserName.Focus();
        }

        private void btnGhi_Click(object sender, EventArgs e)
        {
            string name = txtUserName.Text.Trim();
            // 0 marks a new user; the duplicate check excludes this ID, so for a new user any
            // existing user with the same name is reported.
            long id = current == null ? 0 : current.UserID;
            if (name == "")
            {
                MessageBox.Show("Vui lòng nhập tên đăng nhập.", "Thông báo", MessageBoxButtons.OK);
                txtUserName.Focus();
                return;
            }
            if (cboNhom.SelectedValue == null)
            {
                MessageBox.Show("Vui lòng chọn nhóm người dùng.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            BaseBusiness<Users> bs = new BaseBusiness<Users>();
            if (bs.Any(o => o.UserName == name && o.UserID != id))
            {
                MessageBox.Show("Tên đăng nhập đã tồn tại.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            Users u = id == 0 ? new Users() : bs.Read(id);
            u.UserName = name;
            u.RealName = txtRealName.Text.Trim();
            u.Password = txtPassword.Text;
            // SelectedValue holds the GrpID because ValueMember is GrpID.
            u.GrpID = (long)cboNhom.SelectedValue;
            // The inserted record's UserID is kept so LoadList can select the new row.
            if (id == 0) id = bs.Insert(u).UserID;
            else bs.Update(u);
            LoadList(id);
            MessageBox.Show("Đã ghi nhận thành công!", "Thông báo", MessageBoxButtons.OK);
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (current == null) return;
            if (MessageBox.Show(string.Format("Xóa người dùng \"{0}\"?", current.UserName), "Xác nhận",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // After the delete, LoadList(0) shows the first remaining user.
            new BaseBusiness<Users>().Delete(current.UserID);
            LoadList(0);
        }

        private void InitializeComponent()
        {
            this.pnlThongTin = new Panel();
            this.lblUserName = new Label();
            this.lblRealName = new Label();
            this.lblPassword = new Label();
            this.lblNhom = new Label();
            this.txtUserName = new TextBox();
            this.txtRealName = new TextBox();
            this.txtPassword = new TextBox();
            this.cboNhom = new ComboBox();
            this.btnThem = new Button();
            this.btnGhi = new Button();
            this.btnXoa = new Button();
            this.btnDong = new Button();
            this.grdNguoiDung = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdNguoiDung)).BeginInit();
            this.pnlThongTin.SuspendLayout();
            this.SuspendLayout();
            this.lblUserName.Location = new Point(12, 15);
            this.lblUserName.Size = new Size(100, 20);
            this.lblUserName.Text = "Tên đăng nhập:";
            this.txtUserName.Location = new Point(115, 12);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(200, 22);
            this.lblRealName.Location = new Point(340, 15);
            this.lblRealName.Size = new Size(80, 20);
            this.lblRealName.Text = "Họ và tên:";
            this.txtRealName.Location = new Point(425, 12);
            this.txtRealName.Name = "txtRealName";
            this.txtRealName.Size = new Size(250, 22);
            this.lblPassword.Location = new Point(12, 47);
            this.lblPassword.Size = new Size(100, 20);
            this.lblPassword.Text = "Mật khẩu:";
            this.txtPassword.Location = new Point(115, 44);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(200, 22);
            this.txtPassword.UseSystemPasswordChar = true;
            this.lblNhom.Location = new Point(340, 47);
            this.lblNhom.Size = new Size(80, 20);
            this.lblNhom.Text = "Nhóm:";
            this.cboNhom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboNhom.Location = new Point(425, 44);
            this.cboNhom.Name = "cboNhom";
            this.cboNhom.Size = new Size(250, 24);
            this.btnThem.Location = new Point(115, 78);
            this.btnThem.Name = "btnThem";
            this.btnThem.Size = new Size(85, 28);
            this.btnThem.Text = "Thêm mới";
            this.btnThem.Click += new EventHandler(this.btnThem_Click);
            this.btnGhi.Location = new Point(206, 78);
            this.btnGhi.Name = "btnGhi";
            this.btnGhi.Size = new Size(85, 28);
            this.btnGhi.Text = "Ghi nhận";
            this.btnGhi.Click += new EventHandler(this.btnGhi_Click);
            this.btnXoa.Location = new Point(297, 78);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new Size(85, 28);
            this.btnXoa.Text = "Xóa";
            this.btnXoa.Click += new EventHandler(this.btnXoa_Click);
            this.btnDong.Location = new Point(388, 78);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(85, 28);
            this.btnDong.Text = "Đóng";
            this.btnDong.Click += (s, e) => Close();
            this.pnlThongTin.Controls.AddRange(new Control[] { this.lblUserName, this.txtUserName, this.lblRealName, this.txtRealName,
                this.lblPassword, this.txtPassword, this.lblNhom, this.cboNhom, this.btnThem, this.btnGhi, this.btnXoa, this.btnDong });
            this.pnlThongTin.Dock = DockStyle.Top;
            this.pnlThongTin.Size = new Size(800, 118);
            this.grdNguoiDung.AllowUserToAddRows = false;
            this.grdNguoiDung.AllowUserToDeleteRows = false;
            this.grdNguoiDung.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdNguoiDung.Dock = DockStyle.Fill;
            this.grdNguoiDung.MultiSelect = false;
            this.grdNguoiDung.Name = "grdNguoiDung";
            this.grdNguoiDung.ReadOnly = true;
            this.grdNguoiDung.RowHeadersVisible = false;
            this.grdNguoiDung.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdNguoiDung.DataBindingComplete += (s, e) =>
            {
                string[] headers = { "Tên đăng nhập", "Họ và tên", "Nhóm" };
                for (int i = 0; i < grdNguoiDung.Columns.Count && i < headers.Length; i++) grdNguoiDung.Columns[i].HeaderText = headers[i];
            };
            this.grdNguoiDung.SelectionChanged += new EventHandler(this.grdNguoiDung_SelectionChanged);
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.grdNguoiDung);
            this.Controls.Add(this.pnlThongTin);
            this.Name = "frmNguoiDung";
            this.Text = "Quản lý người dùng";
            this.Activated += (s, e) => LoadNhom();
            ((System.ComponentModel.ISupportInitialize)(this.grdNguoiDung)).EndInit();
            this.pnlThongTin.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
