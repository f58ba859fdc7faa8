/*
 * Lists, for the current exam session, every exam already graded, labelled with its paper name
 * and, when its subject is found, the subject name in brackets. The list is for viewing only.
 * Printing ignores any selection, rebuilds the combined scores for the whole session and then
 * opens the per-subject score sheet modally.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// In điểm theo môn: lists the graded exams of the working session, whose subjects make the
    /// columns of the per-subject score sheet, and opens that sheet (Report.frmBangDiemMon).
    /// </summary>
    public class frmChonMonInDiem : Form
    {
        private Label lblMonThi;
        private ListBox lstMonThi;
        private Button btnIn;
        private Button btnDong;

        public frmChonMonInDiem()
        {
            InitializeComponent();
            long maKTLon = Ultility.CurrentKyThiLonObj.MaKTLon;
            BaseBusiness<MonHoc> monHoc = new BaseBusiness<MonHoc>();
            foreach (KyThi kt in new BaseBusiness<KyThi>().GetAll(o => o.MaKTLon == maKTLon && o.DaChamDiem).ToList())
            {
                MonHoc mh = monHoc.Read(kt.MaMH);
                lstMonThi.Items.Add(kt.TenBaiThi + (mh == null ? "" : " (" + mh.TenMH + ")"));
            }
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            // This runs before the sheet opens, so the sheet reads the freshly combined scores.
            new BangDiemBusiness().TruyenDiemTongHop(Ultility.CurrentKyThiLonObj.MaKTLon);
            new PelnoRio.GUI.Report.frmBangDiemMon().ShowDialog();
        }

        private void InitializeComponent()
        {
            this.lblMonThi = new Label();
            this.lstMonThi = new ListBox();
            this.btnIn = new Button();
            this.btnDong = new Button();
            this.SuspendLayout();
            this.lblMonThi.Location = new Point(12, 10);
            this.lblMonThi.Size = new Size(330, 20);
            this.lblMonThi.Text = "Các môn thi đã chấm điểm:";
            this.lstMonThi.Location = new Point(12, 34);
            this.lstMonThi.Name = "lstMonThi";
            this.lstMonThi.Size = new Size(330, 130);
            this.btnIn.Location = new Point(166, 174);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new Size(85, 28);
            this.btnIn.Text = "In điểm";
            this.btnIn.Click += new EventHandler(this.btnIn_Click);
            this.btnDong.DialogResult = DialogResult.Cancel;
            this.btnDong.Location = new Point(257, 174);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(85, 28);
            this.btnDong.Text = "Đóng";
            this.AcceptButton = this.btnIn;
            this.CancelButton = this.btnDong;
            this.ClientSize = new Size(354, 214);
            this.Controls.AddRange(new Control[] { this.lblMonThi, this.lstMonThi, this.btnIn, this.btnDong });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChonMonInDiem";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "In bảng điểm theo môn";
            this.ResumeLayout(false);
        }
    }
}
