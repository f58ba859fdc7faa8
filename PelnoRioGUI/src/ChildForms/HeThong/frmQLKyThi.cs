/*
 * Manages exam sessions, the KyThiLon rows whose LaKyThiDocLap is false, with a grid and an edit
 * panel driven by a state: browsing, adding or editing. SetTrangThai enables buttons and fields
 * for the state and fills the panel, either empty or from the selected row. Save creates the data
 * folder if needed, writes the record and reloads. Delete removes the session's exams through
 * frmMonThiOld.xoaMotKyThi, then its candidates and summary scores. Set-default clears the other
 * defaults. After each change the cached default is reloaded and the parent frmHome's status
 * refreshed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Common.Enum;
using PelnoRio.Entities;
using PelnoRio.GUI.ChildForms.DanhMuc;

namespace PelnoRio.GUI.ChildForms.HeThong
{
    /// <summary>
    /// Cập nhật kỳ thi: lists the exam sessions (KyThiLon that are not a standalone exam's own),
    /// adds, edits and deletes them, and sets the default session.
    /// </summary>
    public class frmQLKyThi : Form
    {
        /// <summary>
        /// The selection handler refreshes the panel only in the browsing state.
        /// </summary>
        private EnumTrangThaiForm trangThaiHienTai;
        /// <summary>
        /// Sessions in grid row order, newest MaKTLon first; grid row i shows list[i].
        /// </summary>
        private List<KyThiLon> list = new List<KyThiLon>();

        public frmQLKyThi()
        {
            InitializeComponent();
        }

        private void frmQLKyThi_Shown(object sender, EventArgs e)
        {
            LoadDataToGridView(true);
        }

        public void LoadDataToGridView(bool reloadFromDB)
        {
            // false rebinds the grid from the cached list without reading the database.
            if (reloadFromDB)
            {
                list = new BaseBusiness<KyThiLon>().GetAll(o => o.LaKyThiDocLap == false).OrderByDescending(o => o.MaKTLon).ToList();
            }
            // Set before rebinding so the SelectionChanged events raised by binding refresh the
            // panel.
            trangThaiHienTai = EnumTrangThaiForm.TrangThaiCo_DuLieu;
            // MacDinh becomes a bool for the checkbox column, and NgayLap becomes dd/MM/yyyy text.
            gridDanhSach.DataSource = list.Select(p => new
            {
                p.MaKTLon,
                p.TenKT,
                NgayLap = p.NgayLap.ToString("dd/MM/yyyy"),
                p.TMDL,
                MacDinh = p.MacDinh == 1
            }).ToList();
            // STT has no property in the projection, so 1-based numbers are written after binding;
            // the second row gets 2.
            foreach (DataGridViewRow row in gridDanhSach.Rows)
            {
                row.Cells["STT"].Value = row.Index + 1;
            }
            // Selects the row of Ultility.CurrentKyThiLonObj; when that session is absent the grid
            // keeps its own selection.
            int index = Ultility.CurrentKyThiLonObj == null ? -1 : list.FindIndex(o => o.MaKTLon == Ultility.CurrentKyThiLonObj.MaKTLon);
            if (index >= 0)
            {
                gridDanhSach.CurrentCell = gridDanhSach.Rows[index].Cells["TenKT"];
            }
            SetTrangThai(EnumTrangThaiForm.TrangThaiCo_DuLieu);
        }

        private long idHienTai()
        {
            if (gridDanhSach.SelectedRows.Count == 0) return -1;
            // Reads the hidden MaKTLon column; -1 means no row is selected, and delete and
            // set-default reject it.
            return Convert.ToInt64(gridDanhSach.SelectedRows[0].Cells["MaKTLon"].Value);
        }

        private void LoadObject(KyThiLon item)
        {
            txtTenKT.Text = item == null ? "" : item.TenKT;
            dtpNgayLap.Value = item == null ? DateTime.Now : item.NgayLap;
            txtTMDL.Text = item == null ? "" : item.TMDL;
            // CachChamPhanBan 1 checks the first option and any other value the second; a new
            // session gets the first.
            rdoChamChung.Checked = item == null || item.CachChamPhanBan == 1;
            rdoKhongCham.Checked = !rdoChamChung.Checked;
        }

        private void SetTrangThai(EnumTrangThaiForm trangThai)
        {
            trangThaiHienTai = trangThai;
            bool nhap = trangThai == EnumTrangThaiForm.TrangThaiThem || trangThai == EnumTrangThaiForm.TrangThaiSua;
            // Edit, delete and set-default also need a selected row.
            bool coDong = gridDanhSach.SelectedRows.Count > 0;
            btnSave.Enabled = btnCancel.Enabled = nhap;
            btnAdd.Enabled = btnThoat.Enabled = !nhap;
            btnEdit.Enabled = btnDelete.Enabled = btnDatMacDinh.Enabled = !nhap && coDong;
            txtTenKT.Enabled = dtpNgayLap.Enabled = txtTMDL.Enabled = btnDuyet.Enabled = groupBoxCachCham.Enabled = nhap;
            // The grid is disabled while entering, so the row that idHienTai reads at save cannot
            // change.
            gridDanhSach.Enabled = !nhap;
            // Editing keeps the fields as they are, already showing the selected row.
            if (trangThai == EnumTrangThaiForm.TrangThaiThem)
            {
                LoadObject(null);
            }
            else if (!nhap)
            {
                // When browsing, the panel shows the selected row, or is cleared when no row is
                // selected.
                LoadObject(list.FirstOrDefault(o => o.MaKTLon == idHienTai()));
            }
            if (nhap) txtTenKT.Focus();
        }

        private void gridDanhSach_SelectionChanged(object sender, EventArgs e)
        {
            if (trangThaiHienTai == EnumTrangThaiForm.TrangThaiCo_DuLieu)
            {
                SetTrangThai(EnumTrangThaiForm.TrangThaiCo_DuLieu);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            SetTrangThai(EnumTrangThaiForm.TrangThaiThem);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            SetTrangThai(EnumTrangThaiForm.TrangThaiSua);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SetTrangThai(EnumTrangThaiForm.TrangThaiCo_DuLieu);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTenKT.Text.Trim() == "")
            {
                MessageBox.Show("Mời quý vị nhập \"Tên kỳ thi\".", "Thông báo", MessageBoxButtons.OK);
                txtTenKT.Focus();
                return;
            }
            if (txtTMDL.Text.Trim() == "")
            {
                MessageBox.Show("Mời quý vị chọn \"Thư mục dữ liệu\".", "Thông báo", MessageBoxButtons.OK);
                btnDuyet.Focus();
                return;
            }
            // A missing data folder is created; if that fails, nothing is saved.
            if (!Directory.Exists(txtTMDL.Text))
            {
                try
                {
                    Directory.CreateDirectory(txtTMDL.Text);
                }
                catch
                {
                    MessageBox.Show(string.Format("Không thể tạo thư mục dữ liệu kỳ thi {0}.\nQuý vị vui lòng chọn vị trí khác.", txtTMDL.Text), "Thông báo", MessageBoxButtons.OK);
                    return;
                }
            }
            BaseBusiness<KyThiLon> business = new BaseBusiness<KyThiLon>();
            // Edit reads the record again by the selected ID; a new session starts with LoaiPhieu
            // 1.
            KyThiLon item = trangThaiHienTai == EnumTrangThaiForm.TrangThaiSua ? business.Read(idHienTai()) : new KyThiLon { LoaiPhieu = 1 };
            item.TenKT = txtTenKT.Text.Trim();
            item.NgayLap = dtpNgayLap.Value;
            item.TMDL = txtTMDL.Text;
            item.CachChamPhanBan = rdoChamChung.Checked ? 1 : 2;
            if (trangThaiHienTai == EnumTrangThaiForm.TrangThaiSua)
            {
                business.Update(item);
            }
            else
            {
                // The creator is the signed-in user, or 0 when nobody is signed in.
                item.UserID = Ultility.CurrentUser != null ? Ultility.CurrentUser.UserID : 0;
                item = business.Insert(item);
            }
            LoadDataToGridView(true);
            // Insert's returned record supplies the new MaKTLon used to find its row after the
            // reload.
            gridDanhSach.CurrentCell = gridDanhSach.Rows[list.FindIndex(o => o.MaKTLon == item.MaKTLon)].Cells["TenKT"];
            CapNhatTrangThaiMacDinh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            long ma = idHienTai();
            if (ma <= 0) return;
            if (MessageBox.Show("Nếu xóa \"Kỳ thi\" này thì toàn bộ bài thi và dữ liệu liên quan của \"Kỳ thi\" này sẽ bị xóa. Quí vị thực sự muốn xóa kỳ thi này?", "Cảnh báo",
                                MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Each exam of the session is deleted first; the delete stops at the first failure,
            // and exams already removed stay removed.
            foreach (long maKT in new BaseBusiness<KyThi>().GetAll(o => o.MaKTLon == ma).Select(o => o.MaKT).ToList())
            {
                if (!frmMonThiOld.xoaMotKyThi(maKT)) return;
            }
            // Candidates and summary scores are removed by MaKTLon before the session row.
            new BaseBusiness<ThiSinh>().ExecuteNonQuerry("Delete ThiSinh where MaKTLon=@MaKTLon", new SqlCeParameter("MaKTLon", ma));
            new BaseBusiness<DiemTongHop>().ExecuteNonQuerry("Delete DiemTongHop where MaKTLon=@MaKTLon", new SqlCeParameter("MaKTLon", ma));
            new BaseBusiness<KyThiLon>().Delete(ma);
            // Runs before the reload so the grid picks its row from the refreshed
            // Ultility.CurrentKyThiLonObj.
            CapNhatTrangThaiMacDinh();
            LoadDataToGridView(true);
        }

        /// <summary>
        /// The chosen session becomes the only default one; the user's default exam stays only if
        /// it belongs to that session.
        /// </summary>
        private void btnDatMacDinh_Click(object sender, EventArgs e)
        {
            long ma = idHienTai();
            if (ma <= 0) return;
            // The other sessions' default flags are cleared before this one is set.
            frmMonThiOld.ClearMacDinhKTLon();
            BaseBusiness<KyThiLon> business = new BaseBusiness<KyThiLon>();
            KyThiLon item = business.Read(ma);
            item.MacDinh = 1;
            new BaseBusiness<KyThiLon>().Update(item);
            long userId = Ultility.CurrentUser != null ? Ultility.CurrentUser.UserID : 0;
            // Only this user's default exams in other sessions are cleared; with nobody signed in,
            // userId 0 is matched.
            foreach (KyThi p in new BaseBusiness<KyThi>().GetAll(o => o.MacDinh == true && o.UserId == userId && o.MaKTLon != ma).ToList())
            {
                p.MacDinh = false;
                new BaseBusiness<KyThi>().Update(p);
            }
            CapNhatTrangThaiMacDinh();
            LoadDataToGridView(true);
        }

        private void CapNhatTrangThaiMacDinh()
        {
            Ultility.LoadKyThiMacDinh();
            // Without a frmHome parent, only the cached default is reloaded.
            frmHome home = MdiParent as frmHome;
            if (home != null) home.LoadStatuMonThiKyThiMacDinh();
        }

        private void btnDuyet_Click(object sender, EventArgs e)
        {
            // The folder browser starts at the folder already typed.
            folderBrowserDialog.SelectedPath = txtTMDL.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txtTMDL.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private Label lblHeader;
        private ToolStrip toolStrip;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripButton btnEdit;
        private ToolStripButton btnSave;
        private ToolStripButton btnCancel;
        private ToolStripButton btnDatMacDinh;
        private ToolStripButton btnThoat;
        private Panel panel;
        private TextBox txtTenKT;
        private DateTimePicker dtpNgayLap;
        private TextBox txtTMDL;
        private Button btnDuyet;
        private GroupBox groupBoxCachCham;
        private RadioButton rdoChamChung;
        private RadioButton rdoKhongCham;
        private DataGridView gridDanhSach;
        private FolderBrowserDialog folderBrowserDialog;

        private static Label NewLabel(string text, int x, int y)
        {
            return new Label { Text = text, Location = new Point(x, y), AutoSize = true };
        }

        /// <summary>
        /// Name and DataPropertyName are equal, so each column binds to the projection property of
        /// that name; STT has none and stays unbound.
        /// </summary>
        private static DataGridViewColumn NewColumn(DataGridViewColumn column, string name, string header, int width)
        {
            column.Name = name;
            column.DataPropertyName = name;
            column.HeaderText = header;
            column.Width = width;
            return column;
        }

        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.toolStrip = new ToolStrip();
            this.btnAdd = new ToolStripButton("Thêm");
            this.btnDelete = new ToolStripButton("Xóa");
            this.btnEdit = new ToolStripButton("Sửa");
            this.btnSave = new ToolStripButton("Ghi nhận");
            this.btnCancel = new ToolStripButton("Hủy bỏ");
            this.btnDatMacDinh = new ToolStripButton("Đặt mặc định");
            this.btnThoat = new ToolStripButton("Thoát");
            this.panel = new Panel();
            this.txtTenKT = new TextBox();
            this.dtpNgayLap = new DateTimePicker();
            this.txtTMDL = new TextBox();
            this.btnDuyet = new Button();
            this.groupBoxCachCham = new GroupBox();
            this.rdoChamChung = new RadioButton();
            this.rdoKhongCham = new RadioButton();
            this.gridDanhSach = new DataGridView();
            this.folderBrowserDialog = new FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).BeginInit();
            this.SuspendLayout();
            this.lblHeader.BackColor = Color.WhiteSmoke;
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            this.lblHeader.ForeColor = Color.FromArgb(255, 116, 0);
            this.lblHeader.Size = new Size(900, 32);
            this.lblHeader.Text = "CẬP NHẬT KỲ THI";
            this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            this.toolStrip.Dock = DockStyle.Top;
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnAdd, this.btnDelete, this.btnEdit, this.btnSave, this.btnCancel,
                new ToolStripSeparator(), this.btnDatMacDinh, this.btnThoat });
            this.btnThoat.Alignment = ToolStripItemAlignment.Right;
            this.btnAdd.Name = "btnAdd";
            this.btnDelete.Name = "btnDelete";
            this.btnEdit.Name = "btnEdit";
            this.btnSave.Name = "btnSave";
            this.btnCancel.Name = "btnCancel";
            this.btnDatMacDinh.Name = "btnDatMacDinh";
            this.btnThoat.Name = "btnThoat";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnDatMacDinh.Click += new EventHandler(this.btnDatMacDinh_Click);
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            this.panel.BackColor = Color.WhiteSmoke;
            this.panel.Dock = DockStyle.Top;
            this.panel.Size = new Size(900, 150);
            this.txtTenKT.Location = new Point(150, 10);
            this.txtTenKT.Name = "txtTenKT";
            this.txtTenKT.Size = new Size(550, 23);
            this.dtpNgayLap.Format = DateTimePickerFormat.Custom;
            this.dtpNgayLap.CustomFormat = "dd/MM/yyyy";
            this.dtpNgayLap.Location = new Point(150, 40);
            this.dtpNgayLap.Name = "dtpNgayLap";
            this.dtpNgayLap.Size = new Size(200, 23);
            this.txtTMDL.Location = new Point(150, 70);
            this.txtTMDL.Name = "txtTMDL";
            this.txtTMDL.Size = new Size(550, 23);
            this.btnDuyet.Location = new Point(706, 68);
            this.btnDuyet.Name = "btnDuyet";
            this.btnDuyet.Size = new Size(100, 27);
            this.btnDuyet.Text = "Thư mục";
            this.btnDuyet.Click += new EventHandler(this.btnDuyet_Click);
            this.groupBoxCachCham.Controls.Add(this.rdoChamChung);
            this.groupBoxCachCham.Controls.Add(this.rdoKhongCham);
            this.groupBoxCachCham.Location = new Point(150, 98);
            this.groupBoxCachCham.Size = new Size(550, 46);
            this.groupBoxCachCham.Text = "Cách chấm bài phạm quy trong đề có phần tự chọn";
            this.rdoChamChung.AutoSize = true;
            this.rdoChamChung.Checked = true;
            this.rdoChamChung.Location = new Point(30, 20);
            this.rdoChamChung.Name = "rdoChamChung";
            this.rdoChamChung.Text = "Chỉ chấm phần chung";
            this.rdoKhongCham.AutoSize = true;
            this.rdoKhongCham.Location = new Point(250, 20);
            this.rdoKhongCham.Name = "rdoKhongCham";
            this.rdoKhongCham.Text = "Loại và không chấm";
            this.panel.Controls.AddRange(new Control[] { NewLabel("Tên kỳ thi", 12, 13), this.txtTenKT, NewLabel("Ngày lập", 12, 43), this.dtpNgayLap,
                NewLabel("Thư mục dữ liệu", 12, 73), this.txtTMDL, this.btnDuyet, this.groupBoxCachCham });
            this.gridDanhSach.AllowUserToAddRows = false;
            this.gridDanhSach.AllowUserToDeleteRows = false;
            this.gridDanhSach.AutoGenerateColumns = false;
            this.gridDanhSach.BackgroundColor = Color.White;
            this.gridDanhSach.Columns.AddRange(new DataGridViewColumn[]
            {
                NewColumn(new DataGridViewTextBoxColumn(), "STT", "STT", 50),
                NewColumn(new DataGridViewTextBoxColumn(), "MaKTLon", "Mã", 50),
                NewColumn(new DataGridViewTextBoxColumn(), "TenKT", "Tên kỳ thi", 320),
                NewColumn(new DataGridViewTextBoxColumn(), "NgayLap", "Ngày lập", 100),
                NewColumn(new DataGridViewTextBoxColumn(), "TMDL", "Thư mục dữ liệu", 300),
                NewColumn(new DataGridViewCheckBoxColumn(), "MacDinh", "Mặc định", 80)
            });
            this.gridDanhSach.Columns["MaKTLon"].Visible = false;
            this.gridDanhSach.Dock = DockStyle.Fill;
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.SelectionChanged += new EventHandler(this.gridDanhSach_SelectionChanged);
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.gridDanhSach);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.lblHeader);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "frmQLKyThi";
            this.Text = "Cập nhật kỳ thi";
            this.Shown += new EventHandler(this.frmQLKyThi_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
