// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.HeThong
{
    public class frmQLKyThi : Form
    {
        public void LoadDataToGridView(bool reload) { }
    }
}
