using System;
using System.Windows.Forms;

namespace PelnoRio.GUI
{
    static class Program
    {
        /// <summary>
        /// Runs the one main window that Ultility.mainFrm holds (the rights code and the forms
        /// reach it there).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Ultility.mainFrm);
        }
    }
}
