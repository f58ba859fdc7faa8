// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public class frmBienBanCham : Form
    {
        public static bool hienthifileanhloi;
        public void ReloadList() { }
    }
}
