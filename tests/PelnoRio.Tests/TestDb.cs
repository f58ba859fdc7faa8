using System;
using System.IO;
using System.Reflection;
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
        }

        public virtual void Dispose()
        {
            if (typeof(Ultility).GetField("_frmHome", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null) != null)
                Ultility.mainFrm.Dispose();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
