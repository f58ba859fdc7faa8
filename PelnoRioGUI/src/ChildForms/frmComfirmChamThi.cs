/*
 * Asks which grading mode to use and passes the answer back through public properties. It
 * preselects supplementary grading when the current exam already has any BienBan record, and fresh
 * grading otherwise. Only the Chọn button sets ok to true.
 */
using System;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms
{
    public partial class frmComfirmChamThi : Form
    {
        /// <summary>
        /// Remains false if the window is closed without pressing Chọn.
        /// </summary>
        public bool ok { get; set; }
        public bool chamMoiTuDau { get; set; }

        public bool choPhepDoiTenFile { get; set; }
        public bool choPhepChamThongMinh { get; set; }        

        public frmComfirmChamThi()
        {
            InitializeComponent();     
            setKieuCham();
        }

        private void setKieuCham ()
        {
            ok = false;
            bool hasBienBan = new BaseBusiness<BienBan>().Any(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT) ;
            rdoChamMoi.Checked = hasBienBan==false;
            rdoChamBoXung.Checked = hasBienBan==true;
            chbChoDoiTen.Checked = true;

        }


        private void btnChon_Click(object sender, EventArgs e)
        {
            ok = true;
            chamMoiTuDau = rdoChamMoi.Checked;            
            choPhepDoiTenFile = chbChoDoiTen.Checked;
            this.Close();
        }
    }
}
