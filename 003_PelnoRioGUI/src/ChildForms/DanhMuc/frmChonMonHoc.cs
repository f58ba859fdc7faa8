using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Chọn môn học: lists the subjects and gives the chosen one's MaMonHoc (0 when cancelled); the
    /// subject chosen last (CurrentMonHocId, which the module list shows) is preselected.
    /// </summary>
    public class frmChonMonHoc : Form
    {
        private Label lblMonHoc;
        private ComboBox ddlMonHoc;
        private Button btnChon;
        private Button btnHuy;

        public static long CurrentMonHocId;
        public long MaMonHoc { get; set; }

        public frmChonMonHoc()
        {
            InitializeComponent();
            ddlMonHoc.DisplayMember = "TenMH";
            ddlMonHoc.ValueMember = "MaMH";
            ddlMonHoc.DataSource = new BaseBusiness<MonHoc>().GetAll().OrderBy(o => o.TenMH).ToList();
            if (CurrentMonHocId > 0) ddlMonHoc.SelectedValue = CurrentMonHocId;
        }

        private void btnChon_Click(object sender, EventArgs e)
        {
            if (ddlMonHoc.SelectedValue == null)
            {
                MessageBox.Show("Vui lòng chọn môn học.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            MaMonHoc = (long)ddlMonHoc.SelectedValue;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblMonHoc = new Label();
            this.ddlMonHoc = new ComboBox();
            this.btnChon = new Button();
            this.btnHuy = new Button();
            this.SuspendLayout();
            this.lblMonHoc.Location = new Point(15, 18);
            this.lblMonHoc.Size = new Size(60, 20);
            this.lblMonHoc.Text = "Môn học:";
            this.ddlMonHoc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlMonHoc.Location = new Point(80, 15);
            this.ddlMonHoc.Name = "ddlMonHoc";
            this.ddlMonHoc.Size = new Size(250, 24);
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
            this.Controls.AddRange(new Control[] { this.lblMonHoc, this.ddlMonHoc, this.btnChon, this.btnHuy });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChonMonHoc";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Chọn môn học";
            this.ResumeLayout(false);
        }
    }
}
