using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PelnoRio.GUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelnoRio.Tests
{
    /// <summary>
    /// Gives each test its own data folder (|DataDirectory|), so the program creates a new database
    /// file there on first use, and starts it with no main window, user, exam or licence.
    /// </summary>
    public abstract class TestDb : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "pelnorio-test-" + Guid.NewGuid().ToString("N"));

        protected TestDb()
        {
            Directory.CreateDirectory(Folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            new PelnoRioDataContext().Database.Initialize(true);
            typeof(Ultility).GetField("_frmHome", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Ultility.frmInterface = null;
            Ultility.CurrentUser = null;
            Ultility.CurrentKyThiObj = null;
            Ultility.CurrentKyThiLonObj = null;
            Ultility.CurrentLicence = null;
            // Mono's file dialogs open where the last one was left (kept in ~/.mono/mwf_config);
            // start them in this test's folder, which exists.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", Folder });
        }

        /// <summary>Fills in the login dialog and presses its OK button.</summary>
        protected static void LogIn(FmLogin f, string user, string password)
        {
            ((TextBox)Dialogs.Field(f, "txtUserName")).Text = user;
            ((TextBox)Dialogs.Field(f, "txtPassword")).Text = password;
            Dialogs.Click(f, "btnOK");
        }

        /// <summary>Shows the program's main window, logging in as the seeded admin.</summary>
        protected static frmHome StartAsAdmin()
        {
            using (new Dialogs().On<FmLogin>(f => LogIn(f, "admin", "admin")))
            {
                Ultility.mainFrm.Show();
                Application.DoEvents();
            }
            return Ultility.mainFrm;
        }

        public virtual void Dispose()
        {
            if (typeof(Ultility).GetField("_frmHome", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null) != null)
                Ultility.mainFrm.Dispose();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
