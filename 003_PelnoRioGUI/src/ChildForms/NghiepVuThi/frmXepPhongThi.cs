using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Xếp phòng thi: splits the caller's list, in its order, into rooms of the given size numbered
    /// from 1, sets SoPhong on the caller's own objects and saves the room numbers.
    /// </summary>
    public class frmXepPhongThi : Form
    {
        public List<ThiSinh> listThiSinh;

        private Label lblSoLuong;
        private TextBox txtSoLuong;
        private Button btnOK;
        private Button btnCancel;

        public frmXepPhongThi()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            long soLuong;
            if (!long.TryParse(txtSoLuong.Text.Trim(), out soLuong) || soLuong < 1)
            {
                MessageBox.Show("Vui lòng nhập số thí sinh mỗi phòng hợp lệ!");
                txtSoLuong.Focus();
                return;
            }
            for (int i = 0; i < listThiSinh.Count; i++)
                listThiSinh[i].SoPhong = 1 + i / soLuong;
            new DSThiBusiness().FastUpDateSoPhong(listThiSinh);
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
            this.lblSoLuong.Text = "Số thí sinh mỗi phòng";
            this.txtSoLuong.Location = new Point(170, 15);
            this.txtSoLuong.MaxLength = 6;
            this.txtSoLuong.Name = "txtSoLuong";
            this.txtSoLuong.Size = new Size(80, 24);
            this.txtSoLuong.Text = "24";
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
            this.Name = "frmXepPhongThi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Xếp phòng thi";
            this.ResumeLayout(false);
        }
    }
}
