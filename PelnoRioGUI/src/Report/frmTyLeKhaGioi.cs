/*
 * Shows score bands for the working exam. On Load, reloadData takes the first record returned by
 * frmBieuDoDiem.LayDuLieu, or an empty BieuDoDiem when there is none, and keeps it in the public
 * DuLieu. It then fills the unit and title labels, a fixed five-row band grid and a totals line.
 * It can be called again to refresh.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Entities.Reporting;

namespace PelnoRio.GUI.Report
{
    /// <summary>
    /// Tỷ lệ khá giỏi: the working exam's candidates with a score, by band (Giỏi, Khá, Trung
    /// bình, Yếu, Kém), with counts and shares (computed by frmBieuDoDiem.LayDuLieu).
    /// </summary>
    public class frmTyLeKhaGioi : Form
    {
        private Label lblDonVi;
        private Label lblTieuDe;
        private Label lblTongKet;
        private DataGridView gridTyLe;
        private Button btnDong;
        public BieuDoDiem DuLieu;

        public frmTyLeKhaGioi()
        {
            InitializeComponent();
        }

        public void reloadData()
        {
            // With no data the defaults of a new BieuDoDiem are shown instead of failing.
            DuLieu = frmBieuDoDiem.LayDuLieu().FirstOrDefault() ?? new BieuDoDiem();
            BieuDoDiem r = DuLieu;
            // Null names become empty before ToUpper, which would otherwise throw.
            lblDonVi.Text = (r.ToChuc ?? "").ToUpper() + Environment.NewLine + (r.Truong ?? "").ToUpper();
            lblTieuDe.Text = "THỐNG KÊ TỶ LỆ KHÁ GIỎI" + Environment.NewLine + "Kỳ thi: " + r.TenKyThi + " - Bài thi: " + r.TenMonThi;
            // Cleared first so repeated calls do not stack rows.
            gridTyLe.Rows.Clear();
            // Values go in the order of the four columns set in InitializeComponent; band ranges
            // are fixed text, and counts and shares come from the record.
            gridTyLe.Rows.Add("Giỏi", "Từ 8 đến 10", r.SoTSGioi, r.PTGioi);
            gridTyLe.Rows.Add("Khá", "Từ 6,5 đến dưới 8", r.SoTSKha, r.PTKha);
            gridTyLe.Rows.Add("Trung bình", "Từ 5 đến dưới 6,5", r.SoTSTB, r.PTTB);
            gridTyLe.Rows.Add("Yếu", "Từ 3,5 đến dưới 5", r.SoTSYeu, r.PTYeu);
            gridTyLe.Rows.Add("Kém", "Dưới 3,5", r.SoTSKem, r.PTKem);
            lblTongKet.Text = string.Format("Tổng số thí sinh: {0}     Số thí sinh có điểm: {1}     Điểm trung bình: {2}", r.TongSoThiSinh, r.TongSoThiSinhCoDiem, r.DiemTB);
        }

        private void frmTyLeKhaGioi_Load(object sender, EventArgs e)
        {
            reloadData();
        }

        private void InitializeComponent()
        {
            this.lblDonVi = new Label();
            this.lblTieuDe = new Label();
            this.lblTongKet = new Label();
            this.gridTyLe = new DataGridView();
            this.btnDong = new Button();
            ((System.ComponentModel.ISupportInitialize)this.gridTyLe).BeginInit();
            this.SuspendLayout();
            this.lblDonVi.Location = new Point(10, 8);
            this.lblDonVi.Name = "lblDonVi";
            this.lblDonVi.Size = new Size(400, 36);
            this.lblTieuDe.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTieuDe.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblTieuDe.Location = new Point(10, 48);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new Size(580, 48);
            this.lblTieuDe.TextAlign = ContentAlignment.MiddleCenter;
            this.gridTyLe.AllowUserToAddRows = false;
            this.gridTyLe.AllowUserToDeleteRows = false;
            this.gridTyLe.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridTyLe.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridTyLe.BackgroundColor = Color.White;
            this.gridTyLe.ColumnCount = 4;
            this.gridTyLe.Columns[0].HeaderText = "Xếp loại";
            this.gridTyLe.Columns[1].HeaderText = "Điểm (hệ 10)";
            this.gridTyLe.Columns[2].HeaderText = "Số thí sinh";
            this.gridTyLe.Columns[3].HeaderText = "Tỷ lệ (%)";
            this.gridTyLe.Location = new Point(10, 100);
            this.gridTyLe.Name = "gridTyLe";
            this.gridTyLe.ReadOnly = true;
            this.gridTyLe.RowHeadersVisible = false;
            this.gridTyLe.Size = new Size(580, 180);
            this.lblTongKet.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTongKet.Location = new Point(10, 290);
            this.lblTongKet.Name = "lblTongKet";
            this.lblTongKet.Size = new Size(470, 40);
            this.btnDong.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDong.Location = new Point(490, 290);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(100, 28);
            this.btnDong.Text = "Đóng";
            this.btnDong.Click += (s, e) => this.Close();
            this.ClientSize = new Size(600, 340);
            this.Controls.AddRange(new Control[] { this.lblDonVi, this.lblTieuDe, this.gridTyLe, this.lblTongKet, this.btnDong });
            this.Name = "frmTyLeKhaGioi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tỷ lệ khá giỏi";
            this.Load += new EventHandler(this.frmTyLeKhaGioi_Load);
            ((System.ComponentModel.ISupportInitialize)this.gridTyLe).EndInit();
            this.ResumeLayout(false);
        }
    }
}
