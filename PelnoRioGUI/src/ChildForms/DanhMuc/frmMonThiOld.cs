/*
 * Lets the logged-in user list, add, edit, delete, lock and pick a default among their exam tests
 * (KyThi), each linked to a big exam (KyThiLon). The Shown event fills the fixed combo lists, and
 * ReloadList binds the grid. Each grid selection runs LoadObject to copy the test into the input
 * controls. Add and Edit only switch modes through SetTrangThai, and btnSave then validates,
 * creates or updates through BaseBusiness and reloads. The mode lives in trangThaiHienTai, while
 * the user and default test come from Ultility. The static helpers clear the MacDinh flags before
 * setting one, then refresh Ultility's default test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using System.Data.SqlServerCe;
using PelnoRio.Entities;
using PelnoRio.GUI.ChildForms.NghiepVuThi;
using Microsoft.Reporting.WinForms;
using PelnoRio.Common.Enum;
using System.IO;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Apart from the designer controls, the only state the form keeps is trangThaiHienTai.
    /// Everything else is read again from the controls, the database or Ultility each time it is
    /// needed.
    /// </summary>
    public class frmMonThiOld : Form
    {
        /// <summary>
        /// The current mode, written only by SetTrangThai. btnSave, ValidateBeforInsertAndUpdate,
        /// chbLaBTDocLap_CheckedChanged and ddlMonThi_SelectedIndexChanged_1 branch on it. It can
        /// hold TrangThaiKhoi_TaoForm even when another mode was requested, because a locked
        /// default test forces that mode.
        /// </summary>
        private EnumTrangThaiForm trangThaiHienTai;

        /// <summary>
        /// Only the designer controls are built here. No data is loaded until the Shown event.
        /// </summary>
        public frmMonThiOld()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fixed lists are bound before ReloadList runs. Its grid rebinding leads through
        /// SelectionChanged to LoadObject, which sets SelectedValue on these combo boxes and needs
        /// their ValueMember in place.
        /// </summary>
        private void frmMonThiOld_Shown(object sender, EventArgs e)
        {
            lblHeader.Text = "CẬP NHẬT BÀI THI";
            //insert data cho ddlCachlapde

            SortedDictionary<int, string> sourceDataKyThi = new SortedDictionary<int, string>
            {
                {1, "Sinh đề gốc và hoán vị"},
                {2, "Sinh các đề độc lập"},
                {3, "Chỉ nhập đáp án và điểm"}
            };

            // The BindingSource exposes KeyValuePair items, hence Value for display and Key for
            // value. SortedDictionary lists them in key order.
            ddlCachLapDe.DataSource = new BindingSource(sourceDataKyThi, null);
            ddlCachLapDe.DisplayMember = "Value";
            ddlCachLapDe.ValueMember = "Key";

            // The keys are sorted ascending, so the list shows 0.1, 0.25, 0.5, 1.0.
            SortedDictionary<float, string> sourceHslt = new SortedDictionary<float, string>
            {
                {1f, "1.0"},
                {0.5f, "0.5"},
                {0.25f, "0.25"},
                {0.1f, "0.1"}
            };

            // Because the keys are floats, SelectedValue is a boxed float. btnSave reads it back
            // with Convert.ToSingle and LoadObject assigns HSLTron to it directly.
            ddlHeSoLamTron.DataSource = new BindingSource(sourceHslt, null);
            ddlHeSoLamTron.DisplayMember = "Value";
            ddlHeSoLamTron.ValueMember = "Key";

            // Keys 1–5 are stored on the test as the PhieuInMau byte, and btnXemMauPhieu_Click
            // maps each key to an image file name.
            SortedDictionary<int, string> sourceMauPhieu = new SortedDictionary<int, string>
            {
                {1, "Mẫu phiếu chuẩn"},
                {2, "Mẫu phiếu Cần Thơ"},
                {3, "Mẫu phiếu Đồng Tháp"},
                {4, "Mẫu phiếu KomTum"},
                {5, "Mẫu phiếu Bạc Liêu"},
            };

            ddlChonMauPhieu.DataSource = new BindingSource(sourceMauPhieu, null);
            ddlChonMauPhieu.DisplayMember = "Value";
            ddlChonMauPhieu.ValueMember = "Key";

            // The state is set before ReloadList rebinds ddlMonThi.
            // ddlMonThi_SelectedIndexChanged_1 then sees a viewing state and leaves the folder box
            // alone instead of suggesting a path.
            SetTrangThai(EnumTrangThaiForm.TrangThaiCo_DuLieu);
            ReloadList();
        }

        /// <summary>
        /// Called after every save, delete and default change and by the search button. It
        /// re-queries the database each time, rebuilds all three data sources and reselects the
        /// default test's row when it is in the filtered list.
        /// </summary>
        public void ReloadList()
        {
            // Load danh sách các đề thi đã tạo
            gridDanhSach.AutoGenerateColumns = false;
            // The combo boxes are filled before the user check, so they are populated even with no
            // one logged in.
            ddlMonThi.DataSource = new BaseBusiness<MonHoc>().GetAll().ToList();
            // Only big exams that are not standalone can be chosen as a parent.
            ddlKyThi.DataSource = new BaseBusiness<KyThiLon>().GetAll(o => o.LaKyThiDocLap == false).ToList();

            string tenBaiThi = txtSearch.Text;
            // With no user logged in, the grid keeps whatever data source it already had and the
            // state is not reset.
            if (Ultility.CurrentUser == null)
            {
                return;
            }
            // An empty search text matches every name because Contains("") is true. The newest
            // tests, with the highest MaKT, are listed first.
            List<KyThi> list = new BaseBusiness<KyThi>()
                .GetAll(o => o.UserId == Ultility.CurrentUser.UserID && o.TenBaiThi.Contains(tenBaiThi))
                .OrderByDescending(o => o.MaKT)
                .ToList();
            // Each row is an anonymous object whose property names match the grid columns'
            // DataPropertyName. Each row costs up to three reads: GetMonHoc is called twice and
            // tenKyThiLon once. The flag columns become images, the button_yes resource when the
            // flag is set and a blank 20x20 bitmap otherwise. CoHVCD is compared with 1 because it
            // is numeric.
            var gridData = list
                .Select(p => new
                {
                    p.MaKT,
                    p.TenBaiThi,
                    TenMH = GetMonHoc(p.MaMH) != null ? GetMonHoc(p.MaMH).TenMH : "",
                    TenKTLon = tenKyThiLon(p.MaKTLon),
                    NgayLap = p.NgayLap.ToString("dd/MM/yyyy"),
                    p.SoDe,
                    p.SoCau,
                    p.ThoiGian,
                    HVCH = (p.HVCH == true ? global::PelnoRio.GUI.Properties.Resources.button_yes : new Bitmap(20, 20)),
                    HVPA = (p.HVPA == true ? global::PelnoRio.GUI.Properties.Resources.button_yes : new Bitmap(20, 20)),
                    CoHVCD = (p.CoHVCD == 1 ? global::PelnoRio.GUI.Properties.Resources.button_yes : new Bitmap(20, 20)),
                    MacDinh = (p.MacDinh == true ? global::PelnoRio.GUI.Properties.Resources.button_yes : new Bitmap(20, 20))
                })
                .ToList();

            // Rebinding can raise SelectionChanged, which reloads the input fields from whichever
            // row ends up selected.
            gridDanhSach.DataSource = gridData;
            if (Ultility.CurrentKyThiObj != null)
            {
                // The grid rows are projected from list in the same order, so a list index is also
                // a grid row index. Returns -1 when the default test is filtered out by the search
                // text.
                int index = indexMacDinh(list, Ultility.CurrentKyThiObj.MaKT);
                if (index >= 0)
                {
                    // MultiSelect is off, so selecting this row replaces the current selection and
                    // raises SelectionChanged, and the default test's details fill the fields.
                    gridDanhSach.Rows[index].Selected = true;
                }
            }
            SetTrangThai(EnumTrangThaiForm.TrangThaiCo_DuLieu);
            // Row numbers are written after binding because the projected rows have no STT
            // property. Numbering starts at 1.
            setRowNumber(gridDanhSach);
        }

        /// <summary>
        /// Standalone and missing big exams both give an empty name, so a standalone test shows no
        /// exam in the grid.
        /// </summary>
        private string tenKyThiLon(long maKTLon)
        {
           // One database read per call. ReloadList calls this once for every listed test.
           KyThiLon kyThiLon= new BaseBusiness<KyThiLon>().Read(maKTLon);
           if (null != kyThiLon && kyThiLon.LaKyThiDocLap==false)
           {
               return kyThiLon.TenKT;
           }
           return "";
        }

        private int indexMacDinh(List<KyThi> listKyThi, long maKT)
        {
            int index = listKyThi.FindIndex(o => o.MaKT == maKT);
            return index;
        }

        private void setRowNumber(DataGridView dgv)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                int index = row.Index + 1;
                // Cells are addressed by the column name STT defined in InitializeComponent, so
                // renaming that column breaks the numbering.
                row.Cells["STT"].Value = index;
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            ReloadList();
        }

        private void frmMonThiOld_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only switches the controls into adding mode and fills starting values. Nothing is
        /// written to the database until Save.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Set trạng thái, khởi tạo và focus vào control đầu tiên
            SetTrangThai(EnumTrangThaiForm.TrangThaiThem);
            // The session is chosen after this (SetTrangThai empties ddlKyThi), so the save gives
            // an exam of a session the next STT of that session.
            txtSoTT.Text = "1";
            // These defaults must come after SetTrangThai, which blanks the same text boxes: 60
            // minutes, 4 versions, 48 questions, a scale of 10 and rounding 0.5.
            txtThoiGianThi.Text = "60";
            txtSoDeThi.Text = "4";
            txtSoCauHoi.Text = "48";
            txtThangDiem.Text = "10";
            // Keep the cast to Single: the rounding keys are floats, and the ComboBox matches
            // SelectedValue by Equals, so a boxed double 0.5 would match no item.
            ddlHeSoLamTron.SelectedValue = (Single)0.5;
            // SetTrangThai has already cleared the subject. It stays empty so the user must pick
            // one, and validation rejects index -1.
            ddlMonThi.SelectedIndex = -1;
            chbCoHoanViCauHoi.Checked = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless a row is selected whose key parses to a positive number,
            // and the user confirms the prompt.
            if (gridDanhSach.SelectedRows.Count > 0)
            {
                //lay ma mon thi can xoa
                long ma = -1;
                // "MaMonThi" is the grid column bound to MaKT.
                ma = idHienTai(gridDanhSach, "MaMonThi");

                if (ma > 0)
                {
                    if (MessageBox.Show("Nếu xóa \"Bài thi\" này thì toàn bộ dữ liệu liên quan của \"Bài thi\" này sẽ bị xóa. Quí vị thực sự muốn xóa bài thi này?", "Cảnh báo",
                                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // ReloadList runs whether or not the deletion succeeded. On failure
                        // xoaMotKyThi has already shown its own message.
                        xoaMotKyThi(ma);
                        ReloadList();
                    }
                }
            }
            // The default test and status are refreshed even when nothing was deleted.
            Ultility.LoadKyThiMacDinh();
            // Cap nhat trang thai tat ca cac control
            SetTrangThai(EnumTrangThaiForm.TrangThaiCo_DuLieu);
            // A direct cast keeps null when there is no parent form, which the next line checks.
            frmHome frmhome = ((frmHome) this.ParentForm);
            if (frmhome != null) frmhome.LoadStatuMonThiKyThiMacDinh();
        }

        /// <summary>
        /// Deletes a test with all its dependent rows and keeps a default test for the current
        /// user. Returns false after showing a message when any step throws.
        /// </summary>
        public static bool xoaMotKyThi(long maKT)
        {
            // Dependent tables are cleared before the KyThi row itself. No transaction is opened
            // here, and Ultility.CurrentUser must be non-null for the default handling below.
            try
            {
                new BaseBusiness<BienBan>().ExecuteNonQuerry("Delete BienBan where MaKT=@MaKT",
                                                               new SqlCeParameter("MaKT", maKT));
                new BaseBusiness<ChiTietDT>().ExecuteNonQuerry("Delete ChiTietDT where MaKT=@MaKT",
                                                               new SqlCeParameter("MaKT", maKT));

                new BaseBusiness<DeGoc_KetQua>().ExecuteNonQuerry("Delete DeGoc_KetQua where MaKT=@MaKT",
                                                               new SqlCeParameter("MaKT", maKT));
                new BaseBusiness<DeThi>().ExecuteNonQuerry("Delete DeThi where MaKT=@MaKT",
                                                               new SqlCeParameter("MaKT", maKT));

                new BaseBusiness<DeThiBT_PhanTich>().ExecuteNonQuerry("Delete DeThiBT_PhanTich where MaKT=@MaKT",
                                                               new SqlCeParameter("MaKT", maKT));

                new BaseBusiness<Diem>().ExecuteNonQuerry("Delete Diem where MaKT=@MaKT",
                                                               new SqlCeParameter("MaKT", maKT));
                
                new BaseBusiness<QuyenKT>().ExecuteNonQuerry("Delete QuyenKT where MaKT=@MaKT",
                                                               new SqlCeParameter("MaKT", maKT));
                
                new BaseBusiness<VerifySignLog>().ExecuteNonQuerry("Delete VerifySignLog where MaKT=@MaKT",
                                                               new SqlCeParameter("MaKT", maKT));
                // If no KyThi has this key, monthi is null and the MacDinh check below throws. The
                // dependent rows are already gone by then, and the catch shows the message and
                // returns false.
                KyThi monthi = new BaseBusiness<KyThi>().Read(maKT);
                new BaseBusiness<KyThi>().Delete(maKT);

                BaseBusiness<KyThi> BskyThi = new BaseBusiness<KyThi>();
                // The record was read before Delete so MacDinh and MaKTLon are still known. If it
                // was the default, the first remaining test of the same big exam for this user
                // becomes the default. Otherwise a default is set only when the user has none
                // left, using the newest test.
                if (monthi.MacDinh)
                {
                    // Which remaining test becomes the default depends on the order the query
                    // returns, because no ordering is applied before FirstOrDefault.
                    if (BskyThi.Any(o => o.MaKTLon == monthi.MaKTLon && o.UserId == Ultility.CurrentUser.UserID))
                    {
                        KyThi obj = new BaseBusiness<KyThi>().GetAll(o => o.MaKTLon == monthi.MaKTLon && o.UserId == Ultility.CurrentUser.UserID).FirstOrDefault();
                        if (obj != null)
                        {
                            // SetMacDinh clears every flag of this user's tests and of all big
                            // exams before setting the new one, so at most one default is left.
                            SetMacDinh(obj.MaKT);
                        }
                    }
                }
                else
                {
                    if (!BskyThi.Any(o => o.MacDinh == true && o.UserId == Ultility.CurrentUser.UserID))
                    {
                        // The highest MaKT is taken as the newest, the same ordering ReloadList
                        // uses for the grid.
                        KyThi obj = new BaseBusiness<KyThi>().GetAll(o => o.UserId == Ultility.CurrentUser.UserID).OrderByDescending(o => o.MaKT).FirstOrDefault();
                        if (obj != null)
                        {
                            SetMacDinh(obj.MaKT);
                        }
                    }
                }
                // Runs whichever branch was taken, so Ultility's default test is refreshed after
                // each successful delete, including when the user has no tests left.
                Ultility.LoadKyThiMacDinh();
                return true;
            }
            catch
            {
                MessageBox.Show("Xảy ra lỗi khi xóa kỳ thi.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
        }

        /// <summary>
        /// Clears the flag on every KyThiLon regardless of user.
        /// </summary>
        internal static void ClearMacDinhKTLon()
        {
            IEnumerable<KyThiLon> list = new BaseBusiness<KyThiLon>().GetAll();
            foreach (KyThiLon item in list)
            {
                // KyThiLon.MacDinh is numeric (0 or 1), while KyThi.MacDinh is a bool.
                item.MacDinh = 0;
                new BaseBusiness<KyThiLon>().Update(item);
            }
        }

        /// <summary>
        /// If maMonThi is not found, every big exam is left without the flag.
        /// </summary>
        private static void SetMacDinhKTLon(long maMonThi)
        {
            // Clearing first means at most one big exam carries MacDinh = 1 afterwards. Ultility's
            // default is refreshed only when the key was found.
            ClearMacDinhKTLon();
            BaseBusiness<KyThiLon> business = new BaseBusiness<KyThiLon>();
            KyThiLon item = business.Read(maMonThi);
            if (item != null)
            {
                item.MacDinh = 1;
                business.Update(item);
                Ultility.LoadKyThiMacDinh();
            }
        }

        /// <summary>
        /// Only the current user's tests are cleared, so other users keep their defaults.
        /// </summary>
        private static void ClearMacDinh()
        {
            IQueryable<KyThi> list = new BaseBusiness<KyThi>().GetAll(o => o.UserId == Ultility.CurrentUser.UserID);
            // Each matching test is written back through its own BaseBusiness instance while the
            // query is being enumerated.
            foreach (KyThi item in list)
            {
                item.MacDinh = false;
                new BaseBusiness<KyThi>().Update(item);
            }
        }

        /// <summary>
        /// Leaves at most one default test for the current user and one default KyThiLon across all
        /// users. If maMonThi is not found, every flag stays cleared.
        /// </summary>
        private static void SetMacDinh(long maMonThi)
        {
            // The order is fixed: clear this user's tests, clear all big exams, then flag the
            // chosen test and its big exam. Example: choosing test 7 of big exam 3 leaves only
            // test 7 flagged among this user's tests and only big exam 3 flagged among all big
            // exams.
            ClearMacDinh();
            ClearMacDinhKTLon();
            BaseBusiness<KyThi> business = new BaseBusiness<KyThi>();
            KyThi item = business.Read(maMonThi);
            if (item != null)
            {
                item.MacDinh = true;
                business.Update(item);
                // The chosen test's big exam becomes the default big exam. SetMacDinhKTLon clears
                // the big-exam flags again before setting it.
                SetMacDinhKTLon(item.MaKTLon);
                Ultility.LoadKyThiMacDinh();
            }
        }

        // Tuy theo thay doi loại đề thi nhằm xóa mọi thứ liên quan đến cách lap đé cũ
        private bool thayDoiLoaiDe(long ma)
        {
            try
            {
                // Clears everything built for the previous method, including HoanVi rows, but
                // keeps the KyThi row itself.
                new BaseBusiness<BienBan>().ExecuteNonQuerry("Delete BienBan where MaKT=@MaKT",new SqlCeParameter("MaKT", ma));
                new BaseBusiness<Diem>().ExecuteNonQuerry("Delete Diem where MaKT=@MaKT",new SqlCeParameter("MaKT", ma));
                new BaseBusiness<BienBan>().ExecuteNonQuerry("Delete BienBan where MaKT=@MaKT",new SqlCeParameter("MaKT", ma));
                new BaseBusiness<ChiTietDT>().ExecuteNonQuerry("Delete ChiTietDT where MaKT=@MaKT", new SqlCeParameter("MaKT", ma));

                // The same tables are cleared again through predicate deletes. This pass also
                // covers DeGoc_KetQua, DeThi, DeThiBT_PhanTich, HoanVi, QuyenKT and VerifySignLog,
                // which the SQL statements above do not touch.
                new BaseBusiness<BienBan>().Delete(o => o.MaKT == ma);
                new BaseBusiness<ChiTietDT>().Delete(o => o.MaKT == ma);
                new BaseBusiness<DeGoc_KetQua>().Delete(o => o.MaKT == ma);
                new BaseBusiness<DeThi>().Delete(o => o.MaKT == ma);
                new BaseBusiness<DeThiBT_PhanTich>().Delete(o => o.MaKT == ma);
                new BaseBusiness<Diem>().Delete(o => o.MaKT == ma);
                new BaseBusiness<HoanVi>().Delete(o => o.MaKT == ma);
                new BaseBusiness<QuyenKT>().Delete(o => o.MaKT == ma);
                new BaseBusiness<VerifySignLog>().Delete(o => o.MaKT == ma);
                return true;
            }
            catch
            {
                MessageBox.Show("Xảy ra lỗi khi thay đổi cách lập đề thi.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
        }

        /// <summary>
        /// The fields already hold the selected test from LoadObject, so the user edits those
        /// values in place. Save then reads the same selected row, because the grid is disabled in
        /// this mode.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Set trạng thái, khởi tạo và focus vào control đầu tiên
            SetTrangThai(EnumTrangThaiForm.TrangThaiSua);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation shows its own message and focuses the field. A false result ends the
                // save with nothing written.
                if (!ValidateBeforInsertAndUpdate()) return;
                //Reset mac dinh
                if (trangThaiHienTai != EnumTrangThaiForm.TrangThaiSua)
                {
                    // A new test is always saved with MacDinh true, so every existing default flag
                    // of this user and of all big exams is cleared before it is created.
                    ClearMacDinh();
                    ClearMacDinhKTLon();
                }
                if (trangThaiHienTai == EnumTrangThaiForm.TrangThaiThem)
                {
                    // Values not shown on the form get fixed starting values: -1 for ChungTo,
                    // PBFrom, PBTo, KPBFrom, KPBTo, SoCauPhieuKhac and SoTSMau, false for the Da*
                    // progress flags, InMaKT and Lock, and true for demo.
                    KyThi monthi = new KyThi();
                    monthi.CoHVCD = chbChiHoanViTrongChuDe.Checked ? 1 : 0;
                    monthi.ChungTo = -1;
                    monthi.PBFrom = -1;
                    monthi.PBTo = -1;
                    monthi.DaChamDiem = false;
                    monthi.DaInPhieu = false;
                    monthi.DaLapDTTG = false;
                    monthi.DaLapDTTM = false;
                    monthi.DaQuetBai = false;
                    monthi.demo = true;
                    // The rounding combo yields a boxed float. If nothing is selected,
                    // SelectedValue is null and Convert.ToSingle turns it into 0.
                    monthi.HSLTron = Convert.ToSingle(ddlHeSoLamTron.SelectedValue);
                    monthi.HVCH = chbCoHoanViCauHoi.Checked;
                    monthi.HVPA = chbCoHoanViCauTL.Checked;
                    monthi.InMaKT = false;
                    monthi.KPBFrom = -1;
                    monthi.KPBTo = -1;
                    // LoadObject stores the key from ddlCachLapDe, 1 to 3. btnLapDeThi_Click later
                    // opens a different form when it is 3.
                    monthi.LoaiDe = Convert.ToInt32(ddlCachLapDe.SelectedValue);
                    monthi.Lock = false;
                    monthi.MaMH = Convert.ToInt32(ddlMonThi.SelectedValue);
                    monthi.NgayLap = DateTime.Now;
                    // chbXuLyTrenMauPhieu is hidden in the designer, and SetTrangThai unchecks it
                    // when adding, so a new test gets 0 here.
                    monthi.MauPhieu = chbXuLyTrenMauPhieu.Checked ? (byte)1 : (byte)0;
                    // Convert.ToByte takes the key (1–5) of the hidden sample-form combo.
                    monthi.PhieuInMau = Convert.ToByte(ddlChonMauPhieu.SelectedValue);
                    // STT must fit in a byte (0–255). A larger or non-numeric entry throws, and
                    // the outer catch shows the generic invalid-input message.
                    monthi.STT = Convert.ToByte(txtSoTT.Text);
                    // SoDe, SoCau, ThangDiem and ThoiGian are parsed from text with the current
                    // culture. The KeyPress filters allow only digits (and one '.' for ThangDiem),
                    // but they do not check pasted text, so a bad value lands in the outer catch.
                    monthi.SoDe = Convert.ToInt32(txtSoDeThi.Text);
                    monthi.SoCau = Convert.ToInt64(txtSoCauHoi.Text);
                    monthi.ThangDiem = Convert.ToSingle(txtThangDiem.Text);
                    monthi.ThoiGian = Convert.ToInt32(txtThoiGianThi.Text);
                    monthi.SoCauPhieuKhac = -1;
                    monthi.SoTSMau = -1;
                    // ValidateBeforInsertAndUpdate has already checked that this path is non-blank
                    // and tried to create the folder.
                    monthi.ThuMucDL = txtThuMucLuuBaiThi.Text;
                    monthi.MacDinh = true;
                    monthi.LaBaiThiDocLap = chbLaBTDocLap.Checked;
                    monthi.TenBaiThi = txtTenBaiThi.Text.Trim();
                    // Without a current user UserId keeps its default, and ReloadList, which
                    // filters by user, will not list the test.
                    if(Ultility.CurrentUser!=null)
                    {
                        monthi.UserId = Ultility.CurrentUser.UserID;
                    }

                    // A standalone test gets its own KyThiLon with the same name and folder. It
                    // must be inserted first so its generated MaKTLon can be stored on the test
                    // before Create.
                    if (chbLaBTDocLap.Checked)
                    {
                        // tao ky thi lon moi
                        KyThiLon ktl = new KyThiLon();
                        ktl.TenKT = txtTenBaiThi.Text;
                        ktl.MaKTLon = 0;
                        // 1 is read back as "Chỉ chấm phần chung" in LoadObject, and any other
                        // value as "Loại và không chấm".
                        ktl.CachChamPhanBan = rdoChamChung.Checked ? 1 : 2;
                        ktl.DaLapDSTS = false;
                        ktl.LoaiPhieu = 1;
                        // The flag can be set directly because ClearMacDinhKTLon has already run
                        // for this save.
                        ktl.MacDinh = 1;
                        ktl.NgayLap = DateTime.Now;
                        ktl.TMDL = txtThuMucLuuBaiThi.Text;
                        ktl.LaKyThiDocLap = true;
                        long maKTLon = InsertAndUpdateKTLon(true, ktl);
                        monthi.MaKTLon = maKTLon;
                    }
                    else
                    {
                        // ddlKyThi lists only non-standalone big exams, and validation has ensured
                        // one is selected before this branch runs.
                        long maKTLon = Convert.ToInt64(ddlKyThi.SelectedValue);
                        monthi.MaKTLon = maKTLon;
                        // Any is checked first because Max over an empty sequence of byte throws. STT is a
                        // byte, so after an STT of 255 Convert.ToByte overflows.
                        if (new BaseBusiness<KyThi>().Any(o => o.MaKTLon == maKTLon))
                        {
                            // Example: tests of this big exam with STT 1, 2 and 4 give Max 4, so
                            // the new test gets 5 whatever txtSoTT holds. With no tests yet, the
                            // "1" from btnAdd_Click is kept.
                            monthi.STT = Convert.ToByte(new BaseBusiness<KyThi>().GetAll(o => o.MaKTLon == maKTLon).Max(o => o.STT) + 1);
                        }
                        // The chosen big exam becomes the default one. For a standalone test, the
                        // new KyThiLon above was inserted with MacDinh = 1 instead.
                        SetMacDinhKTLon(maKTLon);
                    }
                    // The user's flags were cleared at the start of the save, so this new test is
                    // the only one of theirs marked as the default.
                    new BaseBusiness<KyThi>().Create(monthi);
                }
                if (trangThaiHienTai == EnumTrangThaiForm.TrangThaiSua)
                {
                    long ma = -1;
                    // The grid is disabled in the edit state, so the selected row is still the one
                    // chosen before Edit was pressed.
                    ma = idHienTai(gridDanhSach, "MaMonThi");

                    // With no valid selected row, the edit branch does nothing, but the refresh
                    // steps after it still run.
                    if (ma > 0)
                    {
                        KyThi monthi = new BaseBusiness<KyThi>().Read(ma);

                        // The version count is parsed before any prompt, so non-numeric text ends
                        // in the catch message before the user is asked anything.
                        int soDeThi = Convert.ToInt32(txtSoDeThi.Text);
                        bool thayDoiCachLap = false;
                        // A null SelectedValue converts to 0, so the wipe is skipped when no
                        // method is selected. Answering No to the prompt abandons the whole save.
                        if (Convert.ToInt32(ddlCachLapDe.SelectedValue) > 0 && monthi.LoaiDe != Convert.ToInt32(ddlCachLapDe.SelectedValue))
                        {
                            if (MessageBox.Show("Quí vị thực sự muốn thay đổi cách lập đề, dữ liệu liên quan tới cách lập truớc sẽ bị xóa hoàn toàn?", "Cảnh báo", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                thayDoiCachLap = true;
                            }
                            else
                            {
                                return;
                            }
                        }

                        // Confirmation is asked only when shrinking, because the trailing versions
                        // are removed further down.
                        if (soDeThi < monthi.SoDe)
                        {
                            if (MessageBox.Show("Quí vị thực sự muốn thay đổi số đề thi, những đề thi cuối sẽ bị xóa?", "Cảnh báo", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        // Both prompts above return before any write, so declining either one
                        // leaves the stored test and its data as they were. From here the entity
                        // is changed in memory until Update.
                        monthi.CoHVCD = chbChiHoanViTrongChuDe.Checked ? 1 : 0;
                        monthi.HSLTron = Convert.ToSingle(ddlHeSoLamTron.SelectedValue);
                        monthi.HVCH = chbCoHoanViCauHoi.Checked;
                        monthi.HVPA = chbCoHoanViCauTL.Checked;
                        monthi.LoaiDe = Convert.ToInt32(ddlCachLapDe.SelectedValue);
                        monthi.MaMH = Convert.ToInt64(ddlMonThi.SelectedValue);
                        monthi.PhieuInMau = Convert.ToByte(ddlChonMauPhieu.SelectedValue);
                        monthi.MauPhieu = chbXuLyTrenMauPhieu.Checked ? (byte)1 : (byte)0;
                        // txtSoTT is hidden in the designer. LoadObject filled it with the stored
                        // STT, so the number is kept unless code changes the box.
                        monthi.STT = Convert.ToByte(txtSoTT.Text);
                        monthi.ThangDiem = Convert.ToSingle(txtThangDiem.Text);
                        monthi.ThoiGian = Convert.ToInt32(txtThoiGianThi.Text);
                        monthi.ThuMucDL = txtThuMucLuuBaiThi.Text;
                        // MacDinh is set true here, and the flags are cleared just before Update,
                        // so this test ends as the user's only default.
                        monthi.MacDinh = true;
                        monthi.TenBaiThi = txtTenBaiThi.Text.Trim();
                        if (Ultility.CurrentUser != null)
                        {
                            monthi.UserId = Ultility.CurrentUser.UserID;
                        }
                        // Cap nhat lai de thi
                        int soCauHoi = Convert.ToInt32(txtSoCauHoi.Text);
                        // The change is passed before SoCau is overwritten, since it is computed
                        // from the stored count. For example, going from 48 to 50 questions passes
                        // +2 and going from 48 to 40 passes -8. A false result ends the save
                        // before Update.
                        if (!frmDeThi.thayDoiSoCauHoiInDethi(soCauHoi - monthi.SoCau, monthi.MaKT))
                        {
                            return;
                        }
                        // The old method's data is cleared only after the question-count change
                        // has succeeded. A false result from thayDoiSoCauHoiInDethi skips this
                        // wipe.
                        if (thayDoiCachLap)
                        {
                            thayDoiLoaiDe(ma);
                        }
                        monthi.SoCau = soCauHoi;
                        // SoDe keeps the old count while the versions are added or removed and is
                        // updated afterwards. Going from 4 to 6 calls themMotDeThi twice, going
                        // from 6 to 4 calls xoaDeThi(2), and an unchanged count calls xoaDeThi(0).
                        if (soDeThi > monthi.SoDe)
                        {
                            int du = soDeThi - monthi.SoDe;
                            for (int i = 0; i < du; i++)
                            {
                                frmDeThi.themMotDeThi(monthi);
                            }
                            monthi.SoDe = soDeThi;
                        }
                        else
                        {
                            int du = monthi.SoDe - soDeThi;
                            // The saved count is soDeThi plus the value xoaDeThi returns. Going
                            // from 6 to 4 versions with a return of 1 stores SoDe = 5.
                            monthi.SoDe = soDeThi + frmDeThi.xoaDeThi(du, monthi);
                        }
                        // Clearing right before Update makes the edited test the only default
                        // among this user's tests. The next line then makes its big exam the only
                        // default big exam.
                        ClearMacDinh();
                        ClearMacDinhKTLon();
                        new BaseBusiness<KyThi>().Update(monthi);
                        SetMacDinhKTLon(monthi.MaKTLon);
                    }
                }
                // Shared ending for add and edit. It refreshes the default test, rebinds the grid,
                // returns to the viewing state and asks the parent home form, when there is one,
                // to refresh its status.
                Ultility.LoadKyThiMacDinh();
                ReloadList();
                SetTrangThai(EnumTrangThaiForm.TrangThaiCo_DuLieu);
                frmHome frmhome = ((frmHome)this.ParentForm);
                if (frmhome != null) frmhome.LoadStatuMonThiKyThiMacDinh();
            }
            catch
            {
                // Conversion errors anywhere above, including byte overflow, end up here.
                MessageBox.Show("Dữ liệu nhập sai. Xin hãy kiểm tra lại.");
            }
        }

            /// <summary>
            /// Within this form, only the standalone branch of btnSave calls this, and always with
            /// laInsert true. The KyThiLon must exist before the KyThi that refers to it.
            /// </summary>
            public long InsertAndUpdateKTLon(bool laInsert,KyThiLon kyThiLon)
        {
            if (laInsert)
            {
               // An insert returns the stored entity, which carries the generated MaKTLon.
               KyThiLon item =  new BaseBusiness<KyThiLon>().Insert(kyThiLon);
               return item.MaKTLon;
            }
            // The update path does not change the key, so it returns the key the caller passed in.
            new BaseBusiness<KyThiLon>().Update(kyThiLon);
            return kyThiLon.MaKTLon;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure with a message. Most also move
        /// focus to the faulty field. Passing here does not guarantee the numbers convert later in
        /// btnSave.
        /// </summary>
        private bool ValidateBeforInsertAndUpdate()
        {
            BaseBusiness<KyThi> business = new BaseBusiness<KyThi>();
            if (txtTenBaiThi.Text == "")
            {
                MessageBox.Show("Mời quý nhập \"Tên bài thi\".", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
            // -1 means no subject is selected.
            if (ddlMonThi.SelectedIndex.ToString() == "-1")
            {
                MessageBox.Show("Mời quý vị chọn \"Môn học\".", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
            // A big exam is required only when adding a test that is not standalone. In edit mode
            // ddlKyThi is disabled and MaKTLon is not changed.
            if (trangThaiHienTai == EnumTrangThaiForm.TrangThaiThem && !chbLaBTDocLap.Checked && ddlKyThi.SelectedIndex == -1)
            {
                MessageBox.Show("Mời quý vị chọn \"Kỳ thi\".", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
            // Only empty text and the exact text "0" are rejected here. Input such as "00" or
            // "300" passes and is then handled by the Convert calls in btnSave.
            if (txtSoTT.Text == "" || txtSoTT.Text == "0")
            {
                MessageBox.Show("Mời quý vị nhập vào \"Số thứ tự(STT)\".", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                txtSoTT.Focus();
                return false;
            }
            if (txtSoDeThi.Text == "" || txtSoDeThi.Text == "0")
            {
                MessageBox.Show("Mời quý vị nhập vào \"Số đề thi\".", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                txtSoDeThi.Focus();
                return false;
            }
            if (txtSoCauHoi.Text == "" || txtSoCauHoi.Text == "0")
            {
                MessageBox.Show("Mời quý vị nhập vào \"Số câu hỏi\".", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                txtSoCauHoi.Focus();
                return false;
            }
            if (txtThangDiem.Text == "" || txtThangDiem.Text == "0")
            {
                MessageBox.Show("Mời quý vị nhập vào \"Thang điểm\".", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                txtThangDiem.Focus();
                return false;
            }
            if (txtThoiGianThi.Text == "" || txtThoiGianThi.Text == "0")
            {
                MessageBox.Show("Mời quý vị nhập vào \"Thời gian thi\".", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                txtThoiGianThi.Focus();
                return false;
            }
            if (txtThuMucLuuBaiThi.Text.Trim() == "")
            {
                MessageBox.Show("Mời quý vị chọn \"Thư mục bài thi\".", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                btnDuyet.Focus();
                return false;
            }
            // A missing folder is created here. The path was already checked to be non-blank.
            if (!Directory.Exists(txtThuMucLuuBaiThi.Text))
            {
                try
                {
                    Directory.CreateDirectory(txtThuMucLuuBaiThi.Text);
                }
                catch
                {
                    MessageBox.Show(String.Format("Không thể tạo thư mục dữ liệu bài thi{0}.\nQuý vị vui lòng chọn vị trí lưu bài thi khác.", txtThuMucLuuBaiThi.Text), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            return true;
        }

        /// <summary>
        /// Only returns the controls to the viewing state. The fields keep whatever was typed until
        /// the next row selection reloads them through LoadObject.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            SetTrangThai(EnumTrangThaiForm.TrangThaiCo_DuLieu);
        }

        /// <summary>
        /// Re-runs ReloadList, which filters the current user's tests by whether TenBaiThi contains
        /// the search text.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ReloadList();
        }

        /// <summary>
        /// Makes the selected test the default through SetMacDinh. The parent form is told to
        /// refresh its status even when no row was selected.
        /// </summary>
        private void btnDatMacDinh_Click(object sender, EventArgs e)
        {
            long ma = idHienTai(gridDanhSach, "MaMonThi");
            if (ma > 0)
            {
                SetMacDinh(ma);
                ReloadList();
            }

            frmHome frmhome = ((frmHome)this.ParentForm);
            if (frmhome != null) frmhome.LoadStatuMonThiKyThiMacDinh();
        }

        private void btnKhoaKyThi_Click(object sender, EventArgs e)
        {
            if (gridDanhSach.Rows.Count > 0 && gridDanhSach.SelectedRows.Count > 0)
            {
                long ma = -1;
                ma = idHienTai(gridDanhSach, "MaMonThi");

                if (ma > 0)
                {
                    // This toggles Lock on the selected row, which can differ from the default
                    // test whose Lock flag SetTrangThai checks.
                    KyThi kt = new BaseBusiness<KyThi>().Read(ma);

                    if (kt != null)
                    {
                        // The label is set for the state after the toggle. A locked test becomes
                        // unlocked, so the button then offers to lock.
                        if (kt.Lock)
                        {
                            btnKhoaKyThi.Text = "Khóa kỳ thi";
                        }
                        else
                        {
                            btnKhoaKyThi.Text = "Mở khóa kỳ thi";
                        }

                        kt.Lock = !kt.Lock;
                        new BaseBusiness<KyThi>().Update(kt);
                        // The default test is reloaded because SetTrangThai reads its Lock flag.
                        Ultility.LoadKyThiMacDinh();
                    }
                }
            }
        }

        /// <summary>
        /// The dialog opens at the folder currently typed. If the user cancels, the text is left
        /// unchanged.
        /// </summary>
        private void btnDuyet_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = txtThuMucLuuBaiThi.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txtThuMucLuuBaiThi.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Wired to the time, question-count, version-count and STT boxes. KeyPress sees only typed
        /// characters, so pasted text is not filtered here.
        /// </summary>
        private void txtNhapSoInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters pass so Backspace still works.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                MessageBox.Show("Quý vị chỉ được nhập chữ số.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                e.Handled = true;
            }
        }

        private void txtNhapSoFloat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A disallowed key shows a message and is dropped. A second '.' passes this test and
            // is then dropped silently by the next one.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                MessageBox.Show("Quý vị nhập sai dữ liệu.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                e.Handled = true;
            }
            // only allow one decimal point
            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        #region "Form utils"

        /// <summary>
        /// Returns -1 when there is no selected row or the key does not parse to a positive number.
        /// </summary>
        private long idHienTai(DataGridView grid, string colName)
        {
            // The key is read from the first selected row. MultiSelect is off in the designer, so
            // there is at most one.
            long id = -1;
            if (grid.Rows.Count > 0 && grid.SelectedRows.Count > 0)
            {
                long.TryParse(grid.SelectedRows[0].Cells[colName].Value.ToString(), out id);
                if (id > 0)
                {
                    return id;
                }
            }
            return -1;
        }

        private void SetTrangThai(EnumTrangThaiForm trangThai)
        {
            // The field is set before any control is touched, so handlers fired below
            // (chbLaBTDocLap_CheckedChanged, ddlMonThi_SelectedIndexChanged_1) already see the new
            // state.
            trangThaiHienTai = trangThai;
            // When the current default test is locked, every requested state is replaced by the
            // initial state. The check looks at Ultility.CurrentKyThiObj, not the selected row,
            // and Add stays enabled.
            if (Ultility.CurrentKyThiObj != null && Ultility.CurrentKyThiObj.Lock == true)
            {
                trangThaiHienTai = EnumTrangThaiForm.TrangThaiKhoi_TaoForm;
                trangThai = EnumTrangThaiForm.TrangThaiKhoi_TaoForm;
            }

            // Initial mode: everything is read-only like the viewing mode, and Delete, Edit and
            // Set default are also disabled. The check above forces this mode whenever the default
            // test is locked.
            if (trangThai == EnumTrangThaiForm.TrangThaiKhoi_TaoForm)
            {
                btnSave.Enabled = btnCancel.Enabled = false;
                btnDelete.Enabled = btnEdit.Enabled = btnDatMacDinh.Enabled = false;
                btnAdd.Enabled = true;
                btnDuyet.Enabled = false;
                btnThoat.Enabled = true;
                btnKhoaKyThi.Enabled = true;
                btnLapDeThi.Enabled = true;
                btnSearch.Enabled = true;

                txtSoCauHoi.Enabled = false;
                txtSoDeThi.Enabled = false;
                txtSoTT.Enabled = false;
                txtThangDiem.Enabled = false;
                txtThoiGianThi.Enabled = false;
                txtThuMucLuuBaiThi.Enabled = false;
                ddlCachLapDe.Enabled = false;
                ddlChonMauPhieu.Enabled = false;
                ddlHeSoLamTron.Enabled = false;
                ddlMonThi.Enabled = false;
                chbChiHoanViTrongChuDe.Enabled = false;
                chbCoHoanViCauHoi.Enabled = false;
                chbCoHoanViCauTL.Enabled = false;
                chbXuLyTrenMauPhieu.Enabled = false;
                txtTenBaiThi.Enabled = false;
                groupBoxCachCham.Enabled = false;
                chbLaBTDocLap.Enabled = false;
                ddlKyThi.Enabled = false;
                lblKyThi.Enabled = false;
                gridDanhSach.Enabled = true;
            }
            else if (trangThai == EnumTrangThaiForm.TrangThaiCo_DuLieu)
            {
                // Viewing mode: all inputs are read-only, the grid stays usable, and the row
                // actions are enabled.
                btnSave.Enabled = btnCancel.Enabled = false;
                btnDelete.Enabled = btnEdit.Enabled = btnDatMacDinh.Enabled = true;
                btnAdd.Enabled = true;
                btnDuyet.Enabled = false;
                btnThoat.Enabled = true;
                btnKhoaKyThi.Enabled = true;
                btnLapDeThi.Enabled = true;
                btnSearch.Enabled = true;

                txtSoCauHoi.Enabled = false;
                txtSoDeThi.Enabled = false;
                txtSoTT.Enabled = false;
                txtThangDiem.Enabled = false;
                txtThoiGianThi.Enabled = false;
                txtTenBaiThi.Enabled = false;
                txtThuMucLuuBaiThi.Enabled = false;
                ddlCachLapDe.Enabled = false;
                ddlChonMauPhieu.Enabled = false;
                ddlHeSoLamTron.Enabled = false;
                ddlMonThi.Enabled = false;
                chbChiHoanViTrongChuDe.Enabled = false;
                chbCoHoanViCauHoi.Enabled = false;
                chbCoHoanViCauTL.Enabled = false;
                chbXuLyTrenMauPhieu.Enabled = false;
                txtTenBaiThi.Enabled = false;
                groupBoxCachCham.Enabled = false;
                chbLaBTDocLap.Enabled = false;
                ddlKyThi.Enabled = false;
                lblKyThi.Enabled = false;
                gridDanhSach.Enabled = true;
            }
            else if (trangThai == EnumTrangThaiForm.TrangThaiThem)
            {
                // Adding mode: blanks the inputs and resets the checkboxes to their starting
                // values. btnAdd_Click then writes its defaults after this call.
                btnSave.Enabled = btnCancel.Enabled = true;
                btnDelete.Enabled = btnEdit.Enabled = btnDatMacDinh.Enabled = false;
                btnAdd.Enabled = false;
                btnDuyet.Enabled = true;
                btnThoat.Enabled = false;
                btnKhoaKyThi.Enabled = false;
                btnLapDeThi.Enabled = false;
                btnSearch.Enabled = false;

                txtSoCauHoi.Enabled = true;
                txtSoDeThi.Enabled = true;
                txtSoTT.Enabled = true;
                txtThangDiem.Enabled = true;
                txtThoiGianThi.Enabled = true;
                txtThuMucLuuBaiThi.Enabled = true;
                ddlCachLapDe.Enabled = true;
                ddlChonMauPhieu.Enabled = true;
                ddlHeSoLamTron.Enabled = true;
                ddlMonThi.Enabled = true;
                chbChiHoanViTrongChuDe.Enabled = true;
                chbCoHoanViCauHoi.Enabled = true;
                chbCoHoanViCauTL.Enabled = true;
                chbXuLyTrenMauPhieu.Enabled = true;

                txtSoCauHoi.Text = "";
                txtSoDeThi.Text = "";
                txtSoTT.Text = "";
                txtThangDiem.Text = "";
                txtThoiGianThi.Text = "";
                txtThuMucLuuBaiThi.Text = "";
                txtTenBaiThi.Enabled = true;
                txtTenBaiThi.Text = "";
                ddlKyThi.SelectedIndex = -1;
                ddlMonThi.SelectedIndex = -1;

                // If this changes the box, chbLaBTDocLap_CheckedChanged runs with the adding mode
                // already set. The explicit Enabled lines below give the same standalone layout
                // either way.
                chbLaBTDocLap.Checked = true;
                chbCoHoanViCauHoi.Checked = true;
                chbCoHoanViCauTL.Checked = false;
                chbXuLyTrenMauPhieu.Checked = false;
                groupBoxCachCham.Enabled = true;
                chbLaBTDocLap.Enabled = true;
                ddlKyThi.Enabled = false;
                lblKyThi.Enabled = false;

                txtTenBaiThi.Focus();

                // The grid is disabled while adding, so a click cannot fire SelectionChanged and
                // overwrite the form through LoadObject.
                gridDanhSach.Enabled = false;
            }
            else if (trangThai == EnumTrangThaiForm.TrangThaiSua)
            {
                // Editing mode keeps the values LoadObject loaded instead of blanking them, and
                // enables the same inputs as adding, except for the standalone and big-exam
                // controls.
                btnSave.Enabled = btnCancel.Enabled = true;
                btnDelete.Enabled = btnEdit.Enabled = btnDatMacDinh.Enabled = false;
                btnAdd.Enabled = false;
                btnDuyet.Enabled = true;
                btnThoat.Enabled = false;
                btnKhoaKyThi.Enabled = false;
                btnLapDeThi.Enabled = false;
                btnSearch.Enabled = false;

                txtTenBaiThi.Focus();

                txtSoCauHoi.Enabled = true;
                txtSoDeThi.Enabled = true;
                txtSoTT.Enabled = true;
                txtThangDiem.Enabled = true;
                txtThoiGianThi.Enabled = true;
                txtTenBaiThi.Enabled = true;
                txtThuMucLuuBaiThi.Enabled = true;
                ddlCachLapDe.Enabled = true;
                ddlChonMauPhieu.Enabled = true;
                ddlHeSoLamTron.Enabled = true;
                ddlMonThi.Enabled = true;
                chbChiHoanViTrongChuDe.Enabled = true;
                chbCoHoanViCauHoi.Enabled = true;
                chbCoHoanViCauTL.Enabled = true;
                chbXuLyTrenMauPhieu.Enabled = true;
                txtTenBaiThi.Enabled = true;
                // Standalone versus member cannot be changed while editing, and the edit branch of
                // btnSave never changes MaKTLon.
                groupBoxCachCham.Enabled = false;
                chbLaBTDocLap.Enabled = false;
                ddlKyThi.Enabled = false;
                lblKyThi.Enabled = false;

                gridDanhSach.Enabled = false;
                txtTenBaiThi.Focus();
            }
        }

        /// <summary>
        /// Returns null when no subject has this id. ReloadList checks for that before reading
        /// TenMH.
        /// </summary>
        private MonHoc GetMonHoc(long id)
        {
            return new BaseBusiness<MonHoc>().Read(id);
        }

        private void LoadObject(KyThi newItem)
        {
            // With no test, the fields are blanked and the option controls disabled.
            // ClearSelection at the end raises SelectionChanged, which finds no selected row and
            // does nothing.
            if (newItem == null)
            {
                txtSoCauHoi.Text = "";
                txtSoDeThi.Text = "";
                txtSoTT.Text = "";
                txtThangDiem.Text = "";
                txtThoiGianThi.Text = "";
                txtThuMucLuuBaiThi.Text = "";
                ddlCachLapDe.Enabled = false;
                ddlChonMauPhieu.Enabled = false;
                ddlHeSoLamTron.Enabled = false;
                ddlMonThi.Enabled = false;
                chbChiHoanViTrongChuDe.Enabled = false;
                chbCoHoanViCauHoi.Enabled = false;
                chbCoHoanViCauTL.Enabled = false;
                chbXuLyTrenMauPhieu.Enabled = false;
                txtTenBaiThi.Text = "";

                chbLaBTDocLap.Checked = true;
                rdoChamChung.Checked = true;
                rdoKhongCham.Checked = false;
                ddlKyThi.SelectedIndex = -1;
                gridDanhSach.ClearSelection();
            }
            else
            {
                chbChiHoanViTrongChuDe.Checked = newItem.CoHVCD == 1 ? true : false;
                chbCoHoanViCauHoi.Checked = newItem.HVCH;
                chbCoHoanViCauTL.Checked = newItem.HVPA;
                // When this changes the checkbox, chbXuLyTrenMauPhieu_CheckedChanged enables or
                // disables ddlChonMauPhieu to match, whatever SetTrangThai chose.
                chbXuLyTrenMauPhieu.Checked = newItem.MauPhieu == 1 ? true : false;
                // HSLTron has to arrive as a float to match one of the rounding keys (1, 0.5,
                // 0.25, 0.1).
                ddlHeSoLamTron.SelectedValue = newItem.HSLTron;
                ddlCachLapDe.SelectedValue = newItem.LoaiDe;
                // This fires ddlMonThi_SelectedIndexChanged_1. In the viewing state set just
                // before, it does not touch the folder box, which is filled from ThuMucDL below.
                ddlMonThi.SelectedValue = newItem.MaMH;
                // The sample-form keys are boxed ints, and the combo matches SelectedValue with
                // Equals, so the byte PhieuInMau is cast to int to find its item.
                ddlChonMauPhieu.SelectedValue = (int)newItem.PhieuInMau;
                if (newItem.PhieuInMau == 1)
                    btnXemMauPhieu.Enabled = true;
                else
                    btnXemMauPhieu.Enabled = false;
                txtSoCauHoi.Text = newItem.SoCau.ToString();
                txtSoDeThi.Text = newItem.SoDe.ToString();
                txtSoTT.Text = newItem.STT.ToString();
                txtThangDiem.Text = newItem.ThangDiem.ToString();
                txtThoiGianThi.Text = newItem.ThoiGian.ToString();
                txtThuMucLuuBaiThi.Text = newItem.ThuMucDL;
                chbXuLyTrenMauPhieu.Checked = newItem.MauPhieu == 1 ? true : false;
                txtTenBaiThi.Text = newItem.TenBaiThi;
                
                chbLaBTDocLap.Checked = newItem.LaBaiThiDocLap;
                KyThiLon kyThiLon = new BaseBusiness<KyThiLon>().Read(newItem.MaKTLon);
                
                if (kyThiLon != null)
                {
                    rdoChamChung.Checked = kyThiLon.CachChamPhanBan == 1 ? true : false;
                    rdoKhongCham.Checked = kyThiLon.CachChamPhanBan == 1 ? false : true;
                    // Standalone big exams are not loaded into ddlKyThi, which only lists
                    // non-standalone ones, so for those no item is selected.
                    ddlKyThi.SelectedValue = kyThiLon.MaKTLon;
                }
                else
                {
                    // No big exam was found for MaKTLon, so no item is selected.
                    ddlKyThi.SelectedIndex = -1;
                }
                BaseBusiness<Users> businessUser = new BaseBusiness<Users>();
            }
        }

        private void btnXemMauPhieu_Click(object sender, EventArgs e)
        {
            string fileMauPhieu = "";
            // Keys 1–5 match the sample-form dictionary. Any other value returns without opening a
            // dialog.
            int index = Convert.ToByte(ddlChonMauPhieu.SelectedValue);
            if (index == 1)
            {
                fileMauPhieu = "MauPhieuChuan.jpg";
            }
            if (index == 2)
            {
                fileMauPhieu = "MauPhieuCanTho.jpg";
            }
            if (index == 3)
            {
                fileMauPhieu = "MauPhieuDongThap.jpg";
            }
            if (index == 4)
            {
                fileMauPhieu = "MauPhieuKomTum.jpg";
            }
            if(index==5)
            {
                fileMauPhieu = "MauPhieuBacLieu.jpg";
            }
            if (fileMauPhieu == "") return;

            // The preview is modal and gets only the image file name chosen above.
            frmAnhMauPhieu f = new frmAnhMauPhieu();
            f.tenAnh = fileMauPhieu;
            f.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Reuses an open frmMonHoc child of the parent form after reloading it, or shows a new
        /// one. The type is looked up through its assembly-qualified name to find that child.
        /// </summary>
        private void btnThemMon_Click(object sender, EventArgs e)
        {
            string className = typeof(frmMonHoc).AssemblyQualifiedName;
            Type type = Type.GetType(className);
            Form child = Ultility.GetChild(this.ParentForm, type);
            // An already open frmMonHoc is reused and reloaded instead of the new instance.
            frmMonHoc frmMonHoc = new frmMonHoc();
            if (child != null)
            {
                frmMonHoc = (frmMonHoc)Ultility.GetChild(this.ParentForm, type);
                frmMonHoc.ReloadList();
            }
            Ultility.ShowChild(this.ParentForm, frmMonHoc);
            frmMonHoc.sourceOpenForm=1;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Row 0 holds the plain letter for each later row: row i maps to VietnameseSigns[0][i -
        /// 1]. So row 1 maps to 'a', row 11 ("đ") to 'd' and row 14 to 'Y'.
        /// </summary>
        static readonly string[] VietnameseSigns = new string[]
        {

            "aAeEoOuUiIdDyY",

            "áàạảãâấầậẩẫăắằặẳẵ",

            "ÁÀẠẢÃÂẤẦẬẨẪĂẮẰẶẲẴ",

            "éèẹẻẽêếềệểễ",

            "ÉÈẸẺẼÊẾỀỆỂỄ",

            "óòọỏõôốồộổỗơớờợởỡ",

            "ÓÒỌỎÕÔỐỒỘỔỖƠỚỜỢỞỠ",

            "úùụủũưứừựửữ",

            "ÚÙỤỦŨƯỨỪỰỬỮ",

            "íìịỉĩ",

            "ÍÌỊỈĨ",

            "đ",

            "Đ",

            "ýỳỵỷỹ",

            "ÝỲỴỶỸ"

        };

        /// <summary>
        /// Example: "Toán học" becomes "Toan_hoc". An empty string gives "New folder", and so does
        /// null, because Replace throws on null and the catch returns the same name.
        /// </summary>
        public static string RemoveSign4VietnameseString(string str)
        {
            try
            {
                //Tiến hành thay thế , lọc bỏ dấu cho chuỗi

                if (str!="")
                {
                    // Every marked character in rows 1–14 gets its own Replace pass, so the text
                    // is rescanned once per character in the table. Characters not in the table
                    // are kept.
                    for (int i = 1; i < VietnameseSigns.Length; i++)
                    {
                        for (int j = 0; j < VietnameseSigns[i].Length; j++)
                            str = str.Replace(VietnameseSigns[i][j], VietnameseSigns[0][i - 1]);
                    }

                    // Spaces become underscores only after the letters are handled. Other
                    // punctuation is left as it is.
                    str = str.Replace(' ', '_');

                    return str;
                }
                else
                {
                    return "New folder";
                }
            }
            catch
            {
                return "New folder";
            }
        }

        private void ddlMonThi_SelectedIndexChanged(object sender, EventArgs e)
        {
           
    
        }

        private void btnLapDeThi_Click(object sender, EventArgs e)
        {
            // The check is made through Ultility against the created state. Past it,
            // CurrentKyThiObj is read directly to choose which form to open.
            if (!Ultility.kiemTraTTHT(Enum_TrangThaiKyThi.TRANG_THAI_KY_THI_DA_TAO))
            {
                MessageBox.Show("Quý vị chưa có bài thi nào được tạo.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }     
            // The action follows the current default test, not the selected row. Method 3 ("Chỉ
            // nhập đáp án và điểm") opens frmDeThi and the other methods open frmDeThiTronDe,
            // reusing an open window after reloading it.
            if(Ultility.CurrentKyThiObj.LoaiDe==3)
                {
                    string className = typeof(frmDeThi).AssemblyQualifiedName;
                    Type type = Type.GetType(className);

                    frmDeThi child = (frmDeThi)Ultility.GetChild(this.ParentForm, type);
                    if (child == null)
                    {
                        Ultility.ShowChild(this.ParentForm, new frmDeThi());
                    }
                    else
                    {
                        child.ReloadList();
                        Ultility.ShowChild(this.ParentForm, child);
                    }
                }
                else
                {
                    string className = typeof(frmDeThiTronDe).AssemblyQualifiedName;
                    Type type = Type.GetType(className);
            
                 frmDeThiTronDe child = (frmDeThiTronDe)Ultility.GetChild(this.ParentForm, type);
                    if (child == null)
                    {
                        Ultility.ShowChild(this.ParentForm, new frmDeThiTronDe());
                    }
                    else
                    {
                        child.ReloadList();
                        Ultility.ShowChild(this.ParentForm, child);
                    }
                }
        }

        private void chbLaBTDocLap_CheckedChanged(object sender, EventArgs e)
        {
            // The controls switch only while adding or editing. In other states they stay
            // disabled.
            if ((trangThaiHienTai == EnumTrangThaiForm.TrangThaiSua) || (trangThaiHienTai == EnumTrangThaiForm.TrangThaiThem))
            {
                // A standalone test gets its own new big exam on save, so its grading option is
                // edited here. A member test uses the big exam chosen in ddlKyThi instead.
                if (chbLaBTDocLap.Checked)
                {
                    groupBoxCachCham.Enabled = true;
                    ddlKyThi.Enabled = false;
                    lblKyThi.Enabled = false;
                }
                else
                {
                    groupBoxCachCham.Enabled = false;
                    ddlKyThi.Enabled = true;
                    lblKyThi.Enabled = true;
                }
            }
        }
        private void gridDanhSach_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Every row is checked on each formatting call, and the current default test is shown
            // in green.
            foreach (DataGridViewRow row in gridDanhSach.Rows)
            {
                // Each row's MaMonThi value is converted with Convert.ToInt64. Rows are only ever
                // set to green here, never reset.
                if (Ultility.CurrentKyThiObj != null && Convert.ToInt64(row.Cells["MaMonThi"].Value) == Ultility.CurrentKyThiObj.MaKT)
                    row.DefaultCellStyle.ForeColor = Color.Green;
            }
        }

        private void ddlChonMauPhieu_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int index = Convert.ToByte(ddlChonMauPhieu.SelectedValue);
            // Only sample form 1 enables the preview, matching LoadObject.
            if (index == 1)
            {
                btnXemMauPhieu.Enabled = true;
            }
            else
            {
                btnXemMauPhieu.Enabled = false;
            }
        }
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gridDanhSach_SelectionChanged(object sender, EventArgs e)
        {
            if (gridDanhSach.SelectedRows.Count > 0)
            {
                long ma = idHienTai(gridDanhSach, "MaMonThi");
                if (ma > 0)
                {
                    KyThi monthi = new BaseBusiness<KyThi>().Read(ma);
                    // This also fires when ReloadList rebinds the grid. The state is reset before
                    // the fields are filled.
                    SetTrangThai(EnumTrangThaiForm.TrangThaiCo_DuLieu);
                    LoadObject(monthi);
                    // The button text offers the opposite of the stored state. btnKhoaKyThi_Click
                    // keeps it consistent after a toggle.
                    if (monthi.Lock)
                    {
                        btnKhoaKyThi.Text = "Mở khóa kỳ thi";
                    }
                    else
                    {
                        btnKhoaKyThi.Text = "Khóa kỳ thi";
                    }
                }
            }
        }

        private void ddlMonThi_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void ddlMonThi_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                // A folder is suggested only while adding a test that belongs to a big exam: the
                // big exam's TMDL plus the subject name without marks. For a standalone test the
                // box is cleared, and the user must browse.
                if (trangThaiHienTai == EnumTrangThaiForm.TrangThaiThem)
                {
                    if (!chbLaBTDocLap.Checked)
                    {

                        if ((ddlMonThi.SelectedIndex>-1) && (ddlMonThi.SelectedIndex!=-1))
                        {
                            string folderName = RemoveSign4VietnameseString(ddlMonThi.Text);
                            // A null SelectedValue converts to 0. If Read finds no big exam, the
                            // TMDL access throws, and the catch below clears the folder box.
                            KyThiLon kyThiLon = new BaseBusiness<KyThiLon>().Read(Convert.ToInt32(ddlKyThi.SelectedValue));

                            // A "1" is appended until the name is unused. For example, "Toan"
                            // becomes "Toan1" and then "Toan11".
                            while (Directory.Exists(kyThiLon.TMDL + "\\" + folderName))
                            {
                                folderName = folderName + "1";
                            }

                            // Example: if TMDL already contains a Toan folder and the subject is
                            // "Toán", the box becomes TMDL followed by "\Toan1".
                            txtThuMucLuuBaiThi.Text = kyThiLon.TMDL+ "\\" +folderName;
                        }
                    }
                    else
                    {
                        txtThuMucLuuBaiThi.Text = "";
                    }
                }
            }
            catch
            {
                txtThuMucLuuBaiThi.Text = "";
            }
        }

        private void chbXuLyTrenMauPhieu_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when LoadObject or SetTrangThai changes the checkbox, so the sample-form
            // combo always follows the checkbox state.
            ddlChonMauPhieu.Enabled = chbXuLyTrenMauPhieu.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonThiOld));
            this.lblHeader = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblKyThi = new System.Windows.Forms.Label();
            this.ddlKyThi = new System.Windows.Forms.ComboBox();
            this.chbLaBTDocLap = new System.Windows.Forms.CheckBox();
            this.groupBoxCachCham = new System.Windows.Forms.GroupBox();
            this.rdoKhongCham = new System.Windows.Forms.RadioButton();
            this.rdoChamChung = new System.Windows.Forms.RadioButton();
            this.txtTenBaiThi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chbXuLyTrenMauPhieu = new System.Windows.Forms.CheckBox();
            this.ddlChonMauPhieu = new System.Windows.Forms.ComboBox();
            this.txtThuMucLuuBaiThi = new System.Windows.Forms.TextBox();
            this.chbChiHoanViTrongChuDe = new System.Windows.Forms.CheckBox();
            this.chbCoHoanViCauTL = new System.Windows.Forms.CheckBox();
            this.chbCoHoanViCauHoi = new System.Windows.Forms.CheckBox();
            this.txtThoiGianThi = new System.Windows.Forms.TextBox();
            this.ddlHeSoLamTron = new System.Windows.Forms.ComboBox();
            this.txtThangDiem = new System.Windows.Forms.TextBox();
            this.txtSoCauHoi = new System.Windows.Forms.TextBox();
            this.txtSoDeThi = new System.Windows.Forms.TextBox();
            this.ddlCachLapDe = new System.Windows.Forms.ComboBox();
            this.ddlMonThi = new System.Windows.Forms.ComboBox();
            this.txtSoTT = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gridDanhSach = new System.Windows.Forms.DataGridView();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaMonThi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenBaiThi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenKTLon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenMH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayLap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoDe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCau = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThoiGian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HVCH = new System.Windows.Forms.DataGridViewImageColumn();
            this.HVPA = new System.Windows.Forms.DataGridViewImageColumn();
            this.CoHVCD = new System.Windows.Forms.DataGridViewImageColumn();
            this.MacDinh = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.btnDuyet = new System.Windows.Forms.Button();
            this.btnXemMauPhieu = new System.Windows.Forms.Button();
            this.btnThemMon = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnDatMacDinh = new System.Windows.Forms.ToolStripButton();
            this.btnGoHome = new System.Windows.Forms.ToolStripButton();
            this.btnThoat = new System.Windows.Forms.ToolStripButton();
            this.btnKhoaKyThi = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnLapDeThi = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxCachCham.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(1172, 32);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "CẬP NHẬT BÀI THI";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.toolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 32);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1172, 593);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.lblKyThi);
            this.panel2.Controls.Add(this.ddlKyThi);
            this.panel2.Controls.Add(this.chbLaBTDocLap);
            this.panel2.Controls.Add(this.groupBoxCachCham);
            this.panel2.Controls.Add(this.txtTenBaiThi);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnDuyet);
            this.panel2.Controls.Add(this.chbXuLyTrenMauPhieu);
            this.panel2.Controls.Add(this.btnXemMauPhieu);
            this.panel2.Controls.Add(this.ddlChonMauPhieu);
            this.panel2.Controls.Add(this.txtThuMucLuuBaiThi);
            this.panel2.Controls.Add(this.chbChiHoanViTrongChuDe);
            this.panel2.Controls.Add(this.chbCoHoanViCauTL);
            this.panel2.Controls.Add(this.chbCoHoanViCauHoi);
            this.panel2.Controls.Add(this.txtThoiGianThi);
            this.panel2.Controls.Add(this.ddlHeSoLamTron);
            this.panel2.Controls.Add(this.txtThangDiem);
            this.panel2.Controls.Add(this.txtSoCauHoi);
            this.panel2.Controls.Add(this.txtSoDeThi);
            this.panel2.Controls.Add(this.ddlCachLapDe);
            this.panel2.Controls.Add(this.ddlMonThi);
            this.panel2.Controls.Add(this.btnThemMon);
            this.panel2.Controls.Add(this.txtSoTT);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.gridDanhSach);
            this.panel2.Location = new System.Drawing.Point(0, 36);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1172, 557);
            this.panel2.TabIndex = 1;
            // 
            // lblKyThi
            // 
            this.lblKyThi.AutoSize = true;
            this.lblKyThi.Location = new System.Drawing.Point(12, 85);
            this.lblKyThi.Name = "lblKyThi";
            this.lblKyThi.Size = new System.Drawing.Size(37, 15);
            this.lblKyThi.TabIndex = 111;
            this.lblKyThi.Text = "Kỳ thi";
            // 
            // ddlKyThi
            // 
            this.ddlKyThi.DisplayMember = "TenKT";
            this.ddlKyThi.FormattingEnabled = true;
            this.ddlKyThi.Location = new System.Drawing.Point(149, 85);
            this.ddlKyThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlKyThi.Name = "ddlKyThi";
            this.ddlKyThi.Size = new System.Drawing.Size(548, 23);
            this.ddlKyThi.TabIndex = 4;
            this.ddlKyThi.ValueMember = "MaKTLon";
            // 
            // chbLaBTDocLap
            // 
            this.chbLaBTDocLap.AutoSize = true;
            this.chbLaBTDocLap.Checked = true;
            this.chbLaBTDocLap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbLaBTDocLap.Location = new System.Drawing.Point(15, 32);
            this.chbLaBTDocLap.Name = "chbLaBTDocLap";
            this.chbLaBTDocLap.Size = new System.Drawing.Size(116, 19);
            this.chbLaBTDocLap.TabIndex = 109;
            this.chbLaBTDocLap.Text = "Là bài thi độc lập";
            this.chbLaBTDocLap.UseVisualStyleBackColor = true;
            this.chbLaBTDocLap.CheckedChanged += new System.EventHandler(this.chbLaBTDocLap_CheckedChanged);
            // 
            // groupBoxCachCham
            // 
            this.groupBoxCachCham.Controls.Add(this.rdoKhongCham);
            this.groupBoxCachCham.Controls.Add(this.rdoChamChung);
            this.groupBoxCachCham.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxCachCham.Location = new System.Drawing.Point(149, 30);
            this.groupBoxCachCham.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxCachCham.Name = "groupBoxCachCham";
            this.groupBoxCachCham.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxCachCham.Size = new System.Drawing.Size(548, 51);
            this.groupBoxCachCham.TabIndex = 108;
            this.groupBoxCachCham.TabStop = false;
            this.groupBoxCachCham.Text = "Cách chấm bài phạm quy trong đề có phần tự chọn";
            // 
            // rdoKhongCham
            // 
            this.rdoKhongCham.AutoSize = true;
            this.rdoKhongCham.Location = new System.Drawing.Point(191, 23);
            this.rdoKhongCham.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoKhongCham.Name = "rdoKhongCham";
            this.rdoKhongCham.Size = new System.Drawing.Size(132, 19);
            this.rdoKhongCham.TabIndex = 0;
            this.rdoKhongCham.Text = "Loại và không chấm";
            this.rdoKhongCham.UseVisualStyleBackColor = true;
            // 
            // rdoChamChung
            // 
            this.rdoChamChung.AutoSize = true;
            this.rdoChamChung.Checked = true;
            this.rdoChamChung.Location = new System.Drawing.Point(34, 22);
            this.rdoChamChung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoChamChung.Name = "rdoChamChung";
            this.rdoChamChung.Size = new System.Drawing.Size(143, 19);
            this.rdoChamChung.TabIndex = 0;
            this.rdoChamChung.TabStop = true;
            this.rdoChamChung.Text = "Chỉ chấm phần chung";
            this.rdoChamChung.UseVisualStyleBackColor = true;
            // 
            // txtTenBaiThi
            // 
            this.txtTenBaiThi.Location = new System.Drawing.Point(149, 6);
            this.txtTenBaiThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTenBaiThi.Name = "txtTenBaiThi";
            this.txtTenBaiThi.Size = new System.Drawing.Size(548, 23);
            this.txtTenBaiThi.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 15);
            this.label1.TabIndex = 101;
            this.label1.Text = "Tên bài thi";
            // 
            // chbXuLyTrenMauPhieu
            // 
            this.chbXuLyTrenMauPhieu.AutoSize = true;
            this.chbXuLyTrenMauPhieu.Location = new System.Drawing.Point(991, 90);
            this.chbXuLyTrenMauPhieu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbXuLyTrenMauPhieu.Name = "chbXuLyTrenMauPhieu";
            this.chbXuLyTrenMauPhieu.Size = new System.Drawing.Size(149, 19);
            this.chbXuLyTrenMauPhieu.TabIndex = 28;
            this.chbXuLyTrenMauPhieu.Text = "Xử lý trên phiếu in mẫu";
            this.chbXuLyTrenMauPhieu.UseVisualStyleBackColor = true;
            this.chbXuLyTrenMauPhieu.Visible = false;
            this.chbXuLyTrenMauPhieu.CheckedChanged += new System.EventHandler(this.chbXuLyTrenMauPhieu_CheckedChanged);
            // 
            // ddlChonMauPhieu
            // 
            this.ddlChonMauPhieu.Enabled = false;
            this.ddlChonMauPhieu.FormattingEnabled = true;
            this.ddlChonMauPhieu.Location = new System.Drawing.Point(1007, 37);
            this.ddlChonMauPhieu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlChonMauPhieu.Name = "ddlChonMauPhieu";
            this.ddlChonMauPhieu.Size = new System.Drawing.Size(34, 23);
            this.ddlChonMauPhieu.TabIndex = 29;
            this.ddlChonMauPhieu.Visible = false;
            this.ddlChonMauPhieu.SelectionChangeCommitted += new System.EventHandler(this.ddlChonMauPhieu_SelectionChangeCommitted);
            // 
            // txtThuMucLuuBaiThi
            // 
            this.txtThuMucLuuBaiThi.Location = new System.Drawing.Point(149, 217);
            this.txtThuMucLuuBaiThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtThuMucLuuBaiThi.Name = "txtThuMucLuuBaiThi";
            this.txtThuMucLuuBaiThi.Size = new System.Drawing.Size(548, 23);
            this.txtThuMucLuuBaiThi.TabIndex = 26;
            // 
            // chbChiHoanViTrongChuDe
            // 
            this.chbChiHoanViTrongChuDe.AutoSize = true;
            this.chbChiHoanViTrongChuDe.Location = new System.Drawing.Point(951, 6);
            this.chbChiHoanViTrongChuDe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbChiHoanViTrongChuDe.Name = "chbChiHoanViTrongChuDe";
            this.chbChiHoanViTrongChuDe.Size = new System.Drawing.Size(187, 19);
            this.chbChiHoanViTrongChuDe.TabIndex = 25;
            this.chbChiHoanViTrongChuDe.Text = "Chỉ chọn hoán vị trong chủ đề";
            this.chbChiHoanViTrongChuDe.UseVisualStyleBackColor = true;
            this.chbChiHoanViTrongChuDe.Visible = false;
            // 
            // chbCoHoanViCauTL
            // 
            this.chbCoHoanViCauTL.AutoSize = true;
            this.chbCoHoanViCauTL.Location = new System.Drawing.Point(316, 193);
            this.chbCoHoanViCauTL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbCoHoanViCauTL.Name = "chbCoHoanViCauTL";
            this.chbCoHoanViCauTL.Size = new System.Drawing.Size(138, 19);
            this.chbCoHoanViCauTL.TabIndex = 24;
            this.chbCoHoanViCauTL.Text = "Có hoán vị câu trả lời";
            this.chbCoHoanViCauTL.UseVisualStyleBackColor = true;
            // 
            // chbCoHoanViCauHoi
            // 
            this.chbCoHoanViCauHoi.AutoSize = true;
            this.chbCoHoanViCauHoi.Checked = true;
            this.chbCoHoanViCauHoi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCoHoanViCauHoi.Location = new System.Drawing.Point(149, 193);
            this.chbCoHoanViCauHoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbCoHoanViCauHoi.Name = "chbCoHoanViCauHoi";
            this.chbCoHoanViCauHoi.Size = new System.Drawing.Size(125, 19);
            this.chbCoHoanViCauHoi.TabIndex = 23;
            this.chbCoHoanViCauHoi.Text = "Có hoán vị câu hỏi";
            this.chbCoHoanViCauHoi.UseVisualStyleBackColor = true;
            // 
            // txtThoiGianThi
            // 
            this.txtThoiGianThi.Location = new System.Drawing.Point(149, 165);
            this.txtThoiGianThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtThoiGianThi.Name = "txtThoiGianThi";
            this.txtThoiGianThi.Size = new System.Drawing.Size(202, 23);
            this.txtThoiGianThi.TabIndex = 19;
            this.txtThoiGianThi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoInt_KeyPress);
            // 
            // ddlHeSoLamTron
            // 
            this.ddlHeSoLamTron.FormattingEnabled = true;
            this.ddlHeSoLamTron.Location = new System.Drawing.Point(622, 170);
            this.ddlHeSoLamTron.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlHeSoLamTron.Name = "ddlHeSoLamTron";
            this.ddlHeSoLamTron.Size = new System.Drawing.Size(75, 23);
            this.ddlHeSoLamTron.TabIndex = 21;
            // 
            // txtThangDiem
            // 
            this.txtThangDiem.Location = new System.Drawing.Point(436, 165);
            this.txtThangDiem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtThangDiem.Name = "txtThangDiem";
            this.txtThangDiem.Size = new System.Drawing.Size(63, 23);
            this.txtThangDiem.TabIndex = 20;
            this.txtThangDiem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoFloat_KeyPress);
            // 
            // txtSoCauHoi
            // 
            this.txtSoCauHoi.Location = new System.Drawing.Point(622, 142);
            this.txtSoCauHoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSoCauHoi.Name = "txtSoCauHoi";
            this.txtSoCauHoi.Size = new System.Drawing.Size(75, 23);
            this.txtSoCauHoi.TabIndex = 18;
            this.txtSoCauHoi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoInt_KeyPress);
            // 
            // txtSoDeThi
            // 
            this.txtSoDeThi.Location = new System.Drawing.Point(436, 140);
            this.txtSoDeThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSoDeThi.Name = "txtSoDeThi";
            this.txtSoDeThi.Size = new System.Drawing.Size(63, 23);
            this.txtSoDeThi.TabIndex = 15;
            this.txtSoDeThi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoInt_KeyPress);
            // 
            // ddlCachLapDe
            // 
            this.ddlCachLapDe.FormattingEnabled = true;
            this.ddlCachLapDe.Location = new System.Drawing.Point(149, 140);
            this.ddlCachLapDe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlCachLapDe.Name = "ddlCachLapDe";
            this.ddlCachLapDe.Size = new System.Drawing.Size(202, 23);
            this.ddlCachLapDe.TabIndex = 14;
            // 
            // ddlMonThi
            // 
            this.ddlMonThi.DisplayMember = "TenMH";
            this.ddlMonThi.FormattingEnabled = true;
            this.ddlMonThi.Location = new System.Drawing.Point(149, 112);
            this.ddlMonThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlMonThi.Name = "ddlMonThi";
            this.ddlMonThi.Size = new System.Drawing.Size(548, 23);
            this.ddlMonThi.TabIndex = 5;
            this.ddlMonThi.ValueMember = "MaMH";
            this.ddlMonThi.SelectedIndexChanged += new System.EventHandler(this.ddlMonThi_SelectedIndexChanged_1);
            // 
            // txtSoTT
            // 
            this.txtSoTT.Location = new System.Drawing.Point(1159, 3);
            this.txtSoTT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSoTT.Name = "txtSoTT";
            this.txtSoTT.Size = new System.Drawing.Size(10, 23);
            this.txtSoTT.TabIndex = 12;
            this.txtSoTT.Visible = false;
            this.txtSoTT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoInt_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(521, 173);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 15);
            this.label11.TabIndex = 12;
            this.label11.Text = "Mức làm tròn";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(547, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 15);
            this.label10.TabIndex = 11;
            this.label10.Text = "Số câu hỏi";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1050, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 15);
            this.label9.TabIndex = 10;
            this.label9.Text = "Chọn mẫu phiếu";
            this.label9.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 219);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 15);
            this.label8.TabIndex = 9;
            this.label8.Text = "Thư mục lưu bài thi";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 173);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 15);
            this.label7.TabIndex = 8;
            this.label7.Text = "Thời gian thi(phút)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(353, 173);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 15);
            this.label6.TabIndex = 7;
            this.label6.Text = "Thang điểm";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(370, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 15);
            this.label5.TabIndex = 6;
            this.label5.Text = "Số đề thi";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "Cách lập đề";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 15);
            this.label3.TabIndex = 110;
            this.label3.Text = "Môn học";
            // 
            // gridDanhSach
            // 
            this.gridDanhSach.AllowUserToAddRows = false;
            this.gridDanhSach.AllowUserToDeleteRows = false;
            this.gridDanhSach.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSach.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDanhSach.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDanhSach.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDanhSach.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSach.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDanhSach.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDanhSach.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDanhSach.ColumnHeadersHeight = 40;
            this.gridDanhSach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDanhSach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MaMonThi,
            this.TenBaiThi,
            this.TenKTLon,
            this.TenMH,
            this.NgayLap,
            this.SoDe,
            this.SoCau,
            this.ThoiGian,
            this.HVCH,
            this.HVPA,
            this.CoHVCD,
            this.MacDinh});
            this.gridDanhSach.EnableHeadersVisualStyles = false;
            this.gridDanhSach.GridColor = System.Drawing.Color.Silver;
            this.gridDanhSach.Location = new System.Drawing.Point(14, 252);
            this.gridDanhSach.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.RowTemplate.Height = 30;
            this.gridDanhSach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.Size = new System.Drawing.Size(1144, 292);
            this.gridDanhSach.TabIndex = 2;
            this.gridDanhSach.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridDanhSach_CellFormatting);
            this.gridDanhSach.SelectionChanged += new System.EventHandler(this.gridDanhSach_SelectionChanged);
            // 
            // STT
            // 
            this.STT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.FillWeight = 52.78877F;
            this.STT.HeaderText = "STT";
            this.STT.MinimumWidth = 50;
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 50;
            // 
            // MaMonThi
            // 
            this.MaMonThi.DataPropertyName = "MaKT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MaMonThi.DefaultCellStyle = dataGridViewCellStyle4;
            this.MaMonThi.FillWeight = 107.7993F;
            this.MaMonThi.HeaderText = "Mã bài thi";
            this.MaMonThi.MinimumWidth = 10;
            this.MaMonThi.Name = "MaMonThi";
            this.MaMonThi.ReadOnly = true;
            this.MaMonThi.Visible = false;
            // 
            // TenBaiThi
            // 
            this.TenBaiThi.DataPropertyName = "TenBaiThi";
            this.TenBaiThi.FillWeight = 546.1567F;
            this.TenBaiThi.HeaderText = "Tên bài thi";
            this.TenBaiThi.MinimumWidth = 200;
            this.TenBaiThi.Name = "TenBaiThi";
            this.TenBaiThi.ReadOnly = true;
            // 
            // TenKTLon
            // 
            this.TenKTLon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TenKTLon.DataPropertyName = "TenKTLon";
            this.TenKTLon.HeaderText = "Tên kỳ thi";
            this.TenKTLon.MinimumWidth = 150;
            this.TenKTLon.Name = "TenKTLon";
            this.TenKTLon.ReadOnly = true;
            this.TenKTLon.Width = 250;
            // 
            // TenMH
            // 
            this.TenMH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TenMH.DataPropertyName = "TenMH";
            this.TenMH.HeaderText = "Tên môn học";
            this.TenMH.MinimumWidth = 100;
            this.TenMH.Name = "TenMH";
            this.TenMH.ReadOnly = true;
            this.TenMH.Width = 200;
            // 
            // NgayLap
            // 
            this.NgayLap.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NgayLap.DataPropertyName = "NgayLap";
            this.NgayLap.FillWeight = 38.29061F;
            this.NgayLap.HeaderText = "Ngày lập";
            this.NgayLap.MinimumWidth = 200;
            this.NgayLap.Name = "NgayLap";
            this.NgayLap.ReadOnly = true;
            this.NgayLap.Width = 200;
            // 
            // SoDe
            // 
            this.SoDe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SoDe.DataPropertyName = "SoDe";
            this.SoDe.FillWeight = 38.29061F;
            this.SoDe.HeaderText = "Số đề";
            this.SoDe.MinimumWidth = 80;
            this.SoDe.Name = "SoDe";
            this.SoDe.ReadOnly = true;
            this.SoDe.Visible = false;
            this.SoDe.Width = 80;
            // 
            // SoCau
            // 
            this.SoCau.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SoCau.DataPropertyName = "SoCau";
            this.SoCau.FillWeight = 38.29061F;
            this.SoCau.HeaderText = "Số câu";
            this.SoCau.MinimumWidth = 80;
            this.SoCau.Name = "SoCau";
            this.SoCau.ReadOnly = true;
            this.SoCau.Visible = false;
            this.SoCau.Width = 80;
            // 
            // ThoiGian
            // 
            this.ThoiGian.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ThoiGian.DataPropertyName = "ThoiGian";
            this.ThoiGian.FillWeight = 38.29061F;
            this.ThoiGian.HeaderText = "Thời gian";
            this.ThoiGian.MinimumWidth = 100;
            this.ThoiGian.Name = "ThoiGian";
            this.ThoiGian.ReadOnly = true;
            this.ThoiGian.Visible = false;
            // 
            // HVCH
            // 
            this.HVCH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HVCH.DataPropertyName = "HVCH";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle5.NullValue")));
            this.HVCH.DefaultCellStyle = dataGridViewCellStyle5;
            this.HVCH.FillWeight = 38.29061F;
            this.HVCH.HeaderText = "Đảo câu";
            this.HVCH.MinimumWidth = 80;
            this.HVCH.Name = "HVCH";
            this.HVCH.ReadOnly = true;
            this.HVCH.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HVCH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.HVCH.Visible = false;
            this.HVCH.Width = 80;
            // 
            // HVPA
            // 
            this.HVPA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HVPA.DataPropertyName = "HVPA";
            this.HVPA.FillWeight = 38.29061F;
            this.HVPA.HeaderText = "Đảo đáp án";
            this.HVPA.MinimumWidth = 120;
            this.HVPA.Name = "HVPA";
            this.HVPA.ReadOnly = true;
            this.HVPA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HVPA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.HVPA.Visible = false;
            this.HVPA.Width = 120;
            // 
            // CoHVCD
            // 
            this.CoHVCD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CoHVCD.DataPropertyName = "CoHVCD";
            this.CoHVCD.FillWeight = 72.31047F;
            this.CoHVCD.HeaderText = "Đảo theo chủ đề";
            this.CoHVCD.MinimumWidth = 130;
            this.CoHVCD.Name = "CoHVCD";
            this.CoHVCD.ReadOnly = true;
            this.CoHVCD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CoHVCD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CoHVCD.Visible = false;
            this.CoHVCD.Width = 130;
            // 
            // MacDinh
            // 
            this.MacDinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.MacDinh.DataPropertyName = "MacDinh";
            this.MacDinh.FillWeight = 67.12978F;
            this.MacDinh.HeaderText = "Mặc định";
            this.MacDinh.MinimumWidth = 100;
            this.MacDinh.Name = "MacDinh";
            this.MacDinh.ReadOnly = true;
            this.MacDinh.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MacDinh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnDelete,
            this.btnEdit,
            this.toolStripSeparator2,
            this.btnSave,
            this.btnCancel,
            this.toolStripSeparator1,
            this.btnDatMacDinh,
            this.btnGoHome,
            this.btnThoat,
            this.toolStripSeparator5,
            this.btnKhoaKyThi,
            this.toolStripSeparator3,
            this.txtSearch,
            this.btnSearch,
            this.btnLapDeThi});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1172, 38);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 40);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 40);
            // 
            // txtSearch
            // 
            this.txtSearch.AutoSize = false;
            this.txtSearch.BackColor = System.Drawing.SystemColors.Info;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 25);
            this.txtSearch.ToolTipText = "Nhập từ khóa tìm kiếm";
            // 
            // btnDuyet
            // 
            this.btnDuyet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDuyet.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnDuyet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDuyet.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnDuyet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnDuyet.Image = global::PelnoRio.GUI.Properties.Resources.folder2;
            this.btnDuyet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuyet.Location = new System.Drawing.Point(703, 208);
            this.btnDuyet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDuyet.Name = "btnDuyet";
            this.btnDuyet.Size = new System.Drawing.Size(106, 31);
            this.btnDuyet.TabIndex = 27;
            this.btnDuyet.Text = "Thư mục";
            this.btnDuyet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDuyet.UseVisualStyleBackColor = false;
            this.btnDuyet.Click += new System.EventHandler(this.btnDuyet_Click);
            // 
            // btnXemMauPhieu
            // 
            this.btnXemMauPhieu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnXemMauPhieu.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnXemMauPhieu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXemMauPhieu.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnXemMauPhieu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnXemMauPhieu.Image = global::PelnoRio.GUI.Properties.Resources.search_lense;
            this.btnXemMauPhieu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXemMauPhieu.Location = new System.Drawing.Point(1053, 29);
            this.btnXemMauPhieu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnXemMauPhieu.Name = "btnXemMauPhieu";
            this.btnXemMauPhieu.Size = new System.Drawing.Size(46, 31);
            this.btnXemMauPhieu.TabIndex = 30;
            this.btnXemMauPhieu.Text = "Xem mẫu";
            this.btnXemMauPhieu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXemMauPhieu.UseVisualStyleBackColor = false;
            this.btnXemMauPhieu.Visible = false;
            this.btnXemMauPhieu.Click += new System.EventHandler(this.btnXemMauPhieu_Click);
            // 
            // btnThemMon
            // 
            this.btnThemMon.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnThemMon.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnThemMon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThemMon.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnThemMon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnThemMon.Image = global::PelnoRio.GUI.Properties.Resources.Actions_document_new_icon;
            this.btnThemMon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThemMon.Location = new System.Drawing.Point(703, 103);
            this.btnThemMon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnThemMon.Name = "btnThemMon";
            this.btnThemMon.Size = new System.Drawing.Size(106, 31);
            this.btnThemMon.TabIndex = 100;
            this.btnThemMon.Text = "Thêm môn";
            this.btnThemMon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThemMon.UseVisualStyleBackColor = false;
            this.btnThemMon.Click += new System.EventHandler(this.btnThemMon_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnAdd.Image = global::PelnoRio.GUI.Properties.Resources.plus_2;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(76, 35);
            this.btnAdd.Text = "Thêm";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnDelete.Image = global::PelnoRio.GUI.Properties.Resources.delete_2;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(67, 35);
            this.btnDelete.Text = "Xóa";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnEdit.Image = global::PelnoRio.GUI.Properties.Resources.pencil_edit;
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(66, 35);
            this.btnEdit.Text = "Sửa";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnSave.Image = global::PelnoRio.GUI.Properties.Resources.save_as;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 35);
            this.btnSave.Text = "Ghi nhận";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnCancel.Image = global::PelnoRio.GUI.Properties.Resources.revert;
            this.btnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 35);
            this.btnCancel.Text = "Hủy bỏ";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDatMacDinh
            // 
            this.btnDatMacDinh.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnDatMacDinh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnDatMacDinh.Image = global::PelnoRio.GUI.Properties.Resources.check_64;
            this.btnDatMacDinh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDatMacDinh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDatMacDinh.Name = "btnDatMacDinh";
            this.btnDatMacDinh.Size = new System.Drawing.Size(121, 35);
            this.btnDatMacDinh.Text = "Đặt mặc định";
            this.btnDatMacDinh.Click += new System.EventHandler(this.btnDatMacDinh_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnGoHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGoHome.Image = global::PelnoRio.GUI.Properties.Resources.home;
            this.btnGoHome.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGoHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(36, 35);
            this.btnGoHome.Text = "Trang chính";
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // btnThoat
            // 
            this.btnThoat.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnThoat.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnThoat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnThoat.Image = global::PelnoRio.GUI.Properties.Resources.closed;
            this.btnThoat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnThoat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnThoat.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(77, 35);
            this.btnThoat.Text = "Thoát";
            this.btnThoat.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnThoat.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnKhoaKyThi
            // 
            this.btnKhoaKyThi.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnKhoaKyThi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnKhoaKyThi.Image = global::PelnoRio.GUI.Properties.Resources._lock;
            this.btnKhoaKyThi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnKhoaKyThi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKhoaKyThi.Name = "btnKhoaKyThi";
            this.btnKhoaKyThi.Size = new System.Drawing.Size(74, 35);
            this.btnKhoaKyThi.Text = "Khóa";
            this.btnKhoaKyThi.ToolTipText = "Không cho phép sửa đề thi";
            this.btnKhoaKyThi.Click += new System.EventHandler(this.btnKhoaKyThi_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnSearch.Image = global::PelnoRio.GUI.Properties.Resources.search_lense;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(49, 35);
            this.btnSearch.Text = "Tìm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnLapDeThi
            // 
            this.btnLapDeThi.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnLapDeThi.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnLapDeThi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnLapDeThi.Image = global::PelnoRio.GUI.Properties.Resources.Actions_view_pim_tasks_icon1;
            this.btnLapDeThi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLapDeThi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLapDeThi.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.btnLapDeThi.Name = "btnLapDeThi";
            this.btnLapDeThi.Size = new System.Drawing.Size(94, 35);
            this.btnLapDeThi.Text = "Lập đề thi";
            this.btnLapDeThi.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnLapDeThi.Click += new System.EventHandler(this.btnLapDeThi_Click);
            // 
            // frmMonThiOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1172, 625);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmMonThiOld";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập nhật bài thi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmMonThiOld_Shown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxCachCham.ResumeLayout(false);
            this.groupBoxCachCham.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Label lblHeader;
        private Panel panel1;
        private ToolStrip toolStrip;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripButton btnEdit;
        private ToolStripButton btnSave;
        private ToolStripButton btnCancel;
        private ToolStripButton btnSearch;
        private ToolStripButton btnThoat;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripTextBox txtSearch;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnDatMacDinh;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btnKhoaKyThi;
        private FolderBrowserDialog folderBrowserDialog;
        private SaveFileDialog saveFileDialog;
        private ToolStripButton btnLapDeThi;
        private Panel panel2;
        private CheckBox chbLaBTDocLap;
        private GroupBox groupBoxCachCham;
        private RadioButton rdoKhongCham;
        private RadioButton rdoChamChung;
        private TextBox txtTenBaiThi;
        private Button btnDuyet;
        private CheckBox chbXuLyTrenMauPhieu;
        private Button btnXemMauPhieu;
        private ComboBox ddlChonMauPhieu;
        private TextBox txtThuMucLuuBaiThi;
        private CheckBox chbChiHoanViTrongChuDe;
        private CheckBox chbCoHoanViCauTL;
        private CheckBox chbCoHoanViCauHoi;
        private TextBox txtThoiGianThi;
        private ComboBox ddlHeSoLamTron;
        private TextBox txtThangDiem;
        private TextBox txtSoCauHoi;
        private TextBox txtSoDeThi;
        private ComboBox ddlCachLapDe;
        private ComboBox ddlMonThi;
        private Button btnThemMon;
        /// <summary>
        /// Hidden in the designer, yet btnAdd_Click, LoadObject and both save branches still read
        /// and write it as STT.
        /// </summary>
        private TextBox txtSoTT;
        private Label label9;
        private Label label3;
        /// <summary>
        /// The columns bind by DataPropertyName to the anonymous rows from ReloadList. The hidden
        /// MaMonThi column carries MaKT and is what idHienTai and CellFormatting read.
        /// </summary>
        private System.Windows.Forms.DataGridView gridDanhSach;
        /// <summary>
        /// InitializeComponent sets DisplayMember TenKT and ValueMember MaKTLon. ReloadList fills
        /// it only with big exams that are not standalone.
        /// </summary>
        private ComboBox ddlKyThi;
        private ToolStripButton btnGoHome;
        private Label lblKyThi;
        private Label label1;
        private Label label11;
        private Label label10;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        /// <summary>
        /// Bound to an STT property the projected rows lack, so setRowNumber writes the numbers
        /// after each binding.
        /// </summary>
        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn MaMonThi;
        private DataGridViewTextBoxColumn TenBaiThi;
        private DataGridViewTextBoxColumn TenKTLon;
        private DataGridViewTextBoxColumn TenMH;
        private DataGridViewTextBoxColumn NgayLap;
        private DataGridViewTextBoxColumn SoDe;
        private DataGridViewTextBoxColumn SoCau;
        private DataGridViewTextBoxColumn ThoiGian;
        private DataGridViewImageColumn HVCH;
        private DataGridViewImageColumn HVPA;
        private DataGridViewImageColumn CoHVCD;
        private DataGridViewImageColumn MacDinh;
    }
}
