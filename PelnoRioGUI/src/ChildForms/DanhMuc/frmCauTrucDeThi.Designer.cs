namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    partial class frmCauTrucDeThi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCauTrucDeThi));
            this.txtChungFrom = new System.Windows.Forms.TextBox();
            this.txtKPBFrom = new System.Windows.Forms.TextBox();
            this.lblPhanChung = new System.Windows.Forms.Label();
            this.lblPhanChung1 = new System.Windows.Forms.Label();
            this.lblPhanChung2 = new System.Windows.Forms.Label();
            this.txtPBTo = new System.Windows.Forms.TextBox();
            this.txtPBFrom = new System.Windows.Forms.TextBox();
            this.txtKPBTo = new System.Windows.Forms.TextBox();
            this.txtChungTo = new System.Windows.Forms.TextBox();
            this.chbCoPhanTuChon = new System.Windows.Forms.CheckBox();
            this.btnGhiNhan = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtChungFrom
            // 
            this.txtChungFrom.Location = new System.Drawing.Point(168, 95);
            this.txtChungFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChungFrom.Name = "txtChungFrom";
            this.txtChungFrom.ReadOnly = true;
            this.txtChungFrom.Size = new System.Drawing.Size(81, 25);
            this.txtChungFrom.TabIndex = 2;
            // 
            // txtKPBFrom
            // 
            this.txtKPBFrom.Location = new System.Drawing.Point(168, 129);
            this.txtKPBFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtKPBFrom.Name = "txtKPBFrom";
            this.txtKPBFrom.ReadOnly = true;
            this.txtKPBFrom.Size = new System.Drawing.Size(81, 25);
            this.txtKPBFrom.TabIndex = 4;
            // 
            // lblPhanChung
            // 
            this.lblPhanChung.AutoSize = true;
            this.lblPhanChung.Location = new System.Drawing.Point(60, 95);
            this.lblPhanChung.Name = "lblPhanChung";
            this.lblPhanChung.Size = new System.Drawing.Size(75, 17);
            this.lblPhanChung.TabIndex = 3;
            this.lblPhanChung.Text = "Phần chung";
            // 
            // lblPhanChung1
            // 
            this.lblPhanChung1.AutoSize = true;
            this.lblPhanChung1.Location = new System.Drawing.Point(60, 129);
            this.lblPhanChung1.Name = "lblPhanChung1";
            this.lblPhanChung1.Size = new System.Drawing.Size(95, 17);
            this.lblPhanChung1.TabIndex = 4;
            this.lblPhanChung1.Text = "Phần tự chọn 1";
            // 
            // lblPhanChung2
            // 
            this.lblPhanChung2.AutoSize = true;
            this.lblPhanChung2.Location = new System.Drawing.Point(60, 163);
            this.lblPhanChung2.Name = "lblPhanChung2";
            this.lblPhanChung2.Size = new System.Drawing.Size(95, 17);
            this.lblPhanChung2.TabIndex = 9;
            this.lblPhanChung2.Text = "Phần tự chọn 2";
            // 
            // txtPBTo
            // 
            this.txtPBTo.Location = new System.Drawing.Point(271, 163);
            this.txtPBTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPBTo.Name = "txtPBTo";
            this.txtPBTo.ReadOnly = true;
            this.txtPBTo.Size = new System.Drawing.Size(81, 25);
            this.txtPBTo.TabIndex = 8;
            // 
            // txtPBFrom
            // 
            this.txtPBFrom.Location = new System.Drawing.Point(168, 163);
            this.txtPBFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPBFrom.Name = "txtPBFrom";
            this.txtPBFrom.ReadOnly = true;
            this.txtPBFrom.Size = new System.Drawing.Size(81, 25);
            this.txtPBFrom.TabIndex = 6;
            // 
            // txtKPBTo
            // 
            this.txtKPBTo.Location = new System.Drawing.Point(271, 129);
            this.txtKPBTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtKPBTo.Name = "txtKPBTo";
            this.txtKPBTo.Size = new System.Drawing.Size(81, 25);
            this.txtKPBTo.TabIndex = 5;
            this.txtKPBTo.TextChanged += new System.EventHandler(this.txtKPBTo_TextChanged);
            this.txtKPBTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoInt_KeyPress);
            // 
            // txtChungTo
            // 
            this.txtChungTo.Location = new System.Drawing.Point(271, 95);
            this.txtChungTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtChungTo.Name = "txtChungTo";
            this.txtChungTo.Size = new System.Drawing.Size(81, 25);
            this.txtChungTo.TabIndex = 3;
            this.txtChungTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoInt_KeyPress);
            this.txtChungTo.Leave += new System.EventHandler(this.txtChungTo_Leave);
            // 
            // chbCoPhanTuChon
            // 
            this.chbCoPhanTuChon.AutoSize = true;
            this.chbCoPhanTuChon.Location = new System.Drawing.Point(65, 52);
            this.chbCoPhanTuChon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbCoPhanTuChon.Name = "chbCoPhanTuChon";
            this.chbCoPhanTuChon.Size = new System.Drawing.Size(124, 21);
            this.chbCoPhanTuChon.TabIndex = 1;
            this.chbCoPhanTuChon.Text = "Có phần tự chọn";
            this.chbCoPhanTuChon.UseVisualStyleBackColor = true;
            this.chbCoPhanTuChon.CheckedChanged += new System.EventHandler(this.chbCoPhanTuChon_CheckedChanged);
            // 
            // btnGhiNhan
            // 
            this.btnGhiNhan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGhiNhan.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnGhiNhan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGhiNhan.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnGhiNhan.Image = global::PelnoRio.GUI.Properties.Resources.check_64;
            this.btnGhiNhan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGhiNhan.Location = new System.Drawing.Point(270, 44);
            this.btnGhiNhan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGhiNhan.Name = "btnGhiNhan";
            this.btnGhiNhan.Size = new System.Drawing.Size(82, 31);
            this.btnGhiNhan.TabIndex = 36;
            this.btnGhiNhan.Text = "Đặt";
            this.btnGhiNhan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGhiNhan.UseVisualStyleBackColor = false;
            this.btnGhiNhan.Click += new System.EventHandler(this.btnGhiNhan_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.lblHeader.Location = new System.Drawing.Point(-1, 5);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(403, 26);
            this.lblHeader.TabIndex = 37;
            this.lblHeader.Text = "THIẾT LẬP PHẦN CÂU HỎI CHUNG, RIÊNG";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmCauTrucDeThi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(404, 207);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btnGhiNhan);
            this.Controls.Add(this.chbCoPhanTuChon);
            this.Controls.Add(this.txtKPBTo);
            this.Controls.Add(this.txtChungTo);
            this.Controls.Add(this.lblPhanChung2);
            this.Controls.Add(this.txtPBTo);
            this.Controls.Add(this.txtPBFrom);
            this.Controls.Add(this.lblPhanChung1);
            this.Controls.Add(this.lblPhanChung);
            this.Controls.Add(this.txtKPBFrom);
            this.Controls.Add(this.txtChungFrom);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmCauTrucDeThi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cấu trúc đề thi";
            this.Shown += new System.EventHandler(this.frmCauTrucDeThi_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtChungFrom;
        private System.Windows.Forms.TextBox txtKPBFrom;
        private System.Windows.Forms.Label lblPhanChung;
        private System.Windows.Forms.Label lblPhanChung1;
        private System.Windows.Forms.Label lblPhanChung2;
        private System.Windows.Forms.TextBox txtPBTo;
        private System.Windows.Forms.TextBox txtPBFrom;
        private System.Windows.Forms.TextBox txtKPBTo;
        private System.Windows.Forms.TextBox txtChungTo;
        private System.Windows.Forms.CheckBox chbCoPhanTuChon;
        private System.Windows.Forms.Button btnGhiNhan;
        private System.Windows.Forms.Label lblHeader;
    }
}
