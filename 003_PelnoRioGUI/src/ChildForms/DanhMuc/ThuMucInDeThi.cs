// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public class ThuMucInDeThi : Form
    {
        public bool duocchon;
        public string duongDan;
        public bool CoInDapAn { get; set; }
    }
}
