/*
 * Shows a template picture zoomed to fit the window. The caller sets tenAnh before showing the
 * form. On Load, the form puts that name in its title and loads the file of that name from the
 * Image folder beside the program. If the file is missing, the box stays gray.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Mẫu phiếu: shows the picture of an answer-sheet template, the file tenAnh in the
    /// program's Image folder.
    /// </summary>
    public class frmAnhMauPhieu : Form
    {
        public string tenAnh;
        private PictureBox picMauPhieu;

        public frmAnhMauPhieu()
        {
            InitializeComponent();
        }

        private void frmAnhMauPhieu_Load(object sender, EventArgs e)
        {
            Text = "Mẫu phiếu - " + tenAnh;
            string file = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Image"), tenAnh);
            if (File.Exists(file))
            {
                picMauPhieu.Image = Image.FromFile(file);
            }
        }

        private void InitializeComponent()
        {
            this.picMauPhieu = new PictureBox();
            this.SuspendLayout();
            this.picMauPhieu.BackColor = Color.Gray;
            this.picMauPhieu.Dock = DockStyle.Fill;
            this.picMauPhieu.Name = "picMauPhieu";
            this.picMauPhieu.SizeMode = PictureBoxSizeMode.Zoom;
            this.ClientSize = new Size(500, 700);
            this.Controls.Add(this.picMauPhieu);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAnhMauPhieu";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mẫu phiếu";
            this.Load += new EventHandler(this.frmAnhMauPhieu_Load);
            this.ResumeLayout(false);
        }
    }
}
