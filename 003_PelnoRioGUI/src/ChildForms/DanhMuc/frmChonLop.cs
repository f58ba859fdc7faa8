using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Chọn lớp: lists the classes and gives the chosen one's MaLop (0 when cancelled).
    /// </summary>
    public class frmChonLop : Form
    {
        private Label lblLop;
        private ComboBox ddlLop;
        private Button btnChon;
        private Button btnHuy;

        public long MaLop { get; set; }

        public frmChonLop()
        {
            InitializeComponent();
            ddlLop.DisplayMember = "TenLop";
            ddlLop.ValueMember = "MaLop";
            ddlLop.DataSource = new BaseBusiness<Lop>().GetAll().OrderBy(o => o.TenLop).ToList();
        }

        private void btnChon_Click(object sender, EventArgs e)
        {
            if (ddlLop.SelectedValue == null)
            {
                MessageBox.Show("Vui lòng chọn lớp.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            MaLop = (long)ddlLop.SelectedValue;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblLop = new Label();
            this.ddlLop = new ComboBox();
            this.btnChon = new Button();
            this.btnHuy = new Button();
            this.SuspendLayout();
            this.lblLop.Location = new Point(15, 18);
            this.lblLop.Size = new Size(60, 20);
            this.lblLop.Text = "Lớp:";
            this.ddlLop.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlLop.Location = new Point(80, 15);
            this.ddlLop.Name = "ddlLop";
            this.ddlLop.Size = new Size(250, 24);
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
            this.Controls.AddRange(new Control[] { this.lblLop, this.ddlLop, this.btnChon, this.btnHuy });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChonLop";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Chọn lớp";
            this.ResumeLayout(false);
        }
    }
}
