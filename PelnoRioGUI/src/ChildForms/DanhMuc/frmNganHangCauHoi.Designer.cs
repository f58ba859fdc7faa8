namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    partial class frmNganHangCauHoi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNganHangCauHoi));
            this.rtbCauHoi = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grbControl = new System.Windows.Forms.GroupBox();
            this.btnThoat = new System.Windows.Forms.Button();
            this.btnGhiCSDL = new System.Windows.Forms.Button();
            this.btnNapTep = new System.Windows.Forms.Button();
            this.lblChuDeKienThuc = new System.Windows.Forms.Label();
            this.ddlChuDeKienThuc = new System.Windows.Forms.ComboBox();
            this.lblChuong = new System.Windows.Forms.Label();
            this.txtChuong = new System.Windows.Forms.TextBox();
            this.lblMonHoc = new System.Windows.Forms.Label();
            this.txtMonHoc = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.grbControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtbCauHoi
            // 
            this.rtbCauHoi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbCauHoi.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)
            | System.Drawing.FontStyle.Underline)
            | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.rtbCauHoi.HideSelection = false;
            this.rtbCauHoi.Location = new System.Drawing.Point(-1, -1);
            this.rtbCauHoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rtbCauHoi.Name = "rtbCauHoi";
            this.rtbCauHoi.Size = new System.Drawing.Size(1010, 434);
            this.rtbCauHoi.TabIndex = 0;
            this.rtbCauHoi.Text = "";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.grbControl);
            this.panel1.Location = new System.Drawing.Point(-1, 434);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1010, 128);
            this.panel1.TabIndex = 3;
            // 
            // grbControl
            // 
            this.grbControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbControl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grbControl.Controls.Add(this.btnThoat);
            this.grbControl.Controls.Add(this.btnGhiCSDL);
            this.grbControl.Controls.Add(this.btnNapTep);
            this.grbControl.Controls.Add(this.lblChuDeKienThuc);
            this.grbControl.Controls.Add(this.ddlChuDeKienThuc);
            this.grbControl.Controls.Add(this.lblChuong);
            this.grbControl.Controls.Add(this.txtChuong);
            this.grbControl.Controls.Add(this.lblMonHoc);
            this.grbControl.Controls.Add(this.txtMonHoc);
            this.grbControl.Location = new System.Drawing.Point(3, 0);
            this.grbControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grbControl.Name = "grbControl";
            this.grbControl.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grbControl.Size = new System.Drawing.Size(1008, 126);
            this.grbControl.TabIndex = 4;
            this.grbControl.TabStop = false;
            // 
            // btnThoat
            // 
            this.btnThoat.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnThoat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThoat.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnThoat.Image = global::PelnoRio.GUI.Properties.Resources.close_delete_2;
            this.btnThoat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThoat.Location = new System.Drawing.Point(595, 76);
            this.btnThoat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(98, 40);
            this.btnThoat.TabIndex = 10;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThoat.UseVisualStyleBackColor = true;
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // btnGhiCSDL
            // 
            this.btnGhiCSDL.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnGhiCSDL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGhiCSDL.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnGhiCSDL.Image = global::PelnoRio.GUI.Properties.Resources._base;
            this.btnGhiCSDL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGhiCSDL.Location = new System.Drawing.Point(443, 75);
            this.btnGhiCSDL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGhiCSDL.Name = "btnGhiCSDL";
            this.btnGhiCSDL.Size = new System.Drawing.Size(146, 40);
            this.btnGhiCSDL.TabIndex = 9;
            this.btnGhiCSDL.Text = "Ghi vào CSDL";
            this.btnGhiCSDL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGhiCSDL.UseVisualStyleBackColor = true;
            this.btnGhiCSDL.Click += new System.EventHandler(this.btnGhiCSDL_Click);
            // 
            // btnNapTep
            // 
            this.btnNapTep.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNapTep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNapTep.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnNapTep.Image = global::PelnoRio.GUI.Properties.Resources.document_file;
            this.btnNapTep.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNapTep.Location = new System.Drawing.Point(289, 76);
            this.btnNapTep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNapTep.Name = "btnNapTep";
            this.btnNapTep.Size = new System.Drawing.Size(138, 40);
            this.btnNapTep.TabIndex = 6;
            this.btnNapTep.Text = "Chọn tệp tin";
            this.btnNapTep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNapTep.UseVisualStyleBackColor = true;
            this.btnNapTep.Click += new System.EventHandler(this.btnNapTep_Click);
            // 
            // lblChuDeKienThuc
            // 
            this.lblChuDeKienThuc.AutoSize = true;
            this.lblChuDeKienThuc.Location = new System.Drawing.Point(673, 30);
            this.lblChuDeKienThuc.Name = "lblChuDeKienThuc";
            this.lblChuDeKienThuc.Size = new System.Drawing.Size(105, 17);
            this.lblChuDeKienThuc.TabIndex = 5;
            this.lblChuDeKienThuc.Text = "Chủ đề kiến thức";
            // 
            // ddlChuDeKienThuc
            // 
            this.ddlChuDeKienThuc.DisplayMember = "TenCD";
            this.ddlChuDeKienThuc.FormattingEnabled = true;
            this.ddlChuDeKienThuc.Location = new System.Drawing.Point(784, 22);
            this.ddlChuDeKienThuc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlChuDeKienThuc.Name = "ddlChuDeKienThuc";
            this.ddlChuDeKienThuc.Size = new System.Drawing.Size(188, 25);
            this.ddlChuDeKienThuc.TabIndex = 4;
            this.ddlChuDeKienThuc.ValueMember = "MaCD";
            // 
            // lblChuong
            // 
            this.lblChuong.AutoSize = true;
            this.lblChuong.Location = new System.Drawing.Point(375, 25);
            this.lblChuong.Name = "lblChuong";
            this.lblChuong.Size = new System.Drawing.Size(54, 17);
            this.lblChuong.TabIndex = 3;
            this.lblChuong.Text = "Chương";
            // 
            // txtChuong
            // 
            this.txtChuong.Enabled = false;
            this.txtChuong.Location = new System.Drawing.Point(435, 20);
            this.txtChuong.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChuong.Name = "txtChuong";
            this.txtChuong.Size = new System.Drawing.Size(224, 25);
            this.txtChuong.TabIndex = 2;
            // 
            // lblMonHoc
            // 
            this.lblMonHoc.AutoSize = true;
            this.lblMonHoc.Location = new System.Drawing.Point(90, 30);
            this.lblMonHoc.Name = "lblMonHoc";
            this.lblMonHoc.Size = new System.Drawing.Size(60, 17);
            this.lblMonHoc.TabIndex = 1;
            this.lblMonHoc.Text = "Môn học";
            // 
            // txtMonHoc
            // 
            this.txtMonHoc.Enabled = false;
            this.txtMonHoc.Location = new System.Drawing.Point(156, 22);
            this.txtMonHoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMonHoc.Name = "txtMonHoc";
            this.txtMonHoc.Size = new System.Drawing.Size(199, 25);
            this.txtMonHoc.TabIndex = 0;
            // 
            // frmNganHangCauHoi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 116, 0);
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rtbCauHoi);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmNganHangCauHoi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmNganHangCauHoi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmNganHangCauHoi_Load);
            this.panel1.ResumeLayout(false);
            this.grbControl.ResumeLayout(false);
            this.grbControl.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox rtbCauHoi;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grbControl;
        private System.Windows.Forms.Label lblChuDeKienThuc;
        private System.Windows.Forms.ComboBox ddlChuDeKienThuc;
        private System.Windows.Forms.Label lblChuong;
        private System.Windows.Forms.TextBox txtChuong;
        private System.Windows.Forms.Label lblMonHoc;
        private System.Windows.Forms.TextBox txtMonHoc;
        private System.Windows.Forms.Button btnNapTep;
        private System.Windows.Forms.Button btnThoat;
        private System.Windows.Forms.Button btnGhiCSDL;
    }
}
