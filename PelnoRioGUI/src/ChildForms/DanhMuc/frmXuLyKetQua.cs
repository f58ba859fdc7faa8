/*
 * Lists the scoring results of the current test and sends the selected row to the editing, score
 * explanation, minutes and best-version regrading dialogs. ReloadList is the one refresh path: it
 * reads Diem records for the current MaKT and ThiSinh records for the parent MaKTLon, filters them
 * by the name/SBD text and the blank-count threshold, projects each match into an anonymous row
 * and binds it to the grid. The row's state comes from fixed cells: SBD in cell 0, the hidden
 * TrangThai in cell 1 and the hidden Id column. CellMouseClick stores that Id in SelectedIDThiSinh
 * so SetCurrentRow can select the row again after a refresh. Child dialogs get their input through
 * static fields set just before they open, and most modal ones are followed by ReloadList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using PelnoRio.Entities;
using PelnoRio.Business;
using System.Drawing;
using PelnoRio.GUI.ChildForms.NghiepVuThi;
using System.Data.SqlClient;
using PelnoRio.Common;
using PelnoRio.GUI.Report;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public partial class frmXuLyKetQua : Form
    {
        /// <summary>
        /// Id of the Diem row last clicked, taken from the hidden ColIDThiSinh cell; 0 means no row
        /// to restore. Written by gridDanhSach_CellMouseClick and read by SetCurrentRow.
        /// </summary>
        int SelectedIDThiSinh = 0;
        AlertForm alertForm;

        public frmXuLyKetQua()
        {
            InitializeComponent();
        }

        /// <summary>
        /// AutoGenerateColumns is turned off before the first binding, so only the designer columns
        /// appear and each one is filled by its DataPropertyName from the anonymous row properties.
        /// </summary>
        private void frmXuLyKetQua_Shown(object sender, EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            Control.CheckForIllegalCrossThreadCalls = false;
            gridDanhSach.AutoGenerateColumns = false;
            ReloadList();
        }

        public void ReloadList()
        {
            // An independent exam shows only the test name in the header; otherwise the parent
            // exam name is appended after a dash.
            if (Ultility.CurrentKyThiLonObj.LaKyThiDocLap)
            {
                lblHeader.Text = "XỬ LÝ KẾT QUẢ BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper();
            }
            else
            {
                lblHeader.Text = "XỬ LÝ KẾT QUẢ BÀI THI: " + Ultility.CurrentKyThiObj.TenBaiThi.ToUpper() + "-" + Ultility.CurrentKyThiLonObj.TenKT.ToUpper();
            }
            // TryParse leaves 0 for empty or non-numeric text, and the filter below runs only for
            // values above 0, so those inputs turn the blank-count filter off.
            int socauloi = 0;
            int.TryParse(txtSoCauLoi.Text, out socauloi);
            // Sorted by SBD, so the unfiltered grid is in candidate-number order; the blank-count
            // filter replaces this order.
            var listDiems = new BaseBusiness<Diem>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).OrderBy(o => o.SBD).ToList();
            var listThiSinh = new BaseBusiness<ThiSinh>().GetAll(o => o.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon).ToList();
            // The name is matched case-insensitively as a substring, while SBD is matched against
            // the lower-cased search text as stored.
            string searchString = txtThiSinh.Text.ToLower();
            if (!string.IsNullOrEmpty(searchString))
                listThiSinh = listThiSinh.Where(x => x.HoTen.ToLower().Contains(searchString) || x.SBD.Contains(searchString)).ToList();
            // Keeps only scores whose SBD is among the filtered candidates, so a name search also
            // narrows the scores. Each row scans listThiSinh twice, once in Exists and once in
            // returnHoTenThiSinh. The property names must stay equal to the columns'
            // DataPropertyName values, or those cells stay empty.
            var tempList = listDiems.Where(p => listThiSinh.Exists(o => o.SBD == p.SBD))
                        .Select(p => new
                        {
                            Id = p.Id,
                            SBD = p.SBD,
                            TrangThai = p.TrangThai,
                            HoTen = returnHoTenThiSinh(p.SBD, listThiSinh),
                            DiemTong = returnDiem(p.TrangThai, p.DiemTong),
                            DiemQD = returnDiem(p.TrangThai, p.DiemQD),
                            MoTaDuLieu = moTa(p.TrangThai),
                            count = countCharacter(p.BaiLam, '-', '*', p.TrangThai)
                        }).ToList();
            // Example: a threshold of 3 keeps rows with 3 or more blank or faulty answers, listed
            // most-blanks first.
            if (socauloi > 0)
                tempList = tempList.Where(x => x.count >= socauloi).OrderByDescending(x => x.count).ToList();
            gridDanhSach.DataSource = tempList;
            // Clearing the default selection lets SetCurrentRow mark the previously clicked
            // candidate instead of the first row.
            gridDanhSach.ClearSelection();
            SetCurrentRow();
            // A yellow background shows that the box holds an active filter value.
            if (string.IsNullOrEmpty(txtSoCauLoi.Text))
            {
                txtSoCauLoi.BackColor = Color.White;
            }
            else
            {
                txtSoCauLoi.BackColor = Color.Yellow;
            }
            if (string.IsNullOrEmpty(txtThiSinh.Text))
            {
                txtThiSinh.BackColor = Color.White;
            }
            else
            {
                txtThiSinh.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Walks the rows to find the one whose hidden Id equals SelectedIDThiSinh, then selects it
        /// and scrolls it to the top. The walk runs only when an id was stored and the grid has at
        /// least two rows. Any exception, for example from a null cell value, is swallowed so the
        /// refresh still completes.
        /// </summary>
        private void SetCurrentRow()
        {
            try
            {
                if (SelectedIDThiSinh > 0 & gridDanhSach.Rows.Count > 1)
                {
                    foreach (DataGridViewRow row in gridDanhSach.Rows)
                    {
                        if (row.Cells[ColIDThiSinh.Index].Value.ToString() == SelectedIDThiSinh.ToString())
                        {
                            row.Selected = true;
                            gridDanhSach.FirstDisplayedScrollingRowIndex = row.Index;
                            break;
                        }

                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// A zero score shows as blank for statuses 0, 2, 5 and 9, which moTa labels as not found
        /// or SBD error, wrong MĐT, duplicate SBD and rule violation. Any other zero shows as "0".
        /// Examples: (2, 0) gives "", (1, 0) gives "0", (2, 6.5) gives "6.5".
        /// </summary>
        private static string returnDiem(int trangthai, float diem)
        {
            if (diem == 0)
            {
                if (trangthai == 0 | trangthai == 2 | trangthai == 5 | trangthai == 9)
                {
                    return "";
                }
            }
            return diem.ToString();
        }

        /// <summary>
        /// Returns the name of the first candidate with this SBD, or "" when the list is empty or
        /// has no match.
        /// </summary>
        private static string returnHoTenThiSinh(string SBD, List<ThiSinh> dsThiSinh)
        {
            if (dsThiSinh.Count > 0)
            {
                var thiSinh = dsThiSinh.Where(o=>o.SBD==SBD).FirstOrDefault();
                if (thiSinh != null)
                {
                    return thiSinh.HoTen;
                }
            }
            return "";
        }

        /// <summary>
        /// Counts the characters equal to either of the two given characters; ReloadList passes '-'
        /// and '*'. Statuses 5 and 0 return 0 without reading source. Example: "A-*B-" with status
        /// 1 gives 3.
        /// </summary>
        public int countCharacter(string source, char character1, char character2, int trangThai)
        {
            if (trangThai == 5 || trangThai == 0)
                return 0;
            int count = 0;
            foreach (char c in source)
            {
                if (c == character1)
                    count++;
                else if (c == character2)
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Turns a status code into the text shown in the "Tình trạng chấm" column. Codes 3 and 7
        /// share a label. Any code not listed appears as its number, for example moTa(6) gives "6".
        /// </summary>
        public static string moTa(int trangThai)
        {
            var mota = "";
            switch (trangThai)
            {
                case 0:
                    mota = "Không thấy bài thi hoặc lỗi SBD";
                    break;
                case 1:
                    mota = "OK";
                    break;
                case 2:
                    mota = "Sai MĐT - Không chấm được";
                    break;
                case 3:
                    mota = "Sửa điểm";
                    break;
                case 4:
                    mota = "Chấm trực tiếp";
                    break;
                case 5:
                    mota = "Trùng SBD";
                    break;
                case 7:
                    mota = "Sửa điểm";
                    break;
                case 9:
                    mota = "Phạm quy";
                    break;
                default:
                    mota = trangThai.ToString();
                    break;
            }
            return mota;
        }

        /// <summary>
        /// The dialog gets the minutes record found by the current MaKT and the SBD from cell 0,
        /// passed through the static bienbanid field; 0 is passed when no record exists. An empty
        /// grid does nothing.
        /// </summary>
        private void btnGiaiTrinhDiem_Click(object sender, EventArgs e)
        {
            frmGiaiTrinhDiem f = new frmGiaiTrinhDiem();
            if (gridDanhSach.Rows.Count > 0)
            {
                if (gridDanhSach.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Quý vị chưa chọn thí sinh.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
                string sbd = gridDanhSach.SelectedRows[0].Cells[0].Value.ToString().Trim();
                BienBan bb = new BaseBusiness<BienBan>().Read(o=>o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.SBD == sbd);
                if (bb != null)
                    frmGiaiTrinhDiem.bienbanid = bb.MaBB;
                else
                    frmGiaiTrinhDiem.bienbanid = 0;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same lookup as the explanation button, but it passes the minutes id to frmBienBanSua.
        /// </summary>
        private void btnBienBanSua_Click(object sender, EventArgs e)
        {
            if (gridDanhSach.Rows.Count > 0)
            {
                if (gridDanhSach.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Quý vị chưa chọn thí sinh.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
                frmBienBanSua f = new frmBienBanSua();
                string sbd = gridDanhSach.SelectedRows[0].Cells[0].Value.ToString().Trim();
                BienBan bb = new BaseBusiness<BienBan>().Read(o=>o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.SBD == sbd);
                if (bb != null)
                    frmBienBanSua.bienbanid = bb.MaBB;
                else
                    frmBienBanSua.bienbanid = 0;
                f.ShowDialog();
            }
        }

        private void btnSuaBaiThi_Click(object sender, EventArgs e)
        {
            SuaBaiThi(true);
        }

        /// <summary>
        /// Resets currentBaiThi to 0 before the lookup, so an id left over from an earlier call is
        /// not reused when this SBD has no minutes. In edit mode the dialog is modal and the grid
        /// is reloaded afterwards. Otherwise, as from a double-click, it opens modeless and nothing
        /// is refreshed here.
        /// </summary>
        void SuaBaiThi(bool isEditMode)
        {
            if (gridDanhSach.Rows.Count > 0)
            {
                if (gridDanhSach.SelectedRows.Count > 0)
                {
                    string sbd = gridDanhSach.SelectedRows[0].Cells[0].Value.ToString().Trim();
                    frmChamTrucTiep.currentBaiThi = 0;
                    BienBan bb = new BaseBusiness<BienBan>().Read(o=>o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.SBD == sbd);
                    if (bb != null)
                    {
                        frmChamTrucTiep.currentBaiThi = bb.MaBB;
                    }
                    frmChamTrucTiep f = new frmChamTrucTiep();
                    frmChamTrucTiep.trangThaiCham = 2;
                    f.IsEditMode = isEditMode;
                    if (isEditMode)
                    {
                        f.ShowDialog();
                        ReloadList();
                    }
                    else
                    {
                        f.Show();
                    }
                }
                else
                {
                    MessageBox.Show("Quý vị chưa chọn thí sinh.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

            }
        }

        /// <summary>
        /// Opens direct grading with trangThaiCham 1. The form opens even with no row selected, and
        /// then currentBaiThi stays 0. The grid is reloaded after the form closes.
        /// </summary>
        private void btnChamTrucTiep_Click(object sender, EventArgs e)
        {
            if (gridDanhSach.Rows.Count > 0)
            {
                frmChamTrucTiep.trangThaiCham = 1;
                frmChamTrucTiep.currentBaiThi = 0;
                if (gridDanhSach.SelectedRows.Count > 0)
                {
                    string sbd = gridDanhSach.SelectedRows[0].Cells[0].Value.ToString().Trim();
                    BienBan bb = new BaseBusiness<BienBan>().Read(o=>o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.SBD == sbd);
                    if (bb != null)
                    {
                        frmChamTrucTiep.currentBaiThi = bb.MaBB;
                    }
                }
                frmChamTrucTiep f = new frmChamTrucTiep();
                f.ShowDialog();
                ReloadList();
            }
        }

        /// <summary>
        /// Grades the candidate's answer string from the minutes against every DeThi of the current
        /// test with frmChamThi.tinhDiem and keeps the version with the highest converted score.
        /// With CoPB the key is first cut by ChungTo and then by the KPB range length, for example
        /// KPBFrom 41 and KPBTo 50 give 10. tinhDiem returns the raw score through the ref argument
        /// diemgoc.
        /// </summary>
        private void btnChamThongMinh_Click(object sender, EventArgs e)
        {
            if (gridDanhSach.Rows.Count > 0)
            {
                if (gridDanhSach.SelectedRows.Count == 0)
                {
                    return;
                }
                string sbd = gridDanhSach.SelectedRows[0].Cells[0].Value.ToString().Trim();
                var bienban = new BaseBusiness<BienBan>().Read(o=>o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.SBD == sbd);
                var listDethi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT);
                // Because the comparison is strict, ties keep the earlier version, and a version
                // must score above 0 to be chosen. If none does, iddethimax stays 0 and the dialog
                // opens only if Read(0) returns an object.
                float markmax = 0;
                int iddethimax = 0;
                Diem diem = new BaseBusiness<Diem>().Read(o=>o.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon && o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.SBD == bienban.SBD);
                float diemgoc = 0, diemgocmax = 0;
                foreach (var dethi in listDethi)
                {
                    float diemtam = 0;
                    if (Ultility.CurrentKyThiObj.CoPB)
                    {
                        var tempDapAn = frmChamThi.catDapAn(dethi.DapAn, (int)Ultility.CurrentKyThiObj.ChungTo);
                        var tempDapAnPB = frmChamThi.catDapAn(tempDapAn, (int)Ultility.CurrentKyThiObj.KPBTo - (int)Ultility.CurrentKyThiObj.KPBFrom + 1);
                        diemtam = frmChamThi.tinhDiem(bienban.BaiLam, dethi.DapAn, tempDapAn, tempDapAnPB, ref diemgoc, dethi.SoCH, Ultility.CurrentKyThiLonObj, Ultility.CurrentKyThiObj, true);
                    }
                    else
                    {
                        diemtam = frmChamThi.tinhDiem(bienban.BaiLam, dethi.DapAn, "", "", ref diemgoc, dethi.SoCH, Ultility.CurrentKyThiLonObj, Ultility.CurrentKyThiObj, true);
                    }
                    if (markmax < diemtam)
                    {
                        markmax = diemtam;
                        diemgocmax = diemgoc; // the raw score of the best version, not of the last
                        iddethimax = dethi.MaDT;
                    }

                }
                // Once the user confirms, the minutes take the chosen version and status 3. The
                // note is appended only when the status was not already 3, so repeating this does
                // not add it twice. The score record takes status 4 and both scores. The grid is
                // reloaded whether or not the user confirmed.
                var dethiobj = new BaseBusiness<DeThi>().Read(iddethimax);
                if (dethiobj != null)
                {
                    frmChamThongMinh frm = new frmChamThongMinh();
                    frm.markmax = markmax;
                    frm.deThi = dethiobj.ValueofMaDT;
                    frm.reload();
                    frm.ShowDialog();
                    if (frm.ok)
                    {
                        bienban.MaDT = dethiobj.ValueofMaDT;
                        if (bienban.TrangThai != 3)
                        {
                            bienban.MoTa = bienban.MoTa + "Đã chấm trực tiếp";
                        }
                        bienban.TrangThai = 3;
                        diem.MaDT = dethiobj.ValueofMaDT;
                        diem.DiemQD = markmax;
                        diem.DiemTong = diemgocmax;
                        diem.TrangThai = 4;
                        new BaseBusiness<BienBan>().Update(bienban);
                        new BaseBusiness<Diem>().Update(diem);
                    }
                    ReloadList();
                }
            }
        }

        /// <summary>
        /// On every cell-formatting event, all rows are recolored by the hidden status in cell 1:
        /// 1, 3, 4 and 7 are blue, 0 is black, and any other code is orange-red.
        /// </summary>
        private void gridDanhSach_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            foreach (DataGridViewRow rView in gridDanhSach.Rows)
            {
                if (Convert.ToInt32(rView.Cells[1].Value) == 1 || Convert.ToInt32(rView.Cells[1].Value) == 4 || Convert.ToInt32(rView.Cells[1].Value) == 3 || Convert.ToInt32(rView.Cells[1].Value) == 7)
                {
                    rView.DefaultCellStyle.ForeColor = System.Drawing.Color.MediumBlue;
                }
                else if (Convert.ToInt32(rView.Cells[1].Value) == 0)
                {
                    rView.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    rView.DefaultCellStyle.ForeColor = System.Drawing.Color.OrangeRed;
                }
            }
        }

        /// <summary>
        /// All four buttons are disabled first, so a button enabled for the previous row does not
        /// stay on. Then, by status: 1 enables explanation and edit; 3, 4 and 7 enable explanation,
        /// minutes and edit; 2 enables smart grading; other codes enable none. The row's Id is kept
        /// for SetCurrentRow.
        /// </summary>
        private void gridDanhSach_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (gridDanhSach.Rows.Count > 0)
            {
                btnGiaiTrinhDiem.Enabled = false;
                btnBienBanSua.Enabled = false;
                btnChamThongMinh.Enabled = false;
                btnSuaBaiThi.Enabled = false;
                if (gridDanhSach.SelectedRows.Count > 0)
                {
                    string trangThai = gridDanhSach.SelectedRows[0].Cells[1].Value.ToString().Trim();
                    if (trangThai == "1" || trangThai == "4" || trangThai == "3" || trangThai == "7")
                    {
                        btnGiaiTrinhDiem.Enabled = true;
                    }
                    if (trangThai == "4" || trangThai == "3" || trangThai == "7")
                    {
                        btnBienBanSua.Enabled = true;
                    }
                    if (trangThai == "2")
                    {
                        btnChamThongMinh.Enabled = true;
                    }
                    if (trangThai == "1" || trangThai == "3" || trangThai == "4" || trangThai == "7")
                    {
                        btnSuaBaiThi.Enabled = true;
                    }
                    int.TryParse(gridDanhSach.SelectedRows[0].Cells[ColIDThiSinh.Index].Value.ToString(), out SelectedIDThiSinh);
                }
            }
        }

        private void btnTim_Click(object sender, EventArgs e)
        {
            ReloadList();
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter in the name box runs the same refresh as the Tìm button.
        /// </summary>
        private void txtThiSinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                ReloadList();
        }

        /// <summary>
        /// Opens the selected test in non-edit mode as a modeless window; the grid is not reloaded
        /// afterwards.
        /// </summary>
        private void gridDanhSach_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SuaBaiThi(false);
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            Ultility.OpenInterface();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            ReloadList();
        }

        /// <summary>
        /// Enter in the blank-count box clicks the filter button, which also calls ReloadList.
        /// </summary>
        private void txtSoCauLoi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnFilter.PerformClick();
            }
        }

        /// <summary>
        /// The recalculation dialog gets the current MaKT through its initializer, and the grid is
        /// refreshed only when the dialog returns OK.
        /// </summary>
        private void btnTinhLaiDiem_Click(object sender, EventArgs e)
        {
            FrmTinhLaiDiem frmTinhLaiDiem = new FrmTinhLaiDiem()
            {
                MaKT = Ultility.CurrentKyThiObj.MaKT
            };
            if (frmTinhLaiDiem.ShowDialog() == DialogResult.OK)
            {
                ReloadList();
            }
        }
    }
}
