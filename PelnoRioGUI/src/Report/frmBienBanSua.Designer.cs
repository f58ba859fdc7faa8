namespace PelnoRio.GUI.Report
{
    partial class frmBienBanSua
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnChinhTrangIn;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewer;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBienBanSua));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnChinhTrangIn = new System.Windows.Forms.ToolStripButton();
            this.rptViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChinhTrangIn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1147, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // btnChinhTrangIn
            // 
            this.btnChinhTrangIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChinhTrangIn.Name = "btnChinhTrangIn";
            this.btnChinhTrangIn.Size = new System.Drawing.Size(76, 22);
            this.btnChinhTrangIn.Text = "Chỉnh trang in";
            this.btnChinhTrangIn.Click += new System.EventHandler(this.btnChinhTrangIn_Click);
            // 
            // rptViewer
            // 
            this.rptViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rptViewer.LocalReport.ReportEmbeddedResource = "PelnoRio.GUI.Report.frmTest.rdlc";
            this.rptViewer.Location = new System.Drawing.Point(181, 0);
            this.rptViewer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new System.Drawing.Size(800, 658);
            this.rptViewer.TabIndex = 2;
            // 
            // frmBienBanSua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(1147, 659);
            this.Controls.Add(this.rptViewer);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmBienBanSua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Biên bản sửa";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmBienBanSua_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
