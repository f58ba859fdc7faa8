namespace PelnoRio.GUI.ChildForms
{
    partial class frmComfirmChamThi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComfirmChamThi));
            this.pnl2 = new System.Windows.Forms.Panel();
            this.btnChon = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chbChoDoiTen = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoChamBoXung = new System.Windows.Forms.RadioButton();
            this.rdoChamMoi = new System.Windows.Forms.RadioButton();
            this.pnl2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl2
            // 
            this.pnl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnl2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnl2.Controls.Add(this.btnChon);
            this.pnl2.Controls.Add(this.label1);
            this.pnl2.Controls.Add(this.groupBox3);
            this.pnl2.Controls.Add(this.groupBox2);
            this.pnl2.Location = new System.Drawing.Point(-1, 1);
            this.pnl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl2.Name = "pnl2";
            this.pnl2.Size = new System.Drawing.Size(465, 262);
            this.pnl2.TabIndex = 2;
            // 
            // btnChon
            // 
            this.btnChon.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnChon.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnChon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChon.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnChon.Image = global::PelnoRio.GUI.Properties.Resources.check_64;
            this.btnChon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChon.Location = new System.Drawing.Point(167, 217);
            this.btnChon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new System.Drawing.Size(104, 33);
            this.btnChon.TabIndex = 34;
            this.btnChon.Text = "Chọn   ";
            this.btnChon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChon.UseVisualStyleBackColor = false;
            this.btnChon.Click += new System.EventHandler(this.btnChon_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(465, 40);
            this.label1.TabIndex = 8;
            this.label1.Text = "LỰA CHỌN CHẾ ĐỘ CHẤM";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chbChoDoiTen);
            this.groupBox3.Location = new System.Drawing.Point(13, 131);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(439, 78);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Lựa chọn thêm";
            // 
            // chbChoDoiTen
            // 
            this.chbChoDoiTen.AutoSize = true;
            this.chbChoDoiTen.Checked = true;
            this.chbChoDoiTen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbChoDoiTen.Location = new System.Drawing.Point(125, 25);
            this.chbChoDoiTen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbChoDoiTen.Name = "chbChoDoiTen";
            this.chbChoDoiTen.Size = new System.Drawing.Size(262, 21);
            this.chbChoDoiTen.TabIndex = 0;
            this.chbChoDoiTen.Text = "Cho phép đổi tên file theo SBD khi chấm";
            this.chbChoDoiTen.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoChamBoXung);
            this.groupBox2.Controls.Add(this.rdoChamMoi);
            this.groupBox2.Location = new System.Drawing.Point(13, 34);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(439, 85);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            // 
            // rdoChamBoXung
            // 
            this.rdoChamBoXung.AutoSize = true;
            this.rdoChamBoXung.Location = new System.Drawing.Point(125, 56);
            this.rdoChamBoXung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoChamBoXung.Name = "rdoChamBoXung";
            this.rdoChamBoXung.Size = new System.Drawing.Size(133, 21);
            this.rdoChamBoXung.TabIndex = 1;
            this.rdoChamBoXung.TabStop = true;
            this.rdoChamBoXung.Text = "Chấm bài bổ xung";
            this.rdoChamBoXung.UseVisualStyleBackColor = true;
            // 
            // rdoChamMoi
            // 
            this.rdoChamMoi.AutoSize = true;
            this.rdoChamMoi.Location = new System.Drawing.Point(125, 26);
            this.rdoChamMoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoChamMoi.Name = "rdoChamMoi";
            this.rdoChamMoi.Size = new System.Drawing.Size(127, 21);
            this.rdoChamMoi.TabIndex = 0;
            this.rdoChamMoi.TabStop = true;
            this.rdoChamMoi.Text = "Chấm mới từ đầu";
            this.rdoChamMoi.UseVisualStyleBackColor = true;
            // 
            // frmComfirmChamThi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 266);
            this.Controls.Add(this.pnl2);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmComfirmChamThi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chọn chế độ chấm điểm";
            this.pnl2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chbChoDoiTen;
        private System.Windows.Forms.RadioButton rdoChamBoXung;
        private System.Windows.Forms.RadioButton rdoChamMoi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnChon;
    }
}
