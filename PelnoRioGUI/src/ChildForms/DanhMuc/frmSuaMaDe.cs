/*
 * Renames exam papers. It binds the DeThi rows of the current exam, ordered by MaDT, to the grid,
 * and a hidden colMaDT column carries each row's key. Selecting a row copies its current code into
 * the text box. Ghi nhận checks the code in order: format first, then whether it changed, then
 * whether another paper already has it, then whether grading data uses the old code. Only after
 * all four checks does it update and reload. A locked exam disables editing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Sửa mã đề: lists the current exam's papers and gives the selected one a new three-digit
    /// code (DeThi.ValueofMaDT). A code another paper of the exam has, or a paper already used for
    /// marking, is refused.
    /// </summary>
    public class frmSuaMaDe : Form
    {
        private Label lblHeader;
        private DataGridView gridDanhSach;
        private DataGridViewTextBoxColumn colMaDT;
        private DataGridViewTextBoxColumn colMaDe;
        private DataGridViewTextBoxColumn colSoCau;
        private Label lblMaDe;
        private TextBox txtMaDe;
        private Button btnGhiNhan;
        private Button btnThoat;

        public frmSuaMaDe()
        {
            InitializeComponent();
        }

        private void frmSuaMaDe_Load(object sender, EventArgs e)
        {
            ReloadList();
        }

        public void ReloadList()
        {
            // With no current exam, the grid stays unbound.
            if (Ultility.CurrentKyThiObj == null)
                return;
            lblHeader.Text = "SỬA MÃ ĐỀ THI - BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper();
            gridDanhSach.DataSource = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).OrderBy(o => o.MaDT).ToList();
            btnGhiNhan.Enabled = txtMaDe.Enabled = !Ultility.CurrentKyThiObj.Lock;
        }

        private void gridDanhSach_SelectionChanged(object sender, EventArgs e)
        {
            if (gridDanhSach.SelectedRows.Count > 0)
                txtMaDe.Text = Convert.ToString(gridDanhSach.SelectedRows[0].Cells[colMaDe.Index].Value);
        }

        private void btnGhiNhan_Click(object sender, EventArgs e)
        {
            if (gridDanhSach.SelectedRows.Count == 0)
            {
                MessageBox.Show("Quý vị chưa chọn đề thi nào.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            string maDe = txtMaDe.Text.Trim();
            // For example "007" passes, while "7" and "12a" fail; MaxLength 3 on the box only
            // limits typing.
            if (!Regex.IsMatch(maDe, "^[0-9]{3}$"))
            {
                MessageBox.Show("Mã đề thi phải gồm 3 chữ số.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            int maDT = (int)gridDanhSach.SelectedRows[0].Cells[colMaDT.Index].Value;
            long maKT = Ultility.CurrentKyThiObj.MaKT;
            DeThi deThi = new BaseBusiness<DeThi>().Read(o => o.MaDT == maDT);
            // An unchanged code ends the save silently.
            if (deThi.ValueofMaDT == maDe)
                return;
            // The paper itself is excluded, so only another paper of the same exam can clash.
            if (new BaseBusiness<DeThi>().Any(o => o.MaKT == maKT && o.MaDT != maDT && o.ValueofMaDT == maDe))
            {
                MessageBox.Show("Mã đề thi " + maDe + " đã có trong bài thi, quý vị vui lòng chọn mã khác.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            string maCu = deThi.ValueofMaDT;
            // BienBan and Diem hold the paper's code text in their MaDT, so it is compared with
            // the old code maCu.
            if (new BaseBusiness<BienBan>().Any(o => o.MaKT == maKT && o.MaDT == maCu) || new BaseBusiness<Diem>().Any(o => o.MaKT == maKT && o.MaDT == maCu))
            {
                MessageBox.Show("Không thể sửa mã đề thi này vì nó đã được sử dụng để chấm thi.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            deThi.ValueofMaDT = maDe;
            new BaseBusiness<DeThi>().Update(deThi);
            // The row position is saved before the reload rebinds the grid; the MaDT order keeps
            // the paper at that same index.
            int index = gridDanhSach.SelectedRows[0].Index;
            ReloadList();
            gridDanhSach.Rows[index].Selected = true;
            MessageBox.Show("Đã đổi mã đề thi " + maCu + " thành " + maDe + ".", "Thông báo", MessageBoxButtons.OK);
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.gridDanhSach = new DataGridView();
            this.colMaDT = new DataGridViewTextBoxColumn();
            this.colMaDe = new DataGridViewTextBoxColumn();
            this.colSoCau = new DataGridViewTextBoxColumn();
            this.lblMaDe = new Label();
            this.txtMaDe = new TextBox();
            this.btnGhiNhan = new Button();
            this.btnThoat = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).BeginInit();
            this.SuspendLayout();
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lblHeader.ForeColor = Color.FromArgb(255, 128, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(600, 36);
            this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            this.colMaDT.DataPropertyName = "MaDT";
            this.colMaDT.Name = "colMaDT";
            this.colMaDT.Visible = false;
            this.colMaDe.DataPropertyName = "ValueofMaDT";
            this.colMaDe.HeaderText = "Mã đề thi";
            this.colMaDe.Name = "colMaDe";
            this.colMaDe.Width = 150;
            this.colSoCau.DataPropertyName = "SoCH";
            this.colSoCau.HeaderText = "Số câu hỏi";
            this.colSoCau.Name = "colSoCau";
            this.colSoCau.Width = 150;
            this.gridDanhSach.AllowUserToAddRows = false;
            this.gridDanhSach.AllowUserToDeleteRows = false;
            this.gridDanhSach.AutoGenerateColumns = false;
            this.gridDanhSach.BackgroundColor = Color.WhiteSmoke;
            this.gridDanhSach.Columns.AddRange(new DataGridViewColumn[] { this.colMaDT, this.colMaDe, this.colSoCau });
            this.gridDanhSach.Location = new Point(12, 42);
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.Size = new Size(320, 300);
            this.gridDanhSach.SelectionChanged += new EventHandler(this.gridDanhSach_SelectionChanged);
            this.lblMaDe.Location = new Point(350, 45);
            this.lblMaDe.Size = new Size(110, 20);
            this.lblMaDe.Text = "Mã đề thi mới:";
            this.txtMaDe.Location = new Point(460, 42);
            this.txtMaDe.MaxLength = 3;
            this.txtMaDe.Name = "txtMaDe";
            this.txtMaDe.Size = new Size(80, 24);
            this.btnGhiNhan.Location = new Point(350, 80);
            this.btnGhiNhan.Name = "btnGhiNhan";
            this.btnGhiNhan.Size = new Size(90, 28);
            this.btnGhiNhan.Text = "Ghi nhận";
            this.btnGhiNhan.Click += new EventHandler(this.btnGhiNhan_Click);
            this.btnThoat.Location = new Point(450, 80);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new Size(90, 28);
            this.btnThoat.Text = "Thoát";
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            this.ClientSize = new Size(600, 360);
            this.Controls.AddRange(new Control[] { this.gridDanhSach, this.lblMaDe, this.txtMaDe, this.btnGhiNhan, this.btnThoat, this.lblHeader });
            this.Name = "frmSuaMaDe";
            this.Text = "Sửa mã đề thi";
            this.Load += new EventHandler(this.frmSuaMaDe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
