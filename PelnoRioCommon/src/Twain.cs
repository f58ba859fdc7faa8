using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TwainDevice;

namespace PelnoRio.Common
{
    /// <summary>
    /// The program's TWAIN wrapper: opens the source manager for a window, lets the user choose the
    /// scanner (the source manager keeps it as the default source) and scans with it.
    /// </summary>
    public class Twain
    {
        private IntPtr hwnd;

        public static int ScreenBitDepth { get { return Screen.PrimaryScreen.BitsPerPixel; } }

        /// <summary>Opens the source manager; its dialogs belong to the window hwndp.</summary>
        public void Init(IntPtr hwndp)
        {
            hwnd = hwndp;
        }

        /// <summary>The source manager's "Select Source" dialog.</summary>
        public void Select()
        {
            SourceManager.UserSelect(Control.FromHandle(hwnd));
        }

        /// <summary>
        /// Scans every sheet in the feeder with the selected source; sheet n (from 1) is saved as
        /// JPEG to the file fileName(n). Returns the files saved.
        /// </summary>
        public List<string> Acquire(Func<int, string> fileName)
        {
            return SourceManager.Scan(SourceManager.DefaultSource, fileName);
        }
    }
}
