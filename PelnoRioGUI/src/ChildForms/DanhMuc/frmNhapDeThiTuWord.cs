/*
 * Loads a Word document's content into a rich text editor as RTF, checks that its question markers
 * balance, then parses the text and writes questions with their four options A to D to the
 * database. Clicking the file button opens the Word file through Office interop and pastes it into
 * the editor by way of the clipboard. Clicking save runs CheckSynstax, opens an AlertForm and runs
 * Import_DoWork on the UI thread. Import_DoWork copies the content into the alert's rich text box,
 * walks each "#Q[...] ... #EQ" block and sends it to the standalone or group insert method. The
 * group method calls the sub-question method once per "#SQ[" block. cachImport decides whether
 * questions go into CurrentHocPhan or into a newly created HocPhan, and which list is refreshed
 * afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Entities;
using PelnoRio.Business;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public partial class frmNhapDeThiTuWord : Form
    {
        /// <summary>
        /// Read by the Shown handler when cachImport is 1, so it must be set before the form is
        /// shown in that mode.
        /// </summary>
        public MonHoc CurrentMonHoc;
        /// <summary>
        /// When cachImport is 1 its MaHP is the target for every imported question, and its TenHP
        /// is shown in the chapter box, so it must be set before showing.
        /// </summary>
        public HocPhan CurrentHocPhan;
        bool isImportSuccess = false;
        /// <summary>
        /// Created anew on each save click. Its RichTextBox2 is the working copy that the import
        /// parses, and the import treats its disposal as a cancel. The FormClosing handler closes
        /// it.
        /// </summary>
        AlertForm alert;
        private int StartSelectionIndex;
        private int EndSelectionIndex;
        /// <summary>
        /// The value 1 imports into CurrentHocPhan and shows the subject and chapter panel. Any
        /// other value creates a new HocPhan under the current exam's subject and shows the exam
        /// name in the header. The value 2 also refreshes frmDeThiTronDe after a successful import.
        /// </summary>
        public int cachImport { get; set; }

        public frmNhapDeThiTuWord()
        {
            InitializeComponent();

            // This is a static WinForms setting, so it turns off the cross-thread access check for
            // every control in the application, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGhiCSDL_Click(object sender, EventArgs e)
        {
            // An editor whose text is empty or only whitespace shows a prompt and writes nothing.
            // Otherwise a failed syntax check stops before any alert or database work.
            isImportSuccess = false;
            if (this.advancedTextEditor.TextCyraDor.Trim() != "")
            {
                bool checkGood = CheckSynstax();
                if (!checkGood) return;

                #region START NEW ALTERT FORM

                // The alert must exist before Import_DoWork runs, because that method reconfigures
                // the alert and parses text inside it. Its Canceled event closes it, and the
                // progress callback detects that closure.
                alert = new AlertForm();
                alert.Canceled += buttonCancel_Click;
                alert.Show();

                #endregion

                // Runs synchronously. The form stays responsive only because each progress update
                // pumps the message queue.
                Import_DoWork();
            }
            else MessageBox.Show("Quí vị soạn thảo câu hỏi trước khi cập nhật cơ sở dữ liệu!", "Thông báo", MessageBoxButtons.OK);
        }
        /// <summary>
        /// Kiểm tra tính hợp lệ cú pháp của rich text đề thi của người dùng nhập vào
        /// Yêu cầu:
        /// - Số lượng cặp kí hiệu #Q[, #EQ phải cân bằng
        /// - Số lượng cặp kí hiệu [, ] phải cân bằng.
        /// </summary>
        /// <returns></returns>
        private bool CheckSynstax()
        {
            try
            {
                // Only counts are compared, not positions, so a misplaced "#EQ" before its "#Q["
                // still passes. For example, "#Q[] A. .. #EQ #Q[x]" has two start markers and one
                // end marker, so it reports more starts and returns false.
                string kyHieuBatDauCauHoi = "#Q[";
                string kyHieuKetThucCauHoi = "#EQ";
                bool result = true;
                int vitriKySoQ;
                vitriKySoQ = this.advancedTextEditor.TextCyraDor.IndexOf(kyHieuKetThucCauHoi);
                string sourceSubject = this.advancedTextEditor.TextCyraDor;

                //kiểm tra tính cân bằng

                int countQ = System.Text.RegularExpressions.Regex.Matches(sourceSubject, @"#Q\[").Count;
                // The end marker contains no regex metacharacters, so the string itself works as
                // the pattern. The start marker's bracket has to be escaped in its pattern above.
                int countEQ = System.Text.RegularExpressions.Regex.Matches(sourceSubject, kyHieuKetThucCauHoi).Count;
                if (countQ < countEQ)
                {
                    MessageBox.Show(string.Format("Ký hiệu bắt đầu câu hỏi {0} ít hơn ký hiệu kết thúc {1} câu hỏi", kyHieuBatDauCauHoi, kyHieuKetThucCauHoi), "PELNORIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result = false;
                }
                else if (countQ > countEQ)
                {
                    MessageBox.Show(string.Format("Ký hiệu bắt đầu câu hỏi {0} nhiều hơn ký hiệu kết thúc {1} câu hỏi", kyHieuBatDauCauHoi, kyHieuKetThucCauHoi), "PELNORIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result = false;
                }
                // The bracket check runs only when the question markers balance, so at most one
                // error message is shown per check.
                if (result == true)
                {
                    // Every "[" and "]" counts, including those in "#Q[...]" and "#SQ[...]"
                    // markers. For example, "#Q[2] #SQ[] #SQ[x]" gives three of each and passes.
                    countQ = System.Text.RegularExpressions.Regex.Matches(sourceSubject, @"\[").Count;

                    countEQ = System.Text.RegularExpressions.Regex.Matches(sourceSubject, @"]").Count;
                    
                    if (countQ < countEQ)
                    {
                        MessageBox.Show(string.Format("Ký hiệu mở ngoạc vuông [ ít hơn ký hiệu đóng ngoặc vuông ]"), "PELNORIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        result = false;
                    }
                    else if (countQ > countEQ)
                    {
                        MessageBox.Show(string.Format("Ký hiệu mở ngoạc vuông [ nhiều hơn ký hiệu đóng ngoặc vuông ]"), "PELNORIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        result = false;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // Any exception during the check counts as a failed check, which blocks the
                // import.
                MessageBox.Show(string.Format("Có lỗi xẩy ra khi đang kiểm tra nội dung nhập.Lỗi: {0}", ex.Message), "PELNORIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// ghi câu hỏi thường và các phương án
        /// </summary>
        /// <param name="rtbCauHoi"></param>
        /// <param name="startIndex"></param>
        /// <param name="answerIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="coHVPA"></param>
        /// <param name="maHP"></param>
        private void insertCauHoiThuongVaPhuongAn(ExtendedRichTextBox rtbCauHoi, int startIndex, int answerIndex, int endIndex, byte coHVPA, long maHP)
        {
            //Thêm phương án
            CauHoi obji = new CauHoi();
            // Builds one standalone question (CoCHN 0, score 1, Loai 2) and inserts it to obtain
            // MaCH, then creates options A to D that point at it. The stem is the RTF of
            // startIndex through answerIndex inclusive. The caller passes answerIndex as the
            // position of "A." minus one. For example, with "]" at 10 and "A." at 30, Select(11,
            // 19) covers characters 11 to 29.
            obji.CoCHN = 0;
            obji.CoHVi = 1;
            obji.CoHVPA = coHVPA;
            obji.Diem = 1;
            obji.MaHP = maHP;
            if (Ultility.CurrentUser != null)
            {
                obji.NguoiCapNhat = Ultility.CurrentUser.UserID;
                obji.UserID = Ultility.CurrentUser.UserID;
            }
            obji.Loai =2;
            rtbCauHoi.Select(startIndex, answerIndex - startIndex + 1);
            obji.NoiDung = rtbCauHoi.SelectedRtf;
            // Options need the generated MaCH returned here, so the question must be inserted
            // before any option.
            CauHoi obResult = new BaseBusiness<CauHoi>().Insert(obji);

            // The labels are searched from answerIndex with no upper bound. The first "A.", "B.",
            // "C." and "D." after the stem are taken, so the labels must appear in that order
            // within the question.
            int vtA = rtbCauHoi.Text.IndexOf(string.Format("{0}.", "A"), answerIndex); ;
            int vtB = rtbCauHoi.Text.IndexOf(string.Format("{0}.", "B"), answerIndex); ;
            int vtC = rtbCauHoi.Text.IndexOf(string.Format("{0}.", "C"), answerIndex); ;
            int vtD = rtbCauHoi.Text.IndexOf(string.Format("{0}.", "D"), answerIndex); ;

            // phương án a ======================================
            PhuongAn obj = new PhuongAn();
            rtbCauHoi.SelectionStart = vtA;
            rtbCauHoi.SelectionLength = 1;
            // A correct answer is marked by underlining its letter. The single letter character is
            // selected and its font's Underline decides a score of 1 or 0. The Word paste keeps
            // that underline.
            obj.Diem = rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            obj.KyHieu = "A";
            // The option text skips the two characters of "A." and stops just before "B.". For
            // example, with vtA 40 and vtB 60, Select(42, 18) covers characters 42 to 59.
            rtbCauHoi.Select(vtA + 2, vtB - 2 - vtA);
            // Scrolling keeps the alert's visible text on the part being imported.
            rtbCauHoi.ScrollToCaret();
            obj.LoiDan = rtbCauHoi.SelectedRtf;
            if (Ultility.CurrentUser != null)
            {
                obj.NguoiCapNhat = Ultility.CurrentUser.UserID;
            }
            obj.MaCH = obResult.MaCH;
            new BaseBusiness<PhuongAn>().Create(obj);
            // phương án b ======================================
            PhuongAn obj1 = new PhuongAn();
            rtbCauHoi.SelectionStart = vtB;
            rtbCauHoi.SelectionLength = 1;
            obj1.Diem = rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            obj1.KyHieu = "B";
            rtbCauHoi.Select(vtB + 2, vtC - 2 - vtB);
            rtbCauHoi.ScrollToCaret();
            obj1.LoiDan = rtbCauHoi.SelectedRtf;
            if (Ultility.CurrentUser != null)
            {
                obj1.NguoiCapNhat = Ultility.CurrentUser.UserID;
            }
            obj1.MaCH = obResult.MaCH;
            new BaseBusiness<PhuongAn>().Create(obj1);
            //phương án c =========================================
            PhuongAn obj2 = new PhuongAn();
            rtbCauHoi.SelectionStart = vtC;
            rtbCauHoi.SelectionLength = 1;
            obj2.Diem = rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            obj2.KyHieu = "C";
            rtbCauHoi.Select(vtC + 2, vtD - 2 - vtC);
            rtbCauHoi.ScrollToCaret();
            obj2.LoiDan = rtbCauHoi.SelectedRtf;
            obj2.MaCH = obResult.MaCH;
            if (Ultility.CurrentUser != null)
            {
                obj2.NguoiCapNhat = Ultility.CurrentUser.UserID;
            }
            new BaseBusiness<PhuongAn>().Create(obj2);
            //phương án D ========================================
            PhuongAn obj3 = new PhuongAn();
            rtbCauHoi.SelectionStart = vtD;
            rtbCauHoi.SelectionLength = 1;
            obj3.Diem = rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            obj3.KyHieu = "D";
            // The last option ends at endIndex minus 2. The caller passes the position before
            // "#EQ" as endIndex. For example, with "#EQ" at 100, endIndex 99 and vtD 80,
            // Select(82, 17) covers characters 82 to 98.
            rtbCauHoi.Select(vtD + 2, endIndex - 2 - vtD);
            rtbCauHoi.ScrollToCaret();
            obj3.LoiDan = rtbCauHoi.SelectedRtf;
            obj3.MaCH = obResult.MaCH;
            if (Ultility.CurrentUser != null)
            {
                obj3.NguoiCapNhat = Ultility.CurrentUser.UserID;
            }
            new BaseBusiness<PhuongAn>().Create(obj3);
        }
        /// <summary>
        /// Ghi câu hỏi nhóm và phương án
        /// </summary>
        /// <param name="rtbCauHoi"></param>
        /// <param name="startIndex"></param>
        /// <param name="indexContent"></param>
        /// <param name="endIndex"></param>
        /// <param name="coHVPA"></param>
        /// <param name="soCauHoiNho"></param>
        /// <param name="maHP"></param>
        private void insertCauHoiNhomVaPhuongAn(ExtendedRichTextBox rtbCauHoi, int startIndex, int indexContent, int endIndex, byte coHVPA, int soCauHoiNho, long maHP)
        {
            //Thêm câu hỏi
            CauHoi obji = new CauHoi();
            // Inserts the group question (CoCHN 1, score equal to the sub-question count). Its
            // content runs from startIndex through indexContent, which the caller sets just before
            // the first "#SQ[". Each sub-question marker found inside the group is then sent to
            // insertCauHoiNhoVaPhuongAn with its one-based order j.
            obji.CoCHN = 1;
            obji.CoHVi = 1;
            obji.CoHVPA = coHVPA;
            obji.Diem = soCauHoiNho;
            obji.MaHP = maHP;
            if (Ultility.CurrentUser != null)
            {
                obji.NguoiCapNhat = Ultility.CurrentUser.UserID;
                obji.UserID = Ultility.CurrentUser.UserID;
            }
            obji.Loai = 2;
            rtbCauHoi.Select(startIndex, indexContent - startIndex + 1);
            obji.NoiDung = rtbCauHoi.SelectedRtf;
            rtbCauHoi.ScrollToCaret();
            CauHoi obResult = new BaseBusiness<CauHoi>().Insert(obji);

            // The loop ends when no further "#SQ[" is found, when the next one lies at or past
            // endIndex, or after soCauHoiNho passes. Extra sub-question markers beyond the
            // declared count are therefore not imported.
            for (int startChild = startIndex, j = 1; startChild != -1 && endIndex > startChild && j <= soCauHoiNho; j++)
            {
                // The search is limited to the range from startChild up to endIndex, so it cannot
                // pick a sub-question from the next group.
                int indexCauHoiNho = rtbCauHoi.Text.IndexOf("#SQ[", startChild, endIndex - startChild);
                // Adds the four characters of "#SQ[" so the index points at the first character
                // inside the brackets.
                indexCauHoiNho += 4;
                int endCauHoiNho = rtbCauHoi.Text.IndexOf("]", indexCauHoiNho);
                // A sub-question ends at the next "#SQ[" within the group. When there is none, it
                // ends at the group's "#EQ", which is how the last sub-question gets its end.
                int nexStartCauHoiNho = rtbCauHoi.Text.IndexOf("#SQ[", endCauHoiNho + 1, endIndex - endCauHoiNho - 1);
                if (nexStartCauHoiNho == -1)
                {
                    nexStartCauHoiNho = rtbCauHoi.Text.IndexOf("#EQ", endCauHoiNho);
                }
                // The bracket text is lowercased, so "x" or "X" marks this sub-question with
                // CoHVPA 1. This replaces, for each sub-question, the value the caller passed for
                // the whole group.
                string tmpIsTrue = rtbCauHoi.Text.Substring(indexCauHoiNho, endCauHoiNho - indexCauHoiNho).ToLower();
                if (tmpIsTrue.Contains("x"))
                {
                    coHVPA = 1;
                }
                else { coHVPA = 0; }
                if (endCauHoiNho + 1 > 0 && nexStartCauHoiNho > 0)
                {
                    // Answers start at the first "A." after this sub-question's "]". The end
                    // passed on is the next sub-question marker or "#EQ".
                    insertCauHoiNhoVaPhuongAn(rtbCauHoi, endCauHoiNho + 1, rtbCauHoi.Text.IndexOf("A.", endCauHoiNho), nexStartCauHoiNho, obResult.MaCH, coHVPA, j);
                }
                // The search for the next "#SQ[" has no upper bound. A hit in a later group lies
                // beyond endIndex and ends the loop through the endIndex check.
                startChild = rtbCauHoi.Text.IndexOf("#SQ[", endCauHoiNho + 1);
            }
        }
        /// <summary>
        /// Ghi câu hỏi nhỏ trong câu hỏi nhóm và phương án
        /// </summary>
        /// <param name="rtbCauHoi"></param>
        /// <param name="startIndex"></param>
        /// <param name="answerStartIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="maCauHoi"></param>
        /// <param name="coHVPA"></param>
        /// <param name="stt"></param>
        private void insertCauHoiNhoVaPhuongAn(ExtendedRichTextBox rtbCauHoi, int startIndex, int answerStartIndex, int endIndex, long maCauHoi, byte coHVPA, int stt)
        {
            //cau hoi nho trong cau hoi nhom
            CauHoiNho obji = new CauHoiNho();
            // Stores one sub-question under the group's MaCH with order STT. Its content runs from
            // startIndex up to, but not including, answerStartIndex, because the caller passes the
            // position of "A." itself. Each of the four options then carries both the group MaCH
            // and this MaCHN.
            obji.CoHVPA = coHVPA;
            obji.MaCH = maCauHoi;
            rtbCauHoi.Select(startIndex, answerStartIndex - startIndex);
            obji.NoiDung = rtbCauHoi.SelectedRtf;
            rtbCauHoi.ScrollToCaret();
            if (Ultility.CurrentUser != null)
            {
                obji.NguoiCapNhat = Ultility.CurrentUser.UserID;
            }
            obji.STT = stt;
            CauHoiNho obResult = new BaseBusiness<CauHoiNho>().Insert(obji);
            // Unlike the standalone method, the label searches are limited to the range from
            // answerStartIndex to endIndex. Labels of the next sub-question are therefore never
            // picked up.
            int vtA = rtbCauHoi.Text.IndexOf(string.Format("{0}.", "A"), answerStartIndex, endIndex - answerStartIndex); ;
            int vtB = rtbCauHoi.Text.IndexOf(string.Format("{0}.", "B"), answerStartIndex, endIndex - answerStartIndex); ;
            int vtC = rtbCauHoi.Text.IndexOf(string.Format("{0}.", "C"), answerStartIndex, endIndex - answerStartIndex); ;
            int vtD = rtbCauHoi.Text.IndexOf(string.Format("{0}.", "D"), answerStartIndex, endIndex - answerStartIndex); ;
            // phương án a ======================================
            PhuongAn obj = new PhuongAn();
            rtbCauHoi.SelectionStart = vtA;
            rtbCauHoi.SelectionLength = 1;
            obj.Diem = rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            obj.KyHieu = "A";
            rtbCauHoi.Select(vtA + 2, vtB - 2 - vtA);
            rtbCauHoi.ScrollToCaret();
            obj.LoiDan = rtbCauHoi.SelectedRtf;
            obj.MaCH = maCauHoi;
            obj.MaCHN = obResult.MaCHN;
            if (Ultility.CurrentUser != null)
            {
                obj.NguoiCapNhat = Ultility.CurrentUser.UserID;
            }
            new BaseBusiness<PhuongAn>().Create(obj);
            // phương án b ======================================
            PhuongAn obj1 = new PhuongAn();
            rtbCauHoi.SelectionStart = vtB;
            rtbCauHoi.SelectionLength = 1;
            obj1.Diem = rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            obj1.KyHieu = "B";
            rtbCauHoi.Select(vtB + 2, vtC - 2 - vtB);
            rtbCauHoi.ScrollToCaret();
            obj1.LoiDan = rtbCauHoi.SelectedRtf;
            obj1.MaCH = maCauHoi;
            obj1.MaCHN = obResult.MaCHN;
            if (Ultility.CurrentUser != null)
            {
                obj1.NguoiCapNhat = Ultility.CurrentUser.UserID;
            }
            new BaseBusiness<PhuongAn>().Create(obj1);
            //phương án c =========================================
            PhuongAn obj2 = new PhuongAn();
            rtbCauHoi.SelectionStart = vtC;
            rtbCauHoi.SelectionLength = 1;
            obj2.Diem = rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            obj2.KyHieu = "C";
            rtbCauHoi.Select(vtC + 2, vtD - 2 - vtC);
            rtbCauHoi.ScrollToCaret();
            obj2.LoiDan = rtbCauHoi.SelectedRtf;
            obj2.MaCH = maCauHoi;
            obj2.MaCHN = obResult.MaCHN;
            if (Ultility.CurrentUser != null)
            {
                obj2.NguoiCapNhat = Ultility.CurrentUser.UserID;
            }
            new BaseBusiness<PhuongAn>().Create(obj2);
            //phương án D ========================================
            PhuongAn obj3 = new PhuongAn();
            rtbCauHoi.SelectionStart = vtD;
            rtbCauHoi.SelectionLength = 1;
            obj3.Diem = rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            obj3.KyHieu = "D";
            // endIndex is the start of the next "#SQ[" or "#EQ", and the two characters before it
            // are left out. For example, with the marker at 200 and vtD 180, Select(182, 16)
            // covers characters 182 to 197.
            rtbCauHoi.Select(vtD + 2, endIndex - vtD - 2);
            rtbCauHoi.ScrollToCaret();
            obj3.LoiDan = rtbCauHoi.SelectedRtf;
            obj3.MaCH = maCauHoi;
            obj3.MaCHN = obResult.MaCHN;
            if (Ultility.CurrentUser != null)
            {
                obj3.NguoiCapNhat = Ultility.CurrentUser.UserID;
            }
            new BaseBusiness<PhuongAn>().Create(obj3);
        }
        private void btnNapTep_Click(object sender, EventArgs e)
        {
            this.ReadMsWord();
        }

        public void ReadMsWord()
        {
            // fileName stays null when the dialog is cancelled, and then nothing else happens.
            string fileName = null;
            {
                OpenFileDialog loOpenFileDialog = new OpenFileDialog();
                loOpenFileDialog.Title = "Word File";
                loOpenFileDialog.RestoreDirectory = true;
                if (loOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fileName = loOpenFileDialog.FileName.ToString();
                }
            }
            if (fileName != null)
            {
                try
                {
                    Microsoft.Office.Interop.Word.Application wordapp = new Microsoft.Office.Interop.Word.Application();
                    Microsoft.Office.Interop.Word.Documents wordpp = wordapp.Documents;

                    object oo;

                    // Opens the document read-only, not added to the recent files list, with the
                    // encoding dialog suppressed.
                    Microsoft.Office.Interop.Word.Document lreader = wordpp.OpenNoRepairDialog(fileName, false, true, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, System.Reflection.Missing.Value);

                    oo = System.Reflection.Missing.Value;

                    // Copying the whole story places the document on the system clipboard and
                    // replaces what was there. The RTF form is then read back, keeping the
                    // underline formatting that the insert methods use to find correct answers.
                    lreader.ActiveWindow.Selection.WholeStory();
                    lreader.ActiveWindow.Selection.Copy();
                    IDataObject data = Clipboard.GetDataObject();
                    this.advancedTextEditor.RTFCyraDor = Clipboard.GetText(TextDataFormat.Rtf);

                    // Only the document is closed, with default arguments.
                    lreader.Close(oo, oo, oo);

                }
                catch (Exception ex)
                {
                    // Any interop or clipboard failure shows the full exception text, and the
                    // editor keeps its previous content.
                    MessageBox.Show(ex.ToString());
                }

            }

        }

        private void Import_DoWork()
        {
            try
            {
                // The first loop counts "#Q[" markers into num. For example, with markers at 0 and
                // 50, the passes give num 0 (found 0), num 1 (found 50), then num 2 when the
                // search returns -1 and ends the loop.
                int start = 0;
                int end = 0;
                int num = -1;
                // The alert is turned into a larger, closable window showing RichTextBox2. The
                // import scrolls through that box, so the user sees the question being written.
                alert.TopMost = false;
                alert.ControlBox = true;
                alert.Size = new Size(700, 550);
                alert.Top = 100;
                alert.StartPosition = FormStartPosition.CenterScreen;
                alert.RichTextBox2.Visible = true;
                alert.RichTextBox2.Clear();
                ExtendedRichTextBox rtbDeThi = alert.RichTextBox2;
                // Assigning Rtf replaces the plain text just set and keeps the formatting. Every
                // index below comes from this box's Text, so it lines up with this box's Select
                // calls.
                rtbDeThi.Text = advancedTextEditor.TextCyraDor;
                rtbDeThi.Rtf = advancedTextEditor.RTFCyraDor;
                while (start > -1)
                {
                    start = end;
                    start = rtbDeThi.Text.IndexOf("#Q[", start);
                    end = start + 5;
                    num++;
                }
                int index = 0;
                byte coHVPA = 0;
                int soCauHoiNho = 0;

                HocPhan hp = new HocPhan();
                long maHP = 0;
                // Mode 1 writes into the already open HocPhan. Other modes create one below,
                // flagged as automatically added.
                if (cachImport == 1)
                {
                    //ghi câu hỏi vào học phần đang mở
                    maHP = CurrentHocPhan.MaHP;
                    hp.tuDongThem = false;
                }
                else
                {
                    hp.tuDongThem = true;
                }
                //Ghi câu hỏi vào chương mới
                if (cachImport!=1)
                {
                    if (Ultility.CurrentUser != null)
                    {
                        hp.NguoiCapNhat = Ultility.CurrentUser.UserID;
                    }
                    // Ultility.CurrentKyThiObj must be set in this mode. The new HocPhan is
                    // inserted with an empty name to obtain its MaHP, then read back and updated.
                    hp.MaMH = Ultility.CurrentKyThiObj.MaMH;
                    hp.TenHP = "";
                    HocPhan hpResult = new BaseBusiness<HocPhan>().Insert(hp);
                    maHP = hpResult.MaHP;
                    HocPhan hpRead = new BaseBusiness<HocPhan>().Read(hpResult.MaHP);
                // The name is "DETHI_" followed by the day, month and year joined without padding,
                // an underscore and the new MaHP. STT is set to the MaHP as well.
                hpRead.TenHP = "DETHI_" + DateTime.Now.Day.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Year.ToString() + "_" + hpResult.MaHP.ToString();
                    hpRead.STT=hpResult.MaHP;
                    new BaseBusiness<HocPhan>().Update(hpRead);
                }
                

                //Thêm câu hỏi
                int eQ = rtbDeThi.Text.LastIndexOf("#EQ");
                // index is the first question start and end_index its "#EQ". eQ, the last "#EQ" in
                // the text, bounds the loop so no block is read past it.
                index = rtbDeThi.Text.IndexOf("#Q[", 0);
                int end_index = rtbDeThi.Text.IndexOf("#EQ", index);
                int k = 1;
                while (end_index <= eQ && index > -1)
                {
                    // Percent uses integer division. With num 4, k 1 gives 25.
                    if (k < num)
                    {
                        Import_ProgressChanged(k * 100 / num);
                    }
                    // Skips the three characters of "#Q[". For example, "#Q[3x]" gives "3x": the
                    // "x" sets coHVPA 1 and the remaining "3" makes it a group of three
                    // sub-questions. "#Q[]" gives an empty string, TryParse leaves 0, and the
                    // block is a standalone question.
                    int numStartIsTrue = index + 3;
                    int numEndIsTrue = rtbDeThi.Text.IndexOf("]", numStartIsTrue);
                    string tmpIsTrue = rtbDeThi.Text.Substring(numStartIsTrue, numEndIsTrue - numStartIsTrue).ToLower();

                    if (tmpIsTrue.Contains("x"))
                    {
                        coHVPA = 1;
                    }
                    else { coHVPA = 0; }
                    rtbDeThi.SelectionStart = index;
                    rtbDeThi.ScrollToCaret();
                    soCauHoiNho = 0;
                    tmpIsTrue = tmpIsTrue.Replace("x", "");
                    int.TryParse(tmpIsTrue, out soCauHoiNho);
                    if (soCauHoiNho > 0)
                    {
                        int vtStartCauHoiNho = rtbDeThi.Text.IndexOf("#SQ[", numEndIsTrue);
                        // The group content ends just before the first "#SQ[". The position before
                        // "#EQ" is passed as the group's end.
                        insertCauHoiNhomVaPhuongAn(rtbDeThi, numEndIsTrue + 1, vtStartCauHoiNho - 1, end_index - 1, coHVPA, soCauHoiNho, maHP);
                    }
                    else
                    {
                        // The stem end is one character before the first "A." after the bracket,
                        // matching the inclusive selection in the standalone method.
                        insertCauHoiThuongVaPhuongAn(rtbDeThi, numEndIsTrue + 1, rtbDeThi.Text.IndexOf(string.Format("{0}.", "A"), numEndIsTrue) - 1, end_index - 1, coHVPA, maHP);
                    }
                    // The next question is searched after the current "#EQ". When none is found,
                    // index becomes -1 and the loop stops with end_index unchanged.
                    index = rtbDeThi.Text.IndexOf("#Q[", end_index);
                    if (index > 0)
                    {
                        end_index = rtbDeThi.Text.IndexOf("#EQ", index);
                        k++;
                        Import_ProgressChanged(k * 100 / num);
                    }
                    
                }
                // The success message is followed by a list refresh and closing this form, and the
                // closing handler also closes the alert.
                isImportSuccess = true;
                MessageBox.Show("Đã nhập ngân hàng câu hỏi thành công", "PELNORIO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Import_Complete();
                this.Close();
            }
            catch (OperationCanceledException)
            {
                // Thrown by Import_ProgressChanged after the alert is closed. Rows already written
                // are not rolled back here, and the form stays open.
                return;
            }
            catch (Exception ex)
            {
                // Any other failure shows the message and stack trace. Rows written before the
                // failure remain.
                MessageBox.Show("Có lỗi xẩy ra khi nhập ngân hàng câu hỏi. Lỗi: " + ex.Message + ex.StackTrace, "PELNORIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }          
        }

        private void Import_ProgressChanged(int percentage)
        {
            // DoEvents lets the alert repaint and lets its cancel handler run. If that handler
            // closed and disposed the alert, the exception unwinds Import_DoWork to its cancel
            // catch.
            alert.Message = "Đang xử lý, Quý vị vui lòng chờ... " + percentage.ToString() + "%";
            alert.ProgressValue = percentage;
            Application.DoEvents();
            if (alert.IsDisposed)
            {
                throw new OperationCanceledException();
            }
        }

        private void Import_Complete()
        {
            try
            {
                // cachImport 2 refreshes frmDeThiTronDe under ParentForm, and cachImport 1
                // refreshes frmDanhMucCauHoi under mainFrm. Either refresh happens only when
                // LoaiDe is 1 or 2, or for cachImport 1 when no test is selected.
                if (cachImport == 2)
                {
                    if (Ultility.CurrentKyThiObj.LoaiDe == 1 || Ultility.CurrentKyThiObj.LoaiDe == 2)
                    {
                        string a3 = typeof(frmDeThiTronDe).AssemblyQualifiedName;
                        Type child3 = Type.GetType(a3);
                        // GetChild looks for an open child of this type under the parent. When
                        // there is none, a new form is shown; otherwise the existing one reloads
                        // its list and is shown again.
                        frmDeThiTronDe ObjChild3 = (frmDeThiTronDe)Ultility.GetChild(this.ParentForm, child3);
                        if (ObjChild3 == null)
                        {
                            Ultility.ShowChild(this.ParentForm, new frmDeThiTronDe());
                        }
                        else
                        {
                            ObjChild3.ReloadList();
                            Ultility.ShowChild(this.ParentForm, ObjChild3);
                        }
                    }
                }
                if (cachImport == 1)
                {
                    if (Ultility.CurrentKyThiObj == null || Ultility.CurrentKyThiObj.LoaiDe == 1 || Ultility.CurrentKyThiObj.LoaiDe == 2)
                    {
                        string a3 = typeof(frmDanhMucCauHoi).AssemblyQualifiedName;
                        Type child3 = Type.GetType(a3);
                        frmDanhMucCauHoi ObjChild3 = (frmDanhMucCauHoi)Ultility.GetChild(Ultility.mainFrm, child3);
                        // This branch also treats a disposed form as missing and opens a new one.
                        if (ObjChild3 == null || ObjChild3.IsDisposed)
                        {
                            Ultility.ShowChild(Ultility.mainFrm, new frmDanhMucCauHoi());
                        }
                        else
                        {
                            ObjChild3.LoadDataToGridView(true);
                            Ultility.ShowChild(Ultility.mainFrm, ObjChild3);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Không thể nạp lại danh sách câu hỏi tự động. Lỗi: " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closing the modeless alert disposes it, which makes the next progress update in
            // Import_DoWork stop the import. The rest reloads or opens frmDeThiTronDe when LoaiDe
            // is 1 or 2, whatever cachImport is. It requires Ultility.CurrentKyThiObj to be set.
            alert.Close();
            if (Ultility.CurrentKyThiObj.LoaiDe == 1 || Ultility.CurrentKyThiObj.LoaiDe == 2)
            {
                string a3 = typeof(frmDeThiTronDe).AssemblyQualifiedName;
                Type child3 = Type.GetType(a3);
                frmDeThiTronDe ObjChild3 = (frmDeThiTronDe)Ultility.GetChild(this.ParentForm, child3);
                if (ObjChild3 == null)
                {
                    Ultility.ShowChild(this.ParentForm, new frmDeThiTronDe());
                }
                else
                {
                    ObjChild3.ReloadList();
                    Ultility.ShowChild(this.ParentForm, ObjChild3);
                }
            }
        }

        private void frmNhapDeThiTuWord_Shown(object sender, EventArgs e)
        {
            // Mode 1 needs CurrentMonHoc and CurrentHocPhan to fill the disabled boxes. Other
            // modes need Ultility.CurrentKyThiObj for the header text.
            if (cachImport == 1)
            {
                pnlImportCauHoi.Visible = true;
                txtMonHoc.Text = CurrentMonHoc.TenMH;
                txtChuong.Text = CurrentHocPhan.TenHP;
            }
            else
            {
                lblHeader.Text = "NHẬP NGÂN HÀNG CÂU HỎI - BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper();
                pnlImportCauHoi.Visible = false;
            }
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            Ultility.OpenInterface();
        }

        private void frmNhapDeThiTuWord_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // alert is null until the first save click. After a completed import it is closed
                // here, and any error during closing is only reported.
                if (alert != null)
                {
                    alert.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error:" + ex.Message);
            }
        }


        private delegate string GetControlTextInvoker(Control ctl);

    }
}
