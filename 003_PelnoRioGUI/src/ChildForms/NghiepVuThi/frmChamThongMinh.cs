// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    public class frmChamThongMinh : Form
    {
        public float markmax;
        public string deThi;
        public bool ok;
        public void reload() { }
    }
}
