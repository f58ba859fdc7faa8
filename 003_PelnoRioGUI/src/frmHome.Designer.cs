namespace PelnoRio.GUI
{
    partial class frmHome
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup1;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup2;
        private Telerik.WinControls.UI.RadButtonElement btnImportHocSinh;
        private Telerik.WinControls.UI.RadButtonElement btnDanhSachHocSinh;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement4;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement5;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement6;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement7;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement8;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement9;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement10;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement11;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup3;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup4;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement13;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement14;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement12;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement15;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement16;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup5;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup6;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup7;
        private Telerik.WinControls.UI.RadButtonElement btnCapNhatMonHoc;
        private Telerik.WinControls.UI.RadButtonElement btnHocPhanVaCauHoi;
        private Telerik.WinControls.CustomShape customShape1;
        private Telerik.WinControls.UI.RibbonTab ribToChucKyThi;
        private Telerik.WinControls.UI.RibbonTab ribDanhSachThi;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup12;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup13;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup14;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup16;
        private Telerik.WinControls.UI.RibbonTab ribDeThiPhieuThi;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup9;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup10;
        private Telerik.WinControls.UI.RibbonTab ribQuetVaCham;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup11;
        private Telerik.WinControls.UI.RadRibbonBar radRibbonBar1;
        private Telerik.WinControls.UI.RadRibbonFormBehavior radRibbonFormBehavior1;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup17;
        private Telerik.WinControls.UI.RadMenuItem menuCapNhatMonHoc;
        private Telerik.WinControls.UI.RibbonTab ribbonTab1;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup18;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup20;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement1;
        private Telerik.WinControls.UI.RadMenuItem radMenuDanhMuc;
        private Telerik.WinControls.UI.RadMenuItem radMenuHeThong;
        private Telerik.WinControls.UI.RadMenuItem radMenuAppExit;
        private Telerik.WinControls.UI.RadMenuItem radMenuWorkFlow;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem1;
        private Telerik.WinControls.UI.RadRibbonBarGroup btnXuLyBaiLoi;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement3;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement17;
        private Telerik.WinControls.UI.RadButtonElement btnChonMonThiMacDinh1;
        private System.Windows.Forms.ToolStripStatusLabel lbWhoIsLogined;
        private System.Windows.Forms.ToolStripStatusLabel lbKyThiMonThiMacDinh;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup21;
        private Telerik.WinControls.UI.RadMenuItem radMenuLoginLogout;
        private Telerik.WinControls.UI.RadMenuItem radMenuTroGiup;
        private Telerik.WinControls.UI.RadMenuItem radMenuHuongDanSuDung;
        private Telerik.WinControls.UI.RadMenuItem radMenuAbout;
        private Telerik.WinControls.UI.RadMenuItem radMenuDangKyBanQuyen;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem1;
        private Telerik.WinControls.UI.RadMenuItem radDoiMatKhau;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem2;
        private Telerik.WinControls.UI.RibbonTab ribbonTab2;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup22;
        private Telerik.WinControls.UI.RadButtonElement radButtonGioiThieu;
        private Telerik.WinControls.UI.RadButtonElement btnChonMonThiMacDinh4;
        private Telerik.WinControls.UI.RadButtonElement btnChonMonThiMacDinh3;
        public Telerik.WinControls.UI.RadButtonElement btnInBangDiem;
        public Telerik.WinControls.UI.RadButtonElement btnViewBangDiem;
        public Telerik.WinControls.UI.RadButtonElement btnChinhTrangInBangDiem;
        public Telerik.WinControls.UI.RadButtonElement btnBangDiemMon;
        public Telerik.WinControls.UI.RadButtonElement btnExportExcelBangDiem;
        public Telerik.WinControls.UI.RadButtonElement btnTyLeKhaGioi;
        public Telerik.WinControls.UI.RadButtonElement btnBieuDoDiem;
        public Telerik.WinControls.UI.RadMenuItem radMenuAccount;
        public Telerik.WinControls.UI.RadMenuItem radMenuGroup;
        public Telerik.WinControls.UI.RadMenuItem radMenuThietLapCacMauVanBan;
        public Telerik.WinControls.UI.RadMenuItem radMenuKyHieuDinhDang;
        public Telerik.WinControls.UI.RadMenuItem radMenuHocSinh;
        public Telerik.WinControls.UI.RadMenuItem radMenuIUpdateLop;
        public Telerik.WinControls.UI.RadMenuItem radMenuMonHoc;
        public Telerik.WinControls.UI.RadMenuItem radMenuCauHoi;
        public Telerik.WinControls.UI.RadButtonElement btnKyThi;
        public Telerik.WinControls.UI.RadButtonElement btnMonThi;
        public Telerik.WinControls.UI.RadButtonElement btnDSThi;
        public Telerik.WinControls.UI.RadButtonElement btnNhapDSThiExcel;
        public Telerik.WinControls.UI.RadButtonElement btnLapSoBaoDanh;
        public Telerik.WinControls.UI.RadButtonElement btnChiaPhongThi;
        public Telerik.WinControls.UI.RadButtonElement btnChinhTrangIn;
        public Telerik.WinControls.UI.RadButtonElement btnNgatPhong;
        public Telerik.WinControls.UI.RadButtonElement btnDSTrong;
        public Telerik.WinControls.UI.RadButtonElement radInDanhSach;
        public Telerik.WinControls.UI.RadButtonElement btnNhapTuLop;
        public Telerik.WinControls.UI.RadButtonElement btnExportExcel;
        public Telerik.WinControls.UI.RadButtonElement btnDeThi;
        public Telerik.WinControls.UI.RadButtonElement btnNhapTuWord;
        public Telerik.WinControls.UI.RadButtonElement btnTronDe;
        public Telerik.WinControls.UI.RadButtonElement btnInRaWord;
        public Telerik.WinControls.UI.RadButtonElement btnSuaMaDe;
        public Telerik.WinControls.UI.RadButtonElement btnLapPhieuThi;
        public Telerik.WinControls.UI.RadButtonElement btnInPhieuSoi;
        public Telerik.WinControls.UI.RadButtonElement btnCauTrucDeThi;
        public Telerik.WinControls.UI.RadButtonElement btnQuetBaiThi;
        public Telerik.WinControls.UI.RadButtonElement btnChamBai;
        public Telerik.WinControls.UI.RadButtonElement btnChonMayQuet;
        public Telerik.WinControls.UI.RadButtonElement btnXuLyKetQuaCham;
        public Telerik.WinControls.UI.RadButtonElement btnBienBanCham;
        public Telerik.WinControls.UI.RadButtonElement radButtonElement2;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement18;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup8;
        private Telerik.WinControls.UI.RadButtonElement radHelp;
        private Telerik.WinControls.UI.RadButtonElement btnXuLyKetQuaBT;
        private Telerik.WinControls.UI.RadButtonElement btnWhatNew;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement19;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem3;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem4;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemBackup;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemRestore;
        private Telerik.WinControls.UI.RadButtonElement btnBienBanThongKeLoi;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement20;
        private Telerik.WinControls.UI.RadButtonElement btnThongKeTyLeABCD;
    }
}
