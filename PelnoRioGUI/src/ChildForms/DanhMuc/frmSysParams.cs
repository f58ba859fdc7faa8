/*
 * Edits four report parameters by position: ParNames[i] goes with Boxes()[i]. The constructor
 * loads each box from its parameter, and Ghi nhận saves every box trimmed. To add a parameter,
 * extend both arrays in the same order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// Thiết lập các mẫu văn bản: the system parameters the reports and printed papers read (head
    /// office, office, office code, answer-sheet heading), kept in SysParams.
    /// </summary>
    public class frmSysParams : Form
    {
        /// <summary>The parameter names, in the order of the text boxes.</summary>
        private static readonly string[] ParNames = { "HeadOffice", "Office", "OfficeCode", "TieuDePhieuThi" };

        private Label lblHeadOffice;
        private Label lblOffice;
        private Label lblOfficeCode;
        private Label lblTieuDePhieuThi;
        private TextBox txtHeadOffice;
        private TextBox txtOffice;
        private TextBox txtOfficeCode;
        private TextBox txtTieuDePhieuThi;
        private Button btnGhi;
        private Button btnHuy;

        public frmSysParams()
        {
            InitializeComponent();
            TextBox[] boxes = Boxes();
            for (int i = 0; i < ParNames.Length; i++) boxes[i].Text = Ultility.GetParams(ParNames[i]);
        }

        private TextBox[] Boxes()
        {
            return new[] { txtHeadOffice, txtOffice, txtOfficeCode, txtTieuDePhieuThi };
        }

        private void btnGhi_Click(object sender, EventArgs e)
        {
            TextBox[] boxes = Boxes();
            // All four values are always written, including empty ones; an empty answer-sheet
            // heading stands for the built-in template, as its label says.
            for (int i = 0; i < ParNames.Length; i++) Ultility.SaveParams(ParNames[i], boxes[i].Text.Trim());
            MessageBox.Show("Đã ghi nhận thành công!", "Thông báo", MessageBoxButtons.OK);
            // Closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblHeadOffice = new Label();
            this.lblOffice = new Label();
            this.lblOfficeCode = new Label();
            this.lblTieuDePhieuThi = new Label();
            this.txtHeadOffice = new TextBox();
            this.txtOffice = new TextBox();
            this.txtOfficeCode = new TextBox();
            this.txtTieuDePhieuThi = new TextBox();
            this.btnGhi = new Button();
            this.btnHuy = new Button();
            this.SuspendLayout();
            this.lblHeadOffice.Location = new Point(15, 18);
            this.lblHeadOffice.Size = new Size(150, 20);
            this.lblHeadOffice.Text = "Đơn vị chủ quản:";
            this.txtHeadOffice.Location = new Point(170, 15);
            this.txtHeadOffice.Name = "txtHeadOffice";
            this.txtHeadOffice.Size = new Size(330, 22);
            this.lblOffice.Location = new Point(15, 50);
            this.lblOffice.Size = new Size(150, 20);
            this.lblOffice.Text = "Tên đơn vị (trường):";
            this.txtOffice.Location = new Point(170, 47);
            this.txtOffice.Name = "txtOffice";
            this.txtOffice.Size = new Size(330, 22);
            this.lblOfficeCode.Location = new Point(15, 82);
            this.lblOfficeCode.Size = new Size(150, 20);
            this.lblOfficeCode.Text = "Ký hiệu đơn vị:";
            this.txtOfficeCode.Location = new Point(170, 79);
            this.txtOfficeCode.Name = "txtOfficeCode";
            this.txtOfficeCode.Size = new Size(150, 22);
            this.lblTieuDePhieuThi.Location = new Point(15, 114);
            this.lblTieuDePhieuThi.Size = new Size(150, 40);
            this.lblTieuDePhieuThi.Text = "Tiêu đề phiếu trả lời (để trống: mẫu có sẵn):";
            this.txtTieuDePhieuThi.AcceptsReturn = true;
            this.txtTieuDePhieuThi.Location = new Point(170, 111);
            this.txtTieuDePhieuThi.Multiline = true;
            this.txtTieuDePhieuThi.Name = "txtTieuDePhieuThi";
            this.txtTieuDePhieuThi.ScrollBars = ScrollBars.Vertical;
            this.txtTieuDePhieuThi.Size = new Size(330, 150);
            this.btnGhi.Location = new Point(324, 272);
            this.btnGhi.Name = "btnGhi";
            this.btnGhi.Size = new Size(85, 28);
            this.btnGhi.Text = "Ghi nhận";
            this.btnGhi.Click += new EventHandler(this.btnGhi_Click);
            this.btnHuy.DialogResult = DialogResult.Cancel;
            this.btnHuy.Location = new Point(415, 272);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(85, 28);
            this.btnHuy.Text = "Hủy bỏ";
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(520, 312);
            this.Controls.AddRange(new Control[] { this.lblHeadOffice, this.txtHeadOffice, this.lblOffice, this.txtOffice,
                this.lblOfficeCode, this.txtOfficeCode, this.lblTieuDePhieuThi, this.txtTieuDePhieuThi, this.btnGhi, this.btnHuy });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSysParams";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thiết lập các mẫu văn bản";
            this.ResumeLayout(false);
        }
    }
}
