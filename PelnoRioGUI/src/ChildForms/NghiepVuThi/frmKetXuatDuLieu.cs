/*
 * Lets the user choose between exporting only successfully graded sheets and exporting the whole
 * list. The choice is kept in the static flag baichamthanhcong, so the caller reads it from the
 * class after the dialog closes. The constructor builds the controls first, then syncs the flag,
 * and both radio buttons update it through one handler.
 */
using PelnoRio.Business;
using PelnoRio.Common;
using PelnoRio.Entities;
using PelnoRio.GUI.ChildForms.NghiepVuThi;
using PelnoRio.GUI.Properties;
using System;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Form dùng để kết xuất bài thanh công hay toàn bộ danh sách
    /// </summary>
    public class frmKetXuatDuLieu : Form
    {
        /// <summary>
        /// Đối tượng truy xuất dữ liệu biên bản
        /// </summary>
        private static BaseBusiness<BienBan> bienBanContext;

        private IContainer components = null;
        private Panel pnl;
        private RadioButton rdoChamThanhCong;
        private RadioButton rdoKetXuatToanBo;
        private Button btnChon;

        /// <summary>
        /// This is read after the dialog closes. It starts true to match rdoChamThanhCong, which is
        /// checked by default.
        /// </summary>
        public static bool baichamthanhcong = true;

        public frmKetXuatDuLieu()
        {
            InitializeComponent();
            // Syncing here resets the flag for each new dialog, since the static value may still
            // hold an earlier choice.
            baichamthanhcong = rdoChamThanhCong.Checked;
            // Each new dialog replaces the static bienBanContext with a fresh business object.
            bienBanContext = new BaseBusiness<BienBan>();
        }

        private void btnChon_Click(object sender, EventArgs e)
        {
            // The choice is already stored, so closing is all that is needed here.
            base.Close();
        }

        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so the flag always follows rdoChamThanhCong
            // whichever one fired.
            baichamthanhcong = rdoChamThanhCong.Checked;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both radio buttons sit in the same panel, so checking one unchecks the other.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PelnoRio.GUI.ChildForms.NghiepVuThi.frmKetXuatDuLieu));
            this.pnl = new System.Windows.Forms.Panel();
            this.btnChon = new System.Windows.Forms.Button();
            this.rdoChamThanhCong = new System.Windows.Forms.RadioButton();
            this.rdoKetXuatToanBo = new System.Windows.Forms.RadioButton();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.btnChon);
            this.pnl.Controls.Add(this.rdoChamThanhCong);
            this.pnl.Controls.Add(this.rdoKetXuatToanBo);
            this.pnl.Location = new System.Drawing.Point(2, 3);
            this.pnl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(347, 166);
            this.pnl.TabIndex = 0;
            // 
            // btnChon
            // 
            this.btnChon.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnChon.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnChon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChon.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnChon.Image = global::PelnoRio.GUI.Properties.Resources.check_64;
            this.btnChon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChon.Location = new System.Drawing.Point(118, 105);
            this.btnChon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new System.Drawing.Size(81, 40);
            this.btnChon.TabIndex = 37;
            this.btnChon.Text = "Chọn";
            this.btnChon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChon.UseVisualStyleBackColor = false;
            this.btnChon.Click += new System.EventHandler(this.btnChon_Click);
            // 
            // rdoChamThanhCong
            // 
            this.rdoChamThanhCong.AutoSize = true;
            this.rdoChamThanhCong.Checked = true;
            this.rdoChamThanhCong.Location = new System.Drawing.Point(62, 57);
            this.rdoChamThanhCong.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoChamThanhCong.Name = "rdoChamThanhCong";
            this.rdoChamThanhCong.Size = new System.Drawing.Size(222, 21);
            this.rdoChamThanhCong.TabIndex = 1;
            this.rdoChamThanhCong.TabStop = true;
            this.rdoChamThanhCong.Text = "Kết xuất các bài chấm thành công";
            this.rdoChamThanhCong.UseVisualStyleBackColor = true;
            this.rdoChamThanhCong.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoKetXuatToanBo
            // 
            this.rdoKetXuatToanBo.AutoSize = true;
            this.rdoKetXuatToanBo.Location = new System.Drawing.Point(62, 20);
            this.rdoKetXuatToanBo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoKetXuatToanBo.Name = "rdoKetXuatToanBo";
            this.rdoKetXuatToanBo.Size = new System.Drawing.Size(186, 21);
            this.rdoKetXuatToanBo.TabIndex = 0;
            this.rdoKetXuatToanBo.Text = "Kết xuất toàn bộ danh sách";
            this.rdoKetXuatToanBo.UseVisualStyleBackColor = true;
            this.rdoKetXuatToanBo.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // frmKetXuatDuLieu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(353, 172);
            this.Controls.Add(this.pnl);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmKetXuatDuLieu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kết xuất dữ liệu";
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
