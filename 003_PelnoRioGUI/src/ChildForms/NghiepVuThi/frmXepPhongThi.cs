// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    public class frmXepPhongThi : Form
    {
        public System.Collections.Generic.List<PelnoRio.Entities.ThiSinh> listThiSinh;
    }
}
