// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public class frmBangDiem : Form
    {
        public void ReloadList(bool reload) { }
        public void ExportToExcel() { }
    }
}
