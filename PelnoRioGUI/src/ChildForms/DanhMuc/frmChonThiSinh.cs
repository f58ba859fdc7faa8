/*
 * Candidate picker: the candidates of the working exam's MaKTLon are read once, and each keystroke
 * filters that list in memory. Chọn or a double-click copies the selected row's SBD and name into
 * the public fields and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Chọn thí sinh: the candidates of the working exam, searched by name or SBD; gives the
    /// chosen one's name and SBD (null when cancelled).
    /// </summary>
    public class frmChonThiSinh : Form
    {
        public string HoTenPro;
        public string SBDPro;

        private TextBox txtTim;
        private DataGridView gridThiSinh;
        private Button btnChon;
        private Button btnHuy;
        private List<ThiSinh> dsThiSinh;

        public frmChonThiSinh()
        {
            InitializeComponent();
            long maKTLon = Ultility.CurrentKyThiObj.MaKTLon;
            // The list is read only here; later searches do not go back to the store, so
            // candidates added while the dialog is open are not shown.
            dsThiSinh = new BaseBusiness<ThiSinh>().GetAll(o => o.MaKTLon == maKTLon).OrderBy(o => o.SBD).ToList();
            ReloadList();
        }

        /// <summary>Shows the candidates read at the start whose number or name holds the search text.</summary>
        private void ReloadList()
        {
            string tim = txtTim.Text.Trim();
            // A null SBD or name counts as empty text, and an empty search keeps every candidate.
            // The match is case-sensitive, so "an" finds "Lan" but not "An".
            gridThiSinh.DataSource = dsThiSinh
                .Where(o => (o.SBD ?? "").Contains(tim) || (o.HoTen ?? "").Contains(tim)).Select(o => new { o.SBD, o.HoTen }).ToList();
            gridThiSinh.Columns["HoTen"].HeaderText = "Họ tên";
            gridThiSinh.Columns["HoTen"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void txtTim_TextChanged(object sender, EventArgs e)
        {
            ReloadList();
        }

        private void btnChon_Click(object sender, EventArgs e)
        {
            if (gridThiSinh.SelectedRows.Count == 0)
            {
                MessageBox.Show("Quý vị chưa chọn thí sinh.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            // The cells are read by column name from the anonymous rows, so these names must match
            // the projection in ReloadList.
            SBDPro = (string)gridThiSinh.SelectedRows[0].Cells["SBD"].Value;
            HoTenPro = (string)gridThiSinh.SelectedRows[0].Cells["HoTen"].Value;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.txtTim = new TextBox();
            this.gridThiSinh = new DataGridView();
            this.btnChon = new Button();
            this.btnHuy = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridThiSinh)).BeginInit();
            this.SuspendLayout();
            this.txtTim.Location = new Point(12, 12);
            this.txtTim.Name = "txtTim";
            this.txtTim.Size = new Size(376, 24);
            this.txtTim.TextChanged += new EventHandler(this.txtTim_TextChanged);
            this.gridThiSinh.AllowUserToAddRows = false;
            this.gridThiSinh.AllowUserToDeleteRows = false;
            this.gridThiSinh.BackgroundColor = Color.White;
            this.gridThiSinh.Location = new Point(12, 42);
            this.gridThiSinh.MultiSelect = false;
            this.gridThiSinh.Name = "gridThiSinh";
            this.gridThiSinh.ReadOnly = true;
            this.gridThiSinh.RowHeadersVisible = false;
            this.gridThiSinh.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridThiSinh.Size = new Size(376, 300);
            this.gridThiSinh.CellDoubleClick += new DataGridViewCellEventHandler((s, e) => btnChon_Click(s, e));
            this.btnChon.Location = new Point(202, 350);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new Size(90, 30);
            this.btnChon.Text = "Chọn";
            this.btnChon.Click += new EventHandler(this.btnChon_Click);
            this.btnHuy.DialogResult = DialogResult.Cancel;
            this.btnHuy.Location = new Point(298, 350);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(90, 30);
            this.btnHuy.Text = "Hủy bỏ";
            this.AcceptButton = this.btnChon;
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(400, 392);
            this.Controls.AddRange(new Control[] { this.txtTim, this.gridThiSinh, this.btnChon, this.btnHuy });
            this.Font = new Font("Segoe UI", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChonThiSinh";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Chọn thí sinh";
            ((System.ComponentModel.ISupportInitialize)(this.gridThiSinh)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
