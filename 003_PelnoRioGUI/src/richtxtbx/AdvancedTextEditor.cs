// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace richtxtbx
{
    public class AdvancedTextEditor : UserControl
    {
        public string TextCyraDor { get; set; }
        public string RTFCyraDor { get; set; }
    }
}
