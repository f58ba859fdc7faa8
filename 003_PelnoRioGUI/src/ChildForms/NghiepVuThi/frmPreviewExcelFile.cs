// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    public class frmPreviewExcelFile : Form
    {
        public frmPreviewExcelFile(string fileName) { }
        public System.Data.DataTable SelectedSheet { get; private set; }
    }
}
