/*
 * Acts as a clickable map of the exam workflow: transparent, borderless buttons laid over a
 * background image open the matching screen inside the parent form. Most handlers follow one
 * pattern: look up an already open child of that type through Ultility.GetChild, then either show
 * a new instance or refresh the existing one and bring it forward with Ultility.ShowChild. Several
 * actions first check the current exam state with Ultility.kiemTraTTHT and stop with a message if
 * it is not reached. Selections made here, such as the current class or subject id, are written to
 * static fields on Ultility and frmChonMonHoc for the opened screens to read.
 */
using PelnoRio.Business;
using PelnoRio.Common;
using PelnoRio.Common.Enum;
using PelnoRio.Entities;
using PelnoRio.GUI.ChildForms;
using PelnoRio.GUI.ChildForms.DanhMuc;
using PelnoRio.GUI.ChildForms.HeThong;
using PelnoRio.GUI.ChildForms.NghiepVuThi;
using PelnoRio.GUI.Properties;
using PelnoRio.GUI.Report;
using PelnoRio.GUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace PelnoRio.GUI
{
    public partial class FmInterface : Form
    {

        /// <summary>
        /// Every handler uses this.ParentForm as the container, so this form only works when hosted
        /// inside a parent form.
        /// </summary>
        public FmInterface()
        {
            // Builds the controls and subscribes every Click, Opening, Paint and Load handler in
            // this class, so a handler removed here must also be unsubscribed there.
            InitializeComponent();
           
        }

        /// <summary>
        /// cap nhat lop
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnCapNhatLop_Click(object sender, EventArgs e)
        {
            // Resolves the frmLop Type from its assembly-qualified name so GetChild can search the
            // parent's open children by type.
            string namePath = typeof(frmLop).AssemblyQualifiedName;
            Type t = System.Type.GetType(namePath);
            frmLop frm = (frmLop)Ultility.GetChild(this.ParentForm, t);
              
            // A null result means no class list is open yet; otherwise the open one is refreshed
            // before being shown again, so only one instance is reused.
            if (frm == null)
            {
                Ultility.ShowChild(this.ParentForm, new frmLop());
            }
            else
            {
                frm.ReloadList();
                Ultility.ShowChild(this.ParentForm, frm);
            }

        }

        /// <summary>
        /// cap nhat hoc vien
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCapNhatHocVien_Click(object sender, EventArgs e)
        {
            // Modal picker; execution waits here until the user closes it.
            frmChonLop frm_choselop = new frmChonLop();
            frm_choselop.ShowDialog();
            // A MaLop of 0 or less is treated as no selection, and nothing opens.
            if (frm_choselop.MaLop > 0)
            {
                // Stored globally before the student list is shown or reloaded, so that list can
                // read which class it belongs to.
                Ultility.CurrentLopId = frm_choselop.MaLop;
                // This lookup passes a form instance rather than a Type; its result only decides
                // whether an open student list exists.
                Form child = Ultility.GetChild(this.ParentForm, new frmSinhVien());
                frmSinhVien frm_ds_SinhVien = new frmSinhVien();
                if (child != null)
                {
                    string namePath = typeof(frmSinhVien).AssemblyQualifiedName;
                    Type t = System.Type.GetType(namePath);
                    frm_ds_SinhVien = (frmSinhVien)Ultility.GetChild(this.ParentForm, t);
                    // The false argument is passed to the reused list; a newly created list is
                    // shown without this call.
                    frm_ds_SinhVien.ReloadList(false);
                }
                Ultility.ShowChild(this.ParentForm, frm_ds_SinhVien);
            }
        }

        /// <summary>
        /// cap nhat mon hoc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCapNhatMonHoc_Click(object sender, EventArgs e)
        {
            string namePath = typeof(frmMonHoc).AssemblyQualifiedName;
            Type t = System.Type.GetType(namePath);
            frmMonHoc frm = (frmMonHoc)Ultility.GetChild(this.ParentForm, t);

            if (frm == null)
            {
                // Same reuse pattern as the class list: a new subject form on first open,
                // otherwise ReloadList and show.
                Ultility.ShowChild(this.ParentForm, new frmMonHoc());
            }
            else
            {
                frm.ReloadList();
                Ultility.ShowChild(this.ParentForm, frm);
            }
        }

        private void btnCapNhatCauHoi_Click(object sender, EventArgs e)
        {
            // Question editing starts with a modal subject picker; a MaMonHoc of 0 or less cancels
            // the action.
            frmChonMonHoc frm_choseMonHoc = new frmChonMonHoc();
            

            frm_choseMonHoc.ShowDialog();
            if (frm_choseMonHoc.MaMonHoc > 0)
            {
                // The chosen subject is published through a static field on the picker class
                // before frmHocPhan opens or reloads.
                frmChonMonHoc.CurrentMonHocId = frm_choseMonHoc.MaMonHoc;

                string namePath = typeof(frmHocPhan).AssemblyQualifiedName;
                Type t = System.Type.GetType(namePath);
                frmHocPhan frm = (frmHocPhan)Ultility.GetChild(this.ParentForm, t);

                if (frm == null)
                {
                    Ultility.ShowChild(this.ParentForm, new frmHocPhan());
                }
                else
                {
                    // Here the existing form is shown first and reloaded afterwards, the reverse
                    // of the class and subject handlers.
                    Ultility.ShowChild(this.ParentForm, frm);
                    frm.ReloadList();
                }
            }
            
        }

        /// <summary>
        /// chon ky thi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChonKyThi_Click(object sender, EventArgs e)
        {
            // Selecting an exam is blocked until the state check for taoMoi passes, so the user
            // gets a message instead of an empty screen.
            if (!Ultility.kiemTraTTHT(Enum_TrangThaiKyThi.taoMoi))
            {
                MessageBox.Show("Quý vị chưa tạo kỳ thi nào.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            // A new frmQLKyThi is created on every click rather than looking for an open one.
            frmQLKyThi q_thi = new frmQLKyThi();
            Ultility.ShowChild(this.ParentForm, q_thi);
        }

        /// <summary>
        /// cap nhat ky thi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCapNhatKyThi_Click(object sender, EventArgs e)
        {
            // Unlike the select button above, this path runs no state check before opening the
            // exam management form.
            frmQLKyThi q_thi = new frmQLKyThi();
            Ultility.ShowChild(this.ParentForm, q_thi);
        }

        private void btnLapDanhSachThi_Click(object sender, EventArgs e)
        {
                // The first lookup only tests whether an exam candidate list is open; if so, the
                // second lookup fetches that instance to show in place of the new one.
                Form child = Ultility.GetChild(this.ParentForm, new frmThiSinh());
                frmThiSinh frm_ds_ThiSinh = new frmThiSinh();
                if (child != null)
                {
                    frm_ds_ThiSinh = (frmThiSinh)Ultility.GetChild(this.ParentForm, new frmThiSinh());
                }

                Ultility.ShowChild(this.ParentForm, frm_ds_ThiSinh);
            

        }

        /// <summary>
        /// lap de thi trong moi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLapDeThi_Click(object sender, EventArgs e)
        {
            // Requires the coBaiThi state before any paper-building screen opens.
            if (!Ultility.kiemTraTTHT(Enum_TrangThaiKyThi.coBaiThi))
            {
                MessageBox.Show("Quý vị chưa có bài thi nào được tạo.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            // LoaiDe picks the screen: 3 opens frmDeThi, 1 or 2 open frmDeThiTronDe, and any other
            // value falls through both branches, so nothing opens.
            if (Ultility.CurrentKyThiObj.LoaiDe == 3)
            {
                string namePath = typeof(frmDeThi).AssemblyQualifiedName;
                Type t = System.Type.GetType(namePath);
                frmDeThi frmLapDeThi = (frmDeThi)Ultility.GetChild(this.ParentForm, t);
                if (frmLapDeThi == null)
                {
                    Ultility.ShowChild(this.ParentForm, new frmDeThi());
                }
                else
                {
                    frmLapDeThi.ReloadList();
                    Ultility.ShowChild(this.ParentForm, frmLapDeThi);
                }
            }
            else
                if (Ultility.CurrentKyThiObj.LoaiDe == 1 || Ultility.CurrentKyThiObj.LoaiDe == 2)
                {
                    string namePath = typeof(frmDeThiTronDe).AssemblyQualifiedName;
                    Type t = System.Type.GetType(namePath);
                    frmDeThiTronDe frmLapDeThi = (frmDeThiTronDe)Ultility.GetChild(this.ParentForm, t);
                    if (frmLapDeThi == null)
                    {
                        Ultility.ShowChild(this.ParentForm, new frmDeThiTronDe());
                    }
                    else
                    {
                        frmLapDeThi.ReloadList();
                        Ultility.ShowChild(this.ParentForm, frmLapDeThi);
                    }
                }
        }

        private void btnQuetAnhBaiThi_Click(object sender, EventArgs e)
        {
            if (!Ultility.kiemTraTTHT(Enum_TrangThaiKyThi.coBaiThi))
            {
                MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            // TWAIN scanning is only allowed when the screen uses at least 15 bits per pixel; an
            // 8-bit display stops here with a message.
            if (Twain.ScreenBitDepth < 15)
            {
                MessageBox.Show("Need high/true-color video mode!", "Screen Bit Depth",
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The scanner window is opened with Show, not ShowChild, so it is a separate window
            // rather than a child of the parent form.
            frmScanner child = new frmScanner();
            child.Show();
        }

        private void btnChamAndXuLy_Click(object sender, EventArgs e)
        {
            // Both left click and the right click wired in the designer open the same menu; a left
            // click places it at the mouse pointer.
            btnChamAndXuLy.ContextMenuStrip.Show(Cursor.Position);
        }

        private void btnLapBaoCao_Click(object sender, EventArgs e)
        {
            btnLapBaoCao.ContextMenuStrip.Show(Cursor.Position);
        }

        private void toolStripMenuItem_XemBangDiem_Click(object sender, EventArgs e)
        {
            // The lookup is by form instance; when a score view is already open it is reused as
            // is, with no reload.
            Form frm_choselop = Ultility.GetChild(this.ParentForm, new frmBangDiem());
            frmBangDiem frm_bangdiem = new frmBangDiem();
           
            if (frm_choselop != null)
            {
                frm_bangdiem = (frmBangDiem)frm_choselop;

            }

            Ultility.ShowChild(this.ParentForm, frm_bangdiem);

        }

        private void ToolStripMenuItem_InBangDiem_Click(object sender, EventArgs e)
        {
            // The printed score sheet covers the whole default exam session, so it cannot be built
            // without CurrentKyThiLonObj.
            if (Ultility.CurrentKyThiLonObj == null)
            {
                MessageBox.Show("Chưa chọn kỳ thi mặc định!");
                return;
            }
            List<MonHoc> monHocList = new List<MonHoc>();
            BaseBusiness<MonHoc> monhoc = new BaseBusiness<MonHoc>();
            // Only exams of this session that have DaChamDiem set are loaded, so every entry added
            // to daChamDiemList below is true.
            List<KyThi> kyThiList =
                new BaseBusiness<KyThi>().GetAll(o => o.MaKTLon == Ultility.CurrentKyThiLonObj.MaKTLon && o.DaChamDiem).ToList();
            // An empty result ends the action with a message.
            if (kyThiList == null || kyThiList.Count < 1)
            {
                MessageBox.Show("Chưa có bài thi nào được chấm!");
                return;
            }
            List<int> soBaoDanhList = new List<int>();
            List<bool> daChamDiemList = new List<bool>();
            foreach (KyThi kt in kyThiList)
            {
                // An exam whose subject row is not found is skipped entirely, which keeps the
                // three lists aligned index by index: for 3 graded exams with one missing subject,
                // each list gets 2 entries and SoMon becomes 2.
                MonHoc monHoc = monhoc.Read(o => o.MaMH == kt.MaMH);
                if (monHoc != null)
                {
                    // The value stored in soBaoDanhList is the exam's STT, cast to int.
                    soBaoDanhList.Add((int)kt.STT);
                    daChamDiemList.Add(kt.DaChamDiem);
                    monHocList.Add(monHoc);
                }
            }

            frmBangDiemLop frmReportBangDiem = new frmBangDiemLop();
            int maKyThiLon = (int)Ultility.CurrentKyThiLonObj.MaKTLon;
            string footer = Ultility.GetParams("BangDiemFooter");
            string courseSchool = Ultility.GetTenTruong();
            string courseAgency = Ultility.GetTenDVChuQuan();

            frmReportBangDiem.SoMon = soBaoDanhList.Count;
            // False selects the per-session layout rather than a per-class one.
            frmReportBangDiem.IntheoLop = false;
            // Called before the DiemTongHop query so the report reads the summary rows after this
            // call has handled session maKyThiLon.
            new BangDiemBusiness().TruyenDiemTongHop(maKyThiLon);
            frmReportBangDiem.BangDiemData =
                new BangDiemReport().GetBangDiem(new BaseBusiness<DiemTongHop>().GetAll(o => o.MaKTLon == maKyThiLon).ToList(),
                                                 Ultility.CurrentKyThiLonObj.TenKT, footer, courseSchool, courseAgency, monHocList.ToList(), soBaoDanhList,
                                                 daChamDiemList);
            // The report window is modal, so this handler finishes only after it closes.
            frmReportBangDiem.ShowDialog();

        }

        private void ToolStripMenuItem_Inbieudodiem_Click(object sender, EventArgs e)
        {
            string namePath = typeof(frmBieuDoDiem).AssemblyQualifiedName;
            Type t = System.Type.GetType(namePath);
            frmBieuDoDiem frm = (frmBieuDoDiem)Ultility.GetChild(this.ParentForm, t);

            if (frm == null)
            {
                Ultility.ShowChild(this.ParentForm, new frmBieuDoDiem());
            }
            else
            {
                // An open chart is refreshed before being shown again; a new one is shown without
                // this call.
                frm.reloadData();
                Ultility.ShowChild(this.ParentForm, frm);
            }
        }

        private void ToolStripMenuItem_InTyLeKhaGioi_Click(object sender, EventArgs e)
        {
            string namePath = typeof(frmTyLeKhaGioi).AssemblyQualifiedName;
            Type t = System.Type.GetType(namePath);
            frmTyLeKhaGioi frm = (frmTyLeKhaGioi)Ultility.GetChild(this.ParentForm, t);

            if (frm == null)
            {
                Ultility.ShowChild(this.ParentForm, new frmTyLeKhaGioi());
            }
            else
            {
                // An open ratio report is refreshed before it is shown again.
                frm.reloadData();
                Ultility.ShowChild(this.ParentForm, frm);
            }
        }

        /// <summary>
        /// Empty handler kept because InitializeComponent subscribes it to Load.
        /// </summary>
        private void FmInterface_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the same frmMonThi as the update-paper button, with ReloadList(true) when reusing
        /// an open instance.
        /// </summary>
        private void btnChonBaiThi_Click(object sender, EventArgs e)
        {
            string namePath = typeof(frmMonThi).AssemblyQualifiedName;
            Type t = System.Type.GetType(namePath);
            frmMonThi frm = (frmMonThi)Ultility.GetChild(this.ParentForm, t);

            if (frm == null)
            {
                Ultility.ShowChild(this.ParentForm, new frmMonThi());
            }
            else
            {
                frm.ReloadList(true);
                Ultility.ShowChild(this.ParentForm, frm);
            }
        }

        /// <summary>
        /// Identical behaviour to the select-paper handler: reuse frmMonThi with ReloadList(true),
        /// or open a new one.
        /// </summary>
        private void btnCapNhatBaiThi_Click(object sender, EventArgs e)
        {
            string namePath = typeof(frmMonThi).AssemblyQualifiedName;
            Type t = System.Type.GetType(namePath);
            frmMonThi frm = (frmMonThi)Ultility.GetChild(this.ParentForm, t);

            if (frm == null)
            {
                Ultility.ShowChild(this.ParentForm, new frmMonThi());
            }
            else
            {
                frm.ReloadList(true);
                Ultility.ShowChild(this.ParentForm, frm);
            }
        }

        /// <summary>
        /// Empty handler subscribed to the outer panel's Paint event in InitializeComponent.
        /// </summary>
        private void pnlInterface_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ToolStripMenuItem_ChamDiem_Click(object sender, EventArgs e)
        {
            // Grading needs the coBaiThi state, like scanning and paper building.
            if (!Ultility.kiemTraTTHT(Enum_TrangThaiKyThi.coBaiThi))
            {
                MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", MessageBoxButtons.OK);
                return;
            }

            // The grading window opens with Show as a separate window, not through ShowChild, and
            // a new one is created on every click.
            frmChamThi child = new frmChamThi();
            child.Show();
        }

        private void ToolStripMenuItem_BangDiem_Click(object sender, EventArgs e)
        {
            if (!Ultility.kiemTraTTHT(Enum_TrangThaiKyThi.coBaiThi))
            {
                MessageBox.Show("Quý vị chưa chọn bài thi nào.", "Thông báo", MessageBoxButtons.OK);
                return;
            }

            // The results form is found by Type like the other reuse paths.
            string namePath = typeof(frmXuLyKetQua).AssemblyQualifiedName;
            Type t = System.Type.GetType(namePath);
            frmXuLyKetQua frm = (frmXuLyKetQua)Ultility.GetChild(this.ParentForm, t);

            if (frm == null)
            {
                Ultility.ShowChild(this.ParentForm, new frmXuLyKetQua());
            }
            else
            {
                // An open results form is shown first and reloaded afterwards.
                Ultility.ShowChild(this.ParentForm, frm);

                frm.ReloadList();
            }
        }

        /// <summary>
        /// Empty Opening handlers for both context menus; they are subscribed in
        /// InitializeComponent, so menus open with no extra checks.
        /// </summary>
        private void cmsLapBaoCao_Opening(object sender, CancelEventArgs e)
        {

        }

        private void cmsChamVaXuLyKq_Opening(object sender, CancelEventArgs e)
        {

        }
    }
}
