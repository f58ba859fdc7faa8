namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    partial class frmLuoiDiem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView gridDapAn;
        private System.Windows.Forms.Button btnChon;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PelnoRio.GUI.ChildForms.NghiepVuThi.frmLuoiDiem));
            this.gridDapAn = new System.Windows.Forms.DataGridView();
            this.btnChon = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridDapAn)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDapAn
            // 
            this.gridDapAn.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridDapAn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDapAn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDapAn.BackgroundColor = System.Drawing.Color.White;
            this.gridDapAn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDapAn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDapAn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDapAn.EnableHeadersVisualStyles = false;
            this.gridDapAn.Location = new System.Drawing.Point(2, 0);
            this.gridDapAn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDapAn.MultiSelect = false;
            this.gridDapAn.Name = "gridDapAn";
            this.gridDapAn.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridDapAn.RowHeadersVisible = false;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.gridDapAn.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridDapAn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDapAn.Size = new System.Drawing.Size(219, 582);
            this.gridDapAn.TabIndex = 31;
            // 
            // btnChon
            // 
            this.btnChon.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnChon.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnChon.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnChon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChon.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnChon.Image = global::PelnoRio.GUI.Properties.Resources.check_64;
            this.btnChon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChon.Location = new System.Drawing.Point(74, 590);
            this.btnChon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new System.Drawing.Size(71, 27);
            this.btnChon.TabIndex = 38;
            this.btnChon.Text = "OK";
            this.btnChon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChon.UseVisualStyleBackColor = false;
            this.btnChon.Click += new System.EventHandler(this.btnChon_Click);
            // 
            // frmLuoiDiem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(224, 626);
            this.Controls.Add(this.btnChon);
            this.Controls.Add(this.gridDapAn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLuoiDiem";
            this.Opacity = 0.7D;
            this.Text = "Lưới điểm";
            this.Shown += new System.EventHandler(this.frmLuoiDiem_Shown);
            this.Resize += new System.EventHandler(this.frmLuoiDiem_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridDapAn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
