/*
 * Explains a graded sheet's score. When the form is shown it reads the sheet whose id is in the
 * static bienbanid, then its exam and the paper that matches both the sheet's exam and its paper
 * code. If no paper matches, it shows a message and closes. Otherwise it builds one grid row per
 * key entry, placing the answer the candidate marked beside the correct one, and shows the stored
 * total and converted score. bienbanid must be set before Show, because nothing else feeds the
 * Shown handler.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.Report
{
    /// <summary>
    /// Giải trình điểm: how a graded sheet (BienBan bienbanid) got its score: per question the key,
    /// its points, the candidate's answer and the points earned, then the stored scores.
    /// </summary>
    public class frmGiaiTrinhDiem : Form
    {
        /// <summary>
        /// Static, so every instance shares it; the caller assigns it before showing the form.
        /// </summary>
        public static long bienbanid;

        private Label lblThongTin;
        private Label lblDiem;
        private DataGridView gridCauHoi;
        private Button btnDong;

        public frmGiaiTrinhDiem()
        {
            InitializeComponent();
        }

        private void frmGiaiTrinhDiem_Shown(object sender, EventArgs e)
        {
            var bienban = new BaseBusiness<BienBan>().Read(bienbanid);
            var kyThi = bienban == null ? null : new BaseBusiness<KyThi>().Read(bienban.MaKT);
            // deThi is also null when the sheet itself is missing, so the single check below
            // covers both cases before bienban is dereferenced.
            var deThi = bienban == null ? null : new BaseBusiness<DeThi>().Read(o => o.MaKT == bienban.MaKT && o.ValueofMaDT == bienban.MaDT);
            if (deThi == null)
            {
                MessageBox.Show("Bài thi chưa được chấm theo mã đề nào.", "Thông báo", MessageBoxButtons.OK);
                this.Close();
                return;
            }
            var thiSinh = new BaseBusiness<ThiSinh>().Read(o => o.MaKTLon == bienban.MaKTLon && o.SBD == bienban.SBD);
            var diem = new BaseBusiness<Diem>().Read(o => o.MaKT == bienban.MaKT && o.SBD == bienban.SBD);
            lblThongTin.Text = string.Format("Thí sinh: {0}, SBD {1}; mã đề {2}\nFile ảnh: {3}",
                thiSinh == null ? "" : thiSinh.HoTen, bienban.SBD, bienban.MaDT, bienban.FileBT);
            // Key entries are "<letter>:<points>," and the sheet holds one character per question
            // (0-3 for A-D), as frmChamThi.tinhDiem reads them.
            string baiLam = MyConvert.DisplayToDB(bienban.BaiLam, false);
            var dapAn = deThi.DapAn.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Example: key entry "2:0.25" with sheet character "2" gives DapAn "2", DiemCau 0.25
            // and DiemDat 0.25; sheet character "1" gives DiemDat 0. Substring(2) takes everything
            // after the one-character symbol and the colon.
            gridCauHoi.DataSource = dapAn.Select((o, i) =>
            {
                // When the sheet is shorter than the key, the remaining questions show a blank
                // answer and earn 0.
                string traLoi = i < baiLam.Length ? baiLam.Substring(i, 1) : "";
                float diemCau = Convert.ToSingle(o.Substring(2));
                return new
                {
                    Cau = i + 1,
                    DapAn = o.Substring(0, 1),
                    DiemCau = diemCau,
                    BaiLam = traLoi,
                    DiemDat = traLoi == o.Substring(0, 1) ? diemCau : 0
                };
            }).ToList();
            // Column names come from the anonymous type's property names, so renaming a property
            // above breaks these lookups.
            gridCauHoi.Columns["Cau"].HeaderText = "Câu";
            gridCauHoi.Columns["DapAn"].HeaderText = "Đáp án";
            gridCauHoi.Columns["DiemCau"].HeaderText = "Điểm câu";
            gridCauHoi.Columns["BaiLam"].HeaderText = "Bài làm";
            gridCauHoi.Columns["DiemDat"].HeaderText = "Điểm đạt";
            // With no stored score row, lblDiem stays empty.
            if (diem != null)
                lblDiem.Text = string.Format("Tổng điểm đạt: {0}; điểm quy đổi (thang {1}, làm tròn {2}): {3}",
                    diem.DiemTong, kyThi.ThangDiem, kyThi.HSLTron, diem.DiemQD);
        }

        private void btnDong_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblThongTin = new Label();
            this.lblDiem = new Label();
            this.gridCauHoi = new DataGridView();
            this.btnDong = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridCauHoi)).BeginInit();
            this.SuspendLayout();
            this.lblThongTin.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            this.lblThongTin.Location = new Point(12, 10);
            this.lblThongTin.Size = new Size(560, 40);
            this.gridCauHoi.AllowUserToAddRows = false;
            this.gridCauHoi.AllowUserToDeleteRows = false;
            this.gridCauHoi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCauHoi.BackgroundColor = Color.White;
            this.gridCauHoi.Location = new Point(12, 54);
            this.gridCauHoi.Name = "gridCauHoi";
            this.gridCauHoi.ReadOnly = true;
            this.gridCauHoi.RowHeadersVisible = false;
            this.gridCauHoi.Size = new Size(560, 314);
            this.lblDiem.ForeColor = Color.MediumBlue;
            this.lblDiem.Location = new Point(12, 376);
            this.lblDiem.Size = new Size(460, 40);
            this.btnDong.DialogResult = DialogResult.Cancel;
            this.btnDong.Location = new Point(482, 380);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(90, 30);
            this.btnDong.Text = "Đóng";
            this.btnDong.Click += new EventHandler(this.btnDong_Click);
            this.CancelButton = this.btnDong;
            this.ClientSize = new Size(584, 422);
            this.Controls.AddRange(new Control[] { this.lblThongTin, this.gridCauHoi, this.lblDiem, this.btnDong });
            this.Font = new Font("Segoe UI", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGiaiTrinhDiem";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Giải trình điểm";
            this.Shown += new EventHandler(this.frmGiaiTrinhDiem_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridCauHoi)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
