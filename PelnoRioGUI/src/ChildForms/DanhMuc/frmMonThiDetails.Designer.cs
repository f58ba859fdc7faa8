namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    partial class frmMonThiDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonThiDetails));
            this.lblHeader = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblKyThi = new System.Windows.Forms.Label();
            this.ddlKyThi = new System.Windows.Forms.ComboBox();
            this.txtTenBaiThi = new System.Windows.Forms.TextBox();
            this.chbLaBTDocLap = new System.Windows.Forms.CheckBox();
            this.groupBoxCachCham = new System.Windows.Forms.GroupBox();
            this.rdoKhongCham = new System.Windows.Forms.RadioButton();
            this.rdoChamChung = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDuyet = new System.Windows.Forms.Button();
            this.chbXuLyTrenMauPhieu = new System.Windows.Forms.CheckBox();
            this.btnXemMauPhieu = new System.Windows.Forms.Button();
            this.ddlChonMauPhieu = new System.Windows.Forms.ComboBox();
            this.txtThuMucLuuBaiThi = new System.Windows.Forms.TextBox();
            this.chbChiHoanViTrongChuDe = new System.Windows.Forms.CheckBox();
            this.chbCoHoanViCauTL = new System.Windows.Forms.CheckBox();
            this.chbCoHoanViCauHoi = new System.Windows.Forms.CheckBox();
            this.txtThoiGianThi = new System.Windows.Forms.TextBox();
            this.ddlHeSoLamTron = new System.Windows.Forms.ComboBox();
            this.txtThangDiem = new System.Windows.Forms.TextBox();
            this.txtSoCauHoi = new System.Windows.Forms.TextBox();
            this.txtSoDeThi = new System.Windows.Forms.TextBox();
            this.ddlCachLapDe = new System.Windows.Forms.ComboBox();
            this.ddlMonThi = new System.Windows.Forms.ComboBox();
            this.txtSoTT = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnThoat = new System.Windows.Forms.ToolStripButton();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxCachCham.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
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
            this.lblHeader.Size = new System.Drawing.Size(830, 33);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "CẬP NHẬT BÀI THI";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.toolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 33);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(830, 439);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.lblKyThi);
            this.panel2.Controls.Add(this.ddlKyThi);
            this.panel2.Controls.Add(this.txtTenBaiThi);
            this.panel2.Controls.Add(this.chbLaBTDocLap);
            this.panel2.Controls.Add(this.groupBoxCachCham);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnDuyet);
            this.panel2.Controls.Add(this.chbXuLyTrenMauPhieu);
            this.panel2.Controls.Add(this.btnXemMauPhieu);
            this.panel2.Controls.Add(this.ddlChonMauPhieu);
            this.panel2.Controls.Add(this.txtThuMucLuuBaiThi);
            this.panel2.Controls.Add(this.chbChiHoanViTrongChuDe);
            this.panel2.Controls.Add(this.chbCoHoanViCauTL);
            this.panel2.Controls.Add(this.chbCoHoanViCauHoi);
            this.panel2.Controls.Add(this.txtThoiGianThi);
            this.panel2.Controls.Add(this.ddlHeSoLamTron);
            this.panel2.Controls.Add(this.txtThangDiem);
            this.panel2.Controls.Add(this.txtSoCauHoi);
            this.panel2.Controls.Add(this.txtSoDeThi);
            this.panel2.Controls.Add(this.ddlCachLapDe);
            this.panel2.Controls.Add(this.ddlMonThi);
            this.panel2.Controls.Add(this.txtSoTT);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(0, 38);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(830, 400);
            this.panel2.TabIndex = 1;
            // 
            // lblKyThi
            // 
            this.lblKyThi.AutoSize = true;
            this.lblKyThi.Location = new System.Drawing.Point(18, 47);
            this.lblKyThi.Name = "lblKyThi";
            this.lblKyThi.Size = new System.Drawing.Size(39, 17);
            this.lblKyThi.TabIndex = 111;
            this.lblKyThi.Text = "Kỳ thi";
            // 
            // ddlKyThi
            // 
            this.ddlKyThi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ddlKyThi.DisplayMember = "TenKT";
            this.ddlKyThi.FormattingEnabled = true;
            this.ddlKyThi.Location = new System.Drawing.Point(155, 44);
            this.ddlKyThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlKyThi.Name = "ddlKyThi";
            this.ddlKyThi.Size = new System.Drawing.Size(350, 25);
            this.ddlKyThi.TabIndex = 4;
            this.ddlKyThi.ValueMember = "MaKTLon";
            // 
            // txtTenBaiThi
            // 
            this.txtTenBaiThi.Location = new System.Drawing.Point(155, 77);
            this.txtTenBaiThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTenBaiThi.Name = "txtTenBaiThi";
            this.txtTenBaiThi.Size = new System.Drawing.Size(548, 25);
            this.txtTenBaiThi.TabIndex = 3;
            // 
            // chbLaBTDocLap
            // 
            this.chbLaBTDocLap.AutoSize = true;
            this.chbLaBTDocLap.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbLaBTDocLap.Location = new System.Drawing.Point(155, 14);
            this.chbLaBTDocLap.Name = "chbLaBTDocLap";
            this.chbLaBTDocLap.Size = new System.Drawing.Size(508, 21);
            this.chbLaBTDocLap.TabIndex = 109;
            this.chbLaBTDocLap.Text = "Là bài thi độc lập (Cho phép tổ chức nhanh một bài thi, không cần tạo kỳ thi)";
            this.chbLaBTDocLap.UseVisualStyleBackColor = true;
            this.chbLaBTDocLap.CheckedChanged += new System.EventHandler(this.chbLaBTDocLap_CheckedChanged);
            // 
            // groupBoxCachCham
            // 
            this.groupBoxCachCham.Controls.Add(this.rdoKhongCham);
            this.groupBoxCachCham.Controls.Add(this.rdoChamChung);
            this.groupBoxCachCham.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxCachCham.Location = new System.Drawing.Point(155, 110);
            this.groupBoxCachCham.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxCachCham.Name = "groupBoxCachCham";
            this.groupBoxCachCham.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxCachCham.Size = new System.Drawing.Size(350, 58);
            this.groupBoxCachCham.TabIndex = 108;
            this.groupBoxCachCham.TabStop = false;
            this.groupBoxCachCham.Text = "Cách chấm bài phạm quy trong đề có phần tự chọn";
            // 
            // rdoKhongCham
            // 
            this.rdoKhongCham.AutoSize = true;
            this.rdoKhongCham.Location = new System.Drawing.Point(191, 26);
            this.rdoKhongCham.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoKhongCham.Name = "rdoKhongCham";
            this.rdoKhongCham.Size = new System.Drawing.Size(142, 21);
            this.rdoKhongCham.TabIndex = 0;
            this.rdoKhongCham.Text = "Loại và không chấm";
            this.rdoKhongCham.UseVisualStyleBackColor = true;
            // 
            // rdoChamChung
            // 
            this.rdoChamChung.AutoSize = true;
            this.rdoChamChung.Checked = true;
            this.rdoChamChung.Location = new System.Drawing.Point(34, 25);
            this.rdoChamChung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoChamChung.Name = "rdoChamChung";
            this.rdoChamChung.Size = new System.Drawing.Size(151, 21);
            this.rdoChamChung.TabIndex = 0;
            this.rdoChamChung.TabStop = true;
            this.rdoChamChung.Text = "Chỉ chấm phần chung";
            this.rdoChamChung.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 101;
            this.label1.Text = "Tên bài thi";
            // 
            // btnDuyet
            // 
            this.btnDuyet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDuyet.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnDuyet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDuyet.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnDuyet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnDuyet.Image = global::PelnoRio.GUI.Properties.Resources.folder2;
            this.btnDuyet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuyet.Location = new System.Drawing.Point(709, 285);
            this.btnDuyet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDuyet.Name = "btnDuyet";
            this.btnDuyet.Size = new System.Drawing.Size(106, 35);
            this.btnDuyet.TabIndex = 27;
            this.btnDuyet.Text = "Thư mục";
            this.btnDuyet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDuyet.UseVisualStyleBackColor = false;
            this.btnDuyet.Click += new System.EventHandler(this.btnDuyet_Click);
            // 
            // chbXuLyTrenMauPhieu
            // 
            this.chbXuLyTrenMauPhieu.AutoSize = true;
            this.chbXuLyTrenMauPhieu.Location = new System.Drawing.Point(155, 367);
            this.chbXuLyTrenMauPhieu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbXuLyTrenMauPhieu.Name = "chbXuLyTrenMauPhieu";
            this.chbXuLyTrenMauPhieu.Size = new System.Drawing.Size(162, 21);
            this.chbXuLyTrenMauPhieu.TabIndex = 28;
            this.chbXuLyTrenMauPhieu.Text = "Xử lý trên phiếu in mẫu";
            this.chbXuLyTrenMauPhieu.UseVisualStyleBackColor = true;
            this.chbXuLyTrenMauPhieu.Visible = false;
            this.chbXuLyTrenMauPhieu.CheckedChanged += new System.EventHandler(this.chbXuLyTrenMauPhieu_CheckedChanged);
            // 
            // btnXemMauPhieu
            // 
            this.btnXemMauPhieu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnXemMauPhieu.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnXemMauPhieu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXemMauPhieu.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnXemMauPhieu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnXemMauPhieu.Image = global::PelnoRio.GUI.Properties.Resources.search_lense;
            this.btnXemMauPhieu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXemMauPhieu.Location = new System.Drawing.Point(442, 363);
            this.btnXemMauPhieu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnXemMauPhieu.Name = "btnXemMauPhieu";
            this.btnXemMauPhieu.Size = new System.Drawing.Size(46, 25);
            this.btnXemMauPhieu.TabIndex = 30;
            this.btnXemMauPhieu.Text = "Xem mẫu";
            this.btnXemMauPhieu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXemMauPhieu.UseVisualStyleBackColor = false;
            this.btnXemMauPhieu.Visible = false;
            this.btnXemMauPhieu.Click += new System.EventHandler(this.btnXemMauPhieu_Click);
            // 
            // ddlChonMauPhieu
            // 
            this.ddlChonMauPhieu.Enabled = false;
            this.ddlChonMauPhieu.FormattingEnabled = true;
            this.ddlChonMauPhieu.Location = new System.Drawing.Point(322, 363);
            this.ddlChonMauPhieu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlChonMauPhieu.Name = "ddlChonMauPhieu";
            this.ddlChonMauPhieu.Size = new System.Drawing.Size(114, 25);
            this.ddlChonMauPhieu.TabIndex = 29;
            this.ddlChonMauPhieu.Visible = false;
            this.ddlChonMauPhieu.SelectionChangeCommitted += new System.EventHandler(this.ddlChonMauPhieu_SelectionChangeCommitted);
            // 
            // txtThuMucLuuBaiThi
            // 
            this.txtThuMucLuuBaiThi.Location = new System.Drawing.Point(155, 295);
            this.txtThuMucLuuBaiThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtThuMucLuuBaiThi.Name = "txtThuMucLuuBaiThi";
            this.txtThuMucLuuBaiThi.Size = new System.Drawing.Size(548, 25);
            this.txtThuMucLuuBaiThi.TabIndex = 26;
            // 
            // chbChiHoanViTrongChuDe
            // 
            this.chbChiHoanViTrongChuDe.AutoSize = true;
            this.chbChiHoanViTrongChuDe.Location = new System.Drawing.Point(155, 340);
            this.chbChiHoanViTrongChuDe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbChiHoanViTrongChuDe.Name = "chbChiHoanViTrongChuDe";
            this.chbChiHoanViTrongChuDe.Size = new System.Drawing.Size(202, 21);
            this.chbChiHoanViTrongChuDe.TabIndex = 25;
            this.chbChiHoanViTrongChuDe.Text = "Chỉ chọn hoán vị trong chủ đề";
            this.chbChiHoanViTrongChuDe.UseVisualStyleBackColor = true;
            this.chbChiHoanViTrongChuDe.Visible = false;
            // 
            // chbCoHoanViCauTL
            // 
            this.chbCoHoanViCauTL.AutoSize = true;
            this.chbCoHoanViCauTL.Checked = true;
            this.chbCoHoanViCauTL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCoHoanViCauTL.Location = new System.Drawing.Point(322, 268);
            this.chbCoHoanViCauTL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbCoHoanViCauTL.Name = "chbCoHoanViCauTL";
            this.chbCoHoanViCauTL.Size = new System.Drawing.Size(151, 21);
            this.chbCoHoanViCauTL.TabIndex = 24;
            this.chbCoHoanViCauTL.Text = "Có hoán vị câu trả lời";
            this.chbCoHoanViCauTL.UseVisualStyleBackColor = true;
            // 
            // chbCoHoanViCauHoi
            // 
            this.chbCoHoanViCauHoi.AutoSize = true;
            this.chbCoHoanViCauHoi.Checked = true;
            this.chbCoHoanViCauHoi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCoHoanViCauHoi.Location = new System.Drawing.Point(155, 268);
            this.chbCoHoanViCauHoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chbCoHoanViCauHoi.Name = "chbCoHoanViCauHoi";
            this.chbCoHoanViCauHoi.Size = new System.Drawing.Size(135, 21);
            this.chbCoHoanViCauHoi.TabIndex = 23;
            this.chbCoHoanViCauHoi.Text = "Có hoán vị câu hỏi";
            this.chbCoHoanViCauHoi.UseVisualStyleBackColor = true;
            // 
            // txtThoiGianThi
            // 
            this.txtThoiGianThi.Location = new System.Drawing.Point(155, 236);
            this.txtThoiGianThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtThoiGianThi.Name = "txtThoiGianThi";
            this.txtThoiGianThi.Size = new System.Drawing.Size(202, 25);
            this.txtThoiGianThi.TabIndex = 19;
            this.txtThoiGianThi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoInt_KeyPress);
            // 
            // ddlHeSoLamTron
            // 
            this.ddlHeSoLamTron.FormattingEnabled = true;
            this.ddlHeSoLamTron.Location = new System.Drawing.Point(628, 236);
            this.ddlHeSoLamTron.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlHeSoLamTron.Name = "ddlHeSoLamTron";
            this.ddlHeSoLamTron.Size = new System.Drawing.Size(75, 25);
            this.ddlHeSoLamTron.TabIndex = 21;
            // 
            // txtThangDiem
            // 
            this.txtThangDiem.Location = new System.Drawing.Point(442, 236);
            this.txtThangDiem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtThangDiem.Name = "txtThangDiem";
            this.txtThangDiem.Size = new System.Drawing.Size(63, 25);
            this.txtThangDiem.TabIndex = 20;
            this.txtThangDiem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoFloat_KeyPress);
            // 
            // txtSoCauHoi
            // 
            this.txtSoCauHoi.Location = new System.Drawing.Point(628, 208);
            this.txtSoCauHoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSoCauHoi.Name = "txtSoCauHoi";
            this.txtSoCauHoi.Size = new System.Drawing.Size(75, 25);
            this.txtSoCauHoi.TabIndex = 18;
            this.txtSoCauHoi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoInt_KeyPress);
            // 
            // txtSoDeThi
            // 
            this.txtSoDeThi.Location = new System.Drawing.Point(442, 208);
            this.txtSoDeThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSoDeThi.Name = "txtSoDeThi";
            this.txtSoDeThi.Size = new System.Drawing.Size(63, 25);
            this.txtSoDeThi.TabIndex = 15;
            this.txtSoDeThi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoInt_KeyPress);
            // 
            // ddlCachLapDe
            // 
            this.ddlCachLapDe.FormattingEnabled = true;
            this.ddlCachLapDe.Location = new System.Drawing.Point(155, 208);
            this.ddlCachLapDe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlCachLapDe.Name = "ddlCachLapDe";
            this.ddlCachLapDe.Size = new System.Drawing.Size(202, 25);
            this.ddlCachLapDe.TabIndex = 14;
            this.ddlCachLapDe.SelectedValueChanged += new System.EventHandler(this.ddlCachLapDe_SelectedValueChanged);
            // 
            // ddlMonThi
            // 
            this.ddlMonThi.DisplayMember = "TenMH";
            this.ddlMonThi.FormattingEnabled = true;
            this.ddlMonThi.Location = new System.Drawing.Point(155, 176);
            this.ddlMonThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlMonThi.Name = "ddlMonThi";
            this.ddlMonThi.Size = new System.Drawing.Size(350, 25);
            this.ddlMonThi.TabIndex = 5;
            this.ddlMonThi.ValueMember = "MaMH";
            this.ddlMonThi.SelectedIndexChanged += new System.EventHandler(this.ddlMonThi_SelectedIndexChanged_1);
            // 
            // txtSoTT
            // 
            this.txtSoTT.Location = new System.Drawing.Point(20, 327);
            this.txtSoTT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSoTT.Name = "txtSoTT";
            this.txtSoTT.Size = new System.Drawing.Size(37, 25);
            this.txtSoTT.TabIndex = 12;
            this.txtSoTT.Visible = false;
            this.txtSoTT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoInt_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(535, 239);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 17);
            this.label11.TabIndex = 12;
            this.label11.Text = "Mức làm tròn";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(553, 216);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 17);
            this.label10.TabIndex = 11;
            this.label10.Text = "Số câu hỏi";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 298);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 17);
            this.label8.TabIndex = 9;
            this.label8.Text = "Thư mục lưu bài thi";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 246);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 17);
            this.label7.TabIndex = 8;
            this.label7.Text = "Thời gian thi(phút)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(359, 239);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 17);
            this.label6.TabIndex = 7;
            this.label6.Text = "Thang điểm";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(376, 212);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Số đề thi";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 212);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 17);
            this.label4.TabIndex = 13;
            this.label4.Text = "Cách lập đề";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 176);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 17);
            this.label3.TabIndex = 110;
            this.label3.Text = "Môn học";
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.toolStripSeparator2,
            this.btnSave,
            this.btnCancel,
            this.btnThoat});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(830, 37);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnAdd.Image = global::PelnoRio.GUI.Properties.Resources.plus_2;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(76, 34);
            this.btnAdd.Text = "Thêm";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnEdit.Image = global::PelnoRio.GUI.Properties.Resources.pencil_edit;
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(66, 34);
            this.btnEdit.Text = "Sửa";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnSave.Image = global::PelnoRio.GUI.Properties.Resources.save_as;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 34);
            this.btnSave.Text = "Ghi nhận";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnCancel.Image = global::PelnoRio.GUI.Properties.Resources.revert;
            this.btnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 34);
            this.btnCancel.Text = "Hủy bỏ";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnThoat
            // 
            this.btnThoat.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnThoat.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnThoat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnThoat.Image = global::PelnoRio.GUI.Properties.Resources.closed;
            this.btnThoat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnThoat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnThoat.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(77, 34);
            this.btnThoat.Text = "Thoát";
            this.btnThoat.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnThoat.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmMonThiDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(830, 472);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmMonThiDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập nhật bài thi";
            this.Shown += new System.EventHandler(this.frmMonThiDetails_Shown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxCachCham.ResumeLayout(false);
            this.groupBoxCachCham.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chbLaBTDocLap;
        private System.Windows.Forms.GroupBox groupBoxCachCham;
        private System.Windows.Forms.RadioButton rdoKhongCham;
        private System.Windows.Forms.RadioButton rdoChamChung;
        private System.Windows.Forms.TextBox txtTenBaiThi;
        private System.Windows.Forms.Button btnDuyet;
        private System.Windows.Forms.CheckBox chbXuLyTrenMauPhieu;
        private System.Windows.Forms.Button btnXemMauPhieu;
        private System.Windows.Forms.ComboBox ddlChonMauPhieu;
        private System.Windows.Forms.TextBox txtThuMucLuuBaiThi;
        private System.Windows.Forms.CheckBox chbChiHoanViTrongChuDe;
        private System.Windows.Forms.CheckBox chbCoHoanViCauTL;
        private System.Windows.Forms.CheckBox chbCoHoanViCauHoi;
        private System.Windows.Forms.TextBox txtThoiGianThi;
        private System.Windows.Forms.ComboBox ddlHeSoLamTron;
        private System.Windows.Forms.TextBox txtThangDiem;
        private System.Windows.Forms.TextBox txtSoCauHoi;
        private System.Windows.Forms.TextBox txtSoDeThi;
        private System.Windows.Forms.ComboBox ddlCachLapDe;
        private System.Windows.Forms.ComboBox ddlMonThi;
        private System.Windows.Forms.TextBox txtSoTT;
        private System.Windows.Forms.ComboBox ddlKyThi;
        private System.Windows.Forms.Label lblKyThi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnThoat;
    }
}
