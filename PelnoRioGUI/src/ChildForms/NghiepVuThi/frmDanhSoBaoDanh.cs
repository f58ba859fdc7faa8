/*
 * Gives each candidate of the current exam a six-digit candidate number (SBD), in the order of a
 * sort key built from their names. Clicking OK copies the start number and the mode into fields,
 * then starts the background worker. The worker loads either all candidates or only those without
 * a number, numbers them consecutively and saves them in one call. The completion handler runs
 * back on the UI thread, where it re-enables OK and reports failure or closes the form. The radio
 * handlers preset the start number before OK is clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    public partial class frmDanhSoBaoDanh : Form
    {
        /// <summary>
        /// Shared with the worker thread, which reads candidates through it.
        /// </summary>
        BaseBusiness <ThiSinh> bs = new BaseBusiness<ThiSinh>();
        public frmDanhSoBaoDanh()
        {
            InitializeComponent();                         
        }

        #region Sắp Xếp Theo Từ
        /// <summary>
        /// Returns a string of `length` spaces; zero or a negative length gives an empty string.
        /// </summary>
        public string Space(int length)
        {
            string ret = "";
                for(int i=0;i<length;i++)
                {
                    ret += " ";
                }
           return ret;
        }
        /// <summary>
        /// Rewrites each Vietnamese vowel as its base letter plus two digits, the vowel form then
        /// the tone, so an ordinal compare groups by base letter first: "an" becomes "a00n" and
        /// "ân" becomes "a10n". The plain letter is replaced before its accented forms, so base
        /// letters written in by later replacements are not expanded again.
        /// </summary>
        private String ReplaceTV(String input)
        {
            String ret = input;
            ret = ret.Replace("a", "a00");
            ret = ret.Replace("à", "a01");
            ret = ret.Replace("ả", "a02");
            ret = ret.Replace("ã", "a03");
            ret = ret.Replace("á", "a04");
            ret = ret.Replace("ạ", "a05");

            ret = ret.Replace("ă", "a10");
            ret = ret.Replace("ằ", "a11");
            ret = ret.Replace("ẳ", "a12");
            ret = ret.Replace("ẵ", "a13");
            ret = ret.Replace("ắ", "a14");
            ret = ret.Replace("ặ", "a15");

            ret = ret.Replace("â", "a10");
            ret = ret.Replace("ầ", "a11");
            ret = ret.Replace("ẩ", "a12");
            ret = ret.Replace("ẫ", "a13");
            ret = ret.Replace("ấ", "a14");
            ret = ret.Replace("ậ", "a15");

            ret = ret.Replace("e", "e00");
            ret = ret.Replace("è", "e01");
            ret = ret.Replace("ẻ", "e02");
            ret = ret.Replace("ẽ", "e03");
            ret = ret.Replace("é", "e04");
            ret = ret.Replace("ẹ", "e05");

            ret = ret.Replace("ê", "e10");
            ret = ret.Replace("ề", "e11");
            ret = ret.Replace("ể", "e12");
            ret = ret.Replace("ễ", "e13");
            ret = ret.Replace("ế", "e14");
            ret = ret.Replace("ệ", "e15");
            ret = ret.Replace("i", "i00");
            ret = ret.Replace("ì", "i01");
            ret = ret.Replace("ỉ", "i02");
            ret = ret.Replace("ĩ", "i03");
            ret = ret.Replace("í", "i04");
            ret = ret.Replace("ị", "i05");

            ret = ret.Replace("o", "o00");
            ret = ret.Replace("ò", "o01");
            ret = ret.Replace("ỏ", "o02");
            ret = ret.Replace("õ", "o03");
            ret = ret.Replace("ó", "o04");
            ret = ret.Replace("ọ", "o05");

            ret = ret.Replace("ô", "o10");
            ret = ret.Replace("ồ", "o11");
            ret = ret.Replace("ổ", "o12");
            ret = ret.Replace("ỗ", "o13");
            ret = ret.Replace("ố", "o14");
            ret = ret.Replace("ộ", "o15");

            ret = ret.Replace("ơ", "o20");
            ret = ret.Replace("ờ", "o21");
            ret = ret.Replace("ở", "o22");
            ret = ret.Replace("ỡ", "o23");
            ret = ret.Replace("ớ", "o24");
            ret = ret.Replace("ợ", "o25");

            ret = ret.Replace("u", "u00");
            ret = ret.Replace("ù", "u01");
            ret = ret.Replace("ủ", "u02");
            ret = ret.Replace("ũ", "u03");
            ret = ret.Replace("ú", "u04");
            ret = ret.Replace("ụ", "u05");

            ret = ret.Replace("ư", "u10");
            ret = ret.Replace("ừ", "u11");
            ret = ret.Replace("ử", "u12");
            ret = ret.Replace("ữ", "u13");
            ret = ret.Replace("ứ", "u14");
            ret = ret.Replace("ự", "u15");

            ret = ret.Replace("y", "y00");
            ret = ret.Replace("ỳ", "y01");
            ret = ret.Replace("ỷ", "y02");
            ret = ret.Replace("ỹ", "y03");
            ret = ret.Replace("ý", "y04");
            ret = ret.Replace("ỵ", "y05");

            ret = ret.Replace("d", "d0");
            ret = ret.Replace("đ", "d1");
            return ret;
        }

        /// <summary>
        /// Builds the name sort key: the last word, padded with spaces to 20 characters, then the
        /// remaining words in their original order. For example, "Le Van An" gives "a00n" followed
        /// by 16 spaces, then " le00 va00n". Because a space sorts before letters, the padding
        /// makes "an" come before "anh" regardless of the other words.
        /// </summary>
        public string SortOrder(string txt)
        {
                if (txt == null)
                    return "";
                string ret = txt.Trim().ToLower();
                ret = ReplaceTV(ret);
                // Six passes of halving double spaces collapse longer runs. The split below also
                // drops any empty entries left over.
                for (int i = 0; i <= 5; i++)
                {
                    ret = ret.Replace("  ", " ");
                }
                if (ret == null || ret == string.Empty)
                    return "";
                string[] ssplit = ret.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                // A name of one word returns the original text, not the encoded form.
                if (ssplit.Length <= 1)
                    return txt;
                // A last word longer than 20 characters gets no padding.
                int le = 20 - ssplit[ssplit.Length-1].Length;
                if (le < 0)
                    le = 0;
                string outp = ssplit[ssplit.Length - 1] + Space(le);
                for (int i = 0; i < ssplit.Length-1; i++)
                {
                    outp = outp + " " + ssplit[i];
                }
                return outp;
        }
        #endregion

        private List<ThiSinh> tmpList;
        // The start number and the mode, read from the controls on the UI thread for the worker.
        private long batDauTu;
        private bool boSung;
        /// <summary>
        /// OK is disabled until the worker completes, so a second click cannot start the worker
        /// while it is busy.
        /// </summary>
        private void btnDongY_Click(object sender, EventArgs e)
        {
            btnOK.Enabled = false;
            batDauTu = MyConvert.ToLong(txtBatDauTu.Text, 1);
            boSung = radBoSung.Checked;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Full renumbering restarts at 1.
        /// </summary>
        private void radTuDau_CheckedChanged(object sender, EventArgs e)
        {
            if (radTuDau.Checked)
            {
                txtBatDauTu.Text = "1";
            }
        }
        /// <summary>
        /// Returns 0 for null or for text that does not parse as a long.
        /// </summary>
        public long GetLong(object input)
        {
            if (input == null)
                return 0;
            long ret;
            long.TryParse(input.ToString(), out ret);
            return ret;
        }

        /// <summary>
        /// Supplementary numbering continues after the highest SBD of the current exam. The max is
        /// a string max, which matches the numeric max for the zero-padded six-digit numbers this
        /// form writes. For example, "000123" gives 124.
        /// </summary>
        private void radBoSung_CheckedChanged(object sender, EventArgs e)
        {
            if (radBoSung.Checked)
            {
                txtBatDauTu.Text = (MyConvert.ToLong(new BaseBusiness<ThiSinh>().Max<string>(o=>o.MaKTLon==Ultility.CurrentKyThiLonObj.MaKTLon,r => r.SBD), 0) + 1).ToString();
            }
        }

        private void btnBoQua_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        { 
            long BatDauTu = batDauTu;
            if (boSung==false)
            {
                // Full mode takes every candidate of the current exam, including those that
                // already have a number.
                tmpList = bs.GetAll(o => o.MaKTLon == Ultility.CurrentKyThiLonObj.MaKTLon).ToList<ThiSinh>();
            } else
            {
                // Supplementary mode takes only candidates whose SBD is empty or null.
                tmpList = bs.GetAll(o => o.MaKTLon == Ultility.CurrentKyThiLonObj.MaKTLon && (o.SBD == string.Empty || o.SBD == null)).ToList<ThiSinh>();
            }
            
            List<ThiSinh> newTsSBD = new List<ThiSinh>();

            foreach (var ths in tmpList.OrderBy(o => SortOrder( o.HoTen)).ToList())
            {
                // The number is zero-padded to six digits, so 7 becomes "000007"; values above
                // 999999 print with more digits.
                ths.SBD = BatDauTu.ToString("000000");
                newTsSBD.Add(ths);
                BatDauTu++;
            }

            DSThiBusiness dsThiBs = new DSThiBusiness();
            // The whole batch is written in one call after numbering. Any exception thrown here
            // reaches the completion handler as e.Error.
            dsThiBs.FastUpDateSBD(newTsSBD);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnOK.Enabled = true;
            // On error the form stays open, so the user can try again.
            if (e.Error != null)
            {
                MessageBox.Show("Xẩy ra lỗi, số báo danh chưa được ghi.");
                return;
            }
            // Close, not Hide: under Mono a hidden modal window leaves the main window disabled.
            this.Close();
        }
    }
}
