// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace RichText
{
    public class frmRichText : Form
    {
        public string Rtf { get; set; }
    }
}
