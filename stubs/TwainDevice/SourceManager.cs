// Stand-in for a TWAIN scanner: the data source manager (its "Select Source" dialog and default
// source) and one data source. There is no scanner here: a scan takes the image files of the folder
// named by appSettings "TwainDevice.Folder" in the program's config (relative to the program's
// folder), in name order, as the sheets in the feeder. Each sheet is written where the program asks
// (TWAIN's file transfer) as JPEG; a marks file of the same name (.txt) beside the sheet goes with
// it, because the recogniser stand-in (stubs/Recognizer) reads the marks from there.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TwainDevice
{
    public static class SourceManager
    {
        public static readonly string[] Sources = { "TwainDevice: máy quét thư mục" };

        /// <summary>The source a scan uses until the user selects another.</summary>
        public static string DefaultSource = Sources[0];

        private static readonly string[] ImageTypes = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };

        /// <summary>The "Select Source" dialog; the chosen source becomes the default. Null when cancelled.</summary>
        public static string UserSelect(IWin32Window owner)
        {
            using (var form = new Form { Text = "Select Source", FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(320, 170), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                var list = new ListBox { Location = new Point(10, 10), Size = new Size(300, 110) };
                list.Items.AddRange(Sources);
                list.SelectedItem = DefaultSource;
                var select = new Button { Text = "Select", Location = new Point(150, 130), DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Cancel", Location = new Point(235, 130), DialogResult = DialogResult.Cancel };
                form.Controls.AddRange(new Control[] { list, select, cancel });
                form.AcceptButton = select;
                form.CancelButton = cancel;
                if (form.ShowDialog(owner) != DialogResult.OK || list.SelectedItem == null)
                    return null;
                return DefaultSource = (string)list.SelectedItem;
            }
        }

        /// <summary>
        /// Scans every sheet in the feeder with the source: sheet n (from 1) is written as JPEG to
        /// fileName(n). Returns the files written.
        /// </summary>
        public static List<string> Scan(string source, Func<int, string> fileName)
        {
            if (!Sources.Contains(source))
                throw new InvalidOperationException("Không có nguồn quét " + source);
            string folder = ConfigurationManager.AppSettings["TwainDevice.Folder"];
            if (string.IsNullOrEmpty(folder))
                throw new InvalidOperationException("Chưa đặt thư mục của máy quét (appSettings TwainDevice.Folder).");
            folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            if (!Directory.Exists(folder))
                throw new DirectoryNotFoundException("Không có thư mục của máy quét: " + folder);
            var written = new List<string>();
            foreach (var sheet in Directory.GetFiles(folder).Where(f => ImageTypes.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f, StringComparer.Ordinal))
            {
                string target = fileName(written.Count + 1);
                using (var image = Image.FromStream(new MemoryStream(File.ReadAllBytes(sheet))))
                using (var output = File.Create(target))
                    image.Save(output, ImageFormat.Jpeg);
                string marks = Path.ChangeExtension(sheet, ".txt");
                if (File.Exists(marks))
                    File.Copy(marks, Path.ChangeExtension(target, ".txt"), true);
                written.Add(target);
            }
            return written;
        }
    }
}
