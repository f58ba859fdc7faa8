/*
 * LayDuLieu turns the working exam's Diem records into chart rows. reloadData, run on Load and
 * callable again to refresh, stores those rows in DuLieu, fills the heading and summary labels
 * from the first row, and invalidates the panel. The panel's Paint handler then draws one bar for
 * each row that has a score. Every row carries the same summary, so any row can fill the labels,
 * and the summary-only row made when no score exists draws just the axes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using PelnoRio.Entities.Reporting;

namespace PelnoRio.GUI.Report
{
    /// <summary>
    /// Biểu đồ điểm: how many candidates of the working exam got each score, drawn as bars.
    /// </summary>
    public class frmBieuDoDiem : Form
    {
        private Label lblDonVi;
        private Label lblTieuDe;
        private Label lblTongKet;
        private Panel pnlBieuDo;
        private Button btnDong;
        /// <summary>
        /// Replaced whole by reloadData and read only by the Paint handler; rows with a null
        /// DiemSTR are never drawn.
        /// </summary>
        public List<BieuDoDiem> DuLieu = new List<BieuDoDiem>();

        public frmBieuDoDiem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The working exam's scores (DiemQD) as chart rows, one per score reached, each carrying
        /// the headers and the summary: candidates, candidates with a score (a 0 of a sheet not
        /// found, of a wrong paper code, of a duplicate SBD or of a breach of the rules counts as
        /// none, as the results screen shows it), the bands on the 10-point scale (Giỏi from 8, Khá
        /// from 6.5, TB from 5, Yếu from 3.5, Kém below) with their share of the candidates with a
        /// score, and the mean. With no score there is one row with the summary and no point.
        /// </summary>
        public static List<BieuDoDiem> LayDuLieu()
        {
            List<BieuDoDiem> list = new List<BieuDoDiem>();
            KyThi kyThi = Ultility.CurrentKyThiObj;
            // With no working exam the list is empty, and reloadData falls back to a blank row.
            if (kyThi == null)
                return list;
            List<Diem> diems = new BaseBusiness<Diem>().GetAll(o => o.MaKT == kyThi.MaKT).ToList();
            // A score is left out only when it is exactly 0 and its TrangThai is one of the four
            // listed; a 0 with any other status counts, and so does a score above 0 with any
            // status.
            List<float> coDiem = diems.Where(o => !(o.DiemQD == 0 && new[] { 0, 2, 5, 9 }.Contains(o.TrangThai))).Select(o => o.DiemQD).ToList();
            // A ThangDiem of 0 or less is treated as a 10-point scale.
            float thang = kyThi.ThangDiem > 0 ? kyThi.ThangDiem : 10;
            int[] bang = new int[5];
            foreach (float d in coDiem)
            {
                // Rescales to 10 before banding: 13 on a 20-point scale gives 6.5, which is Khá.
                float d10 = d * 10 / thang;
                // Bands are tested from the top, so each score lands in exactly one; 7.99 out of
                // 10 is Khá and 3.4 is Kém.
                bang[d10 >= 8 ? 0 : d10 >= 6.5 ? 1 : d10 >= 5 ? 2 : d10 >= 3.5 ? 3 : 4]++;
            }
            // Percentages are rounded to two places, and "0" is used when no one has a score,
            // which avoids dividing by zero; 3 of 8 gives "37.5".
            Func<int, string> pt = n => coDiem.Count == 0 ? "0" : (n * 100.0 / coDiem.Count).ToString("0.##");
            string toChuc = Ultility.GetTenDVChuQuan(), truong = Ultility.GetTenTruong();
            string tenKyThi = Ultility.CurrentKyThiLonObj == null ? "" : Ultility.CurrentKyThiLonObj.TenKT;
            // Builds a fresh row on each call, every one carrying the same headers and summary.
            Func<BieuDoDiem> moi = () => new BieuDoDiem
            {
                ToChuc = toChuc,
                Truong = truong,
                TenKyThi = tenKyThi,
                TenMonThi = kyThi.TenBaiThi,
                TongSoThiSinh = diems.Count,
                TongSoThiSinhCoDiem = coDiem.Count,
                SoTSGioi = bang[0].ToString(), SoTSKha = bang[1].ToString(), SoTSTB = bang[2].ToString(),
                SoTSYeu = bang[3].ToString(), SoTSKem = bang[4].ToString(),
                PTGioi = pt(bang[0]), PTKha = pt(bang[1]), PTTB = pt(bang[2]), PTYeu = pt(bang[3]), PTKem = pt(bang[4]),
                DiemTB = coDiem.Count == 0 ? "" : coDiem.Average().ToString("0.##")
            };
            // Groups on the exact float value, lowest score first, so 6.5 and 6.50001 would make
            // two bars.
            foreach (var g in coDiem.GroupBy(o => o).OrderBy(o => o.Key))
            {
                BieuDoDiem row = moi();
                row.Diem = g.Key;
                row.DiemSTR = g.Key.ToString("0.##");
                row.SoLuong = g.Count();
                // The share is of candidates with a score, not of all candidates; coDiem cannot be
                // empty inside this loop.
                row.TiLe = g.Count() * 100f / coDiem.Count;
                list.Add(row);
            }
            // This row leaves Diem and DiemSTR unset, so the panel draws no bar for it.
            if (list.Count == 0)
                list.Add(moi());
            return list;
        }

        public void reloadData()
        {
            DuLieu = LayDuLieu();
            // An empty list gives a blank row; ToChuc and Truong are guarded against null, and the
            // other null fields print as empty text.
            BieuDoDiem r = DuLieu.FirstOrDefault() ?? new BieuDoDiem();
            lblDonVi.Text = (r.ToChuc ?? "").ToUpper() + Environment.NewLine + (r.Truong ?? "").ToUpper();
            lblTieuDe.Text = "BIỂU ĐỒ ĐIỂM" + Environment.NewLine + "Kỳ thi: " + r.TenKyThi + " - Bài thi: " + r.TenMonThi;
            lblTongKet.Text = string.Format("Tổng số thí sinh: {0}     Số thí sinh có điểm: {1}     Điểm trung bình: {2}", r.TongSoThiSinh, r.TongSoThiSinhCoDiem, r.DiemTB);
            // Forces a repaint so the bars follow the new DuLieu.
            pnlBieuDo.Invalidate();
        }

        private void frmBieuDoDiem_Load(object sender, EventArgs e)
        {
            reloadData();
        }

        /// <summary>
        /// One bar per score, its height the number of candidates, with the count and the share
        /// above it and the score below.
        /// </summary>
        private void pnlBieuDo_Paint(object sender, PaintEventArgs e)
        {
            // Drops the summary-only row, whose DiemSTR is null.
            List<BieuDoDiem> diem = DuLieu.Where(o => o.DiemSTR != null).ToList();
            Graphics g = e.Graphics;
            // The frame leaves 60 px on the left, 30 at the top, 30 on the right and 50 at the
            // bottom; a 780x350 panel gives a frame from x 60 to 750 and from y 30 to 300.
            Rectangle khung = new Rectangle(60, 30, pnlBieuDo.Width - 90, pnlBieuDo.Height - 80);
            g.DrawLine(Pens.Black, khung.Left, khung.Top, khung.Left, khung.Bottom);
            g.DrawLine(Pens.Black, khung.Left, khung.Bottom, khung.Right, khung.Bottom);
            g.DrawString("Số thí sinh", Font, Brushes.Black, 5, 5);
            g.DrawString("Điểm", Font, Brushes.Black, khung.Right - 20, khung.Bottom + 28);
            if (diem.Count == 0)
                return;
            // Each group has at least one candidate, so max is at least 1 and the division below
            // is defined.
            int max = diem.Max(o => o.SoLuong);
            // Each score gets an equal slot; its bar fills the middle 60%, with 20% of the slot on
            // each side.
            float rong = (float)khung.Width / diem.Count;
            for (int i = 0; i < diem.Count; i++)
            {
                // The tallest bar stops 30 px below the frame's top, leaving room for its label;
                // with a frame 270 px high and max 10, a count of 5 gives a bar 120 px high.
                float cao = (khung.Height - 30) * diem[i].SoLuong / (float)max;
                RectangleF cot = new RectangleF(khung.Left + i * rong + rong * 0.2f, khung.Bottom - cao, rong * 0.6f, cao);
                g.FillRectangle(Brushes.SteelBlue, cot);
                g.DrawRectangle(Pens.Navy, cot.X, cot.Y, cot.Width, cot.Height);
                // Count and share go 18 px above the top of the bar.
                DrawCentered(g, diem[i].SoLuong + " (" + diem[i].TiLe.ToString("0.##") + "%)", cot.X + cot.Width / 2, cot.Y - 18);
                DrawCentered(g, diem[i].DiemSTR, cot.X + cot.Width / 2, khung.Bottom + 4);
            }
        }

        private void DrawCentered(Graphics g, string text, float x, float y)
        {
            // Measures the text so it can be centred on x.
            SizeF s = g.MeasureString(text, Font);
            g.DrawString(text, Font, Brushes.Black, x - s.Width / 2, y);
        }

        /// <summary>
        /// The panel is invalidated on every resize because a Panel does not repaint its whole
        /// surface when resized, and the frame and bars are laid out from its size.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDonVi = new Label();
            this.lblTieuDe = new Label();
            this.lblTongKet = new Label();
            this.pnlBieuDo = new Panel();
            this.btnDong = new Button();
            this.SuspendLayout();
            this.lblDonVi.Location = new Point(10, 8);
            this.lblDonVi.Name = "lblDonVi";
            this.lblDonVi.Size = new Size(400, 36);
            this.lblTieuDe.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTieuDe.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblTieuDe.Location = new Point(10, 48);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new Size(780, 48);
            this.lblTieuDe.TextAlign = ContentAlignment.MiddleCenter;
            this.pnlBieuDo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlBieuDo.BackColor = Color.White;
            this.pnlBieuDo.BorderStyle = BorderStyle.FixedSingle;
            this.pnlBieuDo.Location = new Point(10, 100);
            this.pnlBieuDo.Name = "pnlBieuDo";
            this.pnlBieuDo.Size = new Size(780, 350);
            this.pnlBieuDo.Paint += new PaintEventHandler(this.pnlBieuDo_Paint);
            this.pnlBieuDo.Resize += (s, e) => this.pnlBieuDo.Invalidate();
            this.lblTongKet.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTongKet.Location = new Point(10, 460);
            this.lblTongKet.Name = "lblTongKet";
            this.lblTongKet.Size = new Size(670, 28);
            this.btnDong.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDong.Location = new Point(690, 460);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(100, 28);
            this.btnDong.Text = "Đóng";
            this.btnDong.Click += (s, e) => this.Close();
            this.ClientSize = new Size(800, 500);
            this.Controls.AddRange(new Control[] { this.lblDonVi, this.lblTieuDe, this.pnlBieuDo, this.lblTongKet, this.btnDong });
            this.Name = "frmBieuDoDiem";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Biểu đồ điểm";
            this.Load += new EventHandler(this.frmBieuDoDiem_Load);
            this.ResumeLayout(false);
        }
    }
}
