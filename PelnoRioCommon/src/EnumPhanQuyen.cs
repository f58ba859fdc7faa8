/*
 * Gives each right name one compile-time string, so every comparison against stored menu names
 * uses the same spelling.
 */
namespace PelnoRio.Common
{
    /// <summary>
    /// The rights a user group can hold. Each value is the name stored in Menus.MnName.
    /// </summary>
    public static class EnumPhanQuyen
    {
        /// <summary>
        /// Each value equals its identifier. Changing a value stops it matching menu names already
        /// stored, while renaming only the identifier keeps the match.
        /// </summary>
        public const string QLTaiKhoan = "QLTaiKhoan";
        public const string QLNhomTaiKhoan = "QLNhomTaiKhoan";
        public const string TLMauVanBan = "TLMauVanBan";
        public const string TLKyTuDinhDang = "TLKyTuDinhDang";
        public const string CapNhatLopHoc = "CapNhatLopHoc";
        public const string CapNhatHocSinh = "CapNhatHocSinh";
        public const string CapNhatMonHoc = "CapNhatMonHoc";
        public const string CapNhatCauHoi = "CapNhatCauHoi";
        public const string CNKyThi = "CNKyThi";
        public const string CNMonThi = "CNMonThi";
        public const string LapDSThi = "LapDSThi";
        public const string LapSBD = "LapSBD";
        public const string ChiaPhong = "ChiaPhong";
        public const string LapDeThi = "LapDeThi";
        public const string TronDe = "TronDe";
        public const string InAnKetXuat = "InAnKetXuat";
        public const string SuaMaDe = "SuaMaDe";
        public const string CauTrucDeThi = "CauTrucDeThi";
        public const string InPhieuThi = "InPhieuThi";
        public const string InPhieuSoi = "InPhieuSoi";
        public const string QuetBaiThi = "QuetBaiThi";
        public const string ChamVaXuLyLoi = "ChamVaXuLyLoi";
        public const string BangDiem = "BangDiem";
        public const string ThongKe = "ThongKe";
    }
}
