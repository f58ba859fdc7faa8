namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    partial class frmHienThiAnh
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHienThiAnh));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlPic = new System.Windows.Forms.Panel();
            this.picBT = new System.Windows.Forms.PictureBox();
            this.gridDanhSach = new System.Windows.Forms.DataGridView();
            this.MaBB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileBT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPic
            // 
            this.pnlPic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPic.AutoScroll = true;
            this.pnlPic.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPic.Controls.Add(this.picBT);
            this.pnlPic.Location = new System.Drawing.Point(203, 0);
            this.pnlPic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPic.Name = "pnlPic";
            this.pnlPic.Size = new System.Drawing.Size(856, 563);
            this.pnlPic.TabIndex = 4;
            // 
            // picBT
            // 
            this.picBT.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.picBT.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picBT.ErrorImage")));
            this.picBT.InitialImage = ((System.Drawing.Image)(resources.GetObject("picBT.InitialImage")));
            this.picBT.Location = new System.Drawing.Point(9, 6);
            this.picBT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picBT.Name = "picBT";
            this.picBT.Size = new System.Drawing.Size(844, 552);
            this.picBT.TabIndex = 1;
            this.picBT.TabStop = false;
            this.picBT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBT_MouseDown);
            this.picBT.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBT_MouseMove);
            this.picBT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBT_MouseUp);
            // 
            // gridDanhSach
            // 
            this.gridDanhSach.AllowUserToAddRows = false;
            this.gridDanhSach.AllowUserToDeleteRows = false;
            this.gridDanhSach.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSach.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDanhSach.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDanhSach.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDanhSach.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSach.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDanhSach.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDanhSach.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDanhSach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDanhSach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MaBB,
            this.FileBT});
            this.gridDanhSach.EnableHeadersVisualStyles = false;
            this.gridDanhSach.GridColor = System.Drawing.Color.Silver;
            this.gridDanhSach.Location = new System.Drawing.Point(3, 4);
            this.gridDanhSach.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.Size = new System.Drawing.Size(192, 514);
            this.gridDanhSach.TabIndex = 5;
            this.gridDanhSach.SelectionChanged += new System.EventHandler(this.gridDanhSach_SelectionChanged);
            // 
            // MaBB
            // 
            this.MaBB.DataPropertyName = "MaBB";
            this.MaBB.HeaderText = "MaBB";
            this.MaBB.Name = "MaBB";
            this.MaBB.ReadOnly = true;
            this.MaBB.Visible = false;
            // 
            // FileBT
            // 
            this.FileBT.DataPropertyName = "FileBT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FileBT.DefaultCellStyle = dataGridViewCellStyle3;
            this.FileBT.FillWeight = 29.99614F;
            this.FileBT.HeaderText = "DS file ảnh BT";
            this.FileBT.Name = "FileBT";
            this.FileBT.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.gridDanhSach);
            this.panel1.Location = new System.Drawing.Point(-2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(204, 563);
            this.panel1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnClose.Image = global::PelnoRio.GUI.Properties.Resources.close_delete1;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(52, 526);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Đóng";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // frmHienThiAnh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1059, 564);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlPic);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmHienThiAnh";
            this.Text = "Hiện thị ảnh";
            this.Shown += new System.EventHandler(this.frmHienThiAnh_Shown);
            this.pnlPic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlPic;
        private System.Windows.Forms.PictureBox picBT;
        private System.Windows.Forms.DataGridView gridDanhSach;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaBB;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileBT;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
    }
}
