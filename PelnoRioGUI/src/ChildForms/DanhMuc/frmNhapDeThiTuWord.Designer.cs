namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    partial class frmNhapDeThiTuWord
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNhapDeThiTuWord));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHome = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnDuyet = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.advancedTextEditor = new richtxtbx.AdvancedTextEditor();
            this.lblHeader = new System.Windows.Forms.Label();
            this.pnlImportCauHoi = new System.Windows.Forms.Panel();
            this.lblChuDeKienThuc = new System.Windows.Forms.Label();
            this.ddlChuDeKienThuc = new System.Windows.Forms.ComboBox();
            this.lblChuong = new System.Windows.Forms.Label();
            this.txtChuong = new System.Windows.Forms.TextBox();
            this.lblMonHoc = new System.Windows.Forms.Label();
            this.txtMonHoc = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.pnlImportCauHoi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btnHome);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.btnDuyet);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.advancedTextEditor);
            this.panel1.Location = new System.Drawing.Point(0, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 520);
            this.panel1.TabIndex = 4;
            // 
            // btnHome
            // 
            this.btnHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHome.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnHome.Image = global::PelnoRio.GUI.Properties.Resources.home;
            this.btnHome.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHome.Location = new System.Drawing.Point(911, 10);
            this.btnHome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(48, 35);
            this.btnHome.TabIndex = 103;
            this.btnHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHome.UseVisualStyleBackColor = false;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.button2.Image = global::PelnoRio.GUI.Properties.Resources.closed;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(819, 11);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(86, 35);
            this.button2.TabIndex = 37;
            this.button2.Text = "Thoát";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // btnDuyet
            // 
            this.btnDuyet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuyet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDuyet.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnDuyet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDuyet.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnDuyet.Image = global::PelnoRio.GUI.Properties.Resources.word1;
            this.btnDuyet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuyet.Location = new System.Drawing.Point(551, 10);
            this.btnDuyet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDuyet.Name = "btnDuyet";
            this.btnDuyet.Size = new System.Drawing.Size(125, 35);
            this.btnDuyet.TabIndex = 35;
            this.btnDuyet.Text = "Chọn tệp tin";
            this.btnDuyet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDuyet.UseVisualStyleBackColor = false;
            this.btnDuyet.Click += new System.EventHandler(this.btnNapTep_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.button1.Image = global::PelnoRio.GUI.Properties.Resources.save_as;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(682, 10);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 35);
            this.button1.TabIndex = 36;
            this.button1.Text = "Ghi vào CSDL";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnGhiCSDL_Click);
            // 
            // advancedTextEditor
            // 
            this.advancedTextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.advancedTextEditor.Location = new System.Drawing.Point(5, 5);
            this.advancedTextEditor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.advancedTextEditor.Name = "advancedTextEditor";
            this.advancedTextEditor.RTFCyraDor = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1033{\\fonttbl{\\f0\\fnil Segoe UI;}}\r\n{\\*\\generator Riched20 10.0.10586}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs20\\par\r\n}\r\n";
            this.advancedTextEditor.Size = new System.Drawing.Size(962, 511);
            this.advancedTextEditor.TabIndex = 34;
            this.advancedTextEditor.TextCyraDor = "";
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(1008, 44);
            this.lblHeader.TabIndex = 6;
            this.lblHeader.Text = "NHẬP NGÂN HÀNG CÂU HỎI  - MÔN:";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlImportCauHoi
            // 
            this.pnlImportCauHoi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlImportCauHoi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlImportCauHoi.Controls.Add(this.lblChuDeKienThuc);
            this.pnlImportCauHoi.Controls.Add(this.ddlChuDeKienThuc);
            this.pnlImportCauHoi.Controls.Add(this.lblChuong);
            this.pnlImportCauHoi.Controls.Add(this.txtChuong);
            this.pnlImportCauHoi.Controls.Add(this.lblMonHoc);
            this.pnlImportCauHoi.Controls.Add(this.txtMonHoc);
            this.pnlImportCauHoi.Location = new System.Drawing.Point(0, 0);
            this.pnlImportCauHoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlImportCauHoi.Name = "pnlImportCauHoi";
            this.pnlImportCauHoi.Size = new System.Drawing.Size(1008, 47);
            this.pnlImportCauHoi.TabIndex = 7;
            // 
            // lblChuDeKienThuc
            // 
            this.lblChuDeKienThuc.AutoSize = true;
            this.lblChuDeKienThuc.Location = new System.Drawing.Point(862, 0);
            this.lblChuDeKienThuc.Name = "lblChuDeKienThuc";
            this.lblChuDeKienThuc.Size = new System.Drawing.Size(105, 17);
            this.lblChuDeKienThuc.TabIndex = 11;
            this.lblChuDeKienThuc.Text = "Chủ đề kiến thức";
            this.lblChuDeKienThuc.Visible = false;
            // 
            // ddlChuDeKienThuc
            // 
            this.ddlChuDeKienThuc.DisplayMember = "TenCD";
            this.ddlChuDeKienThuc.FormattingEnabled = true;
            this.ddlChuDeKienThuc.Location = new System.Drawing.Point(971, 0);
            this.ddlChuDeKienThuc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlChuDeKienThuc.Name = "ddlChuDeKienThuc";
            this.ddlChuDeKienThuc.Size = new System.Drawing.Size(34, 25);
            this.ddlChuDeKienThuc.TabIndex = 10;
            this.ddlChuDeKienThuc.ValueMember = "MaCD";
            this.ddlChuDeKienThuc.Visible = false;
            // 
            // lblChuong
            // 
            this.lblChuong.AutoSize = true;
            this.lblChuong.Location = new System.Drawing.Point(194, 15);
            this.lblChuong.Name = "lblChuong";
            this.lblChuong.Size = new System.Drawing.Size(54, 17);
            this.lblChuong.TabIndex = 9;
            this.lblChuong.Text = "Chương";
            // 
            // txtChuong
            // 
            this.txtChuong.Enabled = false;
            this.txtChuong.Location = new System.Drawing.Point(254, 9);
            this.txtChuong.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChuong.Name = "txtChuong";
            this.txtChuong.Size = new System.Drawing.Size(110, 25);
            this.txtChuong.TabIndex = 8;
            // 
            // lblMonHoc
            // 
            this.lblMonHoc.AutoSize = true;
            this.lblMonHoc.Location = new System.Drawing.Point(19, 18);
            this.lblMonHoc.Name = "lblMonHoc";
            this.lblMonHoc.Size = new System.Drawing.Size(60, 17);
            this.lblMonHoc.TabIndex = 7;
            this.lblMonHoc.Text = "Môn học";
            // 
            // txtMonHoc
            // 
            this.txtMonHoc.Enabled = false;
            this.txtMonHoc.Location = new System.Drawing.Point(85, 10);
            this.txtMonHoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMonHoc.Name = "txtMonHoc";
            this.txtMonHoc.Size = new System.Drawing.Size(103, 25);
            this.txtMonHoc.TabIndex = 6;
            // 
            // frmNhapDeThiTuWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.Controls.Add(this.pnlImportCauHoi);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmNhapDeThiTuWord";
            this.Text = "Nhập đề thi từ word";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNhapDeThiTuWord_FormClosing);
            this.Shown += new System.EventHandler(this.frmNhapDeThiTuWord_Shown);
            this.panel1.ResumeLayout(false);
            this.pnlImportCauHoi.ResumeLayout(false);
            this.pnlImportCauHoi.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private richtxtbx.AdvancedTextEditor advancedTextEditor;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnDuyet;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel pnlImportCauHoi;
        private System.Windows.Forms.Label lblChuDeKienThuc;
        private System.Windows.Forms.ComboBox ddlChuDeKienThuc;
        private System.Windows.Forms.Label lblChuong;
        private System.Windows.Forms.TextBox txtChuong;
        private System.Windows.Forms.Label lblMonHoc;
        private System.Windows.Forms.TextBox txtMonHoc;
        private System.Windows.Forms.Button btnHome;
    }
}
