/*
 * Base of the list pickers: a subclass passes the caption and the empty-choice message to the
 * constructor, fills ddlDanhMuc, and receives the chosen key through Chon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// What the pickers frmChonLop and frmChonMonHoc share: a caption, the drop-down list that the
    /// screen fills, and Chọn / Hủy bỏ. Chọn refuses an empty choice with the screen's message;
    /// otherwise it hands the chosen key to the screen (Chon) and closes with OK.
    /// </summary>
    public abstract class frmChonDanhMuc : Form
    {
        protected Label lblDanhMuc;
        protected ComboBox ddlDanhMuc;
        protected Button btnChon;
        protected Button btnHuy;
        private readonly string thongBao;

        protected frmChonDanhMuc(string nhan, string thongBao)
        {
            InitializeComponent();
            lblDanhMuc.Text = nhan;
            this.thongBao = thongBao;
        }

        protected abstract void Chon(long ma);

        private void btnChon_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is chosen or the list is empty.
            if (ddlDanhMuc.SelectedValue == null)
            {
                MessageBox.Show(thongBao, "Thông báo", MessageBoxButtons.OK);
                return;
            }
            // The value must be a boxed long, so the subclass's value member has to be of that
            // type. Chon runs before DialogResult is set, and setting DialogResult closes the
            // modal dialog.
            Chon((long)ddlDanhMuc.SelectedValue);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblDanhMuc = new Label();
            this.ddlDanhMuc = new ComboBox();
            this.btnChon = new Button();
            this.btnHuy = new Button();
            this.SuspendLayout();
            this.lblDanhMuc.Location = new Point(15, 18);
            this.lblDanhMuc.Size = new Size(60, 20);
            this.ddlDanhMuc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlDanhMuc.Location = new Point(80, 15);
            this.ddlDanhMuc.Name = "ddlDanhMuc";
            this.ddlDanhMuc.Size = new Size(250, 24);
            this.btnChon.Location = new Point(154, 52);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new Size(85, 28);
            this.btnChon.Text = "Chọn";
            this.btnChon.Click += new EventHandler(this.btnChon_Click);
            this.btnHuy.DialogResult = DialogResult.Cancel;
            this.btnHuy.Location = new Point(245, 52);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(85, 28);
            this.btnHuy.Text = "Hủy bỏ";
            this.AcceptButton = this.btnChon;
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(345, 92);
            this.Controls.AddRange(new Control[] { this.lblDanhMuc, this.ddlDanhMuc, this.btnChon, this.btnHuy });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
