/*
 * Edits the two grading marks: when the dialog opens it reads both stored parameters, falling back
 * to the given defaults. Ghi nhận writes the marks back only when they pass the check. Hủy bỏ or
 * Esc closes the dialog without saving anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Ký hiệu định dạng: the one-character marks grading writes for a question marked twice
    /// (parameter "double", default "*") and one left blank ("blank", default "-").
    /// </summary>
    public class frmSettingScanner : Form
    {
        private Label lblDouble;
        private Label lblBlank;
        private TextBox txtDouble;
        private TextBox txtBlank;
        private Button btnGhi;
        private Button btnHuy;

        public frmSettingScanner()
        {
            InitializeComponent();
            // The second argument is the value shown when no parameter is stored yet.
            txtDouble.Text = Ultility.GetParams("double", "*");
            txtBlank.Text = Ultility.GetParams("blank", "-");
        }

        private void btnGhi_Click(object sender, EventArgs e)
        {
            // Each answer takes one character of the graded string, so each mark is one character
            // and the two must differ.
            if (txtDouble.Text.Trim().Length != 1 || txtBlank.Text.Trim().Length != 1 || txtDouble.Text.Trim() == txtBlank.Text.Trim())
            {
                // For example "*" and "*" are refused, and so is a space, because trimming leaves
                // length 0. MaxLength 1 only limits what can be typed.
                MessageBox.Show("Mỗi ký hiệu là một ký tự và hai ký hiệu phải khác nhau.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            Ultility.SaveParams("double", txtDouble.Text.Trim());
            Ultility.SaveParams("blank", txtBlank.Text.Trim());
            MessageBox.Show("Đã ghi nhận thành công!", "Thông báo", MessageBoxButtons.OK);
            // Setting DialogResult closes a dialog opened with ShowDialog and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblDouble = new Label();
            this.lblBlank = new Label();
            this.txtDouble = new TextBox();
            this.txtBlank = new TextBox();
            this.btnGhi = new Button();
            this.btnHuy = new Button();
            this.SuspendLayout();
            this.lblDouble.Location = new Point(15, 18);
            this.lblDouble.Size = new Size(200, 20);
            this.lblDouble.Text = "Ký hiệu câu tô nhiều đáp án:";
            this.txtDouble.Location = new Point(220, 15);
            this.txtDouble.MaxLength = 1;
            this.txtDouble.Name = "txtDouble";
            this.txtDouble.Size = new Size(40, 22);
            this.lblBlank.Location = new Point(15, 50);
            this.lblBlank.Size = new Size(200, 20);
            this.lblBlank.Text = "Ký hiệu câu bỏ trống:";
            this.txtBlank.Location = new Point(220, 47);
            this.txtBlank.MaxLength = 1;
            this.txtBlank.Name = "txtBlank";
            this.txtBlank.Size = new Size(40, 22);
            this.btnGhi.Location = new Point(84, 85);
            this.btnGhi.Name = "btnGhi";
            this.btnGhi.Size = new Size(85, 28);
            this.btnGhi.Text = "Ghi nhận";
            this.btnGhi.Click += new EventHandler(this.btnGhi_Click);
            this.btnHuy.DialogResult = DialogResult.Cancel;
            this.btnHuy.Location = new Point(175, 85);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(85, 28);
            this.btnHuy.Text = "Hủy bỏ";
            this.AcceptButton = this.btnGhi;
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(280, 125);
            this.Controls.AddRange(new Control[] { this.lblDouble, this.txtDouble, this.lblBlank, this.txtBlank, this.btnGhi, this.btnHuy });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettingScanner";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ký hiệu định dạng";
            this.ResumeLayout(false);
        }
    }
}
