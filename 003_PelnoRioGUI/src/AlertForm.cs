// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI
{
    public class AlertForm : Form
    {
        public event EventHandler Canceled;
        public string Message { set { } }
        public int ProgressValue { set { } }
        public RichTextBox RichTextBox2 { get; } = new RichTextBox();
    }
}
