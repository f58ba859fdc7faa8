using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Danh sách trống: replaces the current exam's list with the given number of unnamed
    /// candidates, numbered 000001 upwards, all in room 1. Closes with OK when done.
    /// </summary>
    public class frmDSTrong : Form
    {
        private Label lblSoLuong;
        private TextBox txtSoLuong;
        private Button btnOK;
        private Button btnCancel;

        public frmDSTrong()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            long soLuong;
            if (!long.TryParse(txtSoLuong.Text.Trim(), out soLuong) || soLuong < 1)
            {
                MessageBox.Show("Vui lòng nhập số lượng thí sinh hợp lệ!");
                txtSoLuong.Focus();
                return;
            }
            long maKTLon = Ultility.CurrentKyThiLonObj.MaKTLon;
            new BaseBusiness<ThiSinh>().Delete(o => o.MaKTLon == maKTLon);
            var list = new List<ThiSinh>();
            for (long i = 1; i <= soLuong; i++)
                list.Add(new ThiSinh { MaKTLon = maKTLon, SBD = i.ToString("000000"), HoTen = "", SoPhong = 1, KieuNguon = 1, ThoiGianBD = DateTime.Now, ThoiGianCN = DateTime.Now });
            new DSThiBusiness().FastInsert(list);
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
            this.lblSoLuong.Text = "Số lượng thí sinh";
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
            this.Name = "frmDSTrong";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Lập danh sách trống";
            this.ResumeLayout(false);
        }
    }
}
