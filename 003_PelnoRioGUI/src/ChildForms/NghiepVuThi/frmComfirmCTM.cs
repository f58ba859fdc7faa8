// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    public class frmComfirmCTM : Form
    {
        public bool ok;
    }
}
