/*
 * Turns question text, typed or imported from Word, into question-bank rows. The Load handler
 * creates the three business contexts and fills the topic list. The file button copies a Word
 * document into the rich text box as RTF. The save button walks blocks that run from '#Q[' to
 * '#EQ' and sends each one to the normal or the group inserter, depending on whether a digit
 * follows '#Q['. The correct option is the one whose label letter is underlined, read through the
 * box's selection font, so formatting must survive import. Each parent row is inserted first to
 * obtain the key its child rows reference.
 */
using PelnoRio.Business;
using PelnoRio.Entities;
using Microsoft.Office.Interop.Word;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public partial class frmNganHangCauHoi : Form
    {
        /// <summary>
        /// Business contexts for questions, sub-questions and options; they are created only in the
        /// Load handler, so saving relies on the form having loaded.
        /// </summary>
        BaseBusiness<CauHoi> cauHoiContext;
        BaseBusiness<CauHoiNho> cauHoiNhoContext;
        BaseBusiness<PhuongAn> phuongAnContext;
        /// <summary>
        /// The caller must assign this and CurrentHocPhan before the form loads, since Load reads
        /// TenMH and TenHP from them directly.
        /// </summary>
        public MonHoc CurrentMonHoc;
        public HocPhan CurrentHocPhan;

        public frmNganHangCauHoi()
        {
            InitializeComponent();
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGhiCSDL_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, and nothing is written.
            if (rtbCauHoi.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Quí vị soạn thảo câu hỏi trước khi cập nhật cơ sở dữ liệu!", "Thông báo", MessageBoxButtons.OK);
            }
            else
            {
                // i is where the search for the next '#Q[' starts; the loop ends when i becomes
                // -2, which happens once either the block's '#EQ' or a following '#Q[' is not
                // found (-1, then decremented).
                int i = 0;
                byte coHV = 0;
                int soCauHoiNhom = 0;
                while (i != -2)
                {
                    // Only the first search can miss, because later iterations start one before a
                    // '#Q[' already found; so this message means the text has no '#Q[' at all and
                    // nothing was saved.
                    int indexCauHoi = this.rtbCauHoi.Text.IndexOf("#Q[", i);
                    if (indexCauHoi == -1) {
                        System.Windows.Forms.MessageBox.Show("Quí vị vui lòng soạn thảo câu hỏi theo đúng hướng dẫn.", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    // cau hoi, phuong an
                    int allCauHoi = this.rtbCauHoi.Text.IndexOf("]", indexCauHoi);
                    coHV = 0;
                    // An 'x' in either case anywhere in the bracket text sets the flag that
                    // becomes CoHVPA; for example '#Q[X]' or '#Q[4x]' gives 1.
                    if (allCauHoi != -1 && this.rtbCauHoi.Text.Substring(indexCauHoi + 3, allCauHoi - indexCauHoi - 3).ToLower().Contains("x"))
                    {
                        coHV = 1;
                    }
                    // A digit right after '#Q[' marks a group question and yields its sub-question
                    // count: '#Q[3]' gives soCauHoiNhom = 3, while '#Q[x]' fails the parse and
                    // takes the normal branch.
                    if (checkDangCau(this.rtbCauHoi.Text.Substring(indexCauHoi + 3, 1), ref soCauHoiNhom))
                    {
                        // insert cau hoi nhom, phuong an
                        int indexCauHoiEnd = this.rtbCauHoi.Text.IndexOf("#EQ", i);

                        // Inserts only when a ']' was found and '#EQ' lies past position 1;
                        // otherwise the block is skipped, but the search still advances.
                        if (allCauHoi + 1 > 0 && indexCauHoiEnd - 1 > 0)
                        {
                            // The group stem runs from just after ']' to the character before the
                            // first '#SQ['; endIndex is the character before '#EQ'.
                            insertCauHoiNhomVaPhuongAn(allCauHoi + 1, this.rtbCauHoi.Text.IndexOf("#SQ[", allCauHoi) - 1, indexCauHoiEnd - 1, coHV, soCauHoiNhom);
                        }
                        // Sets i to one before the next '#Q[' after this '#EQ', so the IndexOf at
                        // the top of the loop finds it; with no next block this yields -2 and the
                        // loop ends.
                        i = indexCauHoiEnd == -1 ? -1 : this.rtbCauHoi.Text.IndexOf("#Q[", indexCauHoiEnd + 3);
                        i--;
                        continue;
                    }
                    else
                    {
                        // insert cau hoi, phuong an

                        int indexCauHoiEnd = this.rtbCauHoi.Text.IndexOf("#EQ", i);

                        // The stem ends just before the first 'A.' after ']'.
                        if (allCauHoi + 1 > 0 && indexCauHoiEnd - 1 > 0)
                            insertCauHoiThuongVaPhuongAn(allCauHoi + 1, this.rtbCauHoi.Text.IndexOf("A.", allCauHoi) - 1, indexCauHoiEnd - 1, coHV);
                        i = indexCauHoiEnd == -1 ? -1 : this.rtbCauHoi.Text.IndexOf("#Q[", indexCauHoiEnd + 3);
                        i--;
                    }
                }
                // Reached only after all blocks have been processed, so the form closes after a
                // successful save.
                this.Close();
            }
        }

        /// <summary>
        /// Parses a one-character string, so any single digit succeeds; on failure TryParse sets
        /// result to 0.
        /// </summary>
        private bool checkDangCau(string content, ref int result)
        {
            return int.TryParse(content, out result);
        }

        /// <summary>
        /// Saves one standalone question and its four options. startIndex..indexContent is the stem
        /// range including both ends, so a stem spanning 10..24 gives Substring(10, 15); endIndex
        /// is the exclusive end of option D's text.
        /// </summary>
        private void insertCauHoiThuongVaPhuongAn(int startIndex, int indexContent, int endIndex, byte coHVPA)
        {
            CauHoi cauHoi = new CauHoi();
            cauHoi.CoCHN = 0;
            cauHoi.CoHVi = 1;
            cauHoi.CoHVPA = coHVPA;
            cauHoi.Diem = 1;
            // SelectedValue is the topic's MaCD, because the designer sets the combo's ValueMember
            // to MaCD.
            cauHoi.MaCD = Convert.ToInt64(this.ddlChuDeKienThuc.SelectedValue.ToString());
            cauHoi.MaHP = frmHocPhan.HocPhanId;
            cauHoi.NoiDung = this.rtbCauHoi.Text.Substring(startIndex, indexContent - startIndex + 1).Trim();

            // The returned entity supplies the MaCH that every option row references, so the
            // question has to be inserted before its options.
            CauHoi dbCauHoi = cauHoiContext.Insert(cauHoi);
            // Labels are found as the first 'A.', 'B.', 'C.' and 'D.' after the stem, so an
            // option's text must not contain a later label or its range would be cut there.
            int indexContentPhuongAnA = this.rtbCauHoi.Text.IndexOf("A.", indexContent);
            int indexContentPhuongAnB = this.rtbCauHoi.Text.IndexOf("B.", indexContent);
            int indexContentPhuongAnC = this.rtbCauHoi.Text.IndexOf("C.", indexContent);
            int indexContentPhuongAnD = this.rtbCauHoi.Text.IndexOf("D.", indexContent);

            PhuongAn phuongAnA = new PhuongAn();
            // Selecting just the label letter makes SelectionFont report that letter's formatting;
            // an underlined letter marks the option correct with Diem 1, and the others get 0.
            // This also moves the visible selection in the box.
            this.rtbCauHoi.SelectionStart = indexContentPhuongAnA;
            this.rtbCauHoi.SelectionLength = 1;
            phuongAnA.Diem = this.rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            phuongAnA.KyHieu = "A";
            // Option text starts two characters past its label and stops just before the next
            // label.
            phuongAnA.LoiDan = this.rtbCauHoi.Text.Substring(indexContentPhuongAnA + 2, indexContentPhuongAnB - 2 - indexContentPhuongAnA).Trim();
            phuongAnA.MaCH = dbCauHoi.MaCH;
            phuongAnContext.Create(phuongAnA);

            PhuongAn phuongAnB = new PhuongAn();
            this.rtbCauHoi.SelectionStart = indexContentPhuongAnB;
            this.rtbCauHoi.SelectionLength = 1;
            phuongAnB.Diem = this.rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            phuongAnB.KyHieu = "B";
            phuongAnB.LoiDan = this.rtbCauHoi.Text.Substring(indexContentPhuongAnB + 2, indexContentPhuongAnC - 2 - indexContentPhuongAnB).Trim();
            phuongAnB.MaCH = dbCauHoi.MaCH;
            phuongAnContext.Create(phuongAnB);

            PhuongAn phuongAnC = new PhuongAn();
            this.rtbCauHoi.SelectionStart = indexContentPhuongAnC;
            this.rtbCauHoi.SelectionLength = 1;
            phuongAnC.Diem = this.rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            phuongAnC.KyHieu = "C";
            phuongAnC.LoiDan = this.rtbCauHoi.Text.Substring(indexContentPhuongAnC + 2, indexContentPhuongAnD - 2 - indexContentPhuongAnC).Trim();
            phuongAnC.MaCH = dbCauHoi.MaCH;
            phuongAnContext.Create(phuongAnC);

            PhuongAn phuongAnD = new PhuongAn();
            this.rtbCauHoi.SelectionStart = indexContentPhuongAnD;
            this.rtbCauHoi.SelectionLength = 1;
            phuongAnD.Diem = this.rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            phuongAnD.KyHieu = "D";
            // Option D stops before endIndex, the character just before '#EQ'.
            phuongAnD.LoiDan = this.rtbCauHoi.Text.Substring(indexContentPhuongAnD + 2, endIndex - 2 - indexContentPhuongAnD).Trim();
            phuongAnD.MaCH = dbCauHoi.MaCH;
            phuongAnContext.Create(phuongAnD);

        }

        /// <summary>
        /// Saves a group question whose Diem equals its sub-question count, then walks the '#SQ['
        /// markers between startIndex and endIndex and saves each sub-question with its options.
        /// </summary>
        private void insertCauHoiNhomVaPhuongAn(int startIndex, int indexContent, int endIndex, byte coHVPA, int soCauHoiNho)
        {
            CauHoi cauHoi = new CauHoi();
            cauHoi.CoCHN = 1;
            cauHoi.CoHVi = 1;
            cauHoi.CoHVPA = coHVPA;
            cauHoi.Diem = soCauHoiNho;
            cauHoi.MaCD = Convert.ToInt64(this.ddlChuDeKienThuc.SelectedValue.ToString());
            cauHoi.MaHP = frmHocPhan.HocPhanId;
            cauHoi.NoiDung = this.rtbCauHoi.Text.Substring(startIndex, indexContent - startIndex + 1).Trim();

            CauHoi dbCauHoi = cauHoiContext.Insert(cauHoi);

            // Stops after soCauHoiNho sub-questions, when no further '#SQ[' exists (i = -2), or
            // when i reaches endIndex; soCauDung becomes the 0-based STT.
            for (int i = startIndex, soCauDung = 0; i != -2 && endIndex > i && soCauDung != soCauHoiNho; soCauDung++)
            {
                // These searches are limited to the range before endIndex so markers from later
                // question blocks are not picked up; indexContenSubQ is the first ']' after i,
                // which closes this '#SQ['.
                int startIndexSubQ = this.rtbCauHoi.Text.IndexOf("#SQ[", i, endIndex - i);
                int indexContenSubQ = this.rtbCauHoi.Text.IndexOf("]", i, endIndex - i);
                // One before the next '#SQ['; if there is none, IndexOf gives -1 and this becomes
                // -2, so the sub-question ends one before '#EQ' instead.
                int endIndexSubQ = this.rtbCauHoi.Text.IndexOf("#SQ[", indexContenSubQ + 1, endIndex - indexContenSubQ - 1) - 1;

                if (endIndexSubQ == -2)
                {
                    endIndexSubQ = this.rtbCauHoi.Text.IndexOf("#EQ", indexContenSubQ) - 1;
                }

                // A sub-question inherits the group's flag and can only raise it to 1 with its own
                // 'x'.
                byte coHVSubQ = coHVPA;
                if (this.rtbCauHoi.Text.Substring(startIndexSubQ + 4, indexContenSubQ - startIndexSubQ - 2).ToLower().Contains("x"))
                {
                    coHVSubQ = 1;
                }

                if (indexContenSubQ + 1 > 0 && endIndexSubQ > 0)
                {
                    insertCauHoiNhoVaPhuongAn(indexContenSubQ + 1, this.rtbCauHoi.Text.IndexOf("A.", indexContenSubQ) - 1, endIndexSubQ, dbCauHoi.MaCH, coHVSubQ, soCauDung);
                }
                // Positions i just before the next '#SQ[' after this one; when none exists, -1 - 1
                // = -2 ends the loop.
                i = this.rtbCauHoi.Text.IndexOf("#SQ[", indexContenSubQ + 1) - 1;
            }
        }

        /// <summary>
        /// Works like the standalone inserter, but here endIndex is the last character and is
        /// included, so option D's length adds one; each option carries both the parent MaCH and
        /// the new MaCHN.
        /// </summary>
        private void insertCauHoiNhoVaPhuongAn(int startIndex, int indexContent, int endIndex, long maCauHoi, byte coHVPA, int stt)
        {
            CauHoiNho cauhoiNho = new CauHoiNho();
            cauhoiNho.CoHVPA = coHVPA;
            cauhoiNho.MaCH = maCauHoi;
            cauhoiNho.NoiDung = this.rtbCauHoi.Text.Substring(startIndex, indexContent - startIndex + 1).Trim();
            cauhoiNho.STT = stt;
            // Inserted first so that MaCHN is known to the options.
            CauHoiNho dbCauHoiNho = cauHoiNhoContext.Insert(cauhoiNho);
            int indexContentPhuongAnA = this.rtbCauHoi.Text.IndexOf("A.", indexContent);
            int indexContentPhuongAnB = this.rtbCauHoi.Text.IndexOf("B.", indexContent);
            int indexContentPhuongAnC = this.rtbCauHoi.Text.IndexOf("C.", indexContent);
            int indexContentPhuongAnD = this.rtbCauHoi.Text.IndexOf("D.", indexContent);

            PhuongAn phuongAnA = new PhuongAn();
            this.rtbCauHoi.SelectionStart = indexContentPhuongAnA;
            this.rtbCauHoi.SelectionLength = 1;
            phuongAnA.Diem = this.rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            phuongAnA.KyHieu = "A";
            phuongAnA.LoiDan = this.rtbCauHoi.Text.Substring(indexContentPhuongAnA + 2, indexContentPhuongAnB - 2 - indexContentPhuongAnA).Trim();
            phuongAnA.MaCH = maCauHoi;
            phuongAnA.MaCHN = dbCauHoiNho.MaCHN;
            phuongAnContext.Create(phuongAnA);

            PhuongAn phuongAnB = new PhuongAn();
            this.rtbCauHoi.SelectionStart = indexContentPhuongAnB;
            this.rtbCauHoi.SelectionLength = 1;
            phuongAnB.Diem = this.rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            phuongAnB.KyHieu = "B";
            phuongAnB.LoiDan = this.rtbCauHoi.Text.Substring(indexContentPhuongAnB + 2, indexContentPhuongAnC - 2 - indexContentPhuongAnB).Trim();
            phuongAnB.MaCH = maCauHoi;
            phuongAnB.MaCHN = dbCauHoiNho.MaCHN;
            phuongAnContext.Create(phuongAnB);

            PhuongAn phuongAnC = new PhuongAn();
            this.rtbCauHoi.SelectionStart = indexContentPhuongAnC;
            this.rtbCauHoi.SelectionLength = 1;
            phuongAnC.Diem = this.rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            phuongAnC.KyHieu = "C";
            phuongAnC.LoiDan = this.rtbCauHoi.Text.Substring(indexContentPhuongAnC + 2, indexContentPhuongAnD - 2 - indexContentPhuongAnC).Trim();
            phuongAnC.MaCH = maCauHoi;
            phuongAnC.MaCHN = dbCauHoiNho.MaCHN;
            phuongAnContext.Create(phuongAnC);

            PhuongAn phuongAnD = new PhuongAn();
            this.rtbCauHoi.SelectionStart = indexContentPhuongAnD;
            this.rtbCauHoi.SelectionLength = 1;
            phuongAnD.Diem = this.rtbCauHoi.SelectionFont.Underline ? 1 : 0;
            phuongAnD.KyHieu = "D";
            phuongAnD.LoiDan = this.rtbCauHoi.Text.Substring(indexContentPhuongAnD + 2, endIndex - 1 - indexContentPhuongAnD).Trim();
            phuongAnD.MaCH = maCauHoi;
            phuongAnD.MaCHN = dbCauHoiNho.MaCHN;
            phuongAnContext.Create(phuongAnD);
        }

        private void btnNapTep_Click(object sender, EventArgs e)
        {
            this.ReadMsWord();
        }

        /// <summary>
        /// Loads a Word document into the box as RTF, which keeps the underlining of option letters
        /// that the save parser reads.
        /// </summary>
        public void ReadMsWord()
        {
            string filePath = null;
            OpenFileDialog file = new OpenFileDialog();
            file.Title = "Word File";
            file.InitialDirectory = @"c:\";
            file.RestoreDirectory = true;
            if (file.ShowDialog() == DialogResult.OK)
            {
                filePath = file.FileName.ToString();
                try
                {
                    Microsoft.Office.Interop.Word.Application application = new Microsoft.Office.Interop.Word.Application();
                    Microsoft.Office.Interop.Word.Documents docs = application.Documents;
                    // Opens the document read-only and without adding it to the recent files list.
                    Microsoft.Office.Interop.Word.Document doc = docs.OpenNoRepairDialog(@filePath, false, true, false, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, true, Missing.Value);
                    object missing = Missing.Value;

                    // Copies the whole document to the system clipboard, replacing its contents,
                    // and then reads it back as RTF.
                    doc.ActiveWindow.Selection.WholeStory();
                    doc.ActiveWindow.Selection.Copy();
                    System.Windows.Forms.IDataObject data = Clipboard.GetDataObject();
                    rtbCauHoi.Rtf = Clipboard.GetText(TextDataFormat.Rtf);
                    doc.Close(ref missing, ref missing, ref missing);
                }
                catch (Exception ex)
                {
                    // Any failure while opening or copying is shown with the full exception text.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Creates the business contexts before any save can run and fills the topic list with the
        /// ChuDe rows whose MaHP equals frmHocPhan.HocPhanId, the same id that both inserters store
        /// as MaHP.
        /// </summary>
        private void frmNganHangCauHoi_Load(object sender, EventArgs e)
        {
            this.cauHoiContext = new BaseBusiness<CauHoi>();
            this.cauHoiNhoContext = new BaseBusiness<CauHoiNho>();
            this.phuongAnContext = new BaseBusiness<PhuongAn>();
            this.txtMonHoc.Text = this.CurrentMonHoc.TenMH;
            this.txtChuong.Text = this.CurrentHocPhan.TenHP;
            this.ddlChuDeKienThuc.DataSource = new BaseBusiness<ChuDe>().GetAll(o => o.MaHP == frmHocPhan.HocPhanId).ToList();
        }
    }
}
