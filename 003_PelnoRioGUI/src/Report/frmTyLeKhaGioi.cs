// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.Report
{
    public class frmTyLeKhaGioi : Form
    {
        public void reloadData() { }
    }
}
