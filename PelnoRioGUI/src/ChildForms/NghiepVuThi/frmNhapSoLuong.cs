/*
 * Base dialog for entering one candidate count. A subclass passes its label text and error message
 * to the constructor and implements Ghi. Đồng ý validates the text, calls Ghi, then sets
 * DialogResult to OK, which closes the modal dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// What frmDSTrong and frmXepPhongThi share: one number of candidates (a whole number, at least
    /// 1) and Đồng ý / Bỏ qua. Đồng ý refuses anything else with the screen's message; otherwise
    /// the screen does its work with the number (Ghi) and the dialog closes with OK.
    /// </summary>
    public abstract class frmNhapSoLuong : Form
    {
        protected Label lblSoLuong;
        protected TextBox txtSoLuong;
        protected Button btnOK;
        protected Button btnCancel;
        private readonly string thongBao;

        protected frmNhapSoLuong(string nhan, string thongBao)
        {
            InitializeComponent();
            lblSoLuong.Text = nhan;
            this.thongBao = thongBao;
        }

        protected abstract void Ghi(long soLuong);

        private void btnOK_Click(object sender, EventArgs e)
        {
            long soLuong;
            // Empty text, letters, decimals, zero and negatives all fail here; for example " 12 "
            // passes as 12 and "0" is rejected. MaxLength keeps the input to six characters.
            if (!long.TryParse(txtSoLuong.Text.Trim(), out soLuong) || soLuong < 1)
            {
                MessageBox.Show(thongBao);
                txtSoLuong.Focus();
                return;
            }
            // If Ghi throws, the next line never runs and the dialog stays open.
            Ghi(soLuong);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblSoLuong = new Label();
            this.txtSoLuong = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblSoLuong.Location = new Point(12, 18);
            this.lblSoLuong.Size = new Size(150, 20);
            this.txtSoLuong.Location = new Point(170, 15);
            this.txtSoLuong.MaxLength = 6;
            this.txtSoLuong.Name = "txtSoLuong";
            this.txtSoLuong.Size = new Size(80, 24);
            this.btnOK.Location = new Point(84, 52);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 28);
            this.btnOK.Text = "Đồng ý";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(175, 52);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 28);
            this.btnCancel.Text = "Bỏ qua";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(274, 92);
            this.Controls.AddRange(new Control[] { this.lblSoLuong, this.txtSoLuong, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
