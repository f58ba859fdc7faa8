/*
 * Lets the user mark one exam session as the default, and optionally one of its tests, by
 * rewriting MacDinh flags through BaseBusiness. When the form is shown, reloadData binds every
 * session, and also that session's tests if Ultility holds a current session. Committing another
 * session in the first combo rebinds the test list. The confirm handler clears every existing flag
 * on both tables before setting the chosen records, while cancel closes without writing anything.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;
using System.Linq.Expressions;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    /// <summary>
    /// This dialog picks the default exam session and, optionally, one of its tests.
    /// </summary>
    public class frmChonMonThiKyThi : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label lblThamSoMacDinh;
        private ComboBox ddlKyThi;
        /// <summary>
        /// Bound to anonymous rows with MaKT and TenMH; these property names must match the
        /// ValueMember and DisplayMember set in InitializeComponent, or SelectedValue no longer
        /// yields the test id.
        /// </summary>
        private ComboBox ddlMonThi;
        private Button btnHuy;
        private Button btnChon;

        public frmChonMonThiKyThi()
        {
            InitializeComponent();
        }
     

        void reloadData()
        {

            var kythilons = new BaseBusiness<KyThiLon>().GetAll().ToList();
            ddlKyThi.DataSource = kythilons;
            // The test list is filled only when a current session exists. Otherwise it stays empty
            // until the user commits a session choice.
            if (Ultility.CurrentKyThiLonObj != null)
            {
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
                // tests for this session are built here instead of by that handler.
                ddlKyThi.SelectedValue = Ultility.CurrentKyThiLonObj.MaKTLon;
               // Only tests with a subject id above zero are listed. Each row shows the subject
               // name and carries the test id as its value.
               var  kythis = new BaseBusiness<KyThi>().GetAll(o => o.MaKTLon == Ultility.CurrentKyThiLonObj.MaKTLon && o.MaMH > 0).ToList();
               // Each test costs one extra subject read, so a session with three tests triggers
               // three Read calls.
               var source = (from p in kythis
                             select new {MaKT = p.MaKT, TenMH = GetMonHoc(p.MaMH).TenMH }).ToList();
               ddlMonThi.DataSource = source;
               if (Ultility.CurrentKyThiObj != null)
               {
                   ddlMonThi.SelectedValue = Ultility.CurrentKyThiObj.MaKT;
               }
            }
        }

        /// <summary>
        /// Reads one subject by id with a fresh BaseBusiness and supplies the display name for a
        /// test row.
        /// </summary>
        MonHoc GetMonHoc(long id)
        {
            return new BaseBusiness<MonHoc>().Read(id);
        }
        
        /// <summary>
        /// Wired to btnHuy, this leaves every default flag unchanged.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Because the load runs on Shown and not in the constructor, the database is read only
        /// once the form is displayed.
        /// </summary>
        private void frmChonMonThiKyThi_Shown(object sender, EventArgs e)
        {
            reloadData();
        }

        private void btnGhiNhan_Click(object sender, EventArgs e)
        {
            // This stops when no session is chosen. A session alone is accepted.
            if ( ddlKyThi.SelectedValue == null )
            {
                MessageBox.Show("Quý vị phải chọn một kỳ thi và một bài thi.", "Thông báo", MessageBoxButtons.OK);
                return;
            }
            long kyid = -1;
            long.TryParse(ddlKyThi.SelectedValue.ToString(), out kyid);
            // With a session but no test, only the session becomes the default and all test
            // defaults are cleared.
            if (ddlMonThi.SelectedValue == null)
            {
                // KyThiLon stores its flag as the number 1 or 0, while KyThi uses a boolean, so
                // each filter must keep its own type.
                var kythilons = new BaseBusiness<KyThiLon>().GetAll(o => o.MacDinh == 1);
                foreach (var p in kythilons)
                {
                    p.MacDinh = 0;
                    new BaseBusiness<KyThiLon>().Update(p);
                }

                var kythis = new BaseBusiness<KyThi>().GetAll(o => o.MacDinh == true);
                foreach (var p in kythis)
                {
                    p.MacDinh = false;
                    new BaseBusiness<KyThi>().Update(p);
                }
                // The chosen session is flagged only after the clearing loops; if it were flagged
                // first and was already the default, the query above would return it and reset it
                // to 0.
                var kythilon = new BaseBusiness<KyThiLon>().Read(kyid);
                kythilon.MacDinh = 1;
                new BaseBusiness<KyThiLon>().Update(kythilon);
               
                Close();
                return;
            }
                
                long monid = -1;
                long.TryParse(ddlMonThi.SelectedValue.ToString(), out monid);
            // TryParse writes 0 on failure, overwriting the -1, so a non-numeric value lands here
            // as 0 and falls through to the message below.
            if (kyid > 0 && monid > 0)
            {
                // All earlier defaults are cleared first so that only one session (MacDinh 1) and
                // one test (MacDinh true) carry the default flag after saving.
                var kythilons = new BaseBusiness<KyThiLon>().GetAll(o=>o.MacDinh == 1);
                foreach (var p in kythilons)
                {
                    p.MacDinh = 0;
                    new BaseBusiness<KyThiLon>().Update(p);
                }

                var kythis = new BaseBusiness<KyThi>().GetAll(o => o.MacDinh == true);
                foreach (var p in kythis)
                {
                    p.MacDinh = false;
                    new BaseBusiness<KyThi>().Update(p);
                }
                var kythilon = new BaseBusiness<KyThiLon>().Read(kyid);
                kythilon.MacDinh = 1;
                new BaseBusiness<KyThiLon>().Update(kythilon);
                // monid comes from the MaKT value of the chosen row, so it is read as a KyThi id
                // and not as a subject id.
                var kythi = new BaseBusiness<KyThi>().Read(monid);
                kythi.MacDinh = true;
                new BaseBusiness<KyThi>().Update(kythi);
                // This runs after every update and only on this path; the session-only branch
                // closes without calling it.
                Ultility.LoadKyThiMacDinh();
                Close();

            }
            else
            {
                MessageBox.Show("Quý vị phải chọn ít nhất một kỳ thi và một bài thi.", "Thông báo", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Raised only for user changes, so each committed session reloads its tests from the
        /// database.
        /// </summary>
        private void ddlKyThi_SelectionChangeCommitted(object sender, EventArgs e)
        {
           
            // The old test is deselected before rebinding. The current default test is reselected
            // only if it belongs to the newly chosen session.
            ddlMonThi.SelectedIndex = -1;
            long kythiid;
            long.TryParse(ddlKyThi.SelectedValue.ToString(), out kythiid);
            var kythis = new BaseBusiness<KyThi>().GetAll(o => o.MaKTLon == kythiid && o.MaMH > 0).ToList();
            var source = (from p in kythis
                          select new {MaKT = p.MaKT, TenMH = GetMonHoc(p.MaMH).TenMH }).ToList();
            ddlMonThi.DataSource = source;
            if (Ultility.CurrentKyThiObj == null)
                return;
            // Example: if default test 7 belongs to session 2 and the user commits session 3, test
            // 7 is absent from the new list and no explicit selection is made.
            if (source.Any(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT))
                ddlMonThi.SelectedValue = Ultility.CurrentKyThiObj.MaKT;
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires btnHuy to button2_Click, btnChon to btnGhiNhan_Click and
        /// Shown to the data load; ddlKyThi shows TenKT and yields MaKTLon as its value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChonMonThiKyThi));
            this.label1 = new Label();
            this.label2 = new Label();
            this.lblThamSoMacDinh = new Label();
            this.ddlKyThi = new ComboBox();
            this.ddlMonThi = new ComboBox();
            this.btnHuy = new Button();
            this.btnChon = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Chọn kỳ thi";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Chọn bài thi";
            // 
            // lblThamSoMacDinh
            // 
            this.lblThamSoMacDinh.AutoSize = true;
            this.lblThamSoMacDinh.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblThamSoMacDinh.ForeColor = System.Drawing.Color.FromArgb(255, 116, 0);
            this.lblThamSoMacDinh.Location = new System.Drawing.Point(88, 9);
            this.lblThamSoMacDinh.Name = "lblThamSoMacDinh";
            this.lblThamSoMacDinh.Size = new System.Drawing.Size(202, 25);
            this.lblThamSoMacDinh.TabIndex = 4;
            this.lblThamSoMacDinh.Text = "THAM SỐ MẶC ĐỊNH";
            this.lblThamSoMacDinh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ddlKyThi
            // 
            this.ddlKyThi.DisplayMember = "TenKT";
            this.ddlKyThi.FormattingEnabled = true;
            this.ddlKyThi.Location = new System.Drawing.Point(109, 64);
            this.ddlKyThi.Margin = new Padding(3, 4, 3, 4);
            this.ddlKyThi.Name = "ddlKyThi";
            this.ddlKyThi.Size = new System.Drawing.Size(206, 25);
            this.ddlKyThi.TabIndex = 5;
            this.ddlKyThi.ValueMember = "MaKTLon";
            this.ddlKyThi.SelectionChangeCommitted += new EventHandler(this.ddlKyThi_SelectionChangeCommitted);
            // 
            // ddlMonThi
            // 
            this.ddlMonThi.DisplayMember = "TenMH";
            this.ddlMonThi.FormattingEnabled = true;
            this.ddlMonThi.Location = new System.Drawing.Point(109, 97);
            this.ddlMonThi.Margin = new Padding(3, 4, 3, 4);
            this.ddlMonThi.Name = "ddlMonThi";
            this.ddlMonThi.Size = new System.Drawing.Size(206, 25);
            this.ddlMonThi.TabIndex = 6;
            this.ddlMonThi.ValueMember = "MaKT";
            // 
            // btnHuy
            // 
            this.btnHuy.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHuy.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnHuy.FlatStyle = FlatStyle.Flat;
            this.btnHuy.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnHuy.Image = global::PelnoRio.GUI.Properties.Resources.revert;
            this.btnHuy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHuy.Location = new System.Drawing.Point(73, 147);
            this.btnHuy.Margin = new Padding(3, 4, 3, 4);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new System.Drawing.Size(110, 40);
            this.btnHuy.TabIndex = 36;
            this.btnHuy.Text = "Hủy bỏ";
            this.btnHuy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHuy.UseVisualStyleBackColor = false;
            this.btnHuy.Click += new EventHandler(this.button2_Click);
            // 
            // btnChon
            // 
            this.btnChon.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnChon.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnChon.FlatStyle = FlatStyle.Flat;
            this.btnChon.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnChon.Image = global::PelnoRio.GUI.Properties.Resources.check_64;
            this.btnChon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChon.Location = new System.Drawing.Point(205, 147);
            this.btnChon.Margin = new Padding(3, 4, 3, 4);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new System.Drawing.Size(110, 40);
            this.btnChon.TabIndex = 35;
            this.btnChon.Text = "Chọn  ";
            this.btnChon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChon.UseVisualStyleBackColor = false;
            this.btnChon.Click += new EventHandler(this.btnGhiNhan_Click);
            // 
            // frmChonMonThiKyThi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(369, 200);
            this.Controls.Add(this.btnHuy);
            this.Controls.Add(this.btnChon);
            this.Controls.Add(this.ddlMonThi);
            this.Controls.Add(this.ddlKyThi);
            this.Controls.Add(this.lblThamSoMacDinh);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frmChonMonThiKyThi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kỳ thi - bài thi";
            this.Shown += new EventHandler(this.frmChonMonThiKyThi_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
