// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.HeThong
{
    public class FrmBackupRestore : Form
    {
        public PelnoRio.Common.Enum.Enum_BackupRestoreMode BackupRestoreMode { get; set; }
    }
}
