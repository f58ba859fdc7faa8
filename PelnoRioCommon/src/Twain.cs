// PLACEHOLDER (compile only) - to be written
using System;
using System.Windows.Forms;

namespace PelnoRio.Common
{
    public class Twain
    {
        public static int ScreenBitDepth { get { return Screen.PrimaryScreen.BitsPerPixel; } }
        public void Init(IntPtr hwndp) { }
        public void Select() { }
    }
}
