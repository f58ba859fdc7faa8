/*
 * Edits one test (a KyThi record) that belongs to an exam session (a KyThiLon record). When the
 * form is first shown, it binds three lookup combos to fixed sorted dictionaries, applies
 * trangThaiHienTai through SetTrangThai, and calls ReloadList, which loads the subject and session
 * lists and then either fills defaults for a new test or loads the record idHienTai. Toolbar
 * buttons move the form between BLANK, READONLY, EDITING and UPDATE. btnSave_Click validates the
 * input, creates or updates the record, makes it and its session the only defaults, refreshes the
 * shared default through Ultility and the main form, and closes the form. Callers set
 * trangThaiHienTai and idHienTai before showing the form, because the Shown handler reads both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Common.Enum;
using PelnoRio.Common;
using PelnoRio.Business;
using PelnoRio.Entities;
using System.Data.SqlServerCe;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public partial class frmMonThiDetails : Form
    {
        public frmMonThiDetails()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Controls which fields are enabled and which branch Save runs. The Shown handler passes
        /// it to SetTrangThai, and SetTrangThai can overwrite it with BLANK when the current test
        /// is locked.
        /// </summary>
        public EnumTrangThaiForm trangThaiHienTai = EnumTrangThaiForm.BLANK;
        /// <summary>
        /// Key of the KyThi record that UPDATE and READONLY load and that Save updates. Zero means
        /// no record, and btnAdd_Click resets it to zero.
        /// </summary>
        public long idHienTai = 0;

        /// <summary>
        /// The combos are bound before SetTrangThai and ReloadList run, because ReloadList and
        /// LoadObject set SelectedValue on them, which needs the Key value members already in
        /// place.
        /// </summary>
        private void frmMonThiDetails_Shown(object sender, EventArgs e)
        {
            lblHeader.Text = "CẬP NHẬT BÀI THI";
            // Keys 1 to 3 are stored in KyThi.LoaiDe. Key 3 disables both permutation checkboxes
            // through ddlCachLapDe_SelectedValueChanged.
            SortedDictionary<int, string> sDCach_Lap_De = new SortedDictionary<int, string>(){{1, "Sinh đề gốc và hoán vị"}, {2,"Sinh các đề độc lập"},{3,"Chỉ nhập đáp án và điểm"} };       
            // A BindingSource over a dictionary yields KeyValuePair items, which is why
            // DisplayMember is "Value" and ValueMember is "Key".
            ddlCachLapDe.DataSource = new BindingSource(sDCach_Lap_De, null);
            ddlCachLapDe.DisplayMember = "Value";
            ddlCachLapDe.ValueMember = "Key";
            // The keys are floats so that KyThi.HSLTron can be assigned back as SelectedValue. A
            // SortedDictionary orders them ascending, so the list shows 0.1, 0.25, 0.5 and 1.0 in
            // that order.
            SortedDictionary<float, string> sDmucLamTron = new SortedDictionary<float, string>() { { 1, "1.0" }, { 0.5f, "0.5" }, { 0.25f, "0.25" }, { 0.1f, "0.1" } };       
            ddlHeSoLamTron.DataSource = new BindingSource(sDmucLamTron, null);
            ddlHeSoLamTron.DisplayMember = "Value";
            ddlHeSoLamTron.ValueMember = "Key";
            // The keys are stored as KyThi.PhieuInMau and mapped to an image file in
            // btnXemMauPhieu_Click. Only key 1 enables the preview button.
            SortedDictionary<int, string> sDChonMAuPhieu = new SortedDictionary<int, string>()
            {
                {1, "Mẫu phiếu chuẩn"},
                {2, "Mẫu phiếu Cần Thơ"},
                {3, "Mẫu phiếu Đồng Tháp"},
                {4, "Mẫu phiếu KomTum"},
                {5, "Mẫu phiếu Bạc Liêu"}        
            };
            ddlChonMauPhieu.DataSource = new BindingSource(sDChonMAuPhieu, null);
            ddlChonMauPhieu.DisplayMember = "Value";
            ddlChonMauPhieu.ValueMember = "Key";
            // The state is applied before the data loads, so EDITING has already cleared the test
            // name and reset the checkboxes by the time ReloadList writes the default values.
            SetTrangThai(trangThaiHienTai);
            ReloadList();
        }

        /// <summary>
        /// Rebinds both lists on every call, which resets their selections, and then fills the
        /// fields according to trangThaiHienTai.
        /// </summary>
        public void ReloadList()
        {
            List<MonHoc> lstMonHoc = new BaseBusiness<MonHoc>().GetAll().ToList();
            ddlMonThi.DataSource = lstMonHoc;
            //
            List<KyThiLon> lstKythi = new BaseBusiness<KyThiLon>().GetAll(o=>o.LaKyThiDocLap==false).ToList();
            // Only sessions with LaKyThiDocLap false are offered. The sessions that Save creates
            // for standalone tests never appear in this list.
            ddlKyThi.DataSource = lstKythi;

            // With no signed-in user the lists are bound, but no defaults and no record are
            // loaded.
            if (Ultility.CurrentUser == null)
            {
                return;
            }
            if (trangThaiHienTai == EnumTrangThaiForm.EDITING)
            {
                byte maxSTT = 0;
                // The next ordinal is the highest STT among the selected session's tests plus one.
                // The Any check keeps Max off an empty sequence, where it would throw. For
                // example, existing STT values 1, 2 and 5 give 6, and no tests give 1.
                if (ddlKyThi.SelectedIndex > 0)
                {
                    long maktlon = Convert.ToInt64(ddlKyThi.SelectedValue);
                    if (new BaseBusiness<KyThi>().Any(o => o.MaKTLon == maktlon))
                        maxSTT = new BaseBusiness<KyThi>().GetAll(o => o.MaKTLon == Convert.ToInt32(ddlKyThi.SelectedValue)).Max(o => o.STT);
                }

                // maxSTT + 1 is computed as an int, so a maximum of 255 produces "256".
                // Convert.ToByte in Save then throws, and the catch reports it as an input error.
                txtSoTT.Text = (maxSTT + 1).ToString();
             
                // Defaults for a new test are 60 minutes, 4 papers, 48 questions, a scale of 10
                // and rounding to 0.5.
                txtThoiGianThi.Text = "60";
                txtSoDeThi.Text = "4";
                txtSoCauHoi.Text = "48";
                txtThangDiem.Text = "10";
                txtThuMucLuuBaiThi.Text = "";
                // The cast makes the value a float, the same type as the keys bound in the Shown
                // handler.
                ddlHeSoLamTron.SelectedValue = (float)0.5;
                // Both selections are cleared so the user has to choose them. Validation rejects
                // index -1 for the subject, and also for the session unless the test is
                // standalone.
                ddlMonThi.SelectedIndex = -1;
                ddlKyThi.SelectedIndex = -1;
                chbCoHoanViCauHoi.Checked = true;            
            }
            else
            {
                // UPDATE and READONLY both load the record idHienTai. If Read finds nothing, the
                // fields keep whatever they held.
                if (trangThaiHienTai == EnumTrangThaiForm.UPDATE)
                { 
                KyThi objEdit  = new BaseBusiness<KyThi>().Read(idHienTai);
                if (objEdit != null)
                    LoadObject(objEdit);
                }
                else
                    if (trangThaiHienTai == EnumTrangThaiForm.READONLY)
                    {
                        KyThi kyThi = new BaseBusiness<KyThi>().Read(idHienTai);
                        if (kyThi != null)
                            LoadObject(kyThi);
                    }
            }
        }

        /// <summary>
        /// Switching to EDITING first clears the name and resets the checkboxes, and then the
        /// numeric defaults are written. Unlike ReloadList, the session selection is kept, so the
        /// ordinal is computed from the session currently selected.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            SetTrangThai(EnumTrangThaiForm.EDITING);
            idHienTai = 0;
            trangThaiHienTai = EnumTrangThaiForm.EDITING;
            byte maxSTT = 0;

            if (ddlKyThi.SelectedIndex > 0)
            {
                long maktlon = Convert.ToInt64(ddlKyThi.SelectedValue);
                if (new BaseBusiness<KyThi>().Any(o => o.MaKTLon == maktlon))
                    maxSTT = new BaseBusiness<KyThi>().GetAll(o => o.MaKTLon == Convert.ToInt32(ddlKyThi.SelectedValue)).Max(o => o.STT);
            }
         
            txtSoTT.Text = (maxSTT+1).ToString();
            txtThoiGianThi.Text = "60";
            txtSoDeThi.Text = "4";
            txtSoCauHoi.Text = "48";
            txtThangDiem.Text = "10";
            ddlHeSoLamTron.SelectedValue = (float)0.5;
            ddlMonThi.SelectedIndex = -1;
            chbCoHoanViCauHoi.Checked = true;
        }

        /// <summary>
        /// The fields keep the values LoadObject put in them. Only their enabled state changes.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            SetTrangThai(EnumTrangThaiForm.UPDATE);
            trangThaiHienTai = EnumTrangThaiForm.UPDATE;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // Each failed check shows its own message, so a false result needs nothing more
                // here.
                if (!ValidateBeforInsertAndUpdate()) return;
                // Default flags are cleared before each branch saves: every test of the current
                // user and every session. The record saved below is then the only one set as default.
                if (trangThaiHienTai == EnumTrangThaiForm.EDITING)
                {
                    ClearMacDinh();
                    ClearMacDinhKTLon();
                    //thêm môn thi 
                    KyThi kyThi = new KyThi();
                    // CoHVCD is stored as an int flag, 1 or 0, not as a bool.
                    kyThi.CoHVCD = chbChiHoanViTrongChuDe.Checked ? 1 : 0;
                    kyThi.ChungTo = -1;
                    kyThi.PBFrom = -1;
                    kyThi.PBTo = -1;
                    // A new test starts with all of its progress flags false.
                    kyThi.DaChamDiem = false;
                    kyThi.DaInPhieu = false;
                    kyThi.DaLapDTTG = false;
                    kyThi.DaLapDTTM = false;
                    kyThi.DaQuetBai = false;
                    kyThi.demo = true;
                    kyThi.HSLTron = Convert.ToSingle(ddlHeSoLamTron.SelectedValue);
                    kyThi.HVCH = chbCoHoanViCauHoi.Checked ? true : false;
                    kyThi.HVPA = chbCoHoanViCauTL.Checked ? true : false;
                    kyThi.InMaKT = false;
                    kyThi.KPBFrom = -1;
                    kyThi.KPBTo = -1;
                    // LoaiDe takes the dictionary key 1, 2 or 3 chosen in ddlCachLapDe.
                    kyThi.LoaiDe = Convert.ToInt32(ddlCachLapDe.SelectedValue);
                    kyThi.Lock = false;
                    // SelectedValue is the subject's MaMH because ValueMember is "MaMH".
                    // Validation has already made sure an item is selected.
                    kyThi.MaMH = Convert.ToInt32(ddlMonThi.SelectedValue);
                    kyThi.NgayLap = DateTime.Now;
                    // MauPhieu mirrors the checkbox. PhieuInMau stores the selected template key
                    // whether or not the checkbox is ticked.
                    kyThi.MauPhieu = chbXuLyTrenMauPhieu.Checked ? (byte)1 : (byte)0;
                    kyThi.PhieuInMau = Convert.ToByte(ddlChonMauPhieu.SelectedValue);
                    // Convert.ToByte throws on text above 255, and every Convert call here throws
                    // on text that is not numeric. The outer catch turns any such exception into
                    // the "Lỗi nhập liệu" message, and nothing is created.
                    kyThi.STT = Convert.ToByte(txtSoTT.Text);
                    kyThi.SoDe = Convert.ToInt32(txtSoDeThi.Text);
                    kyThi.SoCau = Convert.ToInt64(txtSoCauHoi.Text);
                    kyThi.ThangDiem = Convert.ToSingle(txtThangDiem.Text);
                    kyThi.ThoiGian = Convert.ToInt32(txtThoiGianThi.Text);
                    kyThi.SoCauPhieuKhac = -1;
                    kyThi.SoTSMau = -1;
                    kyThi.ThuMucDL = txtThuMucLuuBaiThi.Text;
                    // The new test is saved as the default; ClearMacDinh has already cleared the
                    // user's other tests.
                    kyThi.MacDinh = true;
                    kyThi.LaBaiThiDocLap = chbLaBTDocLap.Checked;
                    kyThi.TenBaiThi = txtTenBaiThi.Text.Trim();
                    // UserId is only set when someone is signed in.
                    if (Ultility.CurrentUser != null)
                    {
                        kyThi.UserId = Ultility.CurrentUser.UserID;
                    }

                    // A standalone test gets a new session with the same name, created on the
                    // spot. Otherwise the test joins the session selected in the list.
                    if (chbLaBTDocLap.Checked)
                    {
                        KyThiLon kyThiLon = new KyThiLon();
                        kyThiLon.TenKT = txtTenBaiThi.Text;
                        kyThiLon.MaKTLon = 0;
                        // CachChamPhanBan is 1 when "Chỉ chấm phần chung" is chosen and 2
                        // otherwise. LoadObject reads any value other than 1 as the second option.
                        kyThiLon.CachChamPhanBan = rdoChamChung.Checked ? 1 : 2;
                        kyThiLon.DaLapDSTS = false;
                        kyThiLon.LoaiPhieu = 1;
                        // The new session can be marked default directly, because
                        // ClearMacDinhKTLon has already reset every session.
                        kyThiLon.MacDinh = 1;
                        kyThiLon.NgayLap = DateTime.Now;
                        kyThiLon.TMDL = txtThuMucLuuBaiThi.Text;
                        kyThiLon.LaKyThiDocLap = true;
                        // MaKTLon is 0 before the insert. The returned value is the key read back
                        // from the inserted entity.
                        long ktlonId = InsertAndUpdateKTLon(true, kyThiLon);
                        kyThi.MaKTLon = ktlonId;
                    }
                    else
                    {
                        long ktlonId = Convert.ToInt64(ddlKyThi.SelectedValue);
                        kyThi.MaKTLon = ktlonId;
                        // SetMacDinhKTLon resets all sessions again and then flags only the chosen
                        // one.
                        SetMacDinhKTLon(ktlonId);
                    }
   
                    // The test is created after its session exists, so MaKTLon refers to a saved
                    // row.
                    new BaseBusiness<KyThi>().Create(kyThi);                
                }
                // This is a separate if, not else if, but a new record leaves the state at
                // EDITING, so this branch never runs right after a create.
                if (trangThaiHienTai == EnumTrangThaiForm.UPDATE)
                {
                    //Cap nhat
                    long idTmp = idHienTai;
                    // When idHienTai is 0 nothing is updated, but the code below still reloads the
                    // default and closes the form.
                    if (idTmp > 0)
                    {
                        KyThi kyThi = new BaseBusiness<KyThi>().Read(idTmp);
                        int newsoDe = Convert.ToInt32(txtSoDeThi.Text);
                        bool thayDoiCachLap = false;
                        // Changing LoaiDe needs confirmation, and answering No returns before
                        // anything is written. thayDoiCachLap delays the purge until after the
                        // question-count step has succeeded.
                        if (Convert.ToInt32(ddlCachLapDe.SelectedValue) > 0 && kyThi.LoaiDe != Convert.ToInt32(ddlCachLapDe.SelectedValue))
                        {
                            if (MessageBox.Show("Quí vị thực sự muốn thay đổi cách lập đề, dữ liệu liên quan tới cách lập truớc " +
                                    "sẽ bị xóa hoàn toàn?", "Cảnh báo", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                thayDoiCachLap = true;
                            }
                            else
                                return;
                        }

                        // Declining here stops the save before the purge.
                        if (newsoDe < kyThi.SoDe && MessageBox.Show("Quí vị thực sự muốn thay đổi số đề thi, những đề thi cuối sẽ bị xóa?", "Cảnh báo", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                        {
                            return;
                        }

                        // Most fields are copied straight from the form. SoCau and SoDe are set
                        // further down, after the papers have been adjusted.
                        kyThi.CoHVCD = chbChiHoanViTrongChuDe.Checked ? 1 : 0;
                        kyThi.HSLTron = Convert.ToSingle(ddlHeSoLamTron.SelectedValue);
                        kyThi.HVCH = chbCoHoanViCauHoi.Checked ? true : false;
                        kyThi.HVPA = chbCoHoanViCauTL.Checked ? true : false;
                        kyThi.LoaiDe = Convert.ToInt32(ddlCachLapDe.SelectedValue);
                        kyThi.MaMH = Convert.ToInt64(ddlMonThi.SelectedValue);
                        kyThi.PhieuInMau = Convert.ToByte(ddlChonMauPhieu.SelectedValue);
                        kyThi.MauPhieu = chbXuLyTrenMauPhieu.Checked ? (byte)1 : (byte)0;
                        kyThi.STT = Convert.ToByte(txtSoTT.Text);
                        kyThi.ThangDiem = Convert.ToSingle(txtThangDiem.Text);
                        kyThi.ThoiGian = Convert.ToInt32(txtThoiGianThi.Text);
                        kyThi.ThuMucDL = txtThuMucLuuBaiThi.Text;
                        kyThi.MacDinh = true;
                        kyThi.TenBaiThi = txtTenBaiThi.Text.Trim();
                        if (Ultility.CurrentUser != null)
                        {
                            kyThi.UserId = Ultility.CurrentUser.UserID;
                        }
                        int newsoCauHoi = Convert.ToInt32(txtSoCauHoi.Text);                       
                        // The change in question count is passed as a difference: 48 to 50 passes
                        // 2, and 48 to 40 passes -8. A false result stops the save before any
                        // purge or record update.
                        if (!frmDeThi.thayDoiSoCauHoiInDethi(newsoCauHoi - kyThi.SoCau, kyThi.MaKT))
                            return;
                        // The purge runs before papers are added, so papers added afterwards
                        // follow the new construction method.
                        if (thayDoiCachLap)
                            thayDoiLoaiDe(idTmp);

                        kyThi.SoCau = newsoCauHoi;                 
                        // Going from 4 to 6 papers, for example, calls themMotDeThi twice and then
                        // sets SoDe to 6.
                        if (newsoDe > kyThi.SoDe)
                        {
                            int count = newsoDe - kyThi.SoDe;
                            for (int i = 0; i < count; i++)
                            {
                                frmDeThi.themMotDeThi(kyThi);
                            }
                            kyThi.SoDe = newsoDe;
                        }
                        else
                        {
                            // When the count is unchanged, delete is 0. SoDe becomes newsoDe plus
                            // whatever xoaDeThi returns.
                            int delete = kyThi.SoDe - newsoDe;
                            kyThi.SoDe = newsoDe + frmDeThi.xoaDeThi(delete, kyThi);
                        }
                        
                        // Defaults are reset across the board, the record is saved with MacDinh
                        // true, and then its session is flagged as the default.
                        ClearMacDinh();
                        ClearMacDinhKTLon();
                        new BaseBusiness<KyThi>().Update(kyThi);
                        SetMacDinhKTLon(kyThi.MaKTLon);
                        // The state goes to READONLY even though the form closes right after.
                        trangThaiHienTai = EnumTrangThaiForm.READONLY;
                    }
                }
              
                // Runs after either branch, so the global default test and the main form's status
                // line reflect the flags written above.
                Ultility.LoadKyThiMacDinh();
                frmHome p = Ultility.mainFrm;
                if (p != null)
                {
                    p.LoadStatuMonThiKyThiMacDinh();
                }
                this.Close();

            }
            catch (Exception ex)
            {
                // Parsing, overflow and database errors all land here. The message is shown and
                // the form stays open, keeping what was typed.
                MessageBox.Show("Lỗi nhập liệu:" + ex.Message);
                return;
            }
        }

        /// <summary>
        /// Resets MacDinh on every session, with one Update call per row.
        /// </summary>
        private static void ClearMacDinhKTLon()
        {
           var lstMt = new BaseBusiness<KyThiLon>().GetAll();
            foreach (var item in lstMt)
            {
                item.MacDinh = 0;
                new BaseBusiness<KyThiLon>().Update(item);
            }
        }

        /// <summary>
        /// Leaves at most one session flagged as default. If the key is not found, all sessions
        /// stay cleared and Ultility is not reloaded.
        /// </summary>
        private static void SetMacDinhKTLon(long maMonThi)
        {
            ClearMacDinhKTLon();
            BaseBusiness<KyThiLon> bsKyThiLon = new BaseBusiness<KyThiLon>();
            var kyThiLon = bsKyThiLon.Read(maMonThi);
            
            if (kyThiLon != null)
            {
                kyThiLon.MacDinh = 1;
                bsKyThiLon.Update(kyThiLon);
                Ultility.LoadKyThiMacDinh();
            } 
        }

        private static void ClearMacDinh()
        {
            // Only the current user's tests are reset; other users' defaults stay as they are.
            // This reads Ultility.CurrentUser.UserID, so it needs a signed-in user.
            var lstMt = new BaseBusiness<KyThi>().GetAll(o=>o.UserId==Ultility.CurrentUser.UserID);
            foreach (var item in lstMt)
            {
                item.MacDinh = false;
                new BaseBusiness<KyThi>().Update(item);
            }
        }

        /// <summary>
        /// Flags one test as default, then flags its session through SetMacDinhKTLon, and reloads
        /// the global default.
        /// </summary>
        private static void SetMacDinh(long maMonThi)
        {
            ClearMacDinh();
            ClearMacDinhKTLon();
            BaseBusiness<KyThi> bsMonThi = new BaseBusiness<KyThi>();
            var monThi = bsMonThi.Read(maMonThi);

            if (monThi != null)
            {
                monThi.MacDinh = true;
                bsMonThi.Update(monThi);
                SetMacDinhKTLon(monThi.MaKTLon);
                Ultility.LoadKyThiMacDinh();
            }  
        }
        /// <summary>
        /// Removes every row keyed to the test across the per-test tables, first with SQL
        /// statements and then with entity deletes. It returns true when all of them complete, and
        /// false with a message on the first exception.
        /// </summary>
        private bool thayDoiLoaiDe(long ma)
        {
            try
            {
                // The parameter name MaKT matches the @MaKT placeholder in each statement.
                new BaseBusiness<BienBan>().ExecuteNonQuerry("Delete BienBan where MaKT=@MaKT", new SqlCeParameter("MaKT", ma));
                new BaseBusiness<Diem>().ExecuteNonQuerry("Delete Diem where MaKT=@MaKT", new SqlCeParameter("MaKT", ma));
                new BaseBusiness<BienBan>().ExecuteNonQuerry("Delete BienBan where MaKT=@MaKT", new SqlCeParameter("MaKT", ma));
                new BaseBusiness<ChiTietDT>().ExecuteNonQuerry("Delete ChiTietDT where MaKT=@MaKT", new SqlCeParameter("MaKT", ma));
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
                MessageBox.Show("Xảy ra lỗi khi thay đổi cách lập đề thi.","Thông báo", MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// On insert it returns the key carried by the entity that Insert returns. On update it
        /// returns the key the caller passed in.
        /// </summary>
        public long InsertAndUpdateKTLon(bool laInsert, KyThiLon kyThiLon)
        {
            if (laInsert)
            {
                KyThiLon i = new BaseBusiness<KyThiLon>().Insert(kyThiLon);
                return i.MaKTLon;
            }
            else
            {
                new BaseBusiness<KyThiLon>().Update(kyThiLon);
                return kyThiLon.MaKTLon;
            }
        }

        /// <summary>
        /// The checks run in a fixed order: name, subject, session (only for a new test that is not
        /// standalone), the numeric fields, then the folder. The first failure shows a message,
        /// moves focus to the offending control where the code sets it, and returns false.
        /// </summary>
        private bool ValidateBeforInsertAndUpdate()
        {
            BaseBusiness<KyThi> bsMonThi = new BaseBusiness<KyThi>();
            if (txtTenBaiThi.Text=="")
            {
                MessageBox.Show("Mời quý nhập \"Tên bài thi\".", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }
            // An index of -1 means no subject is selected.
            if (ddlMonThi.SelectedIndex.ToString() == "-1")
            {
                MessageBox.Show("Mời quý vị chọn \"Môn học\".", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }
            // The session is only required when adding. In UPDATE the session list is disabled and
            // the test keeps its MaKTLon.
            if (trangThaiHienTai == EnumTrangThaiForm.EDITING && !chbLaBTDocLap.Checked && ddlKyThi.SelectedIndex == -1)
            {
                MessageBox.Show("Mời quý vị chọn \"Kỳ thi\".", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return false;
            }

            // The numeric fields are rejected only when they are empty or exactly "0". The
            // KeyPress handlers limit what can be typed into them.
            if (txtSoTT.Text == "" || txtSoTT.Text == "0")
            {
                MessageBox.Show("Mời quý vị nhập vào \"Số thứ tự(STT)\".", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                txtSoTT.Focus();
                return false;
            }
            if (txtSoDeThi.Text == "" || txtSoDeThi.Text == "0")
            {
                MessageBox.Show("Mời quý vị nhập vào \"Số đề thi\".", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                txtSoDeThi.Focus();
                return false;
            }
            if (txtSoCauHoi.Text == "" || txtSoCauHoi.Text == "0")
            {
                MessageBox.Show("Mời quý vị nhập vào \"Số câu hỏi\".", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                txtSoCauHoi.Focus();
                return false;
            }
            if (txtThangDiem.Text == "" || txtThangDiem.Text == "0")
            {
                MessageBox.Show("Mời quý vị nhập vào \"Thang điểm\".", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                txtThangDiem.Focus();
                return false;
            }
            if (txtThoiGianThi.Text == "" || txtThoiGianThi.Text == "0")
            {
                MessageBox.Show("Mời quý vị nhập vào \"Thời gian thi\".", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                txtThoiGianThi.Focus();
                return false;
            }
            if (txtThuMucLuuBaiThi.Text.Trim() == "")
            {
                MessageBox.Show("Mời quý vị chọn \"Thư mục bài thi\".", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                btnDuyet.Focus();
                return false;
            }
            else
            {
                // A folder that does not exist yet is created here, during validation, before
                // anything is saved.
                if (!System.IO.Directory.Exists(txtThuMucLuuBaiThi.Text))//tạo Thư mục lưu bài thi
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(txtThuMucLuuBaiThi.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Không thể tạo thư mục dữ liệu bài thi" + txtThuMucLuuBaiThi.Text + ".\nQuý vị vui lòng chọn vị trí lưu bài thi khác.","Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Disables editing and leaves the typed values on screen. trangThaiHienTai also becomes
        /// READONLY through SetTrangThai.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
           SetTrangThai(EnumTrangThaiForm.READONLY);
        }

        private void btnDuyet_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path, and the text changes only when the user
            // confirms with OK.
            folderBrowserDialog.SelectedPath = txtThuMucLuuBaiThi.Text;
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtThuMucLuuBaiThi.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Control characters such as backspace pass through. Any other character that is not a
        /// digit is blocked, with a message.
        /// </summary>
        private void txtNhapSoInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)))
            {
                MessageBox.Show("Quý vị chỉ được nhập chữ số.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Allows digits, control characters and '.', so values such as "7.5" can be typed.
        /// </summary>
        private void txtNhapSoFloat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.'))
            {
                MessageBox.Show("Quý vị nhập sai dữ liệu.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A locked current test (Ultility.CurrentKyThiObj.Lock) forces BLANK whatever state was
        /// requested, and both the field and the local value are overwritten.
        /// </summary>
        private void SetTrangThai(EnumTrangThaiForm trangThai)
        {
            trangThaiHienTai = trangThai;
           
            if (Ultility.CurrentKyThiObj != null && Ultility.CurrentKyThiObj.Lock == true)
            {
                trangThaiHienTai = EnumTrangThaiForm.BLANK;
                trangThai = EnumTrangThaiForm.BLANK;
            }
            // In BLANK, Add is the only command available and every input is disabled.
            if (trangThai == EnumTrangThaiForm.BLANK)
            {//trang thái không có gì hết

                btnSave.Enabled = btnCancel.Enabled = false;
                btnEdit.Enabled = false;
                btnAdd.Enabled = true;
                btnDuyet.Enabled = false;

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
               
            }
            else if (trangThai == EnumTrangThaiForm.READONLY)
            {
              
                // In READONLY, Edit and Add are available and every input is disabled.
                btnSave.Enabled = btnCancel.Enabled = false;
                btnEdit.Enabled = true;
                btnAdd.Enabled = true;
                btnDuyet.Enabled = false;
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
            }
            else if (trangThai == EnumTrangThaiForm.EDITING)
            {
                // EDITING also resets values: the name is cleared, question permutation is on,
                // answer permutation is off and the template option is off.
                btnSave.Enabled = btnCancel.Enabled = true;
                btnEdit.Enabled = false;
                btnAdd.Enabled = false;
                btnDuyet.Enabled = true;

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
                txtTenBaiThi.Enabled = true;
                txtTenBaiThi.Text = "";
                // trangThaiHienTai is already EDITING here. Unchecking fires
                // chbLaBTDocLap_CheckedChanged only on a change, so the session list is enabled here too.
                chbLaBTDocLap.CheckState = System.Windows.Forms.CheckState.Unchecked;
                ddlKyThi.Enabled = true;
                chbCoHoanViCauHoi.Checked = true;
                chbCoHoanViCauTL.Checked = false;
                chbXuLyTrenMauPhieu.Checked = false;
                // The grading group stays disabled until chbLaBTDocLap_CheckedChanged enables it
                // when the standalone box is ticked.
                groupBoxCachCham.Enabled = false;
                chbLaBTDocLap.Enabled = true;
                lblKyThi.Enabled = false;
                txtTenBaiThi.Focus();

        
            }
            else if (trangThai == EnumTrangThaiForm.UPDATE)
            {
                // UPDATE enables the same inputs as EDITING but changes no values. The standalone
                // box and the session list stay locked, so a test cannot move to another session.
                btnSave.Enabled = btnCancel.Enabled = true;
                btnEdit.Enabled = false;
                btnAdd.Enabled = false;
                btnDuyet.Enabled = true;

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
                groupBoxCachCham.Enabled = false;
                chbLaBTDocLap.Enabled = false;
                 ddlKyThi.Enabled = false;
                lblKyThi.Enabled = false;
                txtTenBaiThi.Focus();

            }
        }

        private MonHoc GetMonHoc(long id)
        {
            return new BaseBusiness<MonHoc>().Read(id);
        }

        /// <summary>
        /// A null item clears the fields and disables most inputs. Otherwise every control is set
        /// from the record and from its session.
        /// </summary>
        private void LoadObject(KyThi newItem)
        {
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
                // Ticking the box raises chbLaBTDocLap_CheckedChanged, which only changes enabled
                // states in EDITING or UPDATE.
                chbLaBTDocLap.Checked = true;
                rdoChamChung.Checked = true;
                rdoKhongCham.Checked = false;
                ddlKyThi.SelectedIndex = -1;
            }
            else
            {
                chbChiHoanViTrongChuDe.Checked = newItem.CoHVCD == 1 ? true : false;
                chbCoHoanViCauHoi.Checked = newItem.HVCH;
                chbCoHoanViCauTL.Checked = newItem.HVPA;
                chbXuLyTrenMauPhieu.Checked = newItem.MauPhieu == 1 ? true : false;
                ddlHeSoLamTron.SelectedValue = newItem.HSLTron;
                ddlCachLapDe.SelectedValue = newItem.LoaiDe;
                ddlMonThi.SelectedValue = newItem.MaMH;
                // The byte is cast to int so it matches the int keys of the template dictionary.
                ddlChonMauPhieu.SelectedValue = (int)newItem.PhieuInMau;
                if ((int)newItem.PhieuInMau == 1)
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
                // This raises chbLaBTDocLap_CheckedChanged when the value changes. In READONLY
                // that handler does nothing.
                chbLaBTDocLap.Checked = newItem.LaBaiThiDocLap;
                //
                KyThiLon kthiLon = new BaseBusiness<KyThiLon>().Read(newItem.MaKTLon);
                if (kthiLon != null)
                {
                    // A value of 1 selects "Chỉ chấm phần chung", and any other value selects
                    // "Loại và không chấm".
                    rdoChamChung.Checked = kthiLon.CachChamPhanBan == 1 ? true : false;
                    rdoKhongCham.Checked = kthiLon.CachChamPhanBan == 1 ? false : true;
                    // Standalone sessions are filtered out of ddlKyThi in ReloadList, so their
                    // keys match no item in the list.
                    ddlKyThi.SelectedValue = kthiLon.MaKTLon;
                }
                BaseBusiness<Users> bsUser = new BaseBusiness<Users>();
            }
            
        }

        private void btnXemMauPhieu_Click(object sender, EventArgs e)
        {
            string tenAnh = "";
            // Keys 1 to 5 map to image names. Any other key leaves tenAnh empty, and the method
            // returns without opening the viewer.
            int id = Convert.ToByte(ddlChonMauPhieu.SelectedValue);
           
                if (id == 1)
                    tenAnh = "MauPhieuChuan.jpg";
                if (id == 2)
                    tenAnh = "MauPhieuCanTho.jpg";
                if (id == 3)
                    tenAnh = "MauPhieuDongThap.jpg";
                if (id == 4)
                    tenAnh = "MauPhieuKomTum.jpg";
                if (id==5)
                    tenAnh = "MauPhieuBacLieu.jpg";
            if (tenAnh == "")
                return;

            (new ChildForms.NghiepVuThi.frmAnhMauPhieu { tenAnh = tenAnh }).ShowDialog();
         
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
            trangThaiHienTai = EnumTrangThaiForm.READONLY;
        }
        /// <summary>
        /// Bỏ dấu tiếng Việt và thay ký tự cách bằng dấu gạch dưới khi đặt tên thư mục thi
        /// </summary>
        public static string RemoveSign4VietnameseString(string str)
        {
            try
            {
                if (str != "")
                {
                    // Row i of VietnameseSigns maps to the plain letter at index i-1 of row 0. For
                    // example, "Tiếng Việt" becomes "Tieng Viet", and then "Tieng_Viet" after the
                    // space replacement.
                    for (int i = 1; i < VietnameseSigns.Length; i++)
                    {
                        for (int j = 0; j < VietnameseSigns[i].Length; j++)
                            str = str.Replace(VietnameseSigns[i][j], VietnameseSigns[0][i - 1]);
                    }
                    str = str.Replace(' ', '_');
                }
                else
                {
                    // An empty name yields "New folder". A null name fails in Replace and reaches
                    // the catch, which also returns "New folder".
                    return "New folder";
                }
                return str;
            }
            catch
            {
                return "New folder";
            }
        }


        private void ddlMonThi_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// xử lý khi user cn là môn thi hoặc kỳ thi
        /// </summary>
        private void chbLaBTDocLap_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled states only change in the editable states. In BLANK and READONLY the
            // checkbox can change value without unlocking anything.
            if (trangThaiHienTai == EnumTrangThaiForm.UPDATE || trangThaiHienTai == EnumTrangThaiForm.EDITING)
            {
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

        private void ddlChonMauPhieu_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only the standard template (key 1) has a preview enabled.
            int id = Convert.ToByte(ddlChonMauPhieu.SelectedValue);
            if (id == 1)
            {
                btnXemMauPhieu.Enabled = true;
            }
            else
            {
                btnXemMauPhieu.Enabled = false;
            }
        }

        /// <summary>
        /// When adding a test to an existing session, suggests a folder under the session's TMDL,
        /// named after the subject with diacritics removed. It appends "1" until the path is free:
        /// "Toan" becomes "Toan1", then "Toan11". Standalone tests and any exception leave the path
        /// empty.
        /// </summary>
        private void ddlMonThi_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (trangThaiHienTai == EnumTrangThaiForm.EDITING)
                {
                    if (chbLaBTDocLap.Checked == false)
                    {
                        if (ddlMonThi.SelectedIndex > -1 && ddlMonThi.SelectedIndex > -1)//IndexChange sẽ kích hoạt sựu kiện này trước khi Form được nạp dữ liệu vì thế cần thêm điều kiện !=-1
                        {
                            string _foderPath = RemoveSign4VietnameseString(ddlMonThi.Text);
                            KyThiLon kyThiLon = new BaseBusiness<KyThiLon>().Read(Convert.ToInt32(ddlKyThi.SelectedValue));
                            if (kyThiLon != null)
                            {
                                while (System.IO.Directory.Exists(kyThiLon.TMDL + "\\" + _foderPath))
                                    _foderPath += "1";
                                txtThuMucLuuBaiThi.Text = kyThiLon.TMDL + "\\" + _foderPath;
                            }
                            else
                            {
                                txtThuMucLuuBaiThi.Text = "";
                            }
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
            // The template list is usable only while the checkbox is ticked.
            ddlChonMauPhieu.Enabled = chbXuLyTrenMauPhieu.Checked;
        }

        private void ddlCachLapDe_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue can be null while the list is being bound, and that case is
                // skipped. Any exception is swallowed, so the checkboxes keep their previous
                // state.
                if (ddlCachLapDe.SelectedValue != null)
                {
                    // Method 3, "Chỉ nhập đáp án và điểm", disables both permutation checkboxes.
                    // Every other method enables them.
                    bool blView = Convert.ToInt32(ddlCachLapDe.SelectedValue) == 3 ? true : false;
                    chbCoHoanViCauHoi.Enabled = !blView;
                    chbCoHoanViCauTL.Enabled = !blView;
                }
            }
            catch
            {


            }
        }

        /// <summary>
        /// Row 0 lists the plain letters, and each later row holds the accented forms of one of
        /// those letters, in the same order. A new row needs its plain letter added at the matching
        /// position in row 0.
        /// </summary>
        private static readonly string[] VietnameseSigns = new string[]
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

        }
}
