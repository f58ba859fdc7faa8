namespace PelnoRio.GUI.ChildForms
{
    partial class frmChamThi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChamThi));
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblKetQua = new System.Windows.Forms.Label();
            this.lblFileAnh = new System.Windows.Forms.Label();
            this.lblBaithiSo = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblThuMucBaiThi = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnDong = new System.Windows.Forms.Button();
            this.btnTamDung = new System.Windows.Forms.Button();
            this.btnChamBai = new System.Windows.Forms.Button();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.lblChamThi = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(144, 4);
            this.progressBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(304, 30);
            this.progressBar.TabIndex = 4;
            this.progressBar.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.progressBar);
            this.panel2.Controls.Add(this.lblKetQua);
            this.panel2.Controls.Add(this.lblFileAnh);
            this.panel2.Controls.Add(this.lblBaithiSo);
            this.panel2.Controls.Add(this.lblTotal);
            this.panel2.Controls.Add(this.lblThuMucBaiThi);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(0, 41);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(605, 207);
            this.panel2.TabIndex = 3;
            // 
            // lblKetQua
            // 
            this.lblKetQua.AutoSize = true;
            this.lblKetQua.Location = new System.Drawing.Point(85, 172);
            this.lblKetQua.Name = "lblKetQua";
            this.lblKetQua.Size = new System.Drawing.Size(17, 17);
            this.lblKetQua.TabIndex = 9;
            this.lblKetQua.Text = "...";
            // 
            // lblFileAnh
            // 
            this.lblFileAnh.AutoSize = true;
            this.lblFileAnh.Location = new System.Drawing.Point(121, 144);
            this.lblFileAnh.Name = "lblFileAnh";
            this.lblFileAnh.Size = new System.Drawing.Size(17, 17);
            this.lblFileAnh.TabIndex = 8;
            this.lblFileAnh.Text = "...";
            // 
            // lblBaithiSo
            // 
            this.lblBaithiSo.AutoSize = true;
            this.lblBaithiSo.Location = new System.Drawing.Point(126, 117);
            this.lblBaithiSo.Name = "lblBaithiSo";
            this.lblBaithiSo.Size = new System.Drawing.Size(17, 17);
            this.lblBaithiSo.TabIndex = 7;
            this.lblBaithiSo.Text = "...";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(122, 88);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(17, 17);
            this.lblTotal.TabIndex = 6;
            this.lblTotal.Text = "...";
            // 
            // lblThuMucBaiThi
            // 
            this.lblThuMucBaiThi.AutoSize = true;
            this.lblThuMucBaiThi.Location = new System.Drawing.Point(150, 46);
            this.lblThuMucBaiThi.Name = "lblThuMucBaiThi";
            this.lblThuMucBaiThi.Size = new System.Drawing.Size(17, 17);
            this.lblThuMucBaiThi.TabIndex = 5;
            this.lblThuMucBaiThi.Text = "...";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "Kết quả:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "File ảnh bài thi:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Chấm bài thi số:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Tổng số bài thi:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Thư mục ảnh bài thi:";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.btnDong);
            this.panel3.Controls.Add(this.btnTamDung);
            this.panel3.Controls.Add(this.btnChamBai);
            this.panel3.Location = new System.Drawing.Point(0, 249);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(605, 57);
            this.panel3.TabIndex = 4;
            // 
            // btnDong
            // 
            this.btnDong.AutoSize = true;
            this.btnDong.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnDong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDong.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnDong.Image = global::PelnoRio.GUI.Properties.Resources.close_delete1;
            this.btnDong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDong.Location = new System.Drawing.Point(382, 10);
            this.btnDong.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(90, 40);
            this.btnDong.TabIndex = 10;
            this.btnDong.Text = "Đóng";
            this.btnDong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDong.UseVisualStyleBackColor = true;
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // btnTamDung
            // 
            this.btnTamDung.AutoSize = true;
            this.btnTamDung.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnTamDung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTamDung.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnTamDung.Image = global::PelnoRio.GUI.Properties.Resources.pause;
            this.btnTamDung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTamDung.Location = new System.Drawing.Point(265, 10);
            this.btnTamDung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTamDung.Name = "btnTamDung";
            this.btnTamDung.Size = new System.Drawing.Size(111, 40);
            this.btnTamDung.TabIndex = 9;
            this.btnTamDung.Text = "Tạm dừng";
            this.btnTamDung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTamDung.UseVisualStyleBackColor = true;
            this.btnTamDung.Click += new System.EventHandler(this.btnTamDung_Click);
            // 
            // btnChamBai
            // 
            this.btnChamBai.AutoSize = true;
            this.btnChamBai.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnChamBai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChamBai.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnChamBai.Image = global::PelnoRio.GUI.Properties.Resources.pencil_edit;
            this.btnChamBai.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChamBai.Location = new System.Drawing.Point(158, 10);
            this.btnChamBai.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChamBai.Name = "btnChamBai";
            this.btnChamBai.Size = new System.Drawing.Size(101, 40);
            this.btnChamBai.TabIndex = 8;
            this.btnChamBai.Text = "Chấm bài";
            this.btnChamBai.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChamBai.UseVisualStyleBackColor = true;
            this.btnChamBai.Click += new System.EventHandler(this.btnChamBai_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // lblChamThi
            // 
            this.lblChamThi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblChamThi.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblChamThi.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblChamThi.ForeColor = System.Drawing.Color.FromArgb(255, 116, 0);
            this.lblChamThi.Location = new System.Drawing.Point(0, 0);
            this.lblChamThi.Margin = new System.Windows.Forms.Padding(0);
            this.lblChamThi.Name = "lblChamThi";
            this.lblChamThi.Size = new System.Drawing.Size(604, 40);
            this.lblChamThi.TabIndex = 5;
            this.lblChamThi.Text = "CHẤM THI";
            this.lblChamThi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmChamThi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(255, 116, 0);
            this.ClientSize = new System.Drawing.Size(604, 306);
            this.Controls.Add(this.lblChamThi);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frmChamThi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chấm bài thi";
            this.Shown += new System.EventHandler(this.frmChamThi_Shown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblKetQua;
        private System.Windows.Forms.Label lblFileAnh;
        private System.Windows.Forms.Label lblBaithiSo;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblThuMucBaiThi;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Label lblChamThi;
        private System.Windows.Forms.Button btnDong;
        private System.Windows.Forms.Button btnTamDung;
        private System.Windows.Forms.Button btnChamBai;
    }
}
