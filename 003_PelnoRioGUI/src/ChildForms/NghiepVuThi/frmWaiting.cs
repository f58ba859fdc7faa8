// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    public class frmWaiting : Form
    {
        public Label Label1 = new Label(), Label2 = new Label();
        public ProgressBar ProgressBar1 = new ProgressBar(), ProgressBar2 = new ProgressBar();
    }
}
