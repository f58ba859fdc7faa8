// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.UserControls
{
    public class ucPhuongAn : UserControl
    {
        public System.Collections.Generic.List<PelnoRio.Entities.PhuongAn> CurrentList { get; set; }
        public void ReloadPhuongAn() { }
    }
}
