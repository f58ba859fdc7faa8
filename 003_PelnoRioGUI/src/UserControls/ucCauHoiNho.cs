// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.UserControls
{
    public class ucCauHoiNho : UserControl
    {
        public System.Collections.Generic.List<CauHoiNhoCache> CurrentList { get; set; }
        public void ReloadCauHoiNho() { }
    }
}
