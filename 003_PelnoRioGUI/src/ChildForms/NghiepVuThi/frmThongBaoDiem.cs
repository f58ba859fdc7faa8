// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    public class frmThongBaoDiem : Form
    {
        public float markmax;
        public string deThi, sbd, hoten;
        public bool ok;
        public void reload() { }
    }
}
