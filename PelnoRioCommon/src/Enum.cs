namespace PelnoRio.Common.Enum
{
    /// <summary>
    /// What the current working selection holds. taoMoi is "a session exists";
    /// LATHIET, coBaiThi and TRANG_THAI_KY_THI_DA_TAO are "a session and an exam are chosen".
    /// </summary>
    public enum Enum_TrangThaiKyThi
    {
        CHUA_CO_KY_THI,
        DA_CO_KY_THI,
        taoMoi = CHUA_CO_KY_THI,
        LATHIET = DA_CO_KY_THI,
        coBaiThi = DA_CO_KY_THI,
        TRANG_THAI_KY_THI_DA_TAO = DA_CO_KY_THI
    }

    public enum Enum_BackupRestoreMode
    {
        BACKUP,
        RESTORE
    }

    /// <summary>
    /// The state of an editing form; each form uses its own subset of the names.
    /// </summary>
    public enum EnumTrangThaiForm
    {
        Original,
        Select,
        Selected,
        Clear,
        Add,
        Edit,
        View,
        Create,
        Xoa,
        BLANK,
        EDITING,
        UPDATE,
        READONLY,
        TrangThaiKhoi_TaoForm,
        TrangThaiCo_DuLieu,
        TrangThaiThem,
        TrangThaiSua
    }
}
