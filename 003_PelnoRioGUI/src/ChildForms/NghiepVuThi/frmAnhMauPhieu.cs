// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    public class frmAnhMauPhieu : Form
    {
        public string tenAnh;
    }
}
