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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radRibbonBarGroup1 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarGroup2 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnImportHocSinh = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDanhSachHocSinh = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement4 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement5 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement6 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement7 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement8 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement9 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement10 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement11 = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarGroup4 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElement13 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement14 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement12 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement15 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement16 = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup5 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarGroup6 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarGroup7 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnCapNhatMonHoc = new Telerik.WinControls.UI.RadButtonElement();
            this.btnHocPhanVaCauHoi = new Telerik.WinControls.UI.RadButtonElement();
            this.customShape1 = new Telerik.WinControls.CustomShape();
            this.ribToChucKyThi = new Telerik.WinControls.UI.RibbonTab();
            this.ribDanhSachThi = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup12 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarGroup13 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarGroup14 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarGroup16 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.ribDeThiPhieuThi = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup9 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarGroup10 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.ribQuetVaCham = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup11 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBar1 = new Telerik.WinControls.UI.RadRibbonBar();
            this.radRibbonFormBehavior1 = new Telerik.WinControls.UI.RadRibbonFormBehavior();
            this.radRibbonBarGroup17 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.menuCapNhatMonHoc = new Telerik.WinControls.UI.RadMenuItem();
            this.ribbonTab1 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup18 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarGroup20 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonElement1 = new Telerik.WinControls.UI.RadButtonElement();
            this.radMenuDanhMuc = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuHeThong = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuAppExit = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuWorkFlow = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem1 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.btnXuLyBaiLoi = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.radButtonElement3 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement17 = new Telerik.WinControls.UI.RadButtonElement();
            this.btnChonMonThiMacDinh1 = new Telerik.WinControls.UI.RadButtonElement();
            this.lbWhoIsLogined = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbKyThiMonThiMacDinh = new System.Windows.Forms.ToolStripStatusLabel();
            this.radRibbonBarGroup21 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radMenuLoginLogout = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuTroGiup = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuHuongDanSuDung = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuAbout = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuDangKyBanQuyen = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.radDoiMatKhau = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem2 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.ribbonTab2 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup22 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radButtonGioiThieu = new Telerik.WinControls.UI.RadButtonElement();
            this.btnChonMonThiMacDinh4 = new Telerik.WinControls.UI.RadButtonElement();
            this.btnChonMonThiMacDinh3 = new Telerik.WinControls.UI.RadButtonElement();
            this.btnInBangDiem = new Telerik.WinControls.UI.RadButtonElement();
            this.btnViewBangDiem = new Telerik.WinControls.UI.RadButtonElement();
            this.btnChinhTrangInBangDiem = new Telerik.WinControls.UI.RadButtonElement();
            this.btnBangDiemMon = new Telerik.WinControls.UI.RadButtonElement();
            this.btnExportExcelBangDiem = new Telerik.WinControls.UI.RadButtonElement();
            this.btnTyLeKhaGioi = new Telerik.WinControls.UI.RadButtonElement();
            this.btnBieuDoDiem = new Telerik.WinControls.UI.RadButtonElement();
            this.radMenuAccount = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuGroup = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuThietLapCacMauVanBan = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuKyHieuDinhDang = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuHocSinh = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuIUpdateLop = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuMonHoc = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuCauHoi = new Telerik.WinControls.UI.RadMenuItem();
            this.btnKyThi = new Telerik.WinControls.UI.RadButtonElement();
            this.btnMonThi = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDSThi = new Telerik.WinControls.UI.RadButtonElement();
            this.btnNhapDSThiExcel = new Telerik.WinControls.UI.RadButtonElement();
            this.btnLapSoBaoDanh = new Telerik.WinControls.UI.RadButtonElement();
            this.btnChiaPhongThi = new Telerik.WinControls.UI.RadButtonElement();
            this.btnChinhTrangIn = new Telerik.WinControls.UI.RadButtonElement();
            this.btnNgatPhong = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDSTrong = new Telerik.WinControls.UI.RadButtonElement();
            this.radInDanhSach = new Telerik.WinControls.UI.RadButtonElement();
            this.btnNhapTuLop = new Telerik.WinControls.UI.RadButtonElement();
            this.btnExportExcel = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDeThi = new Telerik.WinControls.UI.RadButtonElement();
            this.btnNhapTuWord = new Telerik.WinControls.UI.RadButtonElement();
            this.btnTronDe = new Telerik.WinControls.UI.RadButtonElement();
            this.btnInRaWord = new Telerik.WinControls.UI.RadButtonElement();
            this.btnSuaMaDe = new Telerik.WinControls.UI.RadButtonElement();
            this.btnLapPhieuThi = new Telerik.WinControls.UI.RadButtonElement();
            this.btnInPhieuSoi = new Telerik.WinControls.UI.RadButtonElement();
            this.btnCauTrucDeThi = new Telerik.WinControls.UI.RadButtonElement();
            this.btnQuetBaiThi = new Telerik.WinControls.UI.RadButtonElement();
            this.btnChamBai = new Telerik.WinControls.UI.RadButtonElement();
            this.btnChonMayQuet = new Telerik.WinControls.UI.RadButtonElement();
            this.btnXuLyKetQuaCham = new Telerik.WinControls.UI.RadButtonElement();
            this.btnBienBanCham = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement2 = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement18 = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup8 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radHelp = new Telerik.WinControls.UI.RadButtonElement();
            this.btnXuLyKetQuaBT = new Telerik.WinControls.UI.RadButtonElement();
            this.btnWhatNew = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement19 = new Telerik.WinControls.UI.RadButtonElement();
            this.radMenuSeparatorItem3 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuSeparatorItem4 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuItemBackup = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemRestore = new Telerik.WinControls.UI.RadMenuItem();
            this.btnBienBanThongKeLoi = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElement20 = new Telerik.WinControls.UI.RadButtonElement();
            this.btnThongKeTyLeABCD = new Telerik.WinControls.UI.RadButtonElement();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // radRibbonBar1
            this.radRibbonBar1.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribToChucKyThi,
            this.ribDanhSachThi,
            this.ribDeThiPhieuThi,
            this.ribQuetVaCham,
            this.ribbonTab1,
            this.ribbonTab2});
            this.radRibbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radRibbonBar1.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBar1.Name = "radRibbonBar1";
            this.radRibbonBar1.Size = new System.Drawing.Size(1100, 166);
            this.radRibbonBar1.StartMenuItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuLoginLogout,
            this.radDoiMatKhau,
            this.radMenuSeparatorItem1,
            this.radMenuHeThong,
            this.radMenuDanhMuc,
            this.radMenuWorkFlow,
            this.radMenuTroGiup,
            this.radMenuSeparatorItem4,
            this.radMenuAppExit});
            this.radRibbonBar1.TabIndex = 0;
            this.radRibbonBar1.Text = "Phần mềm trắc nghiệm PELNORIO";
            this.radRibbonBar1.Click += new System.EventHandler(this.radRibbonBar1_Click);
            // ribToChucKyThi
            this.ribToChucKyThi.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup1,
            this.radRibbonBarGroup5,
            this.radRibbonBarGroup2});
            this.ribToChucKyThi.Name = "ribToChucKyThi";
            this.ribToChucKyThi.Text = "Tổ chức kỳ thi";
            this.ribToChucKyThi.Click += new System.EventHandler(this.ribToChucKyThi_Click);
            // radRibbonBarGroup1
            this.radRibbonBarGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnDanhSachHocSinh,
            this.btnImportHocSinh});
            this.radRibbonBarGroup1.Name = "radRibbonBarGroup1";
            this.radRibbonBarGroup1.Text = "Học sinh";
            // btnDanhSachHocSinh
            this.btnDanhSachHocSinh.Image = global::PelnoRio.GUI.Properties.Resources.Student_id32;
            this.btnDanhSachHocSinh.Name = "btnDanhSachHocSinh";
            this.btnDanhSachHocSinh.Text = "Danh sách học sinh";
            this.btnDanhSachHocSinh.Click += new System.EventHandler(this.menuCapNhatHocVien_Click);
            // btnImportHocSinh
            this.btnImportHocSinh.Image = global::PelnoRio.GUI.Properties.Resources.import_excel;
            this.btnImportHocSinh.Name = "btnImportHocSinh";
            this.btnImportHocSinh.Text = "Nhập học sinh";
            this.btnImportHocSinh.Click += new System.EventHandler(this.menuCapNhatHocVien_Click);
            // radRibbonBarGroup5
            this.radRibbonBarGroup5.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnCapNhatMonHoc,
            this.btnHocPhanVaCauHoi});
            this.radRibbonBarGroup5.Name = "radRibbonBarGroup5";
            this.radRibbonBarGroup5.Text = "Môn học - Câu hỏi";
            // btnCapNhatMonHoc
            this.btnCapNhatMonHoc.Image = global::PelnoRio.GUI.Properties.Resources.booklet;
            this.btnCapNhatMonHoc.Name = "btnCapNhatMonHoc";
            this.btnCapNhatMonHoc.Text = "Môn học";
            this.btnCapNhatMonHoc.Click += new System.EventHandler(this.menuCapNhatMonHoc_Click);
            // btnHocPhanVaCauHoi
            this.btnHocPhanVaCauHoi.Image = global::PelnoRio.GUI.Properties.Resources.content_tree32;
            this.btnHocPhanVaCauHoi.Name = "btnHocPhanVaCauHoi";
            this.btnHocPhanVaCauHoi.Text = "Học phần và câu hỏi";
            this.btnHocPhanVaCauHoi.Click += new System.EventHandler(this.menuCapNhatCauHoi_Click);
            // radRibbonBarGroup2
            this.radRibbonBarGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnKyThi,
            this.btnMonThi,
            this.btnChonMonThiMacDinh1});
            this.radRibbonBarGroup2.Name = "radRibbonBarGroup2";
            this.radRibbonBarGroup2.Text = "Kỳ thi - Bài thi";
            // btnKyThi
            this.btnKyThi.Image = global::PelnoRio.GUI.Properties.Resources.CapNhatKyThi;
            this.btnKyThi.Name = "btnKyThi";
            this.btnKyThi.Text = "Kỳ thi";
            this.btnKyThi.Click += new System.EventHandler(this.btnKyThi_Click);
            // btnMonThi
            this.btnMonThi.Image = global::PelnoRio.GUI.Properties.Resources.Test_paper32;
            this.btnMonThi.Name = "btnMonThi";
            this.btnMonThi.Text = "Bài thi";
            this.btnMonThi.Click += new System.EventHandler(this.btnMonThi_Click);
            // btnChonMonThiMacDinh1
            this.btnChonMonThiMacDinh1.Image = global::PelnoRio.GUI.Properties.Resources.ChonKyThi;
            this.btnChonMonThiMacDinh1.Name = "btnChonMonThiMacDinh1";
            this.btnChonMonThiMacDinh1.Text = "Chọn bài thi làm việc";
            this.btnChonMonThiMacDinh1.Click += new System.EventHandler(this.btnChonMonThiMacDinh_Click);
            // ribDanhSachThi
            this.ribDanhSachThi.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup12,
            this.radRibbonBarGroup13,
            this.radRibbonBarGroup14,
            this.radRibbonBarGroup16});
            this.ribDanhSachThi.Name = "ribDanhSachThi";
            this.ribDanhSachThi.Text = "Danh sách thi";
            this.ribDanhSachThi.Click += new System.EventHandler(this.ribDanhSachThi_Click);
            // radRibbonBarGroup12
            this.radRibbonBarGroup12.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnDSThi,
            this.btnNhapDSThiExcel,
            this.btnNhapTuLop,
            this.btnDSTrong});
            this.radRibbonBarGroup12.Name = "radRibbonBarGroup12";
            this.radRibbonBarGroup12.Text = "Lập danh sách";
            // btnDSThi
            this.btnDSThi.Image = global::PelnoRio.GUI.Properties.Resources.LapDanhSachThi;
            this.btnDSThi.Name = "btnDSThi";
            this.btnDSThi.Text = "Lập danh sách thi";
            this.btnDSThi.Click += new System.EventHandler(this.btnDSThi_Click);
            // btnNhapDSThiExcel
            this.btnNhapDSThiExcel.Image = global::PelnoRio.GUI.Properties.Resources.import_excel;
            this.btnNhapDSThiExcel.Name = "btnNhapDSThiExcel";
            this.btnNhapDSThiExcel.Text = "Nhập từ Excel";
            this.btnNhapDSThiExcel.Click += new System.EventHandler(this.btnNhapDSThiExcel_Click);
            // btnNhapTuLop
            this.btnNhapTuLop.Image = global::PelnoRio.GUI.Properties.Resources.chon_danh_sach;
            this.btnNhapTuLop.Name = "btnNhapTuLop";
            this.btnNhapTuLop.Text = "Nhập từ lớp";
            this.btnNhapTuLop.Click += new System.EventHandler(this.btnNhapTuLop_Click);
            // btnDSTrong
            this.btnDSTrong.Image = global::PelnoRio.GUI.Properties.Resources.BlankPage32;
            this.btnDSTrong.Name = "btnDSTrong";
            this.btnDSTrong.Text = "Danh sách trống";
            this.btnDSTrong.Click += new System.EventHandler(this.btnDSTrong_Click);
            // radRibbonBarGroup13
            this.radRibbonBarGroup13.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnLapSoBaoDanh,
            this.btnChiaPhongThi,
            this.btnNgatPhong});
            this.radRibbonBarGroup13.Name = "radRibbonBarGroup13";
            this.radRibbonBarGroup13.Text = "Số báo danh - Phòng thi";
            // btnLapSoBaoDanh
            this.btnLapSoBaoDanh.Image = global::PelnoRio.GUI.Properties.Resources.SBD;
            this.btnLapSoBaoDanh.Name = "btnLapSoBaoDanh";
            this.btnLapSoBaoDanh.Text = "Lập số báo danh";
            this.btnLapSoBaoDanh.Click += new System.EventHandler(this.btnLapSoBaoDanh_Click);
            // btnChiaPhongThi
            this.btnChiaPhongThi.Image = global::PelnoRio.GUI.Properties.Resources.door;
            this.btnChiaPhongThi.Name = "btnChiaPhongThi";
            this.btnChiaPhongThi.Text = "Chia phòng thi";
            this.btnChiaPhongThi.Click += new System.EventHandler(this.btnChiaPhongThi_Click);
            // btnNgatPhong
            this.btnNgatPhong.Image = global::PelnoRio.GUI.Properties.Resources.scissors;
            this.btnNgatPhong.Name = "btnNgatPhong";
            this.btnNgatPhong.Text = "Ngắt phòng";
            this.btnNgatPhong.Click += new System.EventHandler(this.btnNgatPhong_Click);
            // radRibbonBarGroup14
            this.radRibbonBarGroup14.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnChinhTrangIn,
            this.radInDanhSach,
            this.btnExportExcel});
            this.radRibbonBarGroup14.Name = "radRibbonBarGroup14";
            this.radRibbonBarGroup14.Text = "In - Xuất danh sách";
            // btnChinhTrangIn
            this.btnChinhTrangIn.Image = global::PelnoRio.GUI.Properties.Resources.layout_header;
            this.btnChinhTrangIn.Name = "btnChinhTrangIn";
            this.btnChinhTrangIn.Text = "Chỉnh trang in";
            this.btnChinhTrangIn.Click += new System.EventHandler(this.btnChinhTrangIn_Click);
            // radInDanhSach
            this.radInDanhSach.Image = global::PelnoRio.GUI.Properties.Resources.printer;
            this.radInDanhSach.Name = "radInDanhSach";
            this.radInDanhSach.Text = "In danh sách";
            this.radInDanhSach.Click += new System.EventHandler(this.radInDanhSach_Click);
            // btnExportExcel
            this.btnExportExcel.Image = global::PelnoRio.GUI.Properties.Resources.excel;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Text = "Xuất ra Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // radRibbonBarGroup16
            this.radRibbonBarGroup16.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnChonMonThiMacDinh3});
            this.radRibbonBarGroup16.Name = "radRibbonBarGroup16";
            this.radRibbonBarGroup16.Text = "Bài thi làm việc";
            // btnChonMonThiMacDinh3
            this.btnChonMonThiMacDinh3.Image = global::PelnoRio.GUI.Properties.Resources.ChonKyThi;
            this.btnChonMonThiMacDinh3.Name = "btnChonMonThiMacDinh3";
            this.btnChonMonThiMacDinh3.Text = "Chọn bài thi làm việc";
            this.btnChonMonThiMacDinh3.Click += new System.EventHandler(this.btnChonMonThiMacDinh_Click);
            // ribDeThiPhieuThi
            this.ribDeThiPhieuThi.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup9,
            this.radRibbonBarGroup10,
            this.radRibbonBarGroup17});
            this.ribDeThiPhieuThi.Name = "ribDeThiPhieuThi";
            this.ribDeThiPhieuThi.Text = "Đề thi - Phiếu thi";
            this.ribDeThiPhieuThi.Click += new System.EventHandler(this.ribDeThiPhieuThi_Click);
            // radRibbonBarGroup9
            this.radRibbonBarGroup9.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnDeThi,
            this.btnNhapTuWord,
            this.btnCauTrucDeThi,
            this.btnTronDe,
            this.btnSuaMaDe,
            this.btnInRaWord});
            this.radRibbonBarGroup9.Name = "radRibbonBarGroup9";
            this.radRibbonBarGroup9.Text = "Đề thi";
            // btnDeThi
            this.btnDeThi.Image = global::PelnoRio.GUI.Properties.Resources.LapDeThi;
            this.btnDeThi.Name = "btnDeThi";
            this.btnDeThi.Text = "Lập đề thi";
            this.btnDeThi.Click += new System.EventHandler(this.btnDeThi_Click);
            // btnNhapTuWord
            this.btnNhapTuWord.Image = global::PelnoRio.GUI.Properties.Resources.Nhap_vao_tu_wword;
            this.btnNhapTuWord.Name = "btnNhapTuWord";
            this.btnNhapTuWord.Text = "Nhập từ Word";
            this.btnNhapTuWord.Click += new System.EventHandler(this.btnNhapTuWord_Click);
            // btnCauTrucDeThi
            this.btnCauTrucDeThi.Image = global::PelnoRio.GUI.Properties.Resources.Cau_truc_de;
            this.btnCauTrucDeThi.Name = "btnCauTrucDeThi";
            this.btnCauTrucDeThi.Text = "Cấu trúc đề thi";
            this.btnCauTrucDeThi.Click += new System.EventHandler(this.radButtonCauTrucDeThi_Click);
            // btnTronDe
            this.btnTronDe.Image = global::PelnoRio.GUI.Properties.Resources.Tron_de;
            this.btnTronDe.Name = "btnTronDe";
            this.btnTronDe.Text = "Trộn đề";
            this.btnTronDe.Click += new System.EventHandler(this.btnTronDe_Click);
            // btnSuaMaDe
            this.btnSuaMaDe.Image = global::PelnoRio.GUI.Properties.Resources.Sua_de_thi;
            this.btnSuaMaDe.Name = "btnSuaMaDe";
            this.btnSuaMaDe.Text = "Sửa mã đề";
            this.btnSuaMaDe.Click += new System.EventHandler(this.btnChonMonThiMacDinh0_Click);
            // btnInRaWord
            this.btnInRaWord.Image = global::PelnoRio.GUI.Properties.Resources.In_ra_word_transparent;
            this.btnInRaWord.Name = "btnInRaWord";
            this.btnInRaWord.Text = "Xuất ra Word";
            this.btnInRaWord.Click += new System.EventHandler(this.btnInRaWord_Click);
            // radRibbonBarGroup10
            this.radRibbonBarGroup10.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnLapPhieuThi,
            this.btnInPhieuSoi});
            this.radRibbonBarGroup10.Name = "radRibbonBarGroup10";
            this.radRibbonBarGroup10.Text = "Phiếu thi";
            // btnLapPhieuThi
            this.btnLapPhieuThi.Image = global::PelnoRio.GUI.Properties.Resources.PhieuThi;
            this.btnLapPhieuThi.Name = "btnLapPhieuThi";
            this.btnLapPhieuThi.Text = "Lập phiếu thi";
            this.btnLapPhieuThi.Click += new System.EventHandler(this.btnLapPhieuThi_Click);
            // btnInPhieuSoi
            this.btnInPhieuSoi.Image = global::PelnoRio.GUI.Properties.Resources.PhieuSoi;
            this.btnInPhieuSoi.Name = "btnInPhieuSoi";
            this.btnInPhieuSoi.Text = "In phiếu soi";
            this.btnInPhieuSoi.Click += new System.EventHandler(this.btnInPhieuSoi_Click);
            // radRibbonBarGroup17
            this.radRibbonBarGroup17.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnChonMonThiMacDinh4});
            this.radRibbonBarGroup17.Name = "radRibbonBarGroup17";
            this.radRibbonBarGroup17.Text = "Bài thi làm việc";
            // btnChonMonThiMacDinh4
            this.btnChonMonThiMacDinh4.Image = global::PelnoRio.GUI.Properties.Resources.ChonKyThi;
            this.btnChonMonThiMacDinh4.Name = "btnChonMonThiMacDinh4";
            this.btnChonMonThiMacDinh4.Text = "Chọn bài thi làm việc";
            this.btnChonMonThiMacDinh4.Click += new System.EventHandler(this.btnChonMonThiMacDinh_Click);
            // ribQuetVaCham
            this.ribQuetVaCham.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup11,
            this.btnXuLyBaiLoi,
            this.radRibbonBarGroup21});
            this.ribQuetVaCham.Name = "ribQuetVaCham";
            this.ribQuetVaCham.Text = "Quét và chấm";
            this.ribQuetVaCham.Click += new System.EventHandler(this.ribQuetVaCham_Click);
            // radRibbonBarGroup11
            this.radRibbonBarGroup11.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnChonMayQuet,
            this.btnQuetBaiThi});
            this.radRibbonBarGroup11.Name = "radRibbonBarGroup11";
            this.radRibbonBarGroup11.Text = "Quét bài thi";
            // btnChonMayQuet
            this.btnChonMayQuet.Image = global::PelnoRio.GUI.Properties.Resources.Chon_scanner;
            this.btnChonMayQuet.Name = "btnChonMayQuet";
            this.btnChonMayQuet.Text = "Chọn máy quét";
            this.btnChonMayQuet.Click += new System.EventHandler(this.btnChonMayQuet_Click);
            // btnQuetBaiThi
            this.btnQuetBaiThi.Image = global::PelnoRio.GUI.Properties.Resources.QuetAnh;
            this.btnQuetBaiThi.Name = "btnQuetBaiThi";
            this.btnQuetBaiThi.Text = "Quét bài thi";
            this.btnQuetBaiThi.Click += new System.EventHandler(this.btnQuetBaiThi_Click);
            // btnXuLyBaiLoi
            this.btnXuLyBaiLoi.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnChamBai,
            this.btnBienBanCham,
            this.btnXuLyKetQuaCham,
            this.btnXuLyKetQuaBT});
            this.btnXuLyBaiLoi.Name = "btnXuLyBaiLoi";
            this.btnXuLyBaiLoi.Text = "Chấm và xử lý";
            // btnChamBai
            this.btnChamBai.Image = global::PelnoRio.GUI.Properties.Resources.ChamVaXuLyKQ;
            this.btnChamBai.Name = "btnChamBai";
            this.btnChamBai.Text = "Chấm bài";
            this.btnChamBai.Click += new System.EventHandler(this.btnChamBai_Click);
            // btnBienBanCham
            this.btnBienBanCham.Image = global::PelnoRio.GUI.Properties.Resources.clipboard;
            this.btnBienBanCham.Name = "btnBienBanCham";
            this.btnBienBanCham.Text = "Biên bản chấm";
            this.btnBienBanCham.Click += new System.EventHandler(this.btnBienBanCham_Click);
            // btnXuLyKetQuaCham
            this.btnXuLyKetQuaCham.Image = global::PelnoRio.GUI.Properties.Resources.checklistIcon;
            this.btnXuLyKetQuaCham.Name = "btnXuLyKetQuaCham";
            this.btnXuLyKetQuaCham.Text = "Xử lý kết quả chấm";
            this.btnXuLyKetQuaCham.Click += new System.EventHandler(this.btnXuLyKetQuaCham_Click);
            // btnXuLyKetQuaBT
            this.btnXuLyKetQuaBT.Image = global::PelnoRio.GUI.Properties.Resources.analysis32;
            this.btnXuLyKetQuaBT.Name = "btnXuLyKetQuaBT";
            this.btnXuLyKetQuaBT.Text = "Xử lý kết quả bài thi";
            this.btnXuLyKetQuaBT.Click += new System.EventHandler(this.btnXuLyKetQuaBT_Click);
            // radRibbonBarGroup21
            this.radRibbonBarGroup21.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnBienBanThongKeLoi,
            this.btnThongKeTyLeABCD});
            this.radRibbonBarGroup21.Name = "radRibbonBarGroup21";
            this.radRibbonBarGroup21.Text = "Thống kê";
            // btnBienBanThongKeLoi
            this.btnBienBanThongKeLoi.Image = global::PelnoRio.GUI.Properties.Resources.File_warning;
            this.btnBienBanThongKeLoi.Name = "btnBienBanThongKeLoi";
            this.btnBienBanThongKeLoi.Text = "Biên bản thống kê lỗi";
            this.btnBienBanThongKeLoi.Click += new System.EventHandler(this.btnBienBanThongKeLoi_Click);
            // btnThongKeTyLeABCD
            this.btnThongKeTyLeABCD.Image = global::PelnoRio.GUI.Properties.Resources.pie_chart_diagram;
            this.btnThongKeTyLeABCD.Name = "btnThongKeTyLeABCD";
            this.btnThongKeTyLeABCD.Text = "Thống kê tỷ lệ A-B-C-D";
            this.btnThongKeTyLeABCD.Click += new System.EventHandler(this.btnThongKeTyLeABCD_Click);
            // ribbonTab1
            this.ribbonTab1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup18,
            this.radRibbonBarGroup20});
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Text = "Bảng điểm";
            this.ribbonTab1.Click += new System.EventHandler(this.ribbonTab1_Click);
            // radRibbonBarGroup18
            this.radRibbonBarGroup18.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnViewBangDiem,
            this.btnBangDiemMon,
            this.btnInBangDiem,
            this.btnChinhTrangInBangDiem,
            this.btnExportExcelBangDiem});
            this.radRibbonBarGroup18.Name = "radRibbonBarGroup18";
            this.radRibbonBarGroup18.Text = "Bảng điểm";
            // btnViewBangDiem
            this.btnViewBangDiem.Image = global::PelnoRio.GUI.Properties.Resources.View_Details;
            this.btnViewBangDiem.Name = "btnViewBangDiem";
            this.btnViewBangDiem.Text = "Xem bảng điểm";
            this.btnViewBangDiem.Click += new System.EventHandler(this.btnViewBangDiem_Click);
            // btnBangDiemMon
            this.btnBangDiemMon.Image = global::PelnoRio.GUI.Properties.Resources.list3;
            this.btnBangDiemMon.Name = "btnBangDiemMon";
            this.btnBangDiemMon.Text = "Bảng điểm môn";
            this.btnBangDiemMon.Click += new System.EventHandler(this.btnBangDiemMon_Click);
            // btnInBangDiem
            this.btnInBangDiem.Image = global::PelnoRio.GUI.Properties.Resources.button_print;
            this.btnInBangDiem.Name = "btnInBangDiem";
            this.btnInBangDiem.Text = "In bảng điểm";
            this.btnInBangDiem.Click += new System.EventHandler(this.btnInBangDiem_Click);
            // btnChinhTrangInBangDiem
            this.btnChinhTrangInBangDiem.Image = global::PelnoRio.GUI.Properties.Resources.Text_preview;
            this.btnChinhTrangInBangDiem.Name = "btnChinhTrangInBangDiem";
            this.btnChinhTrangInBangDiem.Text = "Chỉnh trang in";
            this.btnChinhTrangInBangDiem.Click += new System.EventHandler(this.btnChinhTrangInBangDiem_Click);
            // btnExportExcelBangDiem
            this.btnExportExcelBangDiem.Image = global::PelnoRio.GUI.Properties.Resources.excel_icon;
            this.btnExportExcelBangDiem.Name = "btnExportExcelBangDiem";
            this.btnExportExcelBangDiem.Text = "Xuất ra Excel";
            this.btnExportExcelBangDiem.Click += new System.EventHandler(this.btnExportExcelBangDiem_Click);
            // radRibbonBarGroup20
            this.radRibbonBarGroup20.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnTyLeKhaGioi,
            this.btnBieuDoDiem});
            this.radRibbonBarGroup20.Name = "radRibbonBarGroup20";
            this.radRibbonBarGroup20.Text = "Thống kê";
            // btnTyLeKhaGioi
            this.btnTyLeKhaGioi.Image = global::PelnoRio.GUI.Properties.Resources.trophy;
            this.btnTyLeKhaGioi.Name = "btnTyLeKhaGioi";
            this.btnTyLeKhaGioi.Text = "Tỷ lệ khá giỏi";
            this.btnTyLeKhaGioi.Click += new System.EventHandler(this.btnTyLeKhaGioi_Click);
            // btnBieuDoDiem
            this.btnBieuDoDiem.Image = global::PelnoRio.GUI.Properties.Resources.barchart;
            this.btnBieuDoDiem.Name = "btnBieuDoDiem";
            this.btnBieuDoDiem.Text = "Biểu đồ điểm";
            this.btnBieuDoDiem.Click += new System.EventHandler(this.btnBieuDoDiem_Click);
            // ribbonTab2
            this.ribbonTab2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup22,
            this.radRibbonBarGroup8});
            this.ribbonTab2.Name = "ribbonTab2";
            this.ribbonTab2.Text = "Trợ giúp";
            // radRibbonBarGroup22
            this.radRibbonBarGroup22.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radHelp,
            this.btnWhatNew,
            this.radButtonGioiThieu});
            this.radRibbonBarGroup22.Name = "radRibbonBarGroup22";
            this.radRibbonBarGroup22.Text = "Trợ giúp";
            // radHelp
            this.radHelp.Image = global::PelnoRio.GUI.Properties.Resources.help;
            this.radHelp.Name = "radHelp";
            this.radHelp.Text = "Hướng dẫn sử dụng";
            this.radHelp.Click += new System.EventHandler(this.radHelp_Click);
            // btnWhatNew
            this.btnWhatNew.Image = global::PelnoRio.GUI.Properties.Resources.news;
            this.btnWhatNew.Name = "btnWhatNew";
            this.btnWhatNew.Text = "Có gì mới";
            this.btnWhatNew.Click += new System.EventHandler(this.btnWhatNew_Click);
            // radButtonGioiThieu
            this.radButtonGioiThieu.Image = global::PelnoRio.GUI.Properties.Resources.information;
            this.radButtonGioiThieu.Name = "radButtonGioiThieu";
            this.radButtonGioiThieu.Text = "Giới thiệu";
            this.radButtonGioiThieu.Click += new System.EventHandler(this.radButtonGioiThieu_Click);
            // radRibbonBarGroup8
            this.radRibbonBarGroup8.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement18});
            this.radRibbonBarGroup8.Name = "radRibbonBarGroup8";
            this.radRibbonBarGroup8.Text = "Bản quyền";
            // radButtonElement18
            this.radButtonElement18.Image = global::PelnoRio.GUI.Properties.Resources.key;
            this.radButtonElement18.Name = "radButtonElement18";
            this.radButtonElement18.Text = "Đăng ký bản quyền";
            this.radButtonElement18.Click += new System.EventHandler(this.radButtonElement18_Click);
            // radMenuLoginLogout
            this.radMenuLoginLogout.Name = "radMenuLoginLogout";
            this.radMenuLoginLogout.Text = "Đăng nhập";
            this.radMenuLoginLogout.Click += new System.EventHandler(this.radMenuLoginLogout_Click);
            // radDoiMatKhau
            this.radDoiMatKhau.Name = "radDoiMatKhau";
            this.radDoiMatKhau.Text = "Đổi mật khẩu";
            this.radDoiMatKhau.Click += new System.EventHandler(this.radDoiMatKhau_Click);
            // radMenuSeparatorItem1
            this.radMenuSeparatorItem1.Name = "radMenuSeparatorItem1";
            // radMenuHeThong
            this.radMenuHeThong.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuAccount,
            this.radMenuGroup,
            this.radMenuThietLapCacMauVanBan,
            this.radMenuKyHieuDinhDang,
            this.radMenuSeparatorItem3,
            this.radMenuItemBackup,
            this.radMenuItemRestore});
            this.radMenuHeThong.Name = "radMenuHeThong";
            this.radMenuHeThong.Text = "Hệ thống";
            this.radMenuHeThong.Click += new System.EventHandler(this.radMenuHeThong_Click);
            // radMenuAccount
            this.radMenuAccount.Name = "radMenuAccount";
            this.radMenuAccount.Text = "Quản lý người dùng";
            this.radMenuAccount.Click += new System.EventHandler(this.radMenuAccount_Click);
            // radMenuGroup
            this.radMenuGroup.Name = "radMenuGroup";
            this.radMenuGroup.Text = "Nhóm người dùng";
            this.radMenuGroup.Click += new System.EventHandler(this.radMenuGroup_Click);
            // radMenuThietLapCacMauVanBan
            this.radMenuThietLapCacMauVanBan.Name = "radMenuThietLapCacMauVanBan";
            this.radMenuThietLapCacMauVanBan.Text = "Thiết lập các mẫu văn bản";
            this.radMenuThietLapCacMauVanBan.Click += new System.EventHandler(this.radMenuThietLapCacMauVanBan_Click);
            // radMenuKyHieuDinhDang
            this.radMenuKyHieuDinhDang.Name = "radMenuKyHieuDinhDang";
            this.radMenuKyHieuDinhDang.Text = "Ký hiệu định dạng";
            this.radMenuKyHieuDinhDang.Click += new System.EventHandler(this.radMenuKyHieuDinhDang_Click);
            // radMenuSeparatorItem3
            this.radMenuSeparatorItem3.Name = "radMenuSeparatorItem3";
            // radMenuItemBackup
            this.radMenuItemBackup.Name = "radMenuItemBackup";
            this.radMenuItemBackup.Text = "Sao lưu dữ liệu";
            this.radMenuItemBackup.Click += new System.EventHandler(this.radMenuItemBackup_Click);
            // radMenuItemRestore
            this.radMenuItemRestore.Name = "radMenuItemRestore";
            this.radMenuItemRestore.Text = "Phục hồi dữ liệu";
            this.radMenuItemRestore.Click += new System.EventHandler(this.radMenuItemRestore_Click);
            // radMenuDanhMuc
            this.radMenuDanhMuc.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuIUpdateLop,
            this.radMenuHocSinh,
            this.radMenuItem1,
            this.radMenuSeparatorItem2,
            this.radMenuMonHoc,
            this.radMenuCauHoi});
            this.radMenuDanhMuc.Name = "radMenuDanhMuc";
            this.radMenuDanhMuc.Text = "Danh mục";
            this.radMenuDanhMuc.Click += new System.EventHandler(this.radMenuDanhMuc_Click);
            // radMenuIUpdateLop
            this.radMenuIUpdateLop.Name = "radMenuIUpdateLop";
            this.radMenuIUpdateLop.Text = "Cập nhật lớp, khóa";
            this.radMenuIUpdateLop.Click += new System.EventHandler(this.menuCapNhatLopKhoa_Click);
            // radMenuHocSinh
            this.radMenuHocSinh.Name = "radMenuHocSinh";
            this.radMenuHocSinh.Text = "Cập nhật học sinh";
            this.radMenuHocSinh.Click += new System.EventHandler(this.menuCapNhatHocVien_Click);
            // radMenuItem1
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "Cập nhật giáo viên";
            this.radMenuItem1.Click += new System.EventHandler(this.menuCapNhatGiaoVien_Click);
            // radMenuSeparatorItem2
            this.radMenuSeparatorItem2.Name = "radMenuSeparatorItem2";
            // radMenuMonHoc
            this.radMenuMonHoc.Name = "radMenuMonHoc";
            this.radMenuMonHoc.Text = "Cập nhật môn học";
            this.radMenuMonHoc.Click += new System.EventHandler(this.menuCapNhatMonHoc_Click);
            // radMenuCauHoi
            this.radMenuCauHoi.Name = "radMenuCauHoi";
            this.radMenuCauHoi.Text = "Học phần và câu hỏi";
            this.radMenuCauHoi.Click += new System.EventHandler(this.menuCapNhatCauHoi_Click);
            // radMenuWorkFlow
            this.radMenuWorkFlow.Name = "radMenuWorkFlow";
            this.radMenuWorkFlow.Text = "Sơ đồ tổ chức thi";
            this.radMenuWorkFlow.Click += new System.EventHandler(this.radMenuWorkFlow_Click);
            // radMenuTroGiup
            this.radMenuTroGiup.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuHuongDanSuDung,
            this.radMenuDangKyBanQuyen,
            this.radMenuAbout});
            this.radMenuTroGiup.Name = "radMenuTroGiup";
            this.radMenuTroGiup.Text = "Trợ giúp";
            // radMenuHuongDanSuDung
            this.radMenuHuongDanSuDung.Name = "radMenuHuongDanSuDung";
            this.radMenuHuongDanSuDung.Text = "Hướng dẫn sử dụng";
            this.radMenuHuongDanSuDung.Click += new System.EventHandler(this.radMenuHuongDanSuDung_Click);
            // radMenuDangKyBanQuyen
            this.radMenuDangKyBanQuyen.Name = "radMenuDangKyBanQuyen";
            this.radMenuDangKyBanQuyen.Text = "Đăng ký quyền sử dụng";
            this.radMenuDangKyBanQuyen.Click += new System.EventHandler(this.radMenuDangKyBanQuyen_Click);
            // radMenuAbout
            this.radMenuAbout.Name = "radMenuAbout";
            this.radMenuAbout.Text = "Giới thiệu";
            this.radMenuAbout.Click += new System.EventHandler(this.radMenuAbout_Click);
            // radMenuSeparatorItem4
            this.radMenuSeparatorItem4.Name = "radMenuSeparatorItem4";
            // radMenuAppExit
            this.radMenuAppExit.Name = "radMenuAppExit";
            this.radMenuAppExit.Text = "Thoát";
            this.radMenuAppExit.Click += new System.EventHandler(this.radMenuAppExit_Click);
            // menuCapNhatMonHoc
            this.menuCapNhatMonHoc.Name = "menuCapNhatMonHoc";
            this.menuCapNhatMonHoc.Text = "Cập nhật môn học";
            this.menuCapNhatMonHoc.Click += new System.EventHandler(this.menuCapNhatMonHoc_Click);
            // radButtonElement4
            this.radButtonElement4.Name = "radButtonElement4";
            // radButtonElement5
            this.radButtonElement5.Name = "radButtonElement5";
            // radButtonElement6
            this.radButtonElement6.Name = "radButtonElement6";
            // radButtonElement7
            this.radButtonElement7.Name = "radButtonElement7";
            // radButtonElement8
            this.radButtonElement8.Name = "radButtonElement8";
            // radButtonElement9
            this.radButtonElement9.Name = "radButtonElement9";
            // radButtonElement10
            this.radButtonElement10.Name = "radButtonElement10";
            // radButtonElement11
            this.radButtonElement11.Name = "radButtonElement11";
            // radRibbonBarGroup3
            this.radRibbonBarGroup3.Name = "radRibbonBarGroup3";
            // radRibbonBarGroup4
            this.radRibbonBarGroup4.Name = "radRibbonBarGroup4";
            // radButtonElement13
            this.radButtonElement13.Name = "radButtonElement13";
            // radButtonElement14
            this.radButtonElement14.Name = "radButtonElement14";
            // radButtonElement12
            this.radButtonElement12.Name = "radButtonElement12";
            // radButtonElement15
            this.radButtonElement15.Name = "radButtonElement15";
            // radButtonElement16
            this.radButtonElement16.Name = "radButtonElement16";
            // radRibbonBarGroup6
            this.radRibbonBarGroup6.Name = "radRibbonBarGroup6";
            // radRibbonBarGroup7
            this.radRibbonBarGroup7.Name = "radRibbonBarGroup7";
            // radButtonElement1
            this.radButtonElement1.Name = "radButtonElement1";
            // radButtonElement3
            this.radButtonElement3.Name = "radButtonElement3";
            // radButtonElement17
            this.radButtonElement17.Name = "radButtonElement17";
            // radButtonElement2
            this.radButtonElement2.Name = "radButtonElement2";
            // radButtonElement19
            this.radButtonElement19.Name = "radButtonElement19";
            // radButtonElement20
            this.radButtonElement20.Name = "radButtonElement20";
            // statusStrip1
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbWhoIsLogined,
            this.lbKyThiMonThiMacDinh});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1100, 22);
            this.statusStrip1.TabIndex = 1;
            // lbWhoIsLogined
            this.lbWhoIsLogined.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lbWhoIsLogined.Name = "lbWhoIsLogined";
            this.lbWhoIsLogined.Text = "Chưa đăng nhập";
            // lbKyThiMonThiMacDinh
            this.lbKyThiMonThiMacDinh.Name = "lbKyThiMonThiMacDinh";
            this.lbKyThiMonThiMacDinh.Text = "Chưa chọn bài thi, kỳ thi làm việc";
            // frmHome
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.radRibbonBar1);
            this.IsMdiContainer = true;
            this.Name = "frmHome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phần mềm trắc nghiệm PELNORIO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmHome_FormClosed);
            this.Load += new System.EventHandler(this.frmHome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
