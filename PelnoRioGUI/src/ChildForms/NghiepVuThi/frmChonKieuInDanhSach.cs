/*
 * Builds and previews a Crystal Reports candidate list for the current exam session. The
 * constructor fills the room list with the distinct, sorted room numbers of that session's
 * candidates, and choosing the per-room option enables that list. Printing fetches the full
 * dataset. For a single room, it swaps the candidate rows for that room's rows and picks the
 * per-room layout. It then shows the report in a modal viewer window and releases the viewer once
 * that window closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.Entities.Reporting;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Chọn kiểu in danh sách: prints the current exam's whole candidate list (by room, then SBD)
    /// or one room's list, with the footer saved under DSThiFooter, the school's name and
    /// optionally the source (class) name in the remarks column.
    /// </summary>
    public class frmChonKieuInDanhSach : Form
    {
        private RadioButton radToanBo;
        private RadioButton radTheoPhong;
        private ComboBox ddlPhong;
        private CheckBox chkTenNguon;
        private Button btnIn;
        private Button btnDong;

        public frmChonKieuInDanhSach()
        {
            InitializeComponent();
            long maKTLon = Ultility.CurrentKyThiLonObj.MaKTLon;
            // Rooms come from the candidates themselves, so a room without candidates never
            // appears. With no candidates the list is empty, and the check in btnIn_Click then
            // refuses every per-room print.
            ddlPhong.DataSource = new BaseBusiness<ThiSinh>().GetAll(o => o.MaKTLon == maKTLon).Select(o => o.SoPhong).Distinct().OrderBy(o => o).ToList();
        }

        private void radTheoPhong_CheckedChanged(object sender, EventArgs e)
        {
            ddlPhong.Enabled = radTheoPhong.Checked;
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            if (radTheoPhong.Checked && ddlPhong.SelectedItem == null)
            {
                MessageBox.Show("Vui lòng chọn phòng thi!");
                return;
            }
            KyThiLon kt = Ultility.CurrentKyThiLonObj;
            DSThiReport report = new DSThiReport();
            ThiSinhDataSet ds = report.GetDSThiSinh((int)kt.MaKTLon, kt.TenKT, Ultility.GetParams("DSThiFooter"), Ultility.GetTenTruong(), chkTenNguon.Checked);
            string rpt = "DSThiSinh.rpt";
            if (radTheoPhong.Checked)
            {
                // The room's rows replace the whole list; the configuration row stays.
                ds.DSThiSinh.Clear();
                // SelectedItem is a boxed room number, unboxed as long and then narrowed to int;
                // casting the boxed long straight to int would throw InvalidCastException.
                ds.DSThiSinh.Merge(report.GetDSThiSinhByPhong((int)(long)ddlPhong.SelectedItem, (int)kt.MaKTLon));
                rpt = "DSThiSinhPhong.rpt";
            }
            ReportDocument doc = new ReportDocument();
            doc.Load(Path.GetDirectoryName(Application.ExecutablePath) + "\\Report\\DSThi\\" + rpt);
            doc.SetDataSource(ds);
            CrystalReportViewer rptViewer = new CrystalReportViewer { Dock = DockStyle.Fill, ShowLogo = false, ToolPanelView = ToolPanelViewType.None, ReportSource = doc };
            Form frm = new Form { Text = "In danh sách thí sinh", ClientSize = new Size(900, 600), StartPosition = FormStartPosition.CenterScreen };
            frm.Controls.Add(rptViewer);
            // The report renders when the window loads, once the viewer sits on a form that is
            // being shown.
            frm.Load += delegate { rptViewer.RefreshReport(); };
            frm.ShowDialog();
            Ultility.CloseReport(rptViewer);
        }

        private void InitializeComponent()
        {
            this.radToanBo = new RadioButton();
            this.radTheoPhong = new RadioButton();
            this.ddlPhong = new ComboBox();
            this.chkTenNguon = new CheckBox();
            this.btnIn = new Button();
            this.btnDong = new Button();
            this.SuspendLayout();
            this.radToanBo.Checked = true;
            this.radToanBo.Location = new Point(15, 12);
            this.radToanBo.Name = "radToanBo";
            this.radToanBo.Size = new Size(300, 24);
            this.radToanBo.Text = "Danh sách thí sinh toàn kỳ thi (theo phòng)";
            this.radTheoPhong.Location = new Point(15, 42);
            this.radTheoPhong.Name = "radTheoPhong";
            this.radTheoPhong.Size = new Size(190, 24);
            this.radTheoPhong.Text = "Danh sách một phòng thi";
            this.radTheoPhong.CheckedChanged += new EventHandler(this.radTheoPhong_CheckedChanged);
            this.ddlPhong.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlPhong.Enabled = false;
            this.ddlPhong.Location = new Point(210, 42);
            this.ddlPhong.Name = "ddlPhong";
            this.ddlPhong.Size = new Size(80, 24);
            this.chkTenNguon.Location = new Point(15, 76);
            this.chkTenNguon.Name = "chkTenNguon";
            this.chkTenNguon.Size = new Size(300, 24);
            this.chkTenNguon.Text = "In tên nguồn (lớp) vào cột ghi chú";
            this.btnIn.Location = new Point(124, 112);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new Size(95, 28);
            this.btnIn.Text = "In danh sách";
            this.btnIn.Click += new EventHandler(this.btnIn_Click);
            this.btnDong.DialogResult = DialogResult.Cancel;
            this.btnDong.Location = new Point(225, 112);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(85, 28);
            this.btnDong.Text = "Đóng";
            this.AcceptButton = this.btnIn;
            this.CancelButton = this.btnDong;
            this.ClientSize = new Size(325, 152);
            this.Controls.AddRange(new Control[] { this.radToanBo, this.radTheoPhong, this.ddlPhong, this.chkTenNguon, this.btnIn, this.btnDong });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChonKieuInDanhSach";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Chọn kiểu in danh sách";
            this.ResumeLayout(false);
        }
    }
}
