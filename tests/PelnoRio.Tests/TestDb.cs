using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelnoRio.Tests
{
    /// <summary>
    /// Gives each test its own data folder (|DataDirectory|), so the program creates a new database
    /// file there on first use.
    /// </summary>
    public abstract class TestDb : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "pelnorio-test-" + Guid.NewGuid().ToString("N"));

        protected TestDb()
        {
            Directory.CreateDirectory(Folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            new PelnoRioDataContext().Database.Initialize(true);
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
