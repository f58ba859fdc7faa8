/*
 * Acts as the application's MDI main window: each ribbon button and start-menu item in
 * InitializeComponent is wired to a handler here, and most handlers check shared state held on
 * Ultility before opening a screen. That state is the logged-in user, the current exam
 * (CurrentKyThiLonObj), the current paper (CurrentKyThiObj) and the licence. Screens open either
 * as modal dialogs or as MDI children through Ultility.GetChild and Ultility.ShowChild, and an
 * open child of the same type is reused and reloaded instead of opening a second copy. On load the
 * form reads the licence, builds the ribbon caption and runs the login flow. Login and logout
 * reload access rights and refresh the two status-bar labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Common;
using PelnoRio.Entities;
using PelnoRio.GenSerial6;
using Telerik.WinControls;
using Enum = PelnoRio.Common.Enum;

namespace PelnoRio.GUI
{
    public partial class frmHome : Telerik.WinControls.UI.RadForm
    {
        #region Các biến dùng chung của form Home
        /// <summary>
        /// Set from the login dialog's UserID on a successful login and reset to 0 on logout.
        /// Ultility.CurrentUserId is set to -1 on logout instead, so the two ids do not share a
        /// "none" value.
        /// </summary>
        public int UserId = 0;
        /// <summary>
        /// Empty string after construction and null after logout. Every check here uses
        /// string.IsNullOrEmpty, so both mean "not logged in", and that decides whether
        /// PerformLoginLogout logs in or logs out.
        /// </summary>
        string userName;

        #endregion
        #region Các events mặc định của Window
        public frmHome()
        {
            // userName must be empty before frmHome_Load runs, because PerformLoginLogout branches
            // on it and must take the login path on first start.
            userName = string.Empty;
            InitializeComponent();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        

        #endregion

        #region Các hàm  xử lý dữ liệu
        private void btnKyThi_Click(object sender, EventArgs e)
        {
            // GetChild is called with a new frmQLKyThi; a non-null result means a form of that
            // type can be reused. frm starts as a fresh instance and is replaced by the found form
            // only in that case, so ShowChild always receives a form.
            System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.HeThong.frmQLKyThi());
            PelnoRio.GUI.ChildForms.HeThong.frmQLKyThi frm = new PelnoRio.GUI.ChildForms.HeThong.frmQLKyThi();
            if (childFrm != null)
            {
                frm = (PelnoRio.GUI.ChildForms.HeThong.frmQLKyThi)Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.HeThong.frmQLKyThi());                
                // The found form is refreshed with LoadDataToGridView(true) only while it is not
                // disposed; otherwise ShowChild is handed it without a reload.
                if (frm != null && !frm.IsDisposed)
                {
                    frm.LoadDataToGridView(true);
                }
                
            }
            
            Ultility.ShowChild(this, frm);
            
        }

        /// <summary>
        /// Every list-of-candidates action on the "Danh sách thi" tab follows this pattern. It
        /// needs a current exam (CurrentKyThiLonObj) and reuses an open frmThiSinh, or else a new
        /// one.
        /// </summary>
        private void btnDSThi_Click(object sender, EventArgs e)
        {
            
            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Vui lòng chọn bài thi, kỳ thi để làm việc!");
                return;
            }
            
            System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
            PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh frm = new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh();
            if (childFrm != null)
            {
                frm = (PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh)Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());                
            }
            Ultility.ShowChild(this, frm);
        }

        /// <summary>
        /// The form is shown first and DanhSoBaoDanh runs afterwards, so numbering acts on the form
        /// the user sees, whether reused or new. btnChiaPhongThi, btnNgatPhong, btnDSTrong,
        /// btnNhapDSThiExcel and btnExportExcel use the same show-then-act order.
        /// </summary>
        private void btnLapSoBaoDanh_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Vui lòng chọn bài thi, kỳ thi để làm việc!");
                return;
            }
            System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
            PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh frm = new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh();
            if (childFrm != null)
            {
                frm = (PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh)Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
            }
            Ultility.ShowChild(this, frm);
            frm.DanhSoBaoDanh();
        }

        /// <summary>
        /// Edits the rich-text footer stored as the system parameter "DSThiFooter". The stored RTF
        /// is loaded into frmRichText, and if the user confirms with OK the edited RTF is written
        /// back with SaveParams.
        /// </summary>
        private void btnChinhTrangIn_Click(object sender, EventArgs e)
        {


            RichText.frmRichText frm = new RichText.frmRichText();
            string RtfData = Ultility.GetParams("DSThiFooter");
            // When the parameter has never been saved, or was saved empty, a fixed built-in RTF
            // block is used as the starting text. It is only persisted once the user presses OK.
            if (RtfData == null || RtfData == string.Empty)
                RtfData = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\froman\\fprq2\\fcharset0 Times New Roman;}{\\f1\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\sl276\\slmult1\\tx90\\b\\f0\\fs26 T\\u7893?ng s\\u7889? b\\'e0i thi:\\'85\\'85\\'85\\'85\\'85\\'85\\'85\\'85\\'85\\'85\\'85\\par\r\nT\\u7893?ng s\\u7889? th\\'ed sinh:\\'85\\'85\\'85\\'85\\'85\\'85\\'85\\'85\\'85\\'85.\\par\r\n       Gi\\'e1m th\\u7883? 1                                             Gi\\'e1m th\\u7883? 2                             Hi\\u7879?u tr\\u432?\\u7903?ng\\par\r\n\\b0\\i (K\\'fd, ghi r\\'f5 h\\u7885? t\\'ean)\\b\\i0                                   \\b0\\i (K\\'fd, ghi r\\'f5 h\\u7885? t\\'ean)\\b\\i0\\par\r\n\\par\r\n\\par\r\n\\par\r\n\\pard                                                                                                                     Nguyen Van ABC\\b0\\f1\\fs17\\par\r\n}";


            frm.Rtf = RtfData;
            // The fixed width of 685 and the tool-window border are set before ShowDialog, so they
            // apply to the dialog when it opens.
            frm.Width = 685;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            // A result other than OK (cancel or close) leaves the stored footer unchanged and
            // shows no message.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                BaseBusiness<SysParams> busObj = new BaseBusiness<SysParams>();
                SysParams obj = busObj.GetAll(o => o.ParName == "DSThiFooter").FirstOrDefault();
                Ultility.SaveParams("DSThiFooter",frm.Rtf);
                MessageBox.Show("Đã ghi nhận thành công!");
            }
        }

        /// <summary>
        /// Opens the screen for building papers, picked by the current paper's LoaiDe. A value of 3
        /// opens frmDeThi; 1 and 2 both open frmDeThiTronDe. Any other value does nothing. In each
        /// branch an open form is reloaded and reused, or else a new one is shown.
        /// </summary>
        private void btnDeThi_Click(object sender, EventArgs e)
        {
            // When kiemTraTTHT returns false for LATHIET, the handler stops with a message before
            // CurrentKyThiObj.LoaiDe is read below.
            if (!Ultility.kiemTraTTHT(Enum.Enum_TrangThaiKyThi.LATHIET))
            {
                System.Windows.Forms.MessageBox.Show("Quý vị chưa có bài thi nào được tạo.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            if (Ultility.CurrentKyThiObj.LoaiDe == 3)
            {
                // The form's type is turned into an assembly-qualified name and back into a Type,
                // so that the Type overload of GetChild can be used instead of building a
                // throwaway instance.
                string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmDeThi).AssemblyQualifiedName;
                Type fromType = Type.GetType(typeName);
                PelnoRio.GUI.ChildForms.DanhMuc.frmDeThi frmDeThi = (PelnoRio.GUI.ChildForms.DanhMuc.frmDeThi)Ultility.GetChild(this, fromType);
                if (frmDeThi == null)
                {
                    Ultility.ShowChild(this, new GUI.ChildForms.DanhMuc.frmDeThi());
                }
                else
                {
                    frmDeThi.ReloadList();
                    Ultility.ShowChild(this, frmDeThi);
                }
            }
            else if (Ultility.CurrentKyThiObj.LoaiDe == 1)
            {
                string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmDeThiTronDe).AssemblyQualifiedName;
                Type fromType = Type.GetType(typeName);
                PelnoRio.GUI.ChildForms.DanhMuc.frmDeThiTronDe frmDeThiTronDe = (PelnoRio.GUI.ChildForms.DanhMuc.frmDeThiTronDe)Ultility.GetChild(this, fromType);
                if (frmDeThiTronDe == null)
                {
                    Ultility.ShowChild(this, new GUI.ChildForms.DanhMuc.frmDeThiTronDe());
                }
                else
                {
                    frmDeThiTronDe.ReloadList();
                    Ultility.ShowChild(this, frmDeThiTronDe);
                }
            }
            else if (Ultility.CurrentKyThiObj.LoaiDe == 2)
            {
                string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmDeThiTronDe).AssemblyQualifiedName;
                Type fromType = Type.GetType(typeName);
                PelnoRio.GUI.ChildForms.DanhMuc.frmDeThiTronDe frmDeThiTronDe = (PelnoRio.GUI.ChildForms.DanhMuc.frmDeThiTronDe)Ultility.GetChild(this, fromType);
                if (frmDeThiTronDe == null)
                {
                    Ultility.ShowChild(this, new GUI.ChildForms.DanhMuc.frmDeThiTronDe());
                }
                else
                {
                    frmDeThiTronDe.ReloadList();
                    Ultility.ShowChild(this, frmDeThiTronDe);
                }
            }

        }

        /// <summary>
        /// Opens the paper list. A reused frmMonThi is refreshed with ReloadList(true) before being
        /// brought forward; a new one is shown as created.
        /// </summary>
        private void btnMonThi_Click(object sender, EventArgs e)
        {
            string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmMonThi).AssemblyQualifiedName;
            Type fromType = Type.GetType(typeName);
            PelnoRio.GUI.ChildForms.DanhMuc.frmMonThi frmMonThi = (PelnoRio.GUI.ChildForms.DanhMuc.frmMonThi)Ultility.GetChild(this, fromType);
            if (frmMonThi == null)
            {
                Ultility.ShowChild(this, new GUI.ChildForms.DanhMuc.frmMonThi());
            }
            else
            {
                frmMonThi.ReloadList(true);
                Ultility.ShowChild(this, frmMonThi);

            }
            
        }

        private void btnQuetBaiThi_Click(object sender, EventArgs e)
        {
            if (!Ultility.kiemTraTTHT(Enum.Enum_TrangThaiKyThi.LATHIET))
            {
                System.Windows.Forms.MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            // Scanning is refused when the screen bit depth is below 0xF (15). For example, an
            // 8-bit display is rejected, while 16-bit and 32-bit displays pass.
            if (Twain.ScreenBitDepth < 0xf)
            {
                MessageBox.Show("Need high/true-color video mode!", "Screen Bit Depth", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The scanner window is opened with Show rather than Ultility.ShowChild, so it is a
            // separate non-modal window, not an MDI child of this form.
            PelnoRio.GUI.ChildForms.frmScanner frm = new ChildForms.frmScanner();
            frm.Show();
        }

        private void menuCapNhatLopKhoa_Click(object sender, EventArgs e)
        {
            Ultility.ShowChild(this, new GUI.ChildForms.DanhMuc.frmLop());
        }

        /// <summary>
        /// Shared by three triggers: the "Danh sách học sinh" and "Nhập học sinh" ribbon buttons
        /// and the "Cập nhật học sinh" menu item. The class picker runs first, as a modal dialog.
        /// Only a positive MaLop goes on; a MaLop of 0 or less stops without changes.
        /// </summary>
        private void menuCapNhatHocVien_Click(object sender, EventArgs e)
        {
            GUI.ChildForms.DanhMuc.frmChonLop frm = new GUI.ChildForms.DanhMuc.frmChonLop();
            frm.ShowDialog();
            if (frm.MaLop > 0)
            {
                // CurrentLopId is set before frmSinhVien is created or reloaded, so that the
                // student screen works on the class just picked.
                Ultility.CurrentLopId = frm.MaLop;
                System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.DanhMuc.frmSinhVien());
                PelnoRio.GUI.ChildForms.DanhMuc.frmSinhVien frmSinhVien = new ChildForms.DanhMuc.frmSinhVien();
                if (childFrm != null)
                {
                    string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmSinhVien).AssemblyQualifiedName;
                    Type fromType = Type.GetType(typeName);
                    frmSinhVien = (PelnoRio.GUI.ChildForms.DanhMuc.frmSinhVien)Ultility.GetChild(this, fromType);
                    // A reused student form is reloaded with ReloadList(false) so that it shows
                    // the newly chosen class. A new form gets no explicit reload here.
                    frmSinhVien.ReloadList(false);
                }
                Ultility.ShowChild(this, frmSinhVien);
                // "Nhập học sinh" goes on to the screen's "Nạp từ Excel" for the chosen class.
                if (sender == btnImportHocSinh) frmSinhVien.btnImportHocSinh_Click(sender, e);
            }
        }

        private void menuCapNhatMonHoc_Click(object sender, EventArgs e)
        {
            Ultility.ShowChild(this, new ChildForms.DanhMuc.frmMonHoc());
        }

        private void menuCapNhatCauHoi_Click(object sender, EventArgs e)
        {
            // Picks a subject first. Only a positive MaMonHoc goes on to the module-and-question
            // screen.
            PelnoRio.GUI.ChildForms.DanhMuc.frmChonMonHoc frm = new ChildForms.DanhMuc.frmChonMonHoc();
            frm.ShowDialog();
            if (frm.MaMonHoc > 0)
            {
                // The chosen subject is stored in a static field on frmChonMonHoc before
                // frmHocPhan is created or reloaded. The id is passed through that static field,
                // not through a constructor argument.
                PelnoRio.GUI.ChildForms.DanhMuc.frmChonMonHoc.CurrentMonHocId = frm.MaMonHoc;
                string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmHocPhan).AssemblyQualifiedName;
                Type fromType = Type.GetType(typeName);
                PelnoRio.GUI.ChildForms.DanhMuc.frmHocPhan frmHocPhan = (PelnoRio.GUI.ChildForms.DanhMuc.frmHocPhan)Ultility.GetChild(this, fromType);
                if (frmHocPhan == null)
                {
                    Ultility.ShowChild(this, new ChildForms.DanhMuc.frmHocPhan());
                }
                else
                {
                    
                    // A reused frmHocPhan is brought forward first and then reloaded, the reverse
                    // of the reload-then-show order used for frmDeThi.
                    Ultility.ShowChild(this, frmHocPhan);
                    frmHocPhan.ReloadList();
                }
            }
        }

        private void menuCapNhatGiaoVien_Click(object sender, EventArgs e)
        {
            Ultility.ShowChild(this, new ChildForms.DanhMuc.frmGiaoVien());
        }

        private void btnLapPhieuThi_Click(object sender, EventArgs e)
        {
            
            // Printing answer sheets needs a current paper (CurrentKyThiObj), not just a current
            // exam; with none, a message is shown and nothing opens.
            if (Ultility.CurrentKyThiObj == null)
            {
                MessageBox.Show("Chưa có bài thi nào được chọn!");
                return;
            }
            PelnoRio.GUI.Report.frmInPhieuThi frm = new Report.frmInPhieuThi();
            frm.ShowDialog();
        }

        /// <summary>
        /// Clicking the "Bảng điểm" tab opens the score sheet directly. It does nothing without a
        /// logged-in user, or when the user lacks the BangDiem right. Without a current exam it
        /// shows a message instead.
        /// </summary>
        private void ribbonTab1_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentUser == null)
                return;

            if (Ultility.CurrentKyThiLonObj != null)
            {
                if (!Ultility.HasRight(EnumPhanQuyen.BangDiem))
                    return;
               ShowBangDiem();
            }
            else
            {
                MessageBox.Show("Chưa chọn kỳ thi mặc định!");
            }
        }

        /// <summary>
        /// Builds the printable score sheet for the whole current exam. Only papers under the
        /// exam's MaKTLon that have DaChamDiem set are included. With none, the handler stops with
        /// a message.
        /// </summary>
        private void btnInBangDiem_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Chưa chọn kỳ thi mặc định!");
                return;
            }
            List<MonHoc> t = new List<MonHoc>();
            BaseBusiness<MonHoc> busMon = new BaseBusiness<MonHoc>();
            List<KyThi> lstMonThi = new BaseBusiness<KyThi>().GetAll(o => o.MaKTLon == Ultility.CurrentKyThiLonObj.MaKTLon && o.DaChamDiem).ToList();
            if (lstMonThi == null ||lstMonThi.Count <1)
            {
                MessageBox.Show("Chưa có Bài thi nào được chấm!");
                return;
            }
            
            List<int> listMonThi = new List<int>();
            List<bool> lstDaChamDiem = new List<bool>();
            // Two parallel lists are built in the same order as lstMonThi, holding each paper's
            // STT and its graded flag. Because the query keeps only graded papers, every entry in
            // lstDaChamDiem is true.
            foreach (var item in lstMonThi)
            {
                listMonThi.Add((int)item.STT);
                lstDaChamDiem.Add(item.DaChamDiem);
            }

            PelnoRio.GUI.Report.frmBangDiemLop frm = new Report.frmBangDiemLop();
            
            var currentKTL = (int)Ultility.CurrentKyThiLonObj.MaKTLon;
            string RtfData = Ultility.GetParams("BangDiemFooter");
            string tenTruong = Ultility.GetTenTruong();
            string cqCapTren = Ultility.GetTenDVChuQuan();

            


            
                        
            frm.SoMon = listMonThi.Count;
            // LaKyThiDocLap is taken from the paper only when the sheet covers exactly one paper.
            // With two or more papers it is forced to false.
            if (frm.SoMon == 1)
            {
                frm.LaKyThiDocLap = lstMonThi[0].LaBaiThiDocLap;

            } else frm.LaKyThiDocLap = false;

            frm.IntheoLop = false;

            // TruyenDiemTongHop is called with the same MaKTLon before any DiemTongHop rows for it
            // are read.
            new BangDiemBusiness().TruyenDiemTongHop(currentKTL);
            List<DiemTongHop> listDiems;
            // Row count depends on the licence. A Full licence, or a Demo with RemainsDays() above
            // 0, reads every DiemTongHop row of the exam; otherwise only the first 25 are read.
            // For example, 40 candidates under an expired demo print 25 rows. A missing licence
            // also gets 25.
            if (Ultility.CurrentLicence != null && (Ultility.CurrentLicence.Version == TypeOfVersion.Full || (Ultility.CurrentLicence.Version == TypeOfVersion.Demo && Ultility.CurrentLicence.RemainsDays() > 0)))
            {
                listDiems = new BaseBusiness<DiemTongHop>().GetAll(o => o.MaKTLon == currentKTL).ToList();
            }
            else
            {
                listDiems = new BaseBusiness<DiemTongHop>().GetAll(o => o.MaKTLon == currentKTL).Take(25).ToList();
            }
            // The footer comes from the "BangDiemFooter" parameter, which
            // btnChinhTrangInBangDiem_Click edits. It is passed with the school and parent-body
            // names and the parallel paper lists to build the report data.
            frm.BangDiemData = new Business.BangDiemReport().GetBangDiem(listDiems, Ultility.CurrentKyThiLonObj.TenKT, RtfData, tenTruong, cqCapTren, lstMonThi, listMonThi, lstDaChamDiem);
            
            
        
            frm.ShowDialog();
        }


        private void btnChonMayQuet_Click(object sender, EventArgs e)
        {
            try
            {
                // A new Twain object is created on every click and initialised with this window's
                // handle before Select is called. Any exception from either call is shown in a
                // message box, and no scanner choice is made.
                PelnoRio.Common.Twain twain32 = new PelnoRio.Common.Twain();
                twain32.Init(this.Handle);
                twain32.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khởi tạo giao thức TWAIN. Chi tiết" + ex.Message);

            }
        }

        /// <summary>
        /// Opens result handling only for a paper that has been graded. Grading is detected by any
        /// BienBan row whose MaKT and MaKTLon match the current paper.
        /// </summary>
        private void btnXuLyKetQuaCham_Click(object sender, EventArgs e)
        {
            if (!Ultility.kiemTraTTHT(Enum.Enum_TrangThaiKyThi.LATHIET))
            {
                System.Windows.Forms.MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            bool daCham = new BaseBusiness<BienBan>().Any(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon);
            if (!daCham)
            {
                System.Windows.Forms.MessageBox.Show("Bài thi chưa được chấm.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            // Both static fields on frmChamTrucTiep are set before the form is found or created,
            // so a new form and a reused one both read trangThaiCham 1 and currentBaiThi 0.
            GUI.ChildForms.DanhMuc.frmChamTrucTiep.trangThaiCham = 1;
            GUI.ChildForms.DanhMuc.frmChamTrucTiep.currentBaiThi = 0;
            string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmChamTrucTiep).AssemblyQualifiedName;
            Type fromType = Type.GetType(typeName);
            PelnoRio.GUI.ChildForms.DanhMuc.frmChamTrucTiep frmChamTrucTiep = (PelnoRio.GUI.ChildForms.DanhMuc.frmChamTrucTiep)Ultility.GetChild(this, fromType);
            if (frmChamTrucTiep == null)
            {
                Ultility.ShowChild(this, new GUI.ChildForms.DanhMuc.frmChamTrucTiep());
            }
            else
            {
                Ultility.ShowChild(this, frmChamTrucTiep);  
                frmChamTrucTiep.ReloadList();
            }
        }

        private void radBtnHome_Click(object sender, EventArgs e)
        {
            Ultility.ShowChild(this, new FmInterface());
        }

        /// <summary>
        /// Startup order: the licence is read first, so the caption is set, and then the login
        /// dialog runs, because userName is still empty. The first ribbon tab is selected last.
        /// </summary>
        private void frmHome_Load(object sender, EventArgs e)
        {
            string errorMessage = string.Empty;
            try
            {
                LoadLicence();     
                PerformLoginLogout();
                ribToChucKyThi.IsSelected = true;

            }
            catch (System.Data.SqlServerCe.SqlCeException ex)
            {
                errorMessage = string.Format("Lỗi truy cập cơ sở dữ liệu. Có thể bạn chưa phân quyền đọc/ghi dữ liệu cho thư mục {0}. Chi tiết lỗi {1}", Application.StartupPath, ex.StackTrace);
            }
            catch (Exception ex)
            {
                errorMessage = string.Format("Rất tiếc, đã có lỗi xẩy ra khi khởi động chương trình. Lỗi: {0}", ex.Message);
            }
            finally
            {
                // The message is shown from finally, only when a catch block has filled
                // errorMessage. A clean start shows nothing.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    MessageBox.Show(errorMessage);
                }
            }
        }
        /// <summary>
        /// Reads the licence from configuration only when none is held yet, so later calls reuse
        /// Ultility.CurrentLicence. It then rebuilds the ribbon caption from it.
        /// </summary>
        public void LoadLicence()
        {
            LicenceInfo licenceInfo;
            if (Ultility.CurrentLicence == null)
            {
                licenceInfo = new LicenceInfo().ReadFromConfig();
                if (licenceInfo != null)
                {
                    Ultility.CurrentLicence = licenceInfo;
                }
            }
            string caption = string.Format("Phần mềm trắc nghiệm PELNORIO");
            if (Ultility.CurrentLicence != null)
            {

                // Caption cases: a Full licence adds the registered text. A non-Full licence with
                // a RegistedDay adds a wrong-date warning when IsWrongDate() is true. Otherwise it
                // shows MonthOfDemo and the remaining days, or an expiry text when RemainsDays()
                // is 0 or less. For example, a 3-month demo with 10 days left reads "Bản dùng 3
                // tháng. (Còn lại 10 ngày)".
                if (Ultility.CurrentLicence.Version == TypeOfVersion.Full)
                {
                    caption += string.Format("- Đã đăng ký quyền sử dụng phần mềm (FULL VERSION)");
                }
                else
                {
                    // A non-Full licence with a null RegistedDay adds no suffix at all, leaving
                    // the plain title.
                    if (Ultility.CurrentLicence.RegistedDay != null)
                    {
                        if (Ultility.CurrentLicence.IsWrongDate())
                        {
                            caption += string.Format("- Lỗi bản quyền. Vui lòng kiểm tra lại ngày giờ hệ thống!", Ultility.CurrentLicence.MonthOfDemo);
                        }
                        else
                        {

                            if (Ultility.CurrentLicence.RemainsDays() > 0)
                            {
                                caption += string.Format("- Bản dùng {0} tháng. (Còn lại {1} ngày)", Ultility.CurrentLicence.MonthOfDemo, Ultility.CurrentLicence.RemainsDays());
                            }
                            else
                            {
                                caption += string.Format("- Bản dùng {0} tháng đã hết hạn. Vui lòng liên hệ với chúng tôi để có được bản quyền của phần mềm!", Ultility.CurrentLicence.MonthOfDemo);
                            }
                        }
                    }
                }
            }
            else
            {
                caption += string.Format("- Chưa đăng ký quyền sử dụng phần mềm");
            }

            // The start-menu licence item reads "Đổi mã đăng ký" whenever any licence object is
            // loaded, even an expired demo. It reads "Đăng ký quyền sử dụng" only when none is
            // loaded.
            if (Ultility.CurrentLicence != null)
            {
                radMenuDangKyBanQuyen.Text = "Đổi mã đăng ký";
            }
            else
            {
                radMenuDangKyBanQuyen.Text = "Đăng ký quyền sử dụng";
            }
            radRibbonBar1.Text = caption;
        }

        /// <summary>
        /// Sets the login label in the status bar; a null or empty userName shows the logged-out
        /// text.
        /// </summary>
        private void LoadStatusWhoIsLogin()
        {
            if(string.IsNullOrEmpty(userName))
            {
                lbWhoIsLogined.Text = "Chưa đăng nhập";
                return;
            }

            lbWhoIsLogined.Text = string.Format("Đăng nhập:{0}", userName);
        }
        private void radMenuAppExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Always creates a new FmInterface and stores it in Ultility.frmInterface before showing
        /// it, so the previous instance is replaced. DoLogin, by contrast, reuses it unless it is
        /// null or disposed. Access rights for the new screen are checked after it is shown.
        /// </summary>
        public void OpenInterface()
        {
            Ultility.frmInterface = new FmInterface();
            Ultility.ShowChild(this, Ultility.frmInterface);
            Ultility.KiemTraQuyenInterface();
        }
        private void radMenuWorkFlow_Click(object sender, EventArgs e)
        {
            OpenInterface();
        }
        #endregion

        /// <summary>
        /// Clicking the "Tổ chức kỳ thi" tab opens a new frmMonThi each time, only when a user is
        /// logged in and has the CNMonThi right. It does not look for an open copy the way
        /// btnMonThi_Click does.
        /// </summary>
        private void ribToChucKyThi_Click(object sender, EventArgs e)
        {

            if (Ultility.CurrentUser == null)
                return;
            if (Ultility.HasRight(EnumPhanQuyen.CNMonThi))
            {
                Ultility.ShowChild(this, new GUI.ChildForms.DanhMuc.frmMonThi());
            }
        }

        /// <summary>
        /// Tab click for "Danh sách thi". It needs a user, the LapDSThi right and a current exam,
        /// checked in that order. Only a missing exam shows a message. A reused frmThiSinh is
        /// reloaded with ReloadDanhSach(false).
        /// </summary>
        private void ribDanhSachThi_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentUser == null)
                return;
            if (!Ultility.HasRight(EnumPhanQuyen.LapDSThi))
                return;
            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Vui lòng chọn bài thi, kỳ thi để làm việc!");
                return;
            }

            System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
            PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh frm = new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh();
            if (childFrm != null)
            {
                frm = (PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh)Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
                frm.ReloadDanhSach(false);
            }
            Ultility.ShowChild(this, frm);
        }

        private void btnNhapDSThiExcel_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Vui lòng chọn bài thi, kỳ thi để làm việc!");
                return;
            }
            System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
            PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh frm = new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh();
            if (childFrm != null)
            {
                // Here the form returned by the first GetChild call is cast directly, instead of
                // calling GetChild a second time as the sibling handlers do.
                frm = (PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh)childFrm;
            }
            Ultility.ShowChild(this, frm);
            frm.ImportExcel();
        }

        private void btnChiaPhongThi_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Vui lòng chọn bài thi, kỳ thi để làm việc!");
                return;
            }
            System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
            PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh frm = new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh();
            if (childFrm != null)
            {
                frm = (PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh)childFrm;
            }
            Ultility.ShowChild(this, frm);
            frm.XepPhongThi();
        }

        /// <summary>
        /// Word import applies only to papers with LoaiDe 1 or 2. Every other value shows the
        /// message that the feature is not used for the answers-and-scores mode.
        /// </summary>
        private void btnNhapTuWord_Click(object sender, EventArgs e)
        {
            if (!Ultility.kiemTraTTHT(Enum.Enum_TrangThaiKyThi.LATHIET))
            {
                System.Windows.Forms.MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            if ( Ultility.CurrentKyThiObj.LoaiDe == 1 || Ultility.CurrentKyThiObj.LoaiDe == 2)
            {
                string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmNhapDeThiTuWord).AssemblyQualifiedName;
                Type fromType = Type.GetType(typeName);
                PelnoRio.GUI.ChildForms.DanhMuc.frmNhapDeThiTuWord frm = (PelnoRio.GUI.ChildForms.DanhMuc.frmNhapDeThiTuWord)Ultility.GetChild(this, fromType);
                if (frm == null)
                {
                    PelnoRio.GUI.ChildForms.DanhMuc.frmNhapDeThiTuWord frmNhapDeThiTuWord = new PelnoRio.GUI.ChildForms.DanhMuc.frmNhapDeThiTuWord();
                    // cachImport is set to 2 on both the new and the reused form before it is
                    // shown, so the import mode does not depend on which path was taken.
                    frmNhapDeThiTuWord.cachImport = 2;
                                      
                    Ultility.ShowChild(this, frmNhapDeThiTuWord);
                }
                else
                {
                    frm.cachImport = 2;                    
                    Ultility.ShowChild(this, frm);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Chức năng \"Nhập từ word\" không sử dụng cho cách lập đề \"Chỉ nhập đáp án và điểm\".", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Tab click for "Quét và chấm". It needs a user and the ChamVaXuLyLoi right, and returns
        /// silently without either. It then needs a paper passing the LATHIET check before opening
        /// or reloading frmXuLyKetQua.
        /// </summary>
        private void ribQuetVaCham_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentUser == null)
                return;
            if (!Ultility.HasRight(EnumPhanQuyen.ChamVaXuLyLoi))
                return;
            if (!Ultility.kiemTraTTHT(Enum.Enum_TrangThaiKyThi.LATHIET))
            {
                System.Windows.Forms.MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmXuLyKetQua).AssemblyQualifiedName;
            Type fromType = Type.GetType(typeName);
            PelnoRio.GUI.ChildForms.DanhMuc.frmXuLyKetQua frm = (PelnoRio.GUI.ChildForms.DanhMuc.frmXuLyKetQua)Ultility.GetChild(this, fromType);
            if (frm == null)
            {
                Ultility.ShowChild(this, new ChildForms.DanhMuc.frmXuLyKetQua());
            }
            else
            {
                frm.ReloadList();
                Ultility.ShowChild(this, frm);
            }
        }

        private void radMenuAccount_Click(object sender, EventArgs e)
        {
            PelnoRio.GUI.ChildForms.HeThong.frmNguoiDung frmND = new PelnoRio.GUI.ChildForms.HeThong.frmNguoiDung();
            
            Ultility.ShowChild(this, frmND);
        }

        /// <summary>
        /// The per-subject score sheet is gated on the licence before the exam check. It needs
        /// Full, or a Demo with days remaining. Any other case, including no licence at all, falls
        /// through to the registration message.
        /// </summary>
        private void btnBangDiemMon_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentLicence != null)
            {
                if (Ultility.CurrentLicence.Version == TypeOfVersion.Full || (Ultility.CurrentLicence.Version == TypeOfVersion.Demo && Ultility.CurrentLicence.RemainsDays() > 0))
                {
                    if (Ultility.CurrentKyThiLonObj == null)
                    {
                        MessageBox.Show("Quí vị chưa chọn Kỳ thi mặc định");
                        return;
                    }
                    PelnoRio.GUI.ChildForms.NghiepVuThi.frmChonMonInDiem frm = new PelnoRio.GUI.ChildForms.NghiepVuThi.frmChonMonInDiem();
                    frm.ShowDialog();

                    return;
                }
            }
            MessageBox.Show("Quý vị phải đăng ký quyền sử dụng để được dùng chức năng này!");
           

        }

        /// <summary>
        /// Runs grading in a modal frmChamThi first. Once that dialog closes, the grading-record
        /// screen is opened or reused and reloaded, and an open result-handling screen is refreshed
        /// too.
        /// </summary>
        private void btnChamBai_Click(object sender, EventArgs e)
        {
            if (!Ultility.kiemTraTTHT(Enum.Enum_TrangThaiKyThi.LATHIET))
            {
                System.Windows.Forms.MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }




            GUI.ChildForms.frmChamThi frm_chamthi = new ChildForms.frmChamThi();
            frm_chamthi.ShowDialog();
            string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmBienBanCham).AssemblyQualifiedName;
            Type fromType = Type.GetType(typeName);
            // frm is non-null only when a grading-record form was already open. In that case it is
            // shown and reloaded in the else branch and reloaded again at the check below; a newly
            // created form is not touched by either reload.
            PelnoRio.GUI.ChildForms.DanhMuc.frmBienBanCham frm = (PelnoRio.GUI.ChildForms.DanhMuc.frmBienBanCham)Ultility.GetChild(this, fromType);
            if (frm == null)
            {
                Ultility.ShowChild(this, new ChildForms.DanhMuc.frmBienBanCham());
            }
            else
            {
                Ultility.ShowChild(this, frm);
                frm.ReloadList();
            }
            if (frm != null)
                frm.ReloadList();

            //xu ly ket qua cham
            string typeName2 = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmXuLyKetQua).AssemblyQualifiedName;
            Type fromType2 = Type.GetType(typeName2);
            // The result-handling screen is only refreshed if it is already open; it is not opened
            // here.
            PelnoRio.GUI.ChildForms.DanhMuc.frmXuLyKetQua frm2 = (PelnoRio.GUI.ChildForms.DanhMuc.frmXuLyKetQua)Ultility.GetChild(this, fromType2);

            if (frm2 != null)
                frm2.ReloadList();
        }



        private void btnBienBanCham_Click(object sender, EventArgs e)
        {
            if (!Ultility.kiemTraTTHT(Enum.Enum_TrangThaiKyThi.LATHIET))
            {
                System.Windows.Forms.MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmBienBanCham).AssemblyQualifiedName;
            Type fromType = Type.GetType(typeName);
            PelnoRio.GUI.ChildForms.DanhMuc.frmBienBanCham frm = (PelnoRio.GUI.ChildForms.DanhMuc.frmBienBanCham)Ultility.GetChild(this, fromType);
            if (frm == null)
            {
                Ultility.ShowChild(this, new ChildForms.DanhMuc.frmBienBanCham());
            }
            else
            {
                Ultility.ShowChild(this, frm);
                frm.ReloadList();
            }
        }

        /// <summary>
        /// Reloads the working exam and paper through LoadKyThiMacDinh, then writes the status-bar
        /// label. With neither set, it shows the "not chosen" text and cancel icon. An independent
        /// paper shows "Bài thi X". A paper inside an exam shows "Kỳ thi: EXAM - Bài thi X", with
        /// the exam name in upper case. An exam with no paper shows just its name.
        /// </summary>
        public void LoadStatuMonThiKyThiMacDinh()
        {
            try
            {
                Ultility.LoadKyThiMacDinh();
                if (Ultility.CurrentKyThiObj == null && Ultility.CurrentKyThiLonObj == null)
                {
                    lbKyThiMonThiMacDinh.Text = "Chưa chọn bài thi, kỳ thi làm việc";
                    lbKyThiMonThiMacDinh.Image = global::PelnoRio.GUI.Properties.Resources.cancel32;
                    return;
                }
                
                lbKyThiMonThiMacDinh.Image = global::PelnoRio.GUI.Properties.Resources.check_64;
                string tenKythi = "";
                
                if (Ultility.CurrentKyThiLonObj != null)
                {
                    tenKythi = Ultility.CurrentKyThiLonObj.TenKT;
                }
                string caption = tenKythi;
                if (Ultility.CurrentKyThiObj != null)
                {
                    if (Ultility.CurrentKyThiObj.LaBaiThiDocLap)
                    {
                        caption = string.Format("Bài thi {0}", Ultility.CurrentKyThiObj.TenBaiThi);
                    }
                    else
                    {
                        caption = string.Format("Kỳ thi: {0} - Bài thi {1}", tenKythi.ToUpper(), Ultility.CurrentKyThiObj.TenBaiThi);
                    }
                }
                lbKyThiMonThiMacDinh.Text = caption;
            }
            catch (Exception ex)
            {
                // Any exception while loading or formatting ends up as the label text instead of
                // propagating to the caller.
                lbKyThiMonThiMacDinh.Text = ex.Message;
            }
        }

        private void btnViewBangDiem_Click(object sender, EventArgs e)
        {
            if( Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Quí vị chưa chọn Kỳ thi");
                return;
            }
            ShowBangDiem();
        }
        /// <summary>
        /// Opens the score sheet screen, reusing an open frmBangDiem after ReloadList(false).
        /// Shared by the tab click and the "Xem bảng điểm" button.
        /// </summary>
        public void ShowBangDiem()
        {

            System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.DanhMuc.frmBangDiem());
            PelnoRio.GUI.ChildForms.DanhMuc.frmBangDiem frm = new PelnoRio.GUI.ChildForms.DanhMuc.frmBangDiem();
            if (childFrm != null)
            {
                frm = (PelnoRio.GUI.ChildForms.DanhMuc.frmBangDiem)childFrm;
                frm.ReloadList(false);                
            }         
            Ultility.ShowChild(this, frm);
            
        }

        private void radMenuLoginLogout_Click(object sender, EventArgs e)
        {
            PerformLoginLogout();
        }

        /// <summary>
        /// Toggles the session. With no user it logs in. With a user it logs out, and DoLogout
        /// itself opens the login dialog again. Both status labels are refreshed afterwards,
        /// whatever the dialog result.
        /// </summary>
        private void PerformLoginLogout()
        {
            if (string.IsNullOrEmpty(userName) )
            {
                DoLogin();

                Ultility.LoadAccessRight();
            }
            else
            {
                DoLogout();
                Ultility.LoadAccessRight();
            }
            LoadStatusWhoIsLogin();
            LoadStatuMonThiKyThiMacDinh();
        }

        private void DoLogout()
        {
            // Clears all user state before closing the MDI children, so forms closing during the
            // loop already see no current user.
            userName = null;
            UserId = 0;
            Ultility.CurrentUser = null;
            Ultility.CurrentUserId = -1;
            radMenuLoginLogout.Text = "Đăng nhập";
            Ultility.LoadAccessRight();
            if (this.MdiChildren != null)
            {
                foreach (Form f in this.MdiChildren)
                {
                    f.Close();
                }
            }
            // Logout always goes straight back to the login dialog. Cancelling it leaves the
            // application running with no user and the menu item reading "Đăng nhập".
            DoLogin();

        }

        /// <summary>
        /// Shows the login dialog only when no user is set. On OK it stores the user, closes the
        /// children through CloseChild and shows the workflow screen, reusing it unless it is null
        /// or disposed. It also refreshes both labels and switches the menu text to "Đăng xuất".
        /// Access rights are reloaded and rechecked whether or not login succeeded.
        /// </summary>
        private void DoLogin()
        {
            if (string.IsNullOrEmpty(userName))
            {
                FmLogin fmLogin = new FmLogin();

                DialogResult rs = fmLogin.ShowDialog();

                if (rs == DialogResult.OK)
                {
                    userName = fmLogin.UserName;
                    // UserID is cast to int here, so a value outside the int range would not
                    // convert cleanly.
                    UserId = (int)fmLogin.UserID;

                    Ultility.CloseChild(this);

                    if (Ultility.frmInterface == null || Ultility.frmInterface.IsDisposed)
                    {
                        Ultility.frmInterface = new FmInterface();


                    }
                    Ultility.ShowChild(this, Ultility.frmInterface);

                    Ultility.KiemTraQuyenInterface();

                    LoadStatuMonThiKyThiMacDinh();
                    LoadStatusWhoIsLogin();
                    radMenuLoginLogout.Text = "Đăng xuất";
                }
                fmLogin.Close();

                Ultility.LoadAccessRight();

                Ultility.KiemTraQuyenInterface();
            }
        }

        private void radMenuDangKyBanQuyen_Click(object sender, EventArgs e)
        {
            ShowRegisterLicense();
        }
        private void ShowRegisterLicense()
        {
            FmRegisterLicese frmReg = new FmRegisterLicese();
            frmReg.StartPosition = FormStartPosition.CenterScreen;
            frmReg.ShowDialog();
        }

        /// <summary>
        /// Shared by the three "Chọn bài thi làm việc" buttons on different tabs. A current exam
        /// must exist before the picker opens. After the modal picker closes, any open exam list
        /// and paper list are reloaded, and the status label is rebuilt so that it shows the new
        /// choice.
        /// </summary>
        private void btnChonMonThiMacDinh_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Vui lòng chọn bài thi, kỳ thi để làm việc!");
                return;
            }
            PelnoRio.GUI.ChildForms.DanhMuc.frmChonMonThiKyThi frmChonMonThiKyThi = new GUI.ChildForms.DanhMuc.frmChonMonThiKyThi();
            frmChonMonThiKyThi.ShowDialog();

            string typeName2 = typeof(PelnoRio.GUI.ChildForms.HeThong.frmQLKyThi).AssemblyQualifiedName;
            Type fromType2 = Type.GetType(typeName2);
            PelnoRio.GUI.ChildForms.HeThong.frmQLKyThi frmQLKyThi = (PelnoRio.GUI.ChildForms.HeThong.frmQLKyThi)Ultility.GetChild(this, fromType2);
            if (frmQLKyThi != null)
            {
                frmQLKyThi.LoadDataToGridView(true);

            }

            string typeName3 = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmMonThi).AssemblyQualifiedName;
            Type fromType3 = Type.GetType(typeName3);
            PelnoRio.GUI.ChildForms.DanhMuc.frmMonThi frmMonThi = (PelnoRio.GUI.ChildForms.DanhMuc.frmMonThi)Ultility.GetChild(this, fromType3);
            if (frmMonThi != null)
            {
                frmMonThi.ReloadList(true);

            }
            LoadStatuMonThiKyThiMacDinh();

        }

        private void btnNgatPhong_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Vui lòng chọn bài thi, kỳ thi để làm việc!");
                return;
            }
            System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
            PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh frm = new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh();
            if (childFrm != null)
            {
                frm = (PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh)Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
            }
            Ultility.ShowChild(this, frm);
            frm.TachPhong();

        }

        private void btnDSTrong_Click(object sender, EventArgs e)
        {

            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Vui lòng chọn bài thi, kỳ thi để làm việc!");
                return;
            }
            System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
            PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh frm = new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh();
            if (childFrm != null)
            {
                frm = (PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh)Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
            }
            Ultility.ShowChild(this, frm);
            frm.DSTrong();
        }

        /// <summary>
        /// Wired to the "Sửa mã đề" ribbon button. It opens or reuses frmSuaMaDe for a paper
        /// passing the LATHIET check; a reused form is shown before it is reloaded.
        /// </summary>
        private void btnChonMonThiMacDinh0_Click(object sender, EventArgs e)
        {
            if (!Ultility.kiemTraTTHT(Enum.Enum_TrangThaiKyThi.LATHIET))
            {
                System.Windows.Forms.MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmSuaMaDe).AssemblyQualifiedName;
            Type fromType = Type.GetType(typeName);
            PelnoRio.GUI.ChildForms.DanhMuc.frmSuaMaDe frm = (PelnoRio.GUI.ChildForms.DanhMuc.frmSuaMaDe)Ultility.GetChild(this, fromType);
            if (frm == null)
            {
                Ultility.ShowChild(this, new PelnoRio.GUI.ChildForms.DanhMuc.frmSuaMaDe());
            }
            else
            {
                Ultility.ShowChild(this, frm);
                frm.ReloadList();
            }

        }

        /// <summary>
        /// The menu item and the ribbon help button share one handler, so both open the same help
        /// file.
        /// </summary>
        private void radMenuHuongDanSuDung_Click(object sender, EventArgs e)
        {
            radHelp_Click(sender, e);
        }

        private void radInDanhSach_Click(object sender, EventArgs e)
        {

            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Vui lòng chọn bài thi, kỳ thi để làm việc!");
                return;
            }
            PelnoRio.GUI.ChildForms.NghiepVuThi.frmChonKieuInDanhSach frm = new PelnoRio.GUI.ChildForms.NghiepVuThi.frmChonKieuInDanhSach();
            frm.ShowDialog();

        }

        private void radMenuThietLapCacMauVanBan_Click(object sender, EventArgs e)
        {
            PelnoRio.GUI.ChildForms.DanhMuc.frmSysParams frm = new GUI.ChildForms.DanhMuc.frmSysParams();
            frm.ShowDialog();

        }

        private void radMenuKyHieuDinhDang_Click(object sender, EventArgs e)
        {

            PelnoRio.GUI.ChildForms.DanhMuc.frmSettingScanner frm = new GUI.ChildForms.DanhMuc.frmSettingScanner();
            frm.ShowDialog();
            
        }

        private void radButtonCauTrucDeThi_Click(object sender, EventArgs e)
        {
            if (!Ultility.kiemTraTTHT(Enum.Enum_TrangThaiKyThi.LATHIET))
            {
                System.Windows.Forms.MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            PelnoRio.GUI.ChildForms.DanhMuc.frmCauTrucDeThi frm = new GUI.ChildForms.DanhMuc.frmCauTrucDeThi();

            frm.ShowDialog();
        }

        private void radDoiMatKhau_Click(object sender, EventArgs e)
        {
            PelnoRio.GUI.ChildForms.HeThong.frmDoiMatKhau frm = new PelnoRio.GUI.ChildForms.HeThong.frmDoiMatKhau();
            frm.ShowDialog();


        }

        private void btnExportExcelDS_Click(object sender, EventArgs e)
        {
            
        }

        private void radButtonGioiThieu_Click(object sender, EventArgs e)
        {
            PelnoRio.GUI.ChildForms.DanhMuc.frmGioiThieu frm = new PelnoRio.GUI.ChildForms.DanhMuc.frmGioiThieu();
            frm.ShowDialog();
        }

        /// <summary>
        /// CurrentLopId takes MaLop whatever the dialog returned; only a positive MaLop goes on to
        /// fill frmThiSinh from that class.
        /// </summary>
        private void btnNhapTuLop_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Vui lòng chọn bài thi, kỳ thi để làm việc!");
                return;
            }
            GUI.ChildForms.DanhMuc.frmChonLop frm = new GUI.ChildForms.DanhMuc.frmChonLop();
            frm.ShowDialog();
            Ultility.CurrentLopId = frm.MaLop;

            if (frm.MaLop > 0)
            {
                System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
                PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh frmThiSinh = new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh();
                if (childFrm != null)
                {

                    frmThiSinh = (PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh)Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());

                }
                Ultility.ShowChild(this, frmThiSinh);
                frmThiSinh.ImportFromLop(Ultility.CurrentLopId);
            }
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Vui lòng chọn bài thi, kỳ thi để làm việc!");
                return;
            }
            System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
            PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh frm = new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh();
            if (childFrm != null)
            {
                frm = (PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh)Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.NghiepVuThi.frmThiSinh());
            }
            Ultility.ShowChild(this, frm);
            
            frm.ExportToExcel();
        }

        /// <summary>
        /// Exports the score sheet from an open frmBangDiem, or from a new one. The form is shown
        /// before ExportToExcel, so the export runs on the form the user sees.
        /// </summary>
        private void btnExportExcelBangDiem_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Quí vị chưa chọn Kỳ thi mặc định");
                return;
            }
            System.Windows.Forms.Form childFrm = Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.DanhMuc.frmBangDiem());
            PelnoRio.GUI.ChildForms.DanhMuc.frmBangDiem frm = new PelnoRio.GUI.ChildForms.DanhMuc.frmBangDiem();
            if (childFrm != null)
            {
                frm = (PelnoRio.GUI.ChildForms.DanhMuc.frmBangDiem)Ultility.GetChild(this, new PelnoRio.GUI.ChildForms.DanhMuc.frmBangDiem());
                
            }
            Ultility.ShowChild(this, frm);
            frm.ExportToExcel();
        }

        /// <summary>
        /// Edits the "BangDiemFooter" RTF that btnInBangDiem_Click passes into the printed score
        /// sheet. When nothing is stored yet, a built-in RTF block is the starting text. OK saves
        /// the edit; any other result discards it.
        /// </summary>
        private void btnChinhTrangInBangDiem_Click(object sender, EventArgs e)
        {
            RichText.frmRichText frm = new RichText.frmRichText();
            
            string RtfData = Ultility.GetParams("BangDiemFooter");
            
            if(RtfData == null || RtfData == string.Empty)
            RtfData = "{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\froman\\fprq2\\fcharset163 Times New Roman;}{\\f1\\froman\\fprq2\\fcharset0 Times New Roman;}}\r\n\\viewkind4\\uc1\\pard\\ltrpar\\sl276\\slmult1\\tx90\\b\\f0\\fs26                 NG\\'dd\\f1\\u7900?I L\\u7852?P BI\\u7874?U                                                                             HI\\u7878?\\f0U TR\\'dd\\f1\\u7902?NG\\par\r\n}";
            frm.Rtf = RtfData;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Ultility.SaveParams("BangDiemFooter", frm.Rtf);
                MessageBox.Show("Đã ghi nhận thành công!");
            }
        }

        private void radMenuGroup_Click(object sender, EventArgs e)
        {
            GUI.ChildForms.HeThong.frmNhomNguoiDung frmND = new PelnoRio.GUI.ChildForms.HeThong.frmNhomNguoiDung();
            
            Ultility.ShowChild(this, frmND);
            
        }

        /// <summary>
        /// The score chart needs a current paper that is already graded, with DaChamDiem set; the
        /// two checks match DaCoMonThiMacDinh.
        /// </summary>
        private void btnBieuDoDiem_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentKyThiObj == null)
            {
                MessageBox.Show("Quí vị chưa chọn bài thi!");
                return;
            }
            if (!Ultility.CurrentKyThiObj.DaChamDiem)
            {
                MessageBox.Show("Bài thi đang thao tác chưa được chấm điểm!");
                return;
            }
            PelnoRio.GUI.Report.frmBieuDoDiem frm = new Report.frmBieuDoDiem();
            frm.ShowDialog();
        }

        private void btnTyLeKhaGioi_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentKyThiObj == null)
            {
                MessageBox.Show("Quí vị chưa chọn bài thi!");
                return;
            }
            if (!Ultility.CurrentKyThiObj.DaChamDiem)
            {
                MessageBox.Show("Bài thi đang thao tác chưa được chấm điểm!");
                return;
            }
            PelnoRio.GUI.Report.frmTyLeKhaGioi frm = new Report.frmTyLeKhaGioi();
            frm.ShowDialog();
        }

        /// <summary>
        /// The tab click only needs a logged-in user; PerformClick then runs btnDeThi_Click, so the
        /// paper checks and the LoaiDe routing come from there.
        /// </summary>
        private void ribDeThiPhieuThi_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentUser == null)
                return;
            btnDeThi.PerformClick();
        }

        private void radRibbonBar1_Click(object sender, EventArgs e)
        {
            
        }

        private void btnInPhieuSoi_Click(object sender, EventArgs e)
        {
            if (Ultility.CurrentKyThiObj == null)
            {
                MessageBox.Show("Chưa có bài thi nào được chọn!");
                return;
            }
            PelnoRio.GUI.Report.frmInPhieuSoi frm = new Report.frmInPhieuSoi();
            frm.ShowDialog();
        }

        private void btnTronDe_Click(object sender, EventArgs e)
        {
            // Papers are shuffled on the paper screen of "Lập đề thi".
            btnDeThi_Click(sender, e);
        }

        private void radMenuHeThong_Click(object sender, EventArgs e)
        {
            
        }

        private void radMenuDanhMuc_Click(object sender, EventArgs e)
        {
            
        }

        private void radMenuAbout_Click(object sender, EventArgs e)
        {
            Ultility.ShowFormGioiThieu();
        }

        /// <summary>
        /// Export to Word runs only for LoaiDe 1 or 2; 3 is refused with a message. Unlike
        /// btnDeThi_Click, this always creates a new frmDeThiTronDe instead of reusing an open one,
        /// then calls ExportToWord after showing it.
        /// </summary>
        private void btnInRaWord_Click(object sender, EventArgs e)
        {
            if (!Ultility.kiemTraTTHT(Enum.Enum_TrangThaiKyThi.LATHIET))
            {
                System.Windows.Forms.MessageBox.Show("Quý vị chưa có bài thi nào được tạo.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            if (Ultility.CurrentKyThiObj.LoaiDe == 3)
            {
                System.Windows.Forms.MessageBox.Show("Chức năng \"Xuất ra word\" không sử dụng cho cách lập đề \"Chỉ nhập đáp án và điểm\".", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;   
            }
            if (Ultility.CurrentKyThiObj.LoaiDe == 1 || Ultility.CurrentKyThiObj.LoaiDe == 2)
            {

                GUI.ChildForms.DanhMuc.frmDeThiTronDe frm = new GUI.ChildForms.DanhMuc.frmDeThiTronDe();
                Ultility.ShowChild(this, frm);
                frm.ExportToWord();
            }
        }

        private void radButtonElement18_Click(object sender, EventArgs e)
        {
            ShowRegisterLicense();
        }

        private void radHelp_Click(object sender, EventArgs e)
        {
            try
            {
                String assemblyPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                // The PDF is opened by path under the Help folder next to the executable, through
                // the shell. A missing file or missing PDF reader raises an exception, which is
                // caught below.
                System.Diagnostics.Process.Start(assemblyPath + @"\Help\Help_PelnoRio_6.pdf");
            }
            catch (Exception ex)
            {
                // The second argument of MessageBox.Show is the caption, so ex.Message appears as
                // the window title, not in the body.
                MessageBox.Show("Lỗi khi mở file trợ giúp. Máy tính của bạn cần có chương trình đọc file PDF.", ex.Message);

            }
        }

        /// <summary>
        /// Bound to "Xử lý kết quả bài thi". It opens or reuses frmXuLyKetQua for a paper passing
        /// the LATHIET check, showing first and reloading after. Unlike btnXuLyKetQuaCham_Click, it
        /// does not require a BienBan row.
        /// </summary>
        private void btnXuLyKetQuaBT_Click(object sender, EventArgs e)
        {
            if (!Ultility.kiemTraTTHT(Enum.Enum_TrangThaiKyThi.LATHIET))
            {
                System.Windows.Forms.MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            string typeName = typeof(PelnoRio.GUI.ChildForms.DanhMuc.frmXuLyKetQua).AssemblyQualifiedName;
            Type fromType = Type.GetType(typeName);
            PelnoRio.GUI.ChildForms.DanhMuc.frmXuLyKetQua frm = (PelnoRio.GUI.ChildForms.DanhMuc.frmXuLyKetQua)Ultility.GetChild(this, fromType);
            if (frm == null)
            {
                Ultility.ShowChild(this, new ChildForms.DanhMuc.frmXuLyKetQua());
            }
            else
            {
                Ultility.ShowChild(this, frm);
                frm.ReloadList();
            }
        }

        private void frmHome_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main window ends the whole application, including any non-MDI windows
            // such as the scanner.
            Application.Exit();
        }

        private void btnWhatNew_Click(object sender, EventArgs e)
        {
            try
            {
                String assemblyPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                System.Diagnostics.Process.Start(assemblyPath + @"\Help\NewFeatures.pdf");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi mở file trợ giúp. Máy tính của bạn cần có chương trình đọc file PDF.", ex.Message);

            }    
        }

        /// <summary>
        /// Backup and restore share FrmBackupRestore; BackupRestoreMode is set before ShowDialog,
        /// so the dialog opens in the chosen mode.
        /// </summary>
        private void radMenuItemBackup_Click(object sender, EventArgs e)
        {

            GUI.ChildForms.HeThong.FrmBackupRestore frm = new ChildForms.HeThong.FrmBackupRestore();
            frm.BackupRestoreMode =Enum.Enum_BackupRestoreMode.BACKUP ;
            frm.ShowDialog();
        }

        private void radMenuItemRestore_Click(object sender, EventArgs e)
        {
            GUI.ChildForms.HeThong.FrmBackupRestore frm = new ChildForms.HeThong.FrmBackupRestore();
            frm.BackupRestoreMode = Enum.Enum_BackupRestoreMode.RESTORE;
            frm.ShowDialog();
            

        }

        private void btnBienBanThongKeLoi_Click(object sender, EventArgs e)
        {
            if (DaCoMonThiMacDinh())
            {
                PelnoRio.GUI.Report.frmBienBanThongKeLoi frm = new Report.frmBienBanThongKeLoi();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Shared check for the statistics reports. It shows its own message and returns false when
        /// there is no current paper, or when DaChamDiem is not set. Callers only need to test the
        /// result.
        /// </summary>
        private bool DaCoMonThiMacDinh()
        {
            if (Ultility.CurrentKyThiObj == null)
            {
                MessageBox.Show("Quí vị chưa chọn bài thi!");
                return false;
            }
            if (!Ultility.CurrentKyThiObj.DaChamDiem)
            {
                MessageBox.Show("Bài thi đang thao tác chưa được chấm điểm!");
                return false;
            }
            return true;
        }

        private void btnThongKeTyLeABCD_Click(object sender, EventArgs e)
        {
            
            if (DaCoMonThiMacDinh())
            {
                // The A-B-C-D statistics open only for papers with LoaiDe 1. Other graded papers
                // get a warning naming the paper, and no report.
                if (Ultility.CurrentKyThiObj.LoaiDe == 1)
                {
                    PelnoRio.GUI.Report.frmBaoCaoThongKeABCD frm = new Report.frmBaoCaoThongKeABCD();
                    frm.ShowDialog();
                    
                }
                else
                {
                    MessageBox.Show("Môn thi [" + Ultility.CurrentKyThiObj.TenBaiThi + "] không có dữ liệu đề thi hoán vị đê phân tích", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }   
    }

}
