/*
 * Builds its controls directly in the constructor rather than through an InitializeComponent
 * method. The labels and bars are public fields and nothing in the form updates them, so the job
 * running behind it must set each bar's Minimum, Maximum and Value and each label's Text itself,
 * and close the form when it finishes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Vui lòng chờ: two progress bars with their labels (the whole job, and the current step)
    /// that a long job updates as it goes.
    /// </summary>
    public class frmWaiting : Form
    {
        /// <summary>
        /// Label1 and ProgressBar1 are the upper pair; Label2 and ProgressBar2 sit below them.
        /// </summary>
        public Label Label1;
        public Label Label2;
        public ProgressBar ProgressBar1;
        public ProgressBar ProgressBar2;

        public frmWaiting()
        {
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.ProgressBar1 = new ProgressBar();
            this.ProgressBar2 = new ProgressBar();
            this.SuspendLayout();
            this.Label1.Location = new Point(12, 12);
            this.Label1.Size = new Size(420, 20);
            this.ProgressBar1.Location = new Point(12, 35);
            this.ProgressBar1.Size = new Size(420, 20);
            this.Label2.Location = new Point(12, 65);
            this.Label2.Size = new Size(420, 20);
            this.ProgressBar2.Location = new Point(12, 88);
            this.ProgressBar2.Size = new Size(420, 20);
            this.ClientSize = new Size(444, 120);
            this.Controls.AddRange(new Control[] { this.Label1, this.ProgressBar1, this.Label2, this.ProgressBar2 });
            // The window cannot be resized, but its control box is left on, so the user can still
            // close it.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmWaiting";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Vui lòng chờ...";
            this.ResumeLayout(false);
        }
    }
}
