/*
 * Copies the program's database file out to a file the user picks, or copies a picked file back
 * over it, depending on BackupRestoreMode set before the form is shown. Load sets the title and
 * label from the mode, and the browse button fills the path box. The run button checks the path
 * and does the copy. On a restore it first opens the picked file as a database, and after the copy
 * it drops the open child screens and reloads rights and the default exam. The form closes with OK
 * only after a copy succeeds.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.HeThong
{
    /// <summary>
    /// Sao lưu / phục hồi dữ liệu: BACKUP copies the database file (Data\PelnoRioDB.sdf) to a
    /// chosen file; RESTORE puts a chosen backup in its place.
    /// </summary>
    public class FrmBackupRestore : Form
    {
        private Label lblDuongDan;
        private TextBox txtDuongDan;
        private Button btnChon;
        private Button btnThucHien;
        private Button btnDong;

        /// <summary>
        /// Read through IsBackup each time it is needed; any value other than BACKUP is handled as
        /// a restore.
        /// </summary>
        public PelnoRio.Common.Enum.Enum_BackupRestoreMode BackupRestoreMode { get; set; }

        public FrmBackupRestore()
        {
            InitializeComponent();
        }

        /// <summary>The database file: Data\PelnoRioDB.sdf under |DataDirectory| (the program's folder).</summary>
        public static string DatabaseFile
        {
            get
            {
                // A DataDirectory value set on the AppDomain wins; when it is unset or empty the
                // base folder is used, so a base of C:\App gives C:\App\Data\PelnoRioDB.sdf.
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir)) dir = AppDomain.CurrentDomain.BaseDirectory;
                return Path.Combine(Path.Combine(dir, "Data"), "PelnoRioDB.sdf");
            }
        }

        private bool IsBackup
        {
            get { return BackupRestoreMode == PelnoRio.Common.Enum.Enum_BackupRestoreMode.BACKUP; }
        }

        private void FrmBackupRestore_Load(object sender, EventArgs e)
        {
            Text = IsBackup ? "Sao lưu dữ liệu" : "Phục hồi dữ liệu";
            lblDuongDan.Text = IsBackup ? "Lưu bản sao vào tệp:" : "Phục hồi từ tệp:";
        }

        private void btnChon_Click(object sender, EventArgs e)
        {
            // A backup proposes a file name stamped with today's date as yyyyMMdd; a restore opens
            // an existing file instead.
            FileDialog dlg = IsBackup ? (FileDialog)new SaveFileDialog { FileName = "PelnoRioDB_" + DateTime.Now.ToString("yyyyMMdd") + ".sdf" }
                                      : new OpenFileDialog();
            dlg.Filter = "Tệp dữ liệu (*.sdf)|*.sdf|Tất cả các tệp (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK) txtDuongDan.Text = dlg.FileName;
        }

        private void btnThucHien_Click(object sender, EventArgs e)
        {
            string path = txtDuongDan.Text.Trim();
            // An empty path stops both modes; only a restore needs the file to exist already,
            // since a backup may create a new one.
            if (path == "" || (!IsBackup && !File.Exists(path)))
            {
                MessageBox.Show("Vui lòng chọn tệp " + (IsBackup ? "để lưu bản sao." : "sao lưu cần phục hồi."), "Thông báo", MessageBoxButtons.OK);
                return;
            }
            try
            {
                if (IsBackup)
                {
                    // The true argument lets a backup overwrite an existing target file.
                    File.Copy(DatabaseFile, path, true);
                    MessageBox.Show("Sao lưu dữ liệu thành công!", "Thông báo", MessageBoxButtons.OK);
                }
                else
                {
                    // Only a file the database opens, holding the program's tables, is put back.
                    try
                    {
                        using (SqlCeConnection cn = new SqlCeConnection("Data Source=" + path))
                        {
                            cn.Open();
                            // A failure to open the file or to query Users raises SqlCeException
                            // and aborts before anything is overwritten; the using block disposes
                            // the connection before the copy.
                            new SqlCeCommand("Select count(*) from Users", cn).ExecuteScalar();
                        }
                    }
                    catch (SqlCeException)
                    {
                        MessageBox.Show("Tệp đã chọn không phải là bản sao lưu dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                    if (MessageBox.Show("Dữ liệu hiện tại sẽ được thay bằng bản sao lưu. Tiếp tục?", "Xác nhận",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    File.Copy(path, DatabaseFile, true);
                    // Open screens show the old data: they are removed (Dispose: Mono ignores Close of
                    // another form while this one is modal), and the rights and the working exam are
                    // read again from the restored data.
                    foreach (Form f in Ultility.mainFrm.MdiChildren)
                        if (!(f is FmInterface)) f.Dispose();
                    // Rights and the default exam are read again only after the copy, so they come
                    // from the restored file.
                    Ultility.LoadAccessRight();
                    Ultility.mainFrm.LoadStatuMonThiKyThiMacDinh();
                    MessageBox.Show("Phục hồi dữ liệu thành công!", "Thông báo", MessageBoxButtons.OK);
                }
                // Closing with OK happens only when no IOException was thrown.
                DialogResult = DialogResult.OK;
            }
            catch (IOException ex)
            {
                // Only IOException is caught; the form stays open so another path can be tried.
                MessageBox.Show("Lỗi khi ghi tệp: " + ex.Message, "Thông báo", MessageBoxButtons.OK);
            }
        }

        private void InitializeComponent()
        {
            this.lblDuongDan = new Label();
            this.txtDuongDan = new TextBox();
            this.btnChon = new Button();
            this.btnThucHien = new Button();
            this.btnDong = new Button();
            this.SuspendLayout();
            this.lblDuongDan.Location = new Point(15, 15);
            this.lblDuongDan.Name = "lblDuongDan";
            this.lblDuongDan.Size = new Size(300, 20);
            this.txtDuongDan.Location = new Point(15, 38);
            this.txtDuongDan.Name = "txtDuongDan";
            this.txtDuongDan.Size = new Size(400, 22);
            this.btnChon.Location = new Point(420, 36);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new Size(35, 26);
            this.btnChon.Text = "...";
            this.btnChon.Click += new EventHandler(this.btnChon_Click);
            this.btnThucHien.Location = new Point(279, 75);
            this.btnThucHien.Name = "btnThucHien";
            this.btnThucHien.Size = new Size(85, 28);
            this.btnThucHien.Text = "Thực hiện";
            this.btnThucHien.Click += new EventHandler(this.btnThucHien_Click);
            this.btnDong.DialogResult = DialogResult.Cancel;
            this.btnDong.Location = new Point(370, 75);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(85, 28);
            this.btnDong.Text = "Đóng";
            this.CancelButton = this.btnDong;
            this.ClientSize = new Size(470, 115);
            this.Controls.AddRange(new Control[] { this.lblDuongDan, this.txtDuongDan, this.btnChon, this.btnThucHien, this.btnDong });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBackupRestore";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmBackupRestore_Load);
            this.ResumeLayout(false);
        }
    }
}
