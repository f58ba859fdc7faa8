/*
 * Lists every id that LicenceInfo.MachineIds returns, each with its description, for the user to
 * send off. A typed key is checked with LicenceInfo.Check. An accepted key is saved to the
 * configuration, becomes Ultility.CurrentLicence, and the licence state is reloaded, and then the
 * form closes. A rejected key leaves the saved and current licence untouched and keeps the form
 * open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio.GenSerial6;

namespace PelnoRio.GUI
{
    /// <summary>
    /// Đăng ký quyền sử dụng: shows this machine's ids and takes a registration key, which is
    /// kept only when it fits one of them.
    /// </summary>
    public class FmRegisterLicese : Form
    {
        private Label lblMay;
        private ListBox lstMaMay;
        private Label lblKey;
        private TextBox txtMaDangKy;
        private Button btnDangKy;
        private Button btnDong;

        public FmRegisterLicese()
        {
            InitializeComponent();
            foreach (ComputerInfo ci in LicenceInfo.MachineIds())
                lstMaMay.Items.Add(ci.ComputerID + "  (" + ci.Descript + ")");
            // A placeholder line is shown when no id is found, so the list is never empty.
            if (lstMaMay.Items.Count == 0)
                lstMaMay.Items.Add("Không tìm thấy mã máy.");
        }

        private void btnDangKy_Click(object sender, EventArgs e)
        {
            // Leading and trailing spaces copied in with the key are dropped before it is checked.
            string key = txtMaDangKy.Text.Trim();
            if (key == "")
            {
                MessageBox.Show("Vui lòng nhập mã đăng ký.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Check returns null for a key it does not accept.
            LicenceInfo licence = LicenceInfo.Check(key);
            if (licence == null)
            {
                MessageBox.Show("Mã đăng ký không hợp lệ.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The key is saved first, then set as current before ReLoadBanQuyenSuDung is called.
            licence.SaveToConfig();
            Ultility.CurrentLicence = licence;
            Ultility.ReLoadBanQuyenSuDung();
            MessageBox.Show("Đăng ký thành công!", "Thông báo", MessageBoxButtons.OK);
            Close();
        }

        private void InitializeComponent()
        {
            this.lblMay = new Label();
            this.lstMaMay = new ListBox();
            this.lblKey = new Label();
            this.txtMaDangKy = new TextBox();
            this.btnDangKy = new Button();
            this.btnDong = new Button();
            this.SuspendLayout();
            this.lblMay.Location = new Point(15, 12);
            this.lblMay.Size = new Size(400, 20);
            this.lblMay.Text = "Mã máy (gửi cho nhà cung cấp để nhận mã đăng ký):";
            this.lstMaMay.Location = new Point(15, 35);
            this.lstMaMay.Name = "lstMaMay";
            this.lstMaMay.Size = new Size(400, 70);
            this.lblKey.Location = new Point(15, 115);
            this.lblKey.Size = new Size(400, 20);
            this.lblKey.Text = "Mã đăng ký:";
            this.txtMaDangKy.Location = new Point(15, 138);
            this.txtMaDangKy.Name = "txtMaDangKy";
            this.txtMaDangKy.Size = new Size(400, 22);
            this.btnDangKy.Location = new Point(230, 172);
            this.btnDangKy.Name = "btnDangKy";
            this.btnDangKy.Size = new Size(90, 28);
            this.btnDangKy.Text = "Đăng ký";
            this.btnDangKy.Click += new EventHandler(this.btnDangKy_Click);
            this.btnDong.DialogResult = DialogResult.Cancel;
            this.btnDong.Location = new Point(325, 172);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(90, 28);
            this.btnDong.Text = "Đóng";
            this.AcceptButton = this.btnDangKy;
            this.CancelButton = this.btnDong;
            this.ClientSize = new Size(430, 212);
            this.Controls.AddRange(new Control[] { this.lblMay, this.lstMaMay, this.lblKey, this.txtMaDangKy, this.btnDangKy, this.btnDong });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmRegisterLicese";
            this.Text = "Đăng ký quyền sử dụng phần mềm";
            this.ResumeLayout(false);
        }
    }
}
