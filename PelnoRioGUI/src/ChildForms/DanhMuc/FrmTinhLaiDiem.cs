/*
 * Scores again the graded sheets of exam MaKT in one click. It loads the exam, its session and its
 * papers, and stops if any answer key still contains a space. Otherwise it runs each graded Diem
 * row through frmChamThi's scoring helpers and saves all of them in one FastUpDate call. Only rows
 * with a matching paper and a non-empty BaiLam are scored and counted, but the progress bar
 * advances for every row. The form closes with OK only after the save.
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
    /// Tính lại điểm: scores every graded sheet of the exam MaKT again from the current answer keys
    /// (after a key was corrected), with frmChamThi's own scoring; ends with OK.
    /// </summary>
    public class FrmTinhLaiDiem : Form
    {
        public long MaKT { get; set; }

        private Label lblNoiDung;
        private ProgressBar progressBar;
        private Button btnTinhLai;
        private Button btnDong;

        public FrmTinhLaiDiem()
        {
            InitializeComponent();
        }

        private void btnTinhLai_Click(object sender, EventArgs e)
        {
            var kyThi = new BaseBusiness<KyThi>().Read(MaKT);
            var kyThiLon = new BaseBusiness<KyThiLon>().Read(kyThi.MaKTLon);
            var dsDeThi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == MaKT).ToList();
            // A space left inside the trimmed key makes the whole run stop before any row is
            // changed.
            if (dsDeThi.Any(o => o.DapAn.Trim().Contains(' ')))
            {
                MessageBox.Show("Đáp án đề thi chưa hoàn thiện, Quý vị vui lòng kiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            // Graded rows: 1 graded, 3 and 7 corrected, 4 graded by hand.
            var dsDiem = new BaseBusiness<Diem>().GetAll(o => o.MaKT == MaKT && (o.TrangThai == 1 || o.TrangThai == 3 || o.TrangThai == 4 || o.TrangThai == 7)).ToList();
            bool vanChamBaiPhamQuy = kyThiLon.CachChamPhanBan == 1;
            progressBar.Maximum = dsDiem.Count;
            var dsTinhLai = new List<Diem>();
            foreach (var diem in dsDiem)
            {
                progressBar.Increment(1);
                // Rows are matched to papers by ValueofMaDT against the row's MaDT; a row whose
                // code matches no paper of this exam keeps its old score.
                var deThi = dsDeThi.FirstOrDefault(o => o.ValueofMaDT == diem.MaDT);
                if (deThi == null || string.IsNullOrEmpty(diem.BaiLam))
                    continue;
                int soCH = frmChamThi.CountChar(',', deThi.DapAn);
                float diemTong = 0;
                string pb1 = "", pb2 = "";
                if (kyThi.CoPB)
                {
                    // With CoPB the key is cut twice: first at ChungTo, then pb1 at KPBTo −
                    // KPBFrom + 1 (for example, KPBFrom 31 and KPBTo 40 give 10). Without CoPB,
                    // pb1 and pb2 stay empty.
                    pb1 = frmChamThi.catDapAn(deThi.DapAn, (int)kyThi.ChungTo);
                    pb2 = frmChamThi.catDapAn(pb1, (int)kyThi.KPBTo - (int)kyThi.KPBFrom + 1);
                }
                // tinhDiem returns DiemQD and fills diemTong through ref, which is why diemTong is
                // reset to 0 for each row before the call.
                diem.DiemQD = frmChamThi.tinhDiem(diem.BaiLam, deThi.DapAn, pb1, pb2, ref diemTong, soCH, kyThiLon, kyThi, vanChamBaiPhamQuy);
                diem.DiemTong = diemTong;
                // NguoiCapNhat is overwritten only when a user is logged in; otherwise the stored
                // value stays.
                if (Ultility.CurrentUser != null)
                    diem.NguoiCapNhat = Ultility.CurrentUser.UserID;
                dsTinhLai.Add(diem);
            }
            // Saved together, as grading saves its scores.
            new DiemBusiness().FastUpDate(dsTinhLai);
            // The count shown is of scored rows, which can be fewer than the graded rows read.
            MessageBox.Show(string.Format("Đã tính lại điểm cho {0} bài thi.", dsTinhLai.Count), "Thông báo", MessageBoxButtons.OK);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblNoiDung = new Label();
            this.progressBar = new ProgressBar();
            this.btnTinhLai = new Button();
            this.btnDong = new Button();
            this.SuspendLayout();
            this.lblNoiDung.Location = new Point(15, 15);
            this.lblNoiDung.Size = new Size(380, 40);
            this.lblNoiDung.Text = "Tính lại điểm của các bài thi đã chấm theo đáp án hiện tại của các mã đề thi.";
            this.progressBar.Location = new Point(15, 60);
            this.progressBar.Size = new Size(380, 20);
            this.btnTinhLai.Location = new Point(209, 92);
            this.btnTinhLai.Name = "btnTinhLai";
            this.btnTinhLai.Size = new Size(90, 30);
            this.btnTinhLai.Text = "Tính lại";
            this.btnTinhLai.Click += new EventHandler(this.btnTinhLai_Click);
            this.btnDong.DialogResult = DialogResult.Cancel;
            this.btnDong.Location = new Point(305, 92);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(90, 30);
            this.btnDong.Text = "Đóng";
            this.CancelButton = this.btnDong;
            this.ClientSize = new Size(410, 134);
            this.Controls.AddRange(new Control[] { this.lblNoiDung, this.progressBar, this.btnTinhLai, this.btnDong });
            this.Font = new Font("Segoe UI", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTinhLaiDiem";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tính lại điểm";
            this.ResumeLayout(false);
        }
    }
}
