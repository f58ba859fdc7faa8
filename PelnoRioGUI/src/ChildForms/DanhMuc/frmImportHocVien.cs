/*
 * Imports a list of SinhVien records from an Excel sheet. When the form loads it asks for a file,
 * shows a preview form to pick a sheet and, if the sheet has at least four columns, starts the
 * background worker. The worker reads each row as name, birth date, level and card number, and
 * builds a new list that replaces Nguon. The worker's progress drives the bar, and the form closes
 * itself when the worker ends. MaLop must be set before the form loads, since every imported
 * record copies it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PelnoRio.Entities;
using System.IO;
using System.Globalization;
using PelnoRio.GUI.ChildForms.NghiepVuThi;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public partial class frmImportHocVien : Form
    {
        public DataTable Source { get; set; }
        public long MaLop { get; set; }
        public int percent = 0;
        public string msg { get; set; }
        public List<SinhVien> Nguon { get; set; }
        private int tongSV = 0;
        
        frmPreviewExcelFile prv = null;
        frmDangXuLy frmProgress = null;
        public frmImportHocVien()
        {
            InitializeComponent();
            Nguon = new List<SinhVien>();
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one leaves Nguon unset until an import
        /// finishes.
        /// </summary>
        public frmImportHocVien(DataTable source)
        {
            InitializeComponent();
            Source = source;
            tongSV = source.Rows.Count;

        }
        public void ReportError(String error)
        {
            MessageBox.Show(error);
        }
        
        private void frmImportHocVien_Load(object sender, EventArgs e)
        {
            ImportExcel();
        }

        public void ImportExcel()
        {
            OpenFileDialog opn = new OpenFileDialog();
            opn.Filter = "Excel 1997-2003 Files|*.xls|Excel Files|*.xlsx";
            // request user to select a file to import
            if (opn.ShowDialog() == DialogResult.OK)
            {
                prv = new frmPreviewExcelFile(opn.FileName);
                prv.ShowDialog();

                // If the preview returns no sheet, nothing is imported.
                if (prv.SelectedSheet != null)
                {
                    // The worker reads columns 0 to 3 of every row, so a sheet with fewer columns
                    // is rejected here.
                    if (prv.SelectedSheet.Columns.Count < 4)
                    {
                        MessageBox.Show("File excel không đúng định dạng");
                        return;
                    }
                    
                    backgroundWorker1.RunWorkerAsync();
                    frmProgress = new frmDangXuLy();
                }
            }

        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<SinhVien> dsHV = new List<SinhVien>();
            long soDong = 0; // tong so thi sinh da nap thanh cong
            long tong = prv.SelectedSheet.Rows.Count; // tong so thi sinh trong file
            foreach (DataRow item in prv.SelectedSheet.Rows)
            {
                SinhVien tam = new SinhVien();
                soDong += 1;
                // The percentage is computed in long arithmetic before the cast. For example, row
                // 3 of 12 gives 3 * 100 / 12 = 25. Rows with a blank name also advance the bar.
                backgroundWorker1.ReportProgress((int)(soDong * 100 / tong));
                tam.HoTen = item[0].ToString();
                // Rows with a blank name are skipped, but soDong still counts them, so the number
                // in an error message is the row's position in the sheet.
                if (item[0].ToString().Trim() != string.Empty)
                {
                    DateTime testDate;
                    bool ketQua;
                    // This first tries the current culture's general parsing; the exact formats
                    // below are fallbacks.
                    ketQua = DateTime.TryParse(item[1].ToString(), out testDate);
                    // nếu không là kiểu dữ liệu datetime thì phân tích chuỗi lần 2
                    if (ketQua)
                    {
                        tam.NgaySinh = testDate;
                    }
                    //Thử phân tích chuỗi theo định dạng ngay sinh dd/MM/yyyy
                    if (ketQua == false)
                    {
                        // "dd/MM/yyyy" needs two-digit day and month, as in 05/03/2001.
                        ketQua = DateTime.TryParseExact(
                            item[1].ToString(),
                            "dd/MM/yyyy",
                            CultureInfo.CurrentCulture,
                            DateTimeStyles.None,
                            out testDate);
                        if (ketQua)
                        {
                            tam.NgaySinh = testDate;
                        }
                    }
                    //Thử phân tích chuỗi theo định dạng ngay sinh d/M/yyyy
                    if (ketQua == false)
                    {
                        // "d/M/yyyy" also accepts single digits, as in 5/3/2001.
                        ketQua = DateTime.TryParseExact(
                            item[1].ToString(),
                            "d/M/yyyy",
                            CultureInfo.CurrentCulture,
                            DateTimeStyles.None,
                            out testDate);
                        if (ketQua)
                        {
                            tam.NgaySinh = testDate;
                        }
                    }
                    // nếu vẫn không chuyển được thì báo lỗi
                    if (ketQua == false)
                    {
                        ReportError(string.Format("Sai Ngày sinh {0} thí sinh {1}: Ngày sinh {2}", soDong, tam.HoTen, item[1].ToString().Trim()));
                        // This leaves the whole import, so rows already read are dropped and Nguon
                        // keeps its earlier value; the form still closes.
                        return;
                    }

                    // kiểm tra khả năng, nếu trong ô của excel có ký tự nc hoặt NC - nghĩa là nâng cao
                    if (item[2] != null)
                    {
                        // The text is trimmed and lower-cased first, so " NC " and "Nâng Cao" both
                        // give 1, while any other text gives 0.
                        string khanang = item[2].ToString().Trim().ToLower();
                        tam.NANGCAO = (khanang == "nc" || khanang == "nâng cao" || khanang == "nangcao" || khanang == "nang cao") ? 1 : 0;
                    }
                    else tam.NANGCAO = 0;

                    // SoThe is set only when the card-number cell has text.
                    if (item[3].ToString().Trim() != "")
                    {
                        tam.SoThe = item[3].ToString().Trim();
                    }
                    tam.MaLop = MaLop;
                    dsHV.Add(tam);
                }
            }
            // Nguon is replaced only after every row has been read.
            Nguon = dsHV;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is set when DoWork throws; the form closes whether or not that happens.
            if (e.Error != null)
                ReportError("Xẩy ra lỗi, chưa nạp được danh sách học viên.");
            this.Close();
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblNap.Text = msg;
            // The value is the 0 to 100 percentage reported in DoWork.
            progressBar1.Value = e.ProgressPercentage;
        }


    }
}
