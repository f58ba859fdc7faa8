/*
 * Maintains the exam versions (DeThi rows) of the test held in Ultility.CurrentKyThiObj: how many
 * there are, their three-digit printed codes, and each version's answer key with per-question
 * scores, stored as the DapAn string. ReloadList creates the versions on first use and binds them
 * to the left list. Selecting a row makes LoadDapAn parse that version's DapAn into the two-row
 * gridPhuongAn, and btnSave_Click validates the grid and writes it back in the same
 * 'answer:score,' slot format. Changing the question count rewrites the DapAn of every version
 * together with the test's SoCau, and changing the version count adds or deletes DeThi rows and
 * updates SoDe. SetTrangThai switches the buttons between viewing and editing, and daKhoaKyThi
 * turns editing off for a locked test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Common;
using PelnoRio.Entities;
using System.IO;
using PelnoRio.Business;
using System.Text.RegularExpressions;
using System.Data.OleDb;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public partial class frmDeThi : Form
    {
        /// <summary>
        /// Mode last set by SetTrangThai; btnSave_Click writes the answer key only when this is
        /// Edit.
        /// </summary>
        private Common.Enum.EnumTrangThaiForm trangThaiHienTai;
        public frmDeThi()
        {
            InitializeComponent();
        }
        #region Load, Setting control
        /// <summary>
        /// Runs the first ReloadList once the form is shown; the constructor loads nothing.
        /// </summary>
        private void frmDeThi_Shown(object sender, EventArgs e)
        {
            // This is a static switch, so it turns off cross-thread access checks for every
            // control in the process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Keeps only the designer's three columns, which pick DeThi properties through their
            // DataPropertyName; column 1 (MaDT, hidden) is the key that the handlers below read
            // back from the selected row.
            gridDanhSach.AutoGenerateColumns = false;
            ReloadList();
        }
        /// <summary>
        /// Writes 1-based row numbers into column 0 (STT); it must run again after each rebinding
        /// of DataSource, because that replaces the rows.
        /// </summary>
        private void setRowNumber(DataGridView dgv)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                row.Cells[0].Value = row.Index + 1;
            }
        }
        /// <summary>
        /// Seeds versions only for a test that has none yet: SoDe rows, each with a DapAn of SoCau
        /// blank ' : ,' slots and a code from taoMaDeThi. With SoDe = 3 and SoCau = 2 it creates
        /// three rows whose DapAn is ' : , : ,'.
        /// </summary>
        private void taoDeThi(KyThi kyThi)
        {
            bool coBanTruoc = new BaseBusiness<DeThi>().Any(o => o.MaKT == kyThi.MaKT);
            if (!coBanTruoc)
            {
                List<string> lstValueofMaDT = new List<string>();
                lstValueofMaDT = taoMaDeThi(kyThi.SoDe);
                for (int i = 1; i <= kyThi.SoDe; i++)
                {
                    DeThi newDethi = new DeThi();
                    newDethi.DapAn = "";
                    for (int j = 0; j < kyThi.SoCau; j++) newDethi.DapAn += " : ,";
                    newDethi.KieuIn = 0;
                    newDethi.MaKT = kyThi.MaKT;
                    if (Ultility.CurrentUser != null)
                        newDethi.NguoiCapNhat = Ultility.CurrentUser.UserID;
                    newDethi.SoCH = (int)kyThi.SoCau;
                    newDethi.TypeQues = 0;
                    // '-1' marks the row just created so that the Read below can find it among the
                    // test's versions; each row gets its real code before the next one is created,
                    // so this loop never leaves two of its own marked rows at once.
                    newDethi.ValueofMaDT = "-1";
                    new BaseBusiness<DeThi>().Create(newDethi);
                    // Reads the stored row back by MaKT and the marker, then replaces the marker
                    // with the i-th generated code (list index i-1 because i counts from 1).
                    DeThi dethi = new BaseBusiness<DeThi>().Read(o => (o.MaKT == newDethi.MaKT) && (o.ValueofMaDT == "-1"));
                    dethi.ValueofMaDT = lstValueofMaDT[i-1];
                    new BaseBusiness<DeThi>().Update(dethi);
                }
            }
        }
        /// <summary>
        /// Does nothing when no test is selected. Otherwise it makes sure versions exist, shows the
        /// stored counts, rebinds the list, sets the header, numbers the rows, returns to View mode
        /// and then applies the test's lock.
        /// </summary>
        public void ReloadList()
        {
            // 1. Tao de thi neu chua co
            if (Ultility.CurrentKyThiObj != null)
            {
                taoDeThi(Ultility.CurrentKyThiObj);
                txtSoCauHoi.Text = Ultility.CurrentKyThiObj.SoCau.ToString();
                txtSoDeThi.Text = Ultility.CurrentKyThiObj.SoDe.ToString();
                // The list is ordered by MaDT, the same order xoaDeThi and taoThemMaDT use to find
                // the newest version.
                gridDanhSach.DataSource = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).OrderBy(o => o.MaDT).ToList();
                // An independent test shows only its own name; otherwise the header also names the
                // enclosing exam taken from Ultility.CurrentKyThiLonObj.
                if (Ultility.CurrentKyThiObj.LaBaiThiDocLap)
                {
                    lblHeader.Text = "NHẬP ĐÁP ÁN VÀ BIỂU ĐIỂM BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper();
                }
                else
                {
                    lblHeader.Text = "NHẬP ĐÁP ÁN VÀ BIỂU ĐIỂM MÔN THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper() + " - KỲ THI: " + Ultility.CurrentKyThiLonObj.TenKT.ToUpper();
                }
                setRowNumber(gridDanhSach);
                SetTrangThai(Common.Enum.EnumTrangThaiForm.View);
                // Must follow SetTrangThai: daKhoaKyThi only disables controls, and a later
                // SetTrangThai call would turn them back on.
                if (Ultility.CurrentKyThiObj != null)
                    daKhoaKyThi(Ultility.CurrentKyThiObj.Lock);
                this.Refresh();
            }
        }
        /// <summary>
        /// Shows the answer key of the version selected in gridDanhSach as a grid with one label
        /// column plus one column per question: row 0 holds answers, row 1 holds scores. With no
        /// selected version the grid is unbound and left empty.
        /// </summary>
        public void LoadDapAn()
        {
            long maDeThi = 0;
            if (gridDanhSach.Rows.Count > 0)
            {
                if (gridDanhSach.SelectedRows.Count > 0)
                {
                    // Cells[1] is the hidden MaDT column. A value that fails to parse leaves
                    // maDeThi at 0, which takes the empty-grid path.
                    string strValue = gridDanhSach.SelectedRows[0].Cells[1].Value.ToString();
                    long.TryParse(strValue, out maDeThi);
                }

            }
            if (maDeThi == 0)
            {
                gridPhuongAn.DataSource = null;
                return;
            }
            DeThi dethi = new BaseBusiness<DeThi>().Read(maDeThi);
            // A version with an empty DapAn gets SoCau blank slots here for display only; nothing
            // is written back.
            if (dethi.DapAn == "")
            {
                dethi.DapAn = "";
                for (int tmp = 0; tmp < Ultility.CurrentKyThiObj.SoCau; tmp++)
                    dethi.DapAn += " : ,";

            }
            string dapAn = dethi.DapAn;
            long soCau = Ultility.CurrentKyThiObj.SoCau;

            // The table is rebuilt only when the column count no longer equals SoCau + 1.
            // Switching between versions of the same test reuses the bound table and just
            // overwrites its cells.
            if (gridPhuongAn.ColumnCount != Ultility.CurrentKyThiObj.SoCau + 1)
            {
                DataTable table = new DataTable();
                DataColumn iColumn = new DataColumn();
                iColumn.ColumnName = iColumn.Caption = "     Câu      ";
                iColumn.MaxLength = 30;
                table.Columns.Add(iColumn);
                for (int tmp = 1; tmp <= soCau; tmp++)
                {
                    DataColumn newColumn = new DataColumn();
                    newColumn.ColumnName = newColumn.Caption = tmp.ToString();
                    iColumn.MaxLength = 30;
                    table.Columns.Add(newColumn);
                }
                DataRow row1 = table.NewRow();
                DataRow row2 = table.NewRow();
                table.Rows.Add(row1);
                table.Rows.Add(row2);
                gridPhuongAn.DataSource = table;
            }
            gridPhuongAn.Rows[0].Cells[0].Value = "Phương án";
            gridPhuongAn.Rows[1].Cells[0].Value = "Điểm";
            // DapAn is a run of slots 'answer:score,' in which the answer is exactly one
            // character. indexA points at the comma before the current slot (-1 for the first
            // slot) and indexD points at the comma that ends it.
            int indexA = -1, indexD = dapAn.IndexOf(',', 0);
            for (int tmp = 1; tmp <= soCau; tmp++)
            {
                gridPhuongAn.Columns[tmp - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                // The answer is the single character after indexA, and the score runs from after
                // the colon up to indexD. For 'A:1,B:0.5,' the first pass reads 'A' and
                // Substring(2, 1) = '1', then indexA = 3 and indexD = 9, and the second pass reads
                // 'B' and Substring(6, 3) = '0.5'.
                gridPhuongAn.Rows[0].Cells[tmp].Value = dapAn.Substring(indexA + 1, 1);
                gridPhuongAn.Rows[1].Cells[tmp].Value = dapAn.Substring(indexA + 3, indexD - indexA - 3);
                // Breaking here avoids searching past the last slot. A DapAn that holds fewer
                // slots than SoCau makes IndexOf return -1, and the Substring calls then throw.
                if (tmp == soCau) break;
                // Searching from indexA + 2 skips the current answer character, so the comma found
                // is the one that closes this slot; indexD + 2 likewise skips the next slot's
                // answer and finds its closing comma.
                indexA = dapAn.IndexOf(',', indexA + 2);
                indexD = dapAn.IndexOf(',', indexD + 2);
            }
            // The loop marked columns 0 to SoCau-1; this line covers the last question column, so
            // no header click can reorder the two rows.
            gridPhuongAn.Columns[(int)soCau].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Mono sizes DisplayedCells columns only when bound, before the values above are set,
            // and makes rows no taller than the font, leaving no room for the padding: then it
            // draws no text.
            gridPhuongAn.AutoResizeColumns();
            // Row height is set by hand to the font height, plus the vertical cell padding (3 +
            // 3), plus 6.
            foreach (DataGridViewRow row in gridPhuongAn.Rows)
                row.Height = gridPhuongAn.DefaultCellStyle.Font.Height + gridPhuongAn.DefaultCellStyle.Padding.Vertical + 6;
        }
        /// <summary>
        /// Sets which buttons work in each mode and resets both count boxes to the stored SoCau and
        /// SoDe, which discards any typed but unapplied numbers. View and Xoa enable the same
        /// controls. Create and Edit unlock gridPhuongAn and disable gridDanhSach, so the selected
        /// version cannot change while its answers are being edited.
        /// </summary>
        private void SetTrangThai(Common.Enum.EnumTrangThaiForm trangThai)
        {
            this.trangThaiHienTai = trangThai;
            if (trangThai == Common.Enum.EnumTrangThaiForm.View)
            {
                btnSave.Enabled = false;
                btnThemDe.Enabled = true;
                btnXoaDe.Enabled = btnEdit.Enabled = true;
                btnNhapDapAnTuFile.Enabled = false;
                btnNhapDapAnTuExcel.Enabled = false;
                btnXuatDapAnRaFile.Enabled = true;
                btnSoCauHoi.Enabled = true;
                btnThemCauHoi.Enabled = false;
                btnXoaCauHoi.Enabled = false;
                txtSoCauHoi.Text = Ultility.CurrentKyThiObj.SoCau.ToString();
                txtSoDeThi.Text = Ultility.CurrentKyThiObj.SoDe.ToString();
                gridPhuongAn.ReadOnly = true;
                gridDanhSach.Enabled = true;
            }
            else if (trangThai == Common.Enum.EnumTrangThaiForm.Create)
            {
                btnXoaDe.Enabled = btnEdit.Enabled = false;
                btnSave.Enabled = true;
                btnThemDe.Enabled = false;
                btnNhapDapAnTuFile.Enabled = true;
                btnNhapDapAnTuExcel.Enabled = true;
                btnXuatDapAnRaFile.Enabled = true;
                btnSoCauHoi.Enabled = true;
                btnXoaCauHoi.Enabled = true;
                txtSoCauHoi.Text = Ultility.CurrentKyThiObj.SoCau.ToString();
                txtSoDeThi.Text = Ultility.CurrentKyThiObj.SoDe.ToString();
                gridPhuongAn.ReadOnly = false;
                gridDanhSach.Enabled = false;
            }
            else if (trangThai == Common.Enum.EnumTrangThaiForm.Xoa)
            {
                btnSave.Enabled = false;
                btnXoaDe.Enabled = btnEdit.Enabled = true;
                btnThemDe.Enabled = true;
                btnNhapDapAnTuFile.Enabled = false;
                btnNhapDapAnTuExcel.Enabled = false;
                btnXuatDapAnRaFile.Enabled = true;
                btnSoCauHoi.Enabled = true;
                btnThemCauHoi.Enabled = false;
                btnXoaCauHoi.Enabled = false;
                txtSoCauHoi.Text = Ultility.CurrentKyThiObj.SoCau.ToString();
                txtSoDeThi.Text = Ultility.CurrentKyThiObj.SoDe.ToString();
                gridPhuongAn.ReadOnly = true;
                gridDanhSach.Enabled = true;
            }
            else if (trangThai == Common.Enum.EnumTrangThaiForm.Edit)
            {
                btnSave.Enabled = true;
                btnXoaDe.Enabled = btnEdit.Enabled = false;
                btnThemDe.Enabled = false;
                btnNhapDapAnTuFile.Enabled = true;
                btnNhapDapAnTuExcel.Enabled = true;
                btnXuatDapAnRaFile.Enabled = true;
                btnSoCauHoi.Enabled = true;
                btnThemCauHoi.Enabled = true;
                btnXoaCauHoi.Enabled = true;
                txtSoCauHoi.Text = Ultility.CurrentKyThiObj.SoCau.ToString();
                txtSoDeThi.Text = Ultility.CurrentKyThiObj.SoDe.ToString();
                gridPhuongAn.ReadOnly = false;
                gridDanhSach.Enabled = false;
            }

        }
        // Thay đổi số câu hỏi cho mỗi đề thi
        private void thayDoiSoCauHoi(byte noiThayDoi, KyThi kyThi, int newSoCau)
        {
            // noiThayDoi picks the caller. 1 sets the count to newSoCau, 2 removes the last
            // question, and any other value adds one question and ignores newSoCau.
            switch (noiThayDoi)
            {
                case 1: //btnThemCauHoi, hoặc btnSoCauHoi
                    int soCauDat = newSoCau;
                    // The delta may be positive, negative or zero; setting 10 questions from 12
                    // passes -2. SoCau is stored only when thayDoiSoCauHoiInDethi returns true,
                    // which fails only if the user declines the removal prompt.
                    if (thayDoiSoCauHoiInDethi(soCauDat - kyThi.SoCau, kyThi.MaKT))
                    {
                        kyThi.SoCau = soCauDat;
                        new BaseBusiness<KyThi>().Update(kyThi);
                    }
                    break;
                case 2: //btnXoaCauHoi
                    // Nothing happens when SoCau is already 0. This prompt comes on top of the one
                    // inside thayDoiSoCauHoiInDethi for negative changes, so removing a question
                    // takes two Yes answers.
                    if (kyThi.SoCau > 0)
                        if (MessageBox.Show("Quí vị thực sự muốn xóa câu hỏi?\nCâu hỏi cuối cùng sẽ bị xóa trên tất cả các đề của bài thi.", "Cảnh báo", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (thayDoiSoCauHoiInDethi(-1, kyThi.MaKT))
                            {
                                kyThi.SoCau = kyThi.SoCau - 1;
                                new BaseBusiness<KyThi>().Update(kyThi);
                            }
                        }
                    break;
                // SoCau is updated here without checking the result; for +1 thayDoiSoCauHoiInDethi
                // shows no prompt and returns true.
                default:
                    thayDoiSoCauHoiInDethi(1, kyThi.MaKT);
                    kyThi.SoCau = kyThi.SoCau + 1;
                    new BaseBusiness<KyThi>().Update(kyThi);
                    break;
            }
            // The reload redraws the grid with the new column count, because LoadDapAn rebuilds
            // its table whenever the count differs.
            LoadDapAn();
            txtSoCauHoi.Text = kyThi.SoCau.ToString();
            txtSoDeThi.Text = kyThi.SoDe.ToString();
        }
        // Thay đổi số câu hỏi trong đề thi
        public static bool thayDoiSoCauHoiInDethi(long soThayDoi, long maKThi)
        {
            // Appends soThayDoi blank ' : ,' slots to every version of the test, or, after a Yes,
            // removes |soThayDoi| slots from the end of each; 0 changes nothing. It returns false
            // only when the user answers No, and in that case no version is read or written.
            if (soThayDoi > 0)
            {
                string dapAnThem = "";
                for (int tmp = 0; tmp < soThayDoi; tmp++)
                    dapAnThem += " : ,";
                List<DeThi> lstDethi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == maKThi).ToList();
                foreach (DeThi item in lstDethi)
                {
                    item.DapAn = item.DapAn + dapAnThem;
                    new BaseBusiness<DeThi>().Update(item);
                }
            }
            else if (soThayDoi < 0)
            {
                if (MessageBox.Show("Quí vị thực sự muốn thay đổi số câu hỏi?\nNhững câu hỏi cuối sẽ bị xóa trên tất cả các đề của bài thi.", "Cảnh báo", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    List<DeThi> lstDethi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == maKThi).ToList();
                    foreach (DeThi item in lstDethi)
                    {
                        // Keeps every slot up to and including the comma that ends the last
                        // remaining question. With 5 questions and soThayDoi = -2, everything
                        // after the third comma is removed, whatever the width of each slot.
                        int soCauGiuLai = item.DapAn.Count(c => c == ',') + (int)soThayDoi;
                        int viTriCat = 0;
                        for (int k = 0; k < soCauGiuLai; k++)
                            viTriCat = item.DapAn.IndexOf(',', viTriCat) + 1;
                        item.DapAn = item.DapAn.Substring(0, viTriCat);
                        new BaseBusiness<DeThi>().Update(item);
                    }
                }
                else
                    return false;
            }
            return true;
        }
        // Thay đổi số đề thi
        private void thayDoiSoDeThi(byte noiThayDoi, int newsode)
        {
            // noiThayDoi: 1 deletes the selected version, 2 adds one, and 3 sets the count to
            // newsode; the first two ignore newsode. Every case ends by reloading the list and the
            // answer grid.
            switch (noiThayDoi)
            {
                case 1: // Xóa đề thi
                    if (gridDanhSach.SelectedRows.Count > 0)
                    {
                        long madt = -1;
                        // Reads the hidden MaDT key of the selected row; a key that fails to parse
                        // stays -1 and the row is skipped.
                        long.TryParse(gridDanhSach.SelectedRows[0].Cells[1].Value.ToString(), out madt);
                        if (madt > 0)
                        {
                            DeThi dethi = new BaseBusiness<DeThi>().Read(madt);
                            // BienBan and Diem refer to a version by its printed code ValueofMaDT,
                            // not by the MaDT key, so both checks use that code before deletion.
                            bool khongCoTrongBienBan = !new BaseBusiness<BienBan>().Any(o => o.MaDT == dethi.ValueofMaDT);
                            bool khongCoTrongDiem = !new BaseBusiness<Diem>().Any(o => o.MaDT == dethi.ValueofMaDT);
                            if (khongCoTrongBienBan && khongCoTrongDiem)
                            {
                                if (MessageBox.Show("Quí vị thực sự muốn xóa đề thi này?", "Cảnh báo", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    new BaseBusiness<DeThi>().Delete(madt);
                                    // ChiTietDT rows are matched by the MaDT key of the deleted
                                    // version.
                                    new BaseBusiness<ChiTietDT>().Delete(o => o.MaDT == madt);
                                    // Tru bot di 1 de thi
                                    if (Ultility.CurrentKyThiObj.SoDe - 1 >= 0)
                                        Ultility.CurrentKyThiObj.SoDe = Ultility.CurrentKyThiObj.SoDe - 1;
                                    else Ultility.CurrentKyThiObj.SoDe = 0;
                                    // SoDe has been clamped at 0 before the test is saved.
                                    new BaseBusiness<KyThi>().Update(Ultility.CurrentKyThiObj);
                                }
                            }
                            else
                                MessageBox.Show("Không thể xóa đề thi này vì nó đã được sử dụng để chấm thi.", "Thông báo", MessageBoxButtons.OK);
                        }
                    }
                    SetTrangThai(Common.Enum.EnumTrangThaiForm.View);
                    break;
                case 2: // Them de thi
                    themMotDeThi(Ultility.CurrentKyThiObj);
                    break;
                case 3: // Thay đổi số đề thi
                    int soDeDat = newsode;
                    // Equal counts fall to the else branch. The prompt still appears, but
                    // soDeCanXoa is 0, so xoaDeThi removes nothing and SoDe stays the same.
                    if (soDeDat > Ultility.CurrentKyThiObj.SoDe) // Nếu số đề dặt mới lớn hơn số đề hiện tại thì them đề thi
                    {
                        int soDeCanThem = soDeDat - Ultility.CurrentKyThiObj.SoDe;
                        for (int tmp = 0; tmp < soDeCanThem; tmp++)
                            themMotDeThi(Ultility.CurrentKyThiObj);
                    }
                    else // Nếu số đề đặt mới nhỏ hơn số đề hiện tại thì hỏi xem vì sao xóa đề
                    {
                        if (MessageBox.Show("Quí vị thực sự muốn thực hiện thao tác này?", "Cảnh báo", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            int soDeCanXoa = Ultility.CurrentKyThiObj.SoDe - soDeDat;
                            // xoaDeThi returns how many of the requested deletions did not happen,
                            // and that number is added back. Going from 5 versions to 2 asks for 3
                            // deletions. If the second-newest version is in use, only the newest
                            // is removed, 2 remain undone, and SoDe becomes 2 + 2 = 4.
                            Ultility.CurrentKyThiObj.SoDe = soDeDat + xoaDeThi(soDeCanXoa, Ultility.CurrentKyThiObj);
                            new BaseBusiness<KyThi>().Update(Ultility.CurrentKyThiObj);
                        }
                    }
                    break;
            }
            ReloadList();
            LoadDapAn();
        }
        /// <summary>
        /// Adds one blank version with SoCau slots and the next code from taoThemMaDT. The test's
        /// SoDe is incremented and saved before the DeThi row is created.
        /// </summary>
        public static void themMotDeThi(KyThi kyThi)
        {
            kyThi.SoDe = kyThi.SoDe + 1;
            new BaseBusiness<KyThi>().Update(kyThi);
            // Add thêm đề thi
            DeThi newDethi = new DeThi();
            newDethi.DapAn = "";
            for (int j = 0; j < kyThi.SoCau; j++) newDethi.DapAn += " : ,";
            newDethi.KieuIn = 0;
            newDethi.MaKT = kyThi.MaKT;
            if (Ultility.CurrentUser != null)
                newDethi.NguoiCapNhat = Ultility.CurrentUser.UserID;
            newDethi.SoCH = (int)kyThi.SoCau;
            newDethi.TypeQues = 0;
            newDethi.ValueofMaDT = "-1";
            // The code is computed before Create, so it comes from the versions that already exist
            // and not from the new row that still carries the '-1' marker.
            string valueofMaDT = taoThemMaDT(newDethi.MaKT);
            new BaseBusiness<DeThi>().Create(newDethi);
            // Uses the same marker lookup as taoDeThi to find the stored row and give it its real
            // code.
            DeThi dethi = new BaseBusiness<DeThi>().Read(o => (o.MaKT == newDethi.MaKT) && (o.ValueofMaDT == "-1"));
            dethi.ValueofMaDT = valueofMaDT;
            new BaseBusiness<DeThi>().Update(dethi);
        }
        /// <summary>
        /// Removes up to soDeXoa versions with the highest MaDT first, i.e. the most recently
        /// created, stopping at the first one already used for marking, and returns how many of
        /// them were kept. soDeXoa must not exceed the number of versions.
        /// </summary>
        public static int xoaDeThi(int soDeXoa, KyThi kyThi)
        {
            // Newest first by MaDT, so deletions start from the end of the list shown in
            // gridDanhSach. This usage check also filters BienBan and Diem by MaKT, unlike the
            // single delete in thayDoiSoDeThi.
            List<DeThi> lstDeThi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == kyThi.MaKT).OrderByDescending(o => o.MaDT).ToList();
            if (lstDeThi.Count > 0)
                for (int i = 0; i < soDeXoa; i++)
                {
                    long del = lstDeThi[i].MaDT;
                    string maIn = lstDeThi[i].ValueofMaDT;
                    if (new BaseBusiness<BienBan>().Any(o => o.MaKT == kyThi.MaKT && o.MaDT == maIn) || new BaseBusiness<Diem>().Any(o => o.MaKT == kyThi.MaKT && o.MaDT == maIn))
                    {
                        MessageBox.Show("Không thể xóa đề thi này vì nó đã được sử dụng để chấm thi.", "Thông báo", MessageBoxButtons.OK);
                        return soDeXoa - i;
                    }
                    new BaseBusiness<DeThi>().Delete(o => o.MaDT == del);
                    new BaseBusiness<ChiTietDT>().Delete(o => o.MaDT == del);
                }
            return 0;
        }
        // Converts number to three digits string
        private static string convertToString(long maDT)
        {
            // Left-pads to three digits or keeps the last three: 7 gives '007', 42 gives '042',
            // and 1234 gives '234'.
            string str = maDT.ToString();
            if (str.Length == 3)
                return str;
            if (str.Length > 3)
                return str.Substring(str.Length - 3, 3);
            switch (str.Length)
            {
                case 1:
                    return "00" + str;
                case 2:
                    return "0" + str;
                default:
                    return "";
            }
        }
        // Random a list with soDeThi three-digit numbers
        public static List<string> taoMaDeThi(int soDeThi)
        {
            // Starts at a random value from 1 to 98 (Next excludes 99) and steps by 123 modulo
            // 1000. 123 and 1000 share no factor, so the first 1000 codes are all distinct. A
            // start of 50 gives '050', '173', '296' … '911', then 1034 - 1000 = 34, which becomes
            // '034'.
            List<int> lst = new List<int>();
            Random rd = new Random();
            int currentValue = rd.Next(1, 99);
            lst.Add(currentValue);
            for (int i = 0; i < soDeThi - 1; i++)
            {
                currentValue += 123;
                if (currentValue >= 1000) currentValue -= 1000;
                lst.Add(currentValue);
            }
            List<string> lstConvertedToString = new List<string>();
            for (int i = 0; i < soDeThi; i++)
                lstConvertedToString.Add(convertToString(lst[i]));
            return lstConvertedToString;
        }

        /// <summary>
        /// Continues the +123 modulo 1000 step from the code of the version with the highest MaDT,
        /// so after '911' comes '034'. With no versions yet it starts at a random value from 100 to
        /// 998. A code that is not a number makes Convert.ToInt32 throw; the message is shown and
        /// the exception is rethrown to the caller.
        /// </summary>
        public static string taoThemMaDT(long maKT)
        {
            List<DeThi> lstDT = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == maKT).OrderBy(o => o.MaDT).ToList();
            try
            {
                if (lstDT.Count > 0)
                {
                    string strValueOfMaDT = lstDT[lstDT.Count - 1].ValueofMaDT;
                    int numbofMaDT = Convert.ToInt32(strValueOfMaDT);
                    numbofMaDT += 123;
                    if (numbofMaDT >= 1000) numbofMaDT -= 1000;
                    return convertToString(numbofMaDT);
                }
                else
                {
                    Random rd = new Random();
                    int currentValue = rd.Next(100, 999);
                    return convertToString(currentValue);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// Sets every answer and score cell to a single space, which btnSave_Click stores as ' :
        /// ,'; the labels in column 0 stay.
        /// </summary>
        private void clearGridPhuongAn()
        {
            for (int tmp = 1; tmp < gridPhuongAn.ColumnCount; tmp++)
            {
                gridPhuongAn.Rows[0].Cells[tmp].Value = " ";
                gridPhuongAn.Rows[1].Cells[tmp].Value = " ";
            }
        }
        /// <summary>
        /// Only disables controls; an unlocked test leaves them as SetTrangThai set them.
        /// toolStrip_DeThi is disabled as a whole, which blocks btnThemDe and btnXoaDe even if they
        /// are later enabled one by one.
        /// </summary>
        private void daKhoaKyThi(bool daKhoa)
        {
            if (daKhoa == true)
            {
                toolStrip_DeThi.Enabled = false;
                btnEdit.Enabled = false;
                btnNhapDapAnTuExcel.Enabled = false;
                btnNhapDapAnTuFile.Enabled = false;
                btnSave.Enabled = false;
                btnSoCauHoi.Enabled = false;
                btnThemCauHoi.Enabled = false;
                btnThemDe.Enabled = false;
                btnXoaCauHoi.Enabled = false;
                btnXoaDe.Enabled = false;
                txtSoCauHoi.Enabled = false;
                txtSoDeThi.Enabled = false;
            }
        }
        #endregion
        #region Event.
        // lap de thi
        private void btnThemDe_Click(object sender, EventArgs e)
        {
            // A box that fails to parse gives 0, but case 2 ignores the number anyway.
            int newsode;
            int.TryParse(txtSoDeThi.Text, out newsode);
            thayDoiSoDeThi(2, newsode);
        }
        // Xoa de thi
        private void btnXoaDe_Click(object sender, EventArgs e)
        {
            // Case 1 deletes the selected row and does not use the typed count.
            int newsode;
            int.TryParse(txtSoDeThi.Text, out newsode);
            thayDoiSoDeThi(1, newsode);
        }
        // Kich hoat trang thai edit phuong an
        private void btnEdit_Click(object sender, EventArgs e)
        {
            SetTrangThai(Common.Enum.EnumTrangThaiForm.Edit);
        }
        //Ghi nhan (insert, update) phương án
        private void btnSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being typed in; without it the new value would be
            // missed below.
            this.gridPhuongAn.EndEdit();
            // Refuses to save when the shown grid has a different question count than the stored
            // test, for example after the count changed but before the grid was reloaded.
            if (Ultility.CurrentKyThiObj.SoCau != gridPhuongAn.ColumnCount - 1)
            {
                MessageBox.Show("Số câu của bài thi đã khai báo và bảng đáp án đang hiển thị chưa trùng khớp, xin kiểm tra lại.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            // Only Edit mode saves; in Create or any other mode the click does nothing beyond the
            // count check.
            if (trangThaiHienTai == Common.Enum.EnumTrangThaiForm.Edit)
            {
                long maDeThi = 0;
                string strValue = gridDanhSach.SelectedRows[0].Cells[1].Value.ToString().Trim();
                long.TryParse(strValue, out maDeThi);
                List<string> ListPhuongAn = new List<string>();
                List<string> ListDiem = new List<string>();
                if (maDeThi > 0)
                {
                    DeThi dethi = new BaseBusiness<DeThi>().Read(maDeThi);
                    // Doan code nay de tao chuoi phuong an
                    for (int i = 1; i <= Ultility.CurrentKyThiObj.SoCau; i++)
                    {
                        // Values come from the grid, not from the stored DapAn, and are trimmed
                        // here.
                        ListPhuongAn.Add(gridPhuongAn.Rows[0].Cells[i].Value.ToString().Trim());
                        ListDiem.Add(gridPhuongAn.Rows[1].Cells[i].Value.ToString().Trim());
                    }
                    string dapAn = "";
                    for (int i = 0; i < ListPhuongAn.Count; i++)
                    {
                        string uPA = ListPhuongAn[i].Trim().ToUpper();
                        // Blank answers become ' '. A to D are accepted in either case and stored
                        // in upper case. Anything else selects the cell, reports the question
                        // number and aborts the whole save, so the database stays unchanged.
                        if (ListPhuongAn[i].Trim().Length == 0)
                        {
                            ListPhuongAn[i] = " ";
                        }
                        else if (uPA == "A" || uPA == "B" || uPA == "C" || uPA == "D")
                        {
                            ListPhuongAn[i] = ListPhuongAn[i].Trim();
                        }
                        else
                        {
                            gridPhuongAn.Rows[0].Cells[i + 1].Selected = true;
                            MessageBox.Show("Phương án của câu hỏi " + (i + 1).ToString() + " chưa đúng, quý vị vui lòng nhập lại.", "Thông báo", MessageBoxButtons.OK);
                            return;
                        }
                        if (ListDiem[i].Trim().Length == 0)
                        {
                            ListDiem[i] = " ";
                        }
                        else
                        {
                            int length = ListDiem[i].Length;
                            // A score is digits with at most one dot. The regex accepts '2',
                            // '0.25' and '5.', the first-character and last-character checks then
                            // reject '.5' and '5.', and '1,5' or '-1' fail the regex.
                            if (!Regex.IsMatch(ListDiem[i].Trim(), @"^[0-9]*(?:\.[0-9]*)?$") || ListDiem[i].Substring(0, 1) == "." || ListDiem[i].Substring(length - 1, 1) == ".")
                            {
                                gridPhuongAn.Rows[1].Cells[i + 1].Selected = true;
                                MessageBox.Show("Điểm của câu hỏi " + (i + 1).ToString() + " phải là kiểu số, quý vị vui lòng nhập lại.", "Thông báo", MessageBoxButtons.OK);
                                return;
                            }
                        }
                        // Builds the slot format that LoadDapAn parses: answers A and blank with
                        // scores 1 and blank give 'A:1, : ,'.
                        dapAn += ListPhuongAn[i].ToUpper() + ":" + ListDiem[i].ToUpper() + ",";
                    }
                    dethi.DapAn = dapAn.ToUpper();
                    dethi.MaKT = Ultility.CurrentKyThiObj.MaKT;
                    dethi.SoCH = (int)Ultility.CurrentKyThiObj.SoCau;
                    dethi.KieuIn = 0;
                    dethi.TypeQues = 0;
                    if (Ultility.CurrentUser != null)
                        dethi.NguoiCapNhat = Ultility.CurrentUser.UserID;
                    new BaseBusiness<DeThi>().Update(dethi);
                }
                // After saving, the grid is reloaded from the database, so it shows what was
                // written.
                if (gridDanhSach.Rows.Count > 0)
                {
                    if (gridDanhSach.SelectedRows.Count > 0)
                    {
                        string strValue1 = gridDanhSach.SelectedRows[0].Cells[1].Value.ToString();
                        long maDeThi1 = -1;
                        long.TryParse(strValue1, out maDeThi1);
                        if (maDeThi1 > 0)
                        {
                            LoadDapAn();
                        }
                    }
                }
                else
                {
                    ReloadList();
                    LoadDapAn();
                }
                SetTrangThai(Common.Enum.EnumTrangThaiForm.View);
                setRowNumber(gridDanhSach);
            }

        }
        // Thay doi de thi
        private void gridDanhSach_SelectionChanged(object sender, EventArgs e)
        {
            // Each new selection reloads that version's answers and puts the form in Xoa mode,
            // where delete and edit are available.
            if (gridDanhSach.SelectedRows.Count > 0)
            {
                long maDeThi = -1;
                string strValue = gridDanhSach.SelectedRows[0].Cells[1].Value.ToString();
                long.TryParse(strValue, out maDeThi);
                if (maDeThi > 0)
                {
                    DeThi dethi = new BaseBusiness<DeThi>().Read(maDeThi);
                    LoadDapAn();
                    SetTrangThai(Common.Enum.EnumTrangThaiForm.Xoa);
                }
            }
        }
        // Thêm câu hỏi
        private void btnThemCauHoi_Click(object sender, EventArgs e)
        {
            // Code 3 reaches the default branch of thayDoiSoCauHoi, which adds exactly one
            // question whatever the box holds.
            int newSoCau;
            int.TryParse(txtSoCauHoi.Text, out newSoCau);
            thayDoiSoCauHoi(3, Ultility.CurrentKyThiObj, newSoCau);
        }
        // Xóa câu hỏi
        private void btnXoaCauHoi_Click(object sender, EventArgs e)
        {
            // Code 2 removes only the last question; the typed number is not used.
            int newSoCau;
            int.TryParse(txtSoCauHoi.Text, out newSoCau);
            thayDoiSoCauHoi(2, Ultility.CurrentKyThiObj, newSoCau);
        }
        // Nhập đáp án từ file text
        private void btnNhapDapAnTuFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Fills the grid from a text file with one 'answer<TAB>score' line per question,
                // the layout that btnXuatDapAnRaFile_Click writes. Nothing is saved here;
                // btnSave_Click stores the result.
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    using (StreamReader sr = new StreamReader(openFileDialog1.FileName))
                    {
                        gridPhuongAn.Rows[0].Cells[0].Value = "Phương án";
                        gridPhuongAn.Rows[1].Cells[0].Value = "Điểm";
                        gridPhuongAn.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                        string line;
                        int index = 1;
                        long soCauHoi = Ultility.CurrentKyThiObj.SoCau;
                        // When the grid's column count does not match SoCau, the file is opened
                        // but no line is read.
                        if (gridPhuongAn.ColumnCount == soCauHoi + 1) // Nếu số câu hỏi khai báo bằng số câu hỏi dc load lên trong file thì thực thi tiếp
                        {
                            while ((line = sr.ReadLine()) != null)
                            {
                                // A line with no tab has no s[1], so the index throws and the
                                // catch reports the error; lines read before it stay in the grid.
                                string[] s = line.Split('\t');
                                string phuongAn = s[0].ToUpper();
                                if (phuongAn.Trim() == "") phuongAn = " ";
                                if ((phuongAn == "A") || (phuongAn == "B") || (phuongAn == "C") || (phuongAn == "D") || (phuongAn == " "))
                                {
                                    // A non-blank score must parse as a float; otherwise the
                                    // import stops the same way.
                                    if (s[1].Trim() != "")
                                    {
                                        float tmpCheckSNguyen;
                                        bool checkSNguyen = float.TryParse(s[1], out tmpCheckSNguyen);
                                        if (!checkSNguyen)
                                        {
                                            throw new Exception();
                                        }
                                    }
                                    gridPhuongAn.Rows[0].Cells[index].Value = phuongAn;
                                    gridPhuongAn.Rows[1].Cells[index].Value = s[1].Trim();
                                }
                                else
                                {
                                    throw new Exception();
                                }
                                gridPhuongAn.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
                                // Reading stops after SoCau lines; a shorter file leaves the
                                // remaining questions as they were.
                                if (index == soCauHoi) break;
                                index += 1;
                            }
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Lỗi xảy ra khi nhập đáp án từ file.", "Thông báo", MessageBoxButtons.OK);
            }
        }
        // Giai phong doi tuong
        private void releaseObject(object obj)
        {
            // Releases a COM object through Marshal.ReleaseComObject, shows a message if that
            // throws, and forces a garbage collection in every case.
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception)
            {
                obj = null;
                MessageBox.Show("Không thể khởi tạo đối tượng", "Thông báo", MessageBoxButtons.OK);
            }
            finally
            {
                GC.Collect();
            }
        }
        // xuất đáp án ra file text
        private void btnXuatDapAnRaFile_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected row, SelectedRows[0] throws and the catch shows the export
                // error.
                long maDeThi = 0;
                string strValue = gridDanhSach.SelectedRows[0].Cells[1].Value.ToString();
                long.TryParse(strValue, out maDeThi);
                List<string> ListPhuongAn = new List<string>();
                List<string> ListDiem = new List<string>();
                if (maDeThi > 0)
                {
                    DeThi dethi = new BaseBusiness<DeThi>().Read(maDeThi);
                    for (int i = 1; i <= Ultility.CurrentKyThiObj.SoCau; i++)
                    {
                        // Exports what the grid shows, unsaved edits included, not the stored
                        // DapAn. The version is read only for the code in the file name, e.g.
                        // 'dapan_173'.
                        ListPhuongAn.Add(gridPhuongAn.Rows[0].Cells[i].Value.ToString());
                        ListDiem.Add(gridPhuongAn.Rows[1].Cells[i].Value.ToString());
                    }
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                    sfd.FilterIndex = 1;
                    sfd.RestoreDirectory = true;
                    sfd.FileName = "dapan_" + dethi.ValueofMaDT;
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        using (FileStream fs = new FileStream(sfd.FileName, FileMode.Create))
                        {
                            using (TextWriter writer = new StreamWriter(fs))
                            {
                                for (int i = 0; i < ListPhuongAn.Count; i++)
                                {
                                    // Writes one 'answer<TAB>score' line per question, which
                                    // btnNhapDapAnTuFile_Click can read back.
                                    writer.WriteLine(ListPhuongAn[i] + "\t" + ListDiem[i]);
                                }
                                writer.Close();
                            }
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Lỗi xảy ra khi xuất đáp án ra file.", "Thông báo", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Both boxes must hold numbers, or nothing changes. The question count is applied first
        /// and the version count second, so versions added in the second step get a blank DapAn
        /// with the already updated SoCau.
        /// </summary>
        private void btnSoCauHoi_Click(object sender, EventArgs e)
        {
            int newsodethi, newSoCau;
            if (!int.TryParse(txtSoDeThi.Text, out newsodethi) || !int.TryParse(txtSoCauHoi.Text, out newSoCau)) return;
            thayDoiSoCauHoi(1, Ultility.CurrentKyThiObj, newSoCau);
            thayDoiSoDeThi(3, newsodethi);
        }
        private void btnSoDeThi_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Lets through digits and control characters such as Backspace and Enter; any other key is
        /// dropped with a message. Both count boxes share this handler.
        /// </summary>
        private void txtNhapSoInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                MessageBox.Show("Quý vị chỉ được nhập chữ số.", "Thông báo", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }
        // Chuyen phuong an sang chu hoa
        private void gridPhuongAn_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 holds the row labels and is left as typed. Only a changed value is set back:
            // Mono raises CellValueChanged again for an equal value, which would recurse forever.
            if (e.ColumnIndex != 0 && gridPhuongAn[e.ColumnIndex, e.RowIndex].Value.ToString() != gridPhuongAn[e.ColumnIndex, e.RowIndex].Value.ToString().ToUpper())
                gridPhuongAn[e.ColumnIndex, e.RowIndex].Value = gridPhuongAn[e.ColumnIndex, e.RowIndex].Value.ToString().ToUpper();
        }

        #endregion

        /// <summary>
        /// Discards unsaved grid edits by reloading from the database; ReloadList also returns the
        /// form to View mode.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ReloadList();
            LoadDapAn();
        }
        //Cap nhat du lieu sau khi thay doi so de thi
        private void txtSoDeThi_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies only the version count; the question box is not read.
            if (e.KeyCode == Keys.Enter)
            {
                int newSoDeThi;
                if (!int.TryParse(txtSoDeThi.Text, out newSoDeThi)) return;
                thayDoiSoDeThi(3, newSoDeThi);
            }
        }
        //Cap nhat du lieu sau khi thay doi so cau hoi
        private void txtSoCauHoi_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies only the question count; the version box is not read.
            if (e.KeyCode == Keys.Enter)
            {
                int newSoCau;
                if (!int.TryParse(txtSoCauHoi.Text, out newSoCau)) return;
                thayDoiSoCauHoi(1, Ultility.CurrentKyThiObj, newSoCau);
            }
        }
        //Nhap phuong an tu file excel
        private void btnNhapDapAnTuExcel_Click(object sender, EventArgs e)
        {
            // LoadDapAn first resets the grid to the stored answers, so cells that the sheet does
            // not cover keep the saved values.
            LoadDapAn();
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "Excel(*.xlsx)|*.xlsx";
            op.FilterIndex = 1;
            op.Multiselect = false;
            op.RestoreDirectory = true;
            if (op.ShowDialog() == DialogResult.OK)
            {
                string fileName = op.FileName;
                // Needs the ACE OLEDB provider. HDR=YES makes the first sheet row the column
                // headers, so the data starts at the second row.
                OleDbConnection oleDbConnection = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0 Xml;HDR=YES;'");
                OleDbCommand oleDbCommand = new OleDbCommand();
                OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
                // Only the sheet named Sheet1 is read.
                oleDbCommand.CommandText = "Select * from [Sheet1$]";
                oleDbCommand.Connection = oleDbConnection;
                DataSet dataSet = new DataSet();
                try
                {
                    oleDbDataAdapter.SelectCommand = oleDbCommand;
                    oleDbConnection.Open();
                    oleDbDataAdapter.Fill(dataSet);
                    oleDbConnection.Close();
                    // Sheet column j maps to question j. In each row, a cell holding A to D in
                    // either case goes to the answer row, and any other value, blank included,
                    // goes to the score row; a later row overwrites an earlier one for the same
                    // question. A sheet with more columns than questions throws on the grid index,
                    // which shows a message and ends the loop.
                    for (int i = 1; i <= dataSet.Tables[0].Rows.Count; i++)
                    {
                        try
                        {
                            for (int j = 1; j <= dataSet.Tables[0].Columns.Count; j++)
                            {
                                if ((dataSet.Tables[0].Rows[i - 1][j - 1].ToString() == "A") ||
                                    (dataSet.Tables[0].Rows[i - 1][j - 1].ToString() == "a") ||
                                    (dataSet.Tables[0].Rows[i - 1][j - 1].ToString() == "B") ||
                                    (dataSet.Tables[0].Rows[i - 1][j - 1].ToString() == "b") ||
                                    (dataSet.Tables[0].Rows[i - 1][j - 1].ToString() == "C") ||
                                    (dataSet.Tables[0].Rows[i - 1][j - 1].ToString() == "c") ||
                                    (dataSet.Tables[0].Rows[i - 1][j - 1].ToString() == "D") ||
                                    (dataSet.Tables[0].Rows[i - 1][j - 1].ToString() == "d"))
                                {
                                    gridPhuongAn.Rows[0].Cells[j].Value = dataSet.Tables[0].Rows[i - 1][j - 1].ToString().ToUpper();
                                }
                                else
                                {
                                    gridPhuongAn.Rows[1].Cells[j].Value = dataSet.Tables[0].Rows[i - 1][j - 1].ToString();
                                }
                            }
                            MessageBox.Show("Nhập được " + (i + 1).ToString() + " phương án.", "Thông báo", MessageBoxButtons.OK);
                        }
                        catch
                        {
                            MessageBox.Show("Đã xảy ra lỗi khi thiết lập phương án.", "Thông báo", MessageBoxButtons.OK);
                            break;
                        }
                    }//kết thúc vòng for
                    //edit interface status
                    btnXoaCauHoi.Enabled = true;
                    // Only the buttons change here. trangThaiHienTai keeps the mode set by
                    // SetTrangThai, and btnSave_Click still requires it to be Edit.
                    btnSave.Enabled = true;
                    btnEdit.Enabled = false;
                }
                catch
                {
                    MessageBox.Show("Đã xảy ra lỗi khi thiết lập phương án.", "Thông báo", MessageBoxButtons.OK);
                }
            }
        }

        private void frmDeThi_Load(object sender, EventArgs e)
        {

        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            Ultility.OpenInterface();
        }
    }
}
