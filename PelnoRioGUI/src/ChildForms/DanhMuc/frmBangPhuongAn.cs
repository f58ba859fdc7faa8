/*
 * Lays the answer keys of the current exam side by side, one grid column per paper, left to right
 * in MaDT order. Each key is split at commas, and row i shows the part before ':' of each paper's
 * i-th item. The row count is set by the longest key, so shorter keys leave empty cells at the
 * bottom. Without a current exam, nothing is loaded and the grid keeps what it had.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Bảng đáp án: one row per question and one column per exam paper of the current exam, each
    /// cell the answer letter stored in that paper's DeThi.DapAn ("A:1,C:0.5,...").
    /// </summary>
    public class frmBangPhuongAn : Form
    {
        private Label lblHeader;
        private DataGridView gridBangDapAn;
        private Button btnThoat;

        public frmBangPhuongAn()
        {
            InitializeComponent();
        }

        private void frmBangPhuongAn_Load(object sender, EventArgs e)
        {
            ReloadList();
        }

        public void ReloadList()
        {
            if (Ultility.CurrentKyThiObj == null)
                return;
            lblHeader.Text = "BẢNG ĐÁP ÁN BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper();
            List<DeThi> dsDeThi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).OrderBy(o => o.MaDT).ToList();
            DataTable table = new DataTable();
            table.Columns.Add("Câu");
            List<string[]> dsDapAn = new List<string[]>();
            foreach (DeThi deThi in dsDeThi)
            {
                table.Columns.Add("Mã đề " + deThi.ValueofMaDT);
                // A null DapAn counts as empty, and empty items between commas are dropped, so
                // "A:1,,B:1" yields two questions.
                dsDapAn.Add((deThi.DapAn ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            }
            // With no papers, the row count is zero, which also avoids calling Max on an empty
            // list.
            int soCau = dsDapAn.Count == 0 ? 0 : dsDapAn.Max(o => o.Length);
            for (int i = 0; i < soCau; i++)
            {
                DataRow row = table.NewRow();
                row[0] = i + 1;
                for (int j = 0; j < dsDapAn.Count; j++)
                    row[j + 1] = i < dsDapAn[j].Length ? dsDapAn[j][i].Split(':')[0].Trim() : "";
                table.Rows.Add(row);
            }
            gridBangDapAn.DataSource = table;
            // Sorting is turned off so the rows stay in question order.
            foreach (DataGridViewColumn column in gridBangDapAn.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.gridBangDapAn = new DataGridView();
            this.btnThoat = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridBangDapAn)).BeginInit();
            this.SuspendLayout();
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lblHeader.ForeColor = Color.FromArgb(255, 128, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(800, 36);
            this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
            this.gridBangDapAn.AllowUserToAddRows = false;
            this.gridBangDapAn.AllowUserToDeleteRows = false;
            this.gridBangDapAn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridBangDapAn.BackgroundColor = Color.WhiteSmoke;
            this.gridBangDapAn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gridBangDapAn.Location = new Point(12, 42);
            this.gridBangDapAn.Name = "gridBangDapAn";
            this.gridBangDapAn.ReadOnly = true;
            this.gridBangDapAn.RowHeadersVisible = false;
            this.gridBangDapAn.Size = new Size(776, 410);
            this.btnThoat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnThoat.Location = new Point(703, 460);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new Size(85, 28);
            this.btnThoat.Text = "Thoát";
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            this.ClientSize = new Size(800, 500);
            this.Controls.AddRange(new Control[] { this.gridBangDapAn, this.btnThoat, this.lblHeader });
            this.Name = "frmBangPhuongAn";
            this.Text = "Bảng đáp án";
            this.Load += new EventHandler(this.frmBangPhuongAn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridBangDapAn)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
