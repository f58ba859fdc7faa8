namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    partial class frmDanhSoBaoDanh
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDanhSoBaoDanh));
            this.radTuDau = new System.Windows.Forms.RadioButton();
            this.radBoSung = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBatDauTu = new System.Windows.Forms.TextBox();
            this.lblTenKyThi = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radTuDau
            // 
            this.radTuDau.AutoSize = true;
            this.radTuDau.Checked = true;
            this.radTuDau.Location = new System.Drawing.Point(10, 44);
            this.radTuDau.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radTuDau.Name = "radTuDau";
            this.radTuDau.Size = new System.Drawing.Size(161, 21);
            this.radTuDau.TabIndex = 0;
            this.radTuDau.TabStop = true;
            this.radTuDau.Text = "Đánh lại SBD cho tất cả";
            this.radTuDau.UseVisualStyleBackColor = true;
            this.radTuDau.CheckedChanged += new System.EventHandler(this.radTuDau_CheckedChanged);
            // 
            // radBoSung
            // 
            this.radBoSung.AutoSize = true;
            this.radBoSung.Location = new System.Drawing.Point(10, 73);
            this.radBoSung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radBoSung.Name = "radBoSung";
            this.radBoSung.Size = new System.Drawing.Size(135, 21);
            this.radBoSung.TabIndex = 0;
            this.radBoSung.Text = "Đánh SBD bổ sung";
            this.radBoSung.UseVisualStyleBackColor = true;
            this.radBoSung.CheckedChanged += new System.EventHandler(this.radBoSung_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Đánh số báo danh từ";
            // 
            // txtBatDauTu
            // 
            this.txtBatDauTu.Location = new System.Drawing.Point(154, 103);
            this.txtBatDauTu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBatDauTu.MaxLength = 6;
            this.txtBatDauTu.Name = "txtBatDauTu";
            this.txtBatDauTu.Size = new System.Drawing.Size(87, 25);
            this.txtBatDauTu.TabIndex = 2;
            this.txtBatDauTu.Text = "1";
            // 
            // lblTenKyThi
            // 
            this.lblTenKyThi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTenKyThi.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTenKyThi.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenKyThi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.lblTenKyThi.Location = new System.Drawing.Point(0, 0);
            this.lblTenKyThi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTenKyThi.Name = "lblTenKyThi";
            this.lblTenKyThi.Size = new System.Drawing.Size(275, 34);
            this.lblTenKyThi.TabIndex = 4;
            this.lblTenKyThi.Text = "ĐÁNH SỐ BÁO DANH";
            this.lblTenKyThi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::PelnoRio.GUI.Properties.Resources.revert;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(26, 146);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 44);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Bỏ qua";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::PelnoRio.GUI.Properties.Resources.check_64;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(143, 146);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(112, 44);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "Đồng ý";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnDongY_Click);
            // 
            // frmDanhSoBaoDanh
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(275, 203);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblTenKyThi);
            this.Controls.Add(this.txtBatDauTu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radBoSung);
            this.Controls.Add(this.radTuDau);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmDanhSoBaoDanh";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Đánh số báo danh";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radTuDau;
        private System.Windows.Forms.RadioButton radBoSung;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBatDauTu;
        private System.Windows.Forms.Label lblTenKyThi;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
    }
}
