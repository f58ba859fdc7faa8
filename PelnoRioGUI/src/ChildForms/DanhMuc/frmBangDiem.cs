/*
 * Shows the working session's score summary. ReloadList first asks BangDiemBusiness to rebuild the
 * DiemTongHop rows, then reads them along with the session's graded exams ordered by STT.
 * BangDiemReport turns these into a BangDiemDataset, and the grid binds to its BangDiem table. The
 * grid's first eight columns get fixed headers, and each later one takes its header from the
 * Configuration row. soMon, set on each reload, tells both ReloadList and ExportToExcel how many
 * score columns are real; the others are hidden on screen and in the export.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.Entities.Reporting;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Bảng điểm: the working session's DiemTongHop rows, one score column per graded exam of the
    /// session (laid out as the printed sheet is), with export to Excel.
    /// </summary>
    public class frmBangDiem : Form
    {
        private Label lblTieuDe;
        private Label lblTongSo;
        private Button btnXuatExcel;
        private Button btnDong;
        private DataGridView gridBangDiem;
        private int soMon;

        public frmBangDiem()
        {
            InitializeComponent();
        }

        private void frmBangDiem_Load(object sender, EventArgs e)
        {
            ReloadList(false);
        }

        /// <summary>
        /// Builds the session's summary from its scores and reads it again (the flag the callers
        /// pass changes nothing here).
        /// </summary>
        public void ReloadList(bool reload)
        {
            KyThiLon kyThiLon = Ultility.CurrentKyThiLonObj;
            List<DiemTongHop> diems = new List<DiemTongHop>();
            List<KyThi> monThi = new List<KyThi>();
            // With no working session, both lists stay empty, the grid binds to an empty BangDiem
            // table and the title ends after the colon.
            if (kyThiLon != null)
            {
                new BangDiemBusiness().TruyenDiemTongHop(kyThiLon.MaKTLon);
                diems = new BaseBusiness<DiemTongHop>().GetAll(o => o.MaKTLon == kyThiLon.MaKTLon).ToList();
                monThi = new BaseBusiness<KyThi>().GetAll(o => o.MaKTLon == kyThiLon.MaKTLon && o.DaChamDiem).OrderBy(o => o.STT).ToList();
            }
            lblTieuDe.Text = "BẢNG ĐIỂM KỲ THI: " + (kyThiLon == null ? "" : kyThiLon.TenKT.ToUpper());
            // Empty strings fill the three text arguments after the name. The STT list and the
            // DaChamDiem list follow monThi's order, and the DaChamDiem list is all true because
            // monThi was filtered on it.
            BangDiemDataset ds = new BangDiemReport().GetBangDiem(diems, kyThiLon == null ? "" : kyThiLon.TenKT, "", "", "", monThi,
                monThi.Select(o => (int)o.STT).ToList(), monThi.Select(o => o.DaChamDiem).ToList());
            soMon = monThi.Count;
            gridBangDiem.DataSource = ds.BangDiem;
            string[] headers = { "STT", "Số báo danh", "Họ tên", "Ngày sinh", "Giới tính", "Nơi sinh", "Nguồn", "Phòng" };
            // Columns are walked by position, in the data set's constructor order, so index 8 is
            // D1. For i = 10 the header is Header3, and the column is visible only when soMon is
            // at least 3.
            for (int i = 0; i < gridBangDiem.Columns.Count; i++)
            {
                DataGridViewColumn c = gridBangDiem.Columns[i];
                if (i < headers.Length)
                    c.HeaderText = headers[i];
                else
                {
                    c.HeaderText = ds.Configuration[0].Header(i - headers.Length + 1);
                    c.Visible = i - headers.Length < soMon;
                    // Shows at most two decimals, so 7.25 stays 7.25 and 8 shows as 8.
                    c.DefaultCellStyle.Format = "0.##";
                }
            }
            lblTongSo.Text = string.Format("Tổng số: {0} thí sinh", diems.Count);
        }

        public void ExportToExcel()
        {
            PelnoRio.GUI.CommonForms.frmGridViewToExcel frm = new PelnoRio.GUI.CommonForms.frmGridViewToExcel();
            frm.Title = lblTieuDe.Text;
            frm.SourceGrid = gridBangDiem;
            frm.SoBDColumnIndex.Add(1);
            // Indices from 8 mirror ReloadList: the first soMon score columns go to
            // FloatColumnIndex and the rest to HidenColumnIndex, while index 1, the SBD column, is
            // added to SoBDColumnIndex.
            for (int i = 8; i < gridBangDiem.Columns.Count; i++)
            {
                if (i - 8 < soMon)
                    frm.FloatColumnIndex.Add(i);
                else
                    frm.HidenColumnIndex.Add(i);
            }
            frm.ShowDialog();
        }

        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void InitializeComponent()
        {
            this.lblTieuDe = new Label();
            this.lblTongSo = new Label();
            this.btnXuatExcel = new Button();
            this.btnDong = new Button();
            this.gridBangDiem = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)this.gridBangDiem).BeginInit();
            this.SuspendLayout();
            this.lblTieuDe.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTieuDe.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.lblTieuDe.ForeColor = Color.Navy;
            this.lblTieuDe.Location = new Point(10, 8);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new Size(780, 28);
            this.lblTieuDe.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTongSo.Location = new Point(10, 44);
            this.lblTongSo.Name = "lblTongSo";
            this.lblTongSo.Size = new Size(300, 22);
            this.btnXuatExcel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnXuatExcel.Location = new Point(584, 40);
            this.btnXuatExcel.Name = "btnXuatExcel";
            this.btnXuatExcel.Size = new Size(100, 28);
            this.btnXuatExcel.Text = "Xuất Excel";
            this.btnXuatExcel.Click += new EventHandler(this.btnXuatExcel_Click);
            this.btnDong.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDong.Location = new Point(690, 40);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(100, 28);
            this.btnDong.Text = "Đóng";
            this.btnDong.Click += (s, e) => this.Close();
            this.gridBangDiem.AllowUserToAddRows = false;
            this.gridBangDiem.AllowUserToDeleteRows = false;
            this.gridBangDiem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridBangDiem.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridBangDiem.BackgroundColor = Color.White;
            this.gridBangDiem.Location = new Point(10, 74);
            this.gridBangDiem.Name = "gridBangDiem";
            this.gridBangDiem.ReadOnly = true;
            this.gridBangDiem.RowHeadersVisible = false;
            this.gridBangDiem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridBangDiem.Size = new Size(780, 416);
            this.ClientSize = new Size(800, 500);
            this.Controls.AddRange(new Control[] { this.lblTieuDe, this.lblTongSo, this.btnXuatExcel, this.btnDong, this.gridBangDiem });
            this.Name = "frmBangDiem";
            this.Text = "Bảng điểm";
            this.Load += new EventHandler(this.frmBangDiem_Load);
            ((System.ComponentModel.ISupportInitialize)this.gridBangDiem).EndInit();
            this.ResumeLayout(false);
        }
    }
}
