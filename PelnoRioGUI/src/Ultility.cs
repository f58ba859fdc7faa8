/*
 * Holds the GUI's shared session state: the logged-in user, the access-right names, the current
 * exams, the licence and the two lazily created main forms. It also turns those rights into
 * enabled or disabled menus and buttons. LoadAccessRight fills CanAccess from the user's group,
 * then calls KiemTraQuyen, which passes each control of the home form through SetEnable, IsEnable
 * and HasRight. LoadKyThiMacDinh relies on CurrentUser being set first. The remaining helpers
 * manage MDI child forms, read and write SysParams rows by name, and write text to the clipboard
 * with retries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelnoRio.Entities;
using PelnoRio.Business;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Win32;

using PelnoRio.Common;


using PelnoRio.GUI.Properties;
using System.Data.SqlServerCe;
using System.Management;


using PelnoRio.GUI.ChildForms.DanhMuc;
using System.Net.NetworkInformation;

namespace PelnoRio.GUI {
public static class Ultility
{
    /// <summary>
    /// One shared rich text box, created when the class is first used and reachable from anywhere
    /// in the GUI.
    /// </summary>
    public static PelnoRio.GUI.ExtendedRichTextBox richTextBox = new PelnoRio.GUI.ExtendedRichTextBox();
    
    /// <summary>
    /// Backing field for mainFrm. It stays null until the getter or setter first runs.
    /// </summary>
    private static PelnoRio.GUI.frmHome _frmHome;
    public static PelnoRio.GUI.frmHome mainFrm
    {
        // Creates the home form on first read, so callers never get null here. A form that has
        // been disposed is still returned, because it is not null, which is why callers also check
        // IsDisposed.
        get
        {
            if (_frmHome == null)
            {
                _frmHome = new PelnoRio.GUI.frmHome();
            }
            return _frmHome;
        }
        set { _frmHome = value; }
    }

    /// <summary>
    /// Backing field for frmInterface, filled lazily in the same way as _frmHome.
    /// </summary>
    private static PelnoRio.GUI.FmInterface _frmInterface;
    public static PelnoRio.GUI.FmInterface frmInterface
    {
        // The first read constructs an FmInterface. Because of this, the null checks in IsEnable
        // and KiemTraQuyenInterface never fail; only IsDisposed can stop them.
        get
        {
            if (_frmInterface == null)
            {
                _frmInterface = new PelnoRio.GUI.FmInterface();
            }
            return _frmInterface;
        }
        set { _frmInterface = value; }
    }


    public static long CurrentLopId { get; set; }
    public static long CurrentUserId { get; set; }
    public static KyThi CurrentKyThiObj { get; set; }
    public static KyThiLon CurrentKyThiLonObj { get; set; }
    public static Users CurrentUser { get; set; }
    public static List<System.Windows.Forms.Form> ChildForm { get; set; }

    /// <summary>
    /// Names of the menus the current user may open, filled by LoadAccessRight. HasRight compares
    /// against these names exactly, so case matters.
    /// </summary>
    public static List<string> CanAccess { get; set; }


    public static PelnoRio.GenSerial6.LicenceInfo CurrentLicence { get; set; }

    /// <summary>
    /// Returns a fixed colour value that is built anew on every read.
    /// </summary>
    public static System.Drawing.Color HighLightColor
    {
        get { return System.Drawing.Color.FromArgb(255, 241, 168); }
        
    }

    public static int trangThaiBanQuyen
    {
        // Returns 0 when no licence is loaded, otherwise the licence's Version.
        get { 
            if (CurrentLicence == null) return 0;
            else
                return CurrentLicence.Version;
        }
    }

    public static string maSoBanQuyen
    {
        // Returns an empty string when no licence is loaded.
        get
        {
            if (CurrentLicence == null) return "";
            else
                return CurrentLicence.Serial;
        }
    }

    public static int soNgaySuDungBanQuyen
    {
        // Returns 0 days when no licence is loaded; otherwise the count comes from the licence's
        // RemainsDays.
        get
        {
            if (CurrentLicence == null) return 0;
            else
                return CurrentLicence.RemainsDays();
        }
    }

    public static void OpenInterface()
    {
        // Any exception thrown while the home form opens its interface is swallowed, so a failure
        // leaves the screen as it was.
        try
        {
            if (mainFrm != null && !mainFrm.IsDisposed)
            {

                mainFrm.OpenInterface();
            }
        }
        catch { }
    }

    public static void LoadAccessRight()
    {
        // The list is always replaced first, so rights from a previous user never carry over.
        CanAccess = new List<string>();
        // With no user, the list stays empty. KiemTraQuyen then finds HasRight false for every
        // mapped control and disables them all.
        if (CurrentUser == null)
        {
            CanAccess.Clear();
            KiemTraQuyen();
            return;
        }
        // A group id below 1 returns with an empty list and without calling KiemTraQuyen, so the
        // controls keep whatever state they had before.
        if (CurrentUser.GrpID < 1)
        {
            return;
        }
        // Each RGroup row links the group to one menu id. Menu ids with no matching Menus row are
        // skipped, and only the menu names are kept.
        IQueryable<RGroup> ListGroupMenu = new BaseBusiness<RGroup>().GetAll(o => o.GrpID == CurrentUser.GrpID);
        BaseBusiness<Menus> bsMnu = new BaseBusiness<Menus>();
        Menus m;
        foreach (RGroup p in ListGroupMenu)
        {
            m = bsMnu.Read(p.MnID);
            if (m != null)
            {
                CanAccess.Add(m.MnName);
            }
        }
        // Applies the freshly loaded rights to the home form's controls.
        KiemTraQuyen();
    }

    public static bool HasRight(string name)
    {
        // Creates an empty list when rights were never loaded, so any check made before login
        // returns false instead of throwing.
        if (CanAccess == null)
        {
            CanAccess = new List<string>();
        }
        return CanAccess.Contains(name);
    }

    /// <summary>
    /// Load Kỳ thi và kỳ thi lớn mặc định 
    /// </summary>
    public static void LoadKyThiMacDinh()
    {
        // Without a user, both current exams are cleared so that no earlier user's exam remains
        // selected.
        if (CurrentUser == null)
        {
            CurrentKyThiObj = null;
            CurrentKyThiLonObj = null;
            return;
        }
        // Picks the KyThi this user marked as default. Read returns null when none matches.
        CurrentKyThiObj = new BaseBusiness<KyThi>().Read(o => o.MacDinh == true && o.UserId == CurrentUser.UserID);
        if (CurrentKyThiObj != null)
        {
            // Loads the KyThiLon that owns the default KyThi.
            CurrentKyThiLonObj = new BaseBusiness<KyThiLon>().Read(o => o.MaKTLon == CurrentKyThiObj.MaKTLon);
            if (CurrentKyThiLonObj != null)
            {

                // These two statements must run in this order: first every KyThiLon loses its
                // default flag, then only the one found gets MacDinh=1. This leaves at most one
                // default row. For example, rows 3 and 7 both at 1 with the owner 7 end as 3→0 and
                // 7→1.
                new BaseBusiness<KyThiLon>().ExecuteNonQuerry("Update  KyThiLon set MacDinh=0", new SqlCeParameter[] { });
                new BaseBusiness<KyThiLon>().ExecuteNonQuerry("Update  KyThiLon set MacDinh=1 where MaKTLon=@MaKTLon",
                                new SqlCeParameter[] { new SqlCeParameter("MaKTLon", CurrentKyThiLonObj.MaKTLon) });
            }
        }
        else
        {
            // With no default KyThi for the user, falls back to a KyThiLon flagged as default
            // whose LaKyThiDocLap is not true.
            CurrentKyThiLonObj = new BaseBusiness<KyThiLon>().Read(o => o.MacDinh == 1 && o.LaKyThiDocLap != true);
        }
    }

    /// <summary>
    /// Matches by exact runtime type, not by instance, and returns the first open MDI child of the
    /// same form class as child. Returns null when none is open. child must not be null.
    /// </summary>
    public static Form GetChild(Form parent, Form child)
    {
        if (parent == null)
        {
            throw new ArgumentNullException("parent form is null");
        }
        if (parent.HasChildren)
        {
            foreach (Form mf in parent.MdiChildren)
            {
                if (mf.GetType() == child.GetType())
                {
                    return mf;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Same lookup as the overload above, but takes the form class directly, so no instance has to
    /// be built just to search.
    /// </summary>
    public static Form GetChild(Form parent, Type childType)
    {
        if (parent == null)
        {
            throw new ArgumentNullException("parent form is null");
        }
        if (parent.HasChildren)
        {
            foreach (Form mf in parent.MdiChildren)
            {
                if (mf.GetType() == childType)
                {
                    return mf;
                }
            }
        }
        return null;
    }

    public static void ShowChild(Form parent, Form child)
    {
        // A null child is ignored before the parent is checked, so ShowChild(null, null) does not
        // throw.
        if (child == null) return;
        if (parent == null)
        {
            throw new ArgumentNullException("parent form is null");
        }
        Form ch = child;
        bool daMo = false;
        if (parent.HasChildren)
        {
            foreach (Form mf in parent.MdiChildren)
            {
                // An already open child of the same type is reused, and the passed instance is
                // then not shown. The disposal test looks at the passed child, not at the open
                // one.
                if (mf.GetType() == child.GetType() && !child.IsDisposed)
                {
                    ch = mf;
                    daMo = true;
                    break;
                }
            }
        }

        if (!daMo)
        {
            // A new child is attached to the parent without a control box or border. It is shown
            // once minimized, then maximized and shown again.
            ch.MdiParent = parent;
            ch.ControlBox = false;
            ch.WindowState = FormWindowState.Minimized;
            ch.FormBorderStyle = FormBorderStyle.None;
            ch.Show();
            ch.WindowState = FormWindowState.Maximized;
            ch.Show();
        }
        else
        {
            // For a reused child, Show plus Activate brings the existing window to the front.
            ch.Show();
            ch.Activate();
        }
    }

    /// <summary>
    /// Closes every open MDI child whose type equals child's type, not only the given instance.
    /// child must not be null.
    /// </summary>
    public static void CloseChild(Form parent, Form child)
    {
        if (parent == null)
        {
            throw new ArgumentNullException("parent form is null");
        }
        if (parent.HasChildren)
        {
            foreach (Form mf in parent.MdiChildren)
            {
                if (mf.GetType() == child.GetType())
                {
                    // Before each close, the child's parent, control box, start position and
                    // window state are reset, with Normal set before Maximized.
                    mf.MdiParent = parent;
                    mf.ControlBox = false;
                    mf.StartPosition = FormStartPosition.CenterScreen;
                    mf.WindowState = FormWindowState.Normal;
                    mf.WindowState = FormWindowState.Maximized;
                    mf.Close();
                }
            }
        }
    }
    /// <summary>
    /// Closes all MDI children of the parent. MdiChildren returns an array, so closing forms does
    /// not change the collection being looped over.
    /// </summary>
    public static void CloseChild(Form parent)
    {
        if (parent == null)
        {
            throw new ArgumentNullException("parent form is null");
        }
        if (parent.HasChildren)
        {
            foreach (Form mf in parent.MdiChildren)
            {
                mf.Close();
            }
        }
    }

    /// <summary>
    /// Checks that the required exam context exists. CHUA_CO_KY_THI needs only a current KyThiLon,
    /// DA_CO_KY_THI needs both that and a current KyThi, and any other value returns true.
    /// </summary>
    public static bool kiemTraTTHT(PelnoRio.Common.Enum.Enum_TrangThaiKyThi enumTT)
    {
        if (enumTT == PelnoRio.Common.Enum.Enum_TrangThaiKyThi.CHUA_CO_KY_THI)
        {
            if (CurrentKyThiLonObj == null)
            {
                return false;
            }
        }
        else if (enumTT == PelnoRio.Common.Enum.Enum_TrangThaiKyThi.DA_CO_KY_THI)
        {
            if (CurrentKyThiLonObj == null || CurrentKyThiObj==null)
            {
                return false;
            }
        }
        return true;
        
    }
    /// <summary>
    /// Closes and releases the Crystal report a viewer shows and takes it off the viewer.
    /// </summary>
    public static void CloseReport(CrystalDecisions.Windows.Forms.CrystalReportViewer viewer)
    {
        // Reads the source before clearing it. Sources that are not a ReportDocument are only
        // detached from the viewer, never closed.
        var document = viewer.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
        // Detaches the report first, so the viewer no longer points at a document that is about to
        // be disposed.
        viewer.ReportSource = null;
        if (document != null)
        {
            document.Close();
            document.Dispose();
        }
    }
    /// <summary>
    /// Existing controls in the panel are removed but not disposed. A Form added as a control must
    /// have TopLevel set to false, or WinForms throws an ArgumentException.
    /// </summary>
    public static void LoadFormToPanel(Form child, Panel holder)
    {
        holder.Controls.Clear();
        holder.Controls.Add(child);
    }

    public static void ReLoadBanQuyenSuDung()
    {
        // Because the getter builds a home form when none exists, this always reaches a form and
        // reloads its licence display.
        if (mainFrm != null)
        {
            mainFrm.LoadLicence();
        }
    }
    public static void KiemTraQuyenInterface()
    {
        // Does nothing once the interface form has been disposed. A new one is not created here,
        // since the getter only replaces null.
        if (frmInterface == null || frmInterface.IsDisposed) return;
        // These are the interface form's shortcut buttons. Each one gets its state from the right
        // that IsEnable maps it to.
        List<object> listmObj = new List<object>{
            frmInterface.btnCapNhatLop,                frmInterface.btnCapNhatMonHoc,
        frmInterface.btnCapNhatHocVien,frmInterface.btnCapNhatCauHoi,
             frmInterface.btnChonKyThi,                frmInterface.btnCapNhatKyThi,
        frmInterface.btnLapDanhSachThi,                frmInterface.btnLapDeThi,
        frmInterface.btnQuetAnhBaiThi,                frmInterface.btnChamAndXuLy,
          frmInterface.btnLapBaoCao
        } ;
        // Passing true means each button is enabled only when IsEnable approves it, so buttons
        // without a right end up disabled.
        foreach (object obj in listmObj)
        {
            SetEnable(true, obj);
        }
    }
    public static void KiemTraQuyen()
    {
        // Replaces the shared ListMenuObject with the home form's controls that have a right. Any
        // control added here also needs a branch in IsEnable, or it stays enabled for every user.
        ListMenuObject = new List<object>{
                mainFrm.radMenuAccount,mainFrm.radMenuGroup, mainFrm.radMenuThietLapCacMauVanBan,mainFrm.radMenuKyHieuDinhDang,
                mainFrm.radMenuIUpdateLop,mainFrm.radMenuHocSinh,mainFrm.radMenuMonHoc,mainFrm.radMenuCauHoi,
               
                mainFrm.btnKyThi,
               mainFrm.btnMonThi,
               mainFrm.btnDSThi,mainFrm.btnNhapDSThiExcel,mainFrm.btnDSTrong, mainFrm.btnNhapTuLop,
               mainFrm.btnLapSoBaoDanh,
               mainFrm.btnChiaPhongThi,mainFrm.btnNgatPhong,
 mainFrm.btnChinhTrangIn,mainFrm.radInDanhSach,mainFrm.btnExportExcel,
 mainFrm.btnDeThi,mainFrm.btnNhapTuWord
 ,mainFrm.btnTronDe,mainFrm.btnInRaWord,mainFrm.btnSuaMaDe,
 mainFrm.btnCauTrucDeThi,
mainFrm.btnLapPhieuThi,mainFrm.btnInPhieuSoi,
mainFrm.btnChonMayQuet,mainFrm.btnQuetBaiThi,
mainFrm.btnChamBai,mainFrm.btnBienBanCham,mainFrm.btnXuLyKetQuaCham,

mainFrm.btnViewBangDiem,mainFrm.btnChinhTrangInBangDiem,mainFrm.btnInBangDiem,mainFrm.btnBangDiemMon,
mainFrm.btnExportExcelBangDiem,
mainFrm.btnTyLeKhaGioi,mainFrm.btnBieuDoDiem
				};
       
        // Each control is enabled or disabled according to CurrentUser's rights in CanAccess.
        foreach (object obj in ListMenuObject)
        {
            SetEnable(true, obj);
        }
    }



        /// <summary>
        /// Treats both null and an empty stored value as missing. For example, a HeadOffice row
        /// holding "" returns defaultValue.
        /// </summary>
        public static string GetParams(string paramName,string defaultValue)
        {
            string value= GetParams(paramName);
            if (value != null && value!="")
            {
                return value;
            }
            return defaultValue;
        }

    /// <summary>
    /// Trả về gán trị của tham số hệ thống
    /// </summary>
    /// <param name="paramName"></param>
    /// <returns></returns>
    public static string GetParams(string paramName)
    {
        // Parameter names match ignoring case and surrounding spaces on both sides, so " office "
        // finds a row named "Office". A missing name returns "" rather than null.
        BaseBusiness<SysParams> bs = new BaseBusiness<SysParams>();
        if (bs.Any(o => o.ParName.ToLower().Trim() == paramName.ToLower().Trim()))
        {
            // Runs a second query to fetch the row that Any has just confirmed exists. With
            // several matching rows, Read decides which one is returned.
            return bs.Read(o => o.ParName.ToLower().Trim() == paramName.ToLower().Trim()).ParValue;
        }
        return "";
    }

    /// <summary>
    /// Trả về tên đơn vị chủ quản
    /// </summary>
    /// <returns></returns>
    public static string GetTenDVChuQuan()
    {
          
        return GetParams("HeadOffice");
    }

    public static string GetTenTruong()
    {
        return GetParams("Office");
    }

    public static string GetKyHieuNganh()
    {
        return GetParams("OfficeCode");
    }
    /// <summary>
    /// Cập nhật giá trị cho tham số hệ thống
    /// Những tham số chưa tồn tại sẽ được thêm mới
    /// </summary>
    /// <param name="paramName"></param>
    /// <param name="paramValue"></param>
    public static void SaveParams(string paramName, string paramValue)
    {
        // Existing rows are found with the same trimmed, case-insensitive match as GetParams, so
        // saving "office" updates the "Office" row instead of adding a duplicate.
        BaseBusiness<SysParams> bs = new BaseBusiness<SysParams>();
        if (bs.Any(o => o.ParName.ToLower().Trim() == paramName.ToLower().Trim()))
        {
            SysParams sp = bs.Read(o => o.ParName.ToLower().Trim() == paramName.ToLower().Trim());
            sp.ParValue = paramValue;
            bs.Update(sp);
        }
        else
        {
            // New rows keep the name exactly as passed, untrimmed. Later lookups still find them
            // because the comparison trims and lowercases.
            SysParams sp = new SysParams();
            sp.ParName = paramName;
            sp.ParValue = paramValue;
            bs.Create(sp);
        }
    }


    /// <summary>
    /// Thiết lập giá trị cho một thuuộc tính thông qua tên thuộc tính
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="propertyName"></param>
    /// <param name="value"></param>
    public static void SetValue(object obj, string propertyName, object value)
    {
        // GetProperty returns null when the type has no public property of that name, so the next
        // call then throws instead of doing nothing.
        PropertyInfo pi = obj.GetType().GetProperty(propertyName);
        pi.SetValue(obj, value, null);
    }

    private static void Enable(object c, bool enable)
    {
        // Swallows the failure for objects that have no Enabled property, so lists may contain any
        // kind of object.
        try
        {
            SetValue(c, "Enabled", enable);
        }
        catch { }
    }
    public static void SetEnable(bool enabled, params object[] args)
    {
        foreach (object obj in args)
        {
            // false disables every object unconditionally. true enables each one only where
            // IsEnable allows.
            if (!enabled)
            {
                Enable(obj, false);
            }
            else
            {
                Enable(obj, IsEnable(obj));
            }
        }
    }
    public static bool IsEnable(object obj)
    {
        // Each branch compares by reference against a known control and returns the right that
        // guards it. Several controls share one right; for example, all four exam-list buttons use
        // LapDSThi.
        if (mainFrm != null && !mainFrm.IsDisposed)
        {
            if (obj == mainFrm.radMenuAccount)
            { return HasRight(EnumPhanQuyen.QLTaiKhoan); }
            else if (obj == mainFrm.radMenuGroup)
            { return HasRight(EnumPhanQuyen.QLNhomTaiKhoan); }
            else if (obj == mainFrm.radMenuThietLapCacMauVanBan)
            { return HasRight(EnumPhanQuyen.TLMauVanBan); }
            else if (obj == mainFrm.radMenuKyHieuDinhDang)
            { return HasRight(EnumPhanQuyen.TLKyTuDinhDang); }
                else if (obj == mainFrm.radMenuIUpdateLop)
            { return HasRight(EnumPhanQuyen.CapNhatLopHoc); }
            else if (obj == mainFrm.radMenuHocSinh)
            { return HasRight(EnumPhanQuyen.CapNhatHocSinh); }
            else if (obj == mainFrm.radMenuMonHoc)
            { return HasRight(EnumPhanQuyen.CapNhatMonHoc); }
            else if (obj == mainFrm.radMenuCauHoi)
            { return HasRight(EnumPhanQuyen.CapNhatCauHoi); }
            else if (obj == mainFrm.btnKyThi)
            { return HasRight(EnumPhanQuyen.CNKyThi); }
            else if (obj == mainFrm.btnMonThi)
            { return HasRight(EnumPhanQuyen.CNMonThi); }




            else if (obj == mainFrm.btnDSThi)
            { return HasRight(EnumPhanQuyen.LapDSThi); }
            else if (obj == mainFrm.btnNhapDSThiExcel)
            { return HasRight(EnumPhanQuyen.LapDSThi); }
            else if (obj == mainFrm.btnDSTrong)
            { return HasRight(EnumPhanQuyen.LapDSThi); }
            else if (obj == mainFrm.btnNhapTuLop)
            { return HasRight(EnumPhanQuyen.LapDSThi); }

            else if (obj == mainFrm.btnLapSoBaoDanh)
            { return HasRight(EnumPhanQuyen.LapSBD); }

            else if (obj == mainFrm.btnChiaPhongThi)
            { return HasRight(EnumPhanQuyen.ChiaPhong); }
            else if (obj == mainFrm.btnNgatPhong)
            { return HasRight(EnumPhanQuyen.ChiaPhong); }

            else if (obj == mainFrm.btnChinhTrangIn)
            { return HasRight(EnumPhanQuyen.LapDSThi); }
            else if (obj == mainFrm.radInDanhSach)
            { return HasRight(EnumPhanQuyen.LapDSThi); }
            else if (obj == mainFrm.btnExportExcel)
            { return HasRight(EnumPhanQuyen.LapDSThi); }

            else if (obj == mainFrm.btnDeThi)
            { return HasRight(EnumPhanQuyen.LapDeThi); }
            else if (obj == mainFrm.btnNhapTuWord)
            { return HasRight(EnumPhanQuyen.LapDeThi); }
            else if (obj == mainFrm.btnTronDe)
            { return HasRight(EnumPhanQuyen.TronDe); }
            else if (obj == mainFrm.btnInRaWord)
            { return HasRight(EnumPhanQuyen.InAnKetXuat); }
            else if (obj == mainFrm.btnSuaMaDe)
            { return HasRight(EnumPhanQuyen.SuaMaDe); }
            else if (obj == mainFrm.btnCauTrucDeThi)
            { return HasRight(EnumPhanQuyen.CauTrucDeThi); }
            else if (obj == mainFrm.btnLapPhieuThi)
            { return HasRight(EnumPhanQuyen.InPhieuThi); }
            else if (obj == mainFrm.btnInPhieuSoi)
            { return HasRight(EnumPhanQuyen.InPhieuSoi); }

            else if (obj == mainFrm.btnChonMayQuet)
            { return HasRight(EnumPhanQuyen.QuetBaiThi); }
            else if (obj == mainFrm.btnQuetBaiThi)
            { return HasRight(EnumPhanQuyen.QuetBaiThi); }
            
            else if (obj == mainFrm.btnChamBai)
            { return HasRight(EnumPhanQuyen.ChamVaXuLyLoi); }
            else if (obj == mainFrm.btnBienBanCham)
            { return HasRight(EnumPhanQuyen.ChamVaXuLyLoi); }

            else if (obj == mainFrm.btnXuLyKetQuaCham)
            { return HasRight(EnumPhanQuyen.ChamVaXuLyLoi); }

            else if (obj == mainFrm.btnViewBangDiem)
            { return HasRight(EnumPhanQuyen.BangDiem); }
            else if (obj == mainFrm.btnChinhTrangInBangDiem)
            { return HasRight(EnumPhanQuyen.BangDiem); }
            else if (obj == mainFrm.btnInBangDiem)
            { return HasRight(EnumPhanQuyen.BangDiem); }
            else if (obj == mainFrm.btnBangDiemMon)
            { return HasRight(EnumPhanQuyen.BangDiem); }
            else if (obj == mainFrm.btnExportExcelBangDiem)
            { return HasRight(EnumPhanQuyen.BangDiem); }

            else if (obj == mainFrm.btnTyLeKhaGioi)
            { return HasRight(EnumPhanQuyen.ThongKe); }
            else if (obj == mainFrm.btnBieuDoDiem)
            { return HasRight(EnumPhanQuyen.ThongKe); }
        }
        // Checked after the home form, so a control found in neither form falls through to the
        // final return.
        if (frmInterface != null && !frmInterface.IsDisposed)
        {
            if (obj == frmInterface.btnCapNhatLop)
            { return HasRight(EnumPhanQuyen.CapNhatLopHoc); }
            else if (obj == frmInterface.btnCapNhatMonHoc)
            { return HasRight(EnumPhanQuyen.CapNhatMonHoc); }
            else if (obj == frmInterface.btnCapNhatHocVien)
            { return HasRight(EnumPhanQuyen.CapNhatHocSinh); }
            else if (obj == frmInterface.btnCapNhatCauHoi)
            { return HasRight(EnumPhanQuyen.CapNhatCauHoi); }
            else if (obj == frmInterface.btnChonKyThi)
            { return HasRight(EnumPhanQuyen.CNKyThi); }
            else if (obj == frmInterface.btnCapNhatKyThi)
            { return HasRight(EnumPhanQuyen.CNKyThi); }
            else if (obj == frmInterface.btnLapDanhSachThi)
            { return HasRight(EnumPhanQuyen.LapDSThi); }
            else if (obj == frmInterface.btnLapDeThi)
            { return HasRight(EnumPhanQuyen.LapDeThi); }
            else if (obj == frmInterface.btnQuetAnhBaiThi)
            { return HasRight(EnumPhanQuyen.QuetBaiThi); }
            else if (obj == frmInterface.btnChamAndXuLy)
            { return HasRight(EnumPhanQuyen.ChamVaXuLyLoi); }
            else if (obj == frmInterface.btnLapBaoCao)
            { return HasRight(EnumPhanQuyen.ThongKe); }
        }
        // Objects that are not mapped to any right are always allowed.
        return true;
    }

    /// <summary>
    /// Thiết lập văn bản ra bộ nhớ đệm
    /// format : định dạng của văn bản : văn bản thường hoặc rtf.
    /// Nếu format = rtf thì phải trict rõ màu, font của văn bản
    /// </summary>
    /// <param name="text"></param>
    /// <param name="format"></param>
    public static void SetTextClipboard(string text, TextDataFormat format)
    {
        // Retry settings: a counter starting at 1, a limit of 5 and a one-second pause. Because
        // the loop runs only while the counter is below 5, there are at most four attempts.
        int sodem = 1;
        int sluong = 5;
        bool success = false;
        int timeSleep = 1000;

        // Empty or null text becomes a single space before it is written to the clipboard.
        if (string.IsNullOrEmpty(text))
            text = " ";
        while (sodem < sluong && !success)
        {
            try
            {
                // The clipboard can be briefly locked by another process. A failed Clear or
                // SetText is caught, and the attempt is repeated after the pause.
                Clipboard.Clear();
                Clipboard.SetText(text, format);
                if (format == TextDataFormat.Rtf)
                {
                    Clipboard.SetText(text, TextDataFormat.Rtf);
                }
                success = true;
            }
            catch (Exception e)
            {
                if (sodem >= sluong)
                {
                    MessageBox.Show("Có lỗi xẩy ra khi đang ghi dữ liệu. Lỗi: " + e.Message);
                    throw e;
                }
                sodem++;
                System.Threading.Thread.Sleep(timeSleep);
            }
        }
    }

    /// <summary>
    /// Hiển thị form thông tin tác giả, giới thiệu phần mềm
    /// </summary>
    public static void ShowFormGioiThieu()
    {
        // Each call builds a new about form and shows it modally, blocking the caller until it is
        // closed.
        frmGioiThieu fMainWindow = new frmGioiThieu();
        fMainWindow.ShowDialog();
    }

    /// <summary>
    /// Controls last passed through KiemTraQuyen. This stays null until that method first runs.
    /// </summary>
    public static List<object> ListMenuObject;
    

}
}
