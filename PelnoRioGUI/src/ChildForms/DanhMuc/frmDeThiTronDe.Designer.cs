namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    partial class frmDeThiTronDe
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            ExtendedRichTextBox.CharStyle charStyle1 = new ExtendedRichTextBox.CharStyle();
            ExtendedRichTextBox.ParaLineSpacing paraLineSpacing1 = new ExtendedRichTextBox.ParaLineSpacing();
            ExtendedRichTextBox.ParaListStyle paraListStyle1 = new ExtendedRichTextBox.ParaListStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeThiTronDe));
            this.ChonHP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grbThongTinCH1 = new System.Windows.Forms.GroupBox();
            this.ddlSinhDeTu = new System.Windows.Forms.ComboBox();
            this.txtSoDeSeSinh = new System.Windows.Forms.TextBox();
            this.txtThoiGianThi = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grbThongTinCH2 = new System.Windows.Forms.GroupBox();
            this.txtSoCauHoiNho = new System.Windows.Forms.TextBox();
            this.txtSoCauHoiLon = new System.Windows.Forms.TextBox();
            this.txtDiem = new System.Windows.Forms.TextBox();
            this.txtThoiGianChon = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnThoat = new System.Windows.Forms.Button();
            this.btnSinhDeDocLap = new System.Windows.Forms.Button();
            this.btnInDeThi = new System.Windows.Forms.Button();
            this.btnSinhDeHoanVi = new System.Windows.Forms.Button();
            this.btnInDeGoc = new System.Windows.Forms.Button();
            this.btnBangDapAn = new System.Windows.Forms.Button();
            this.btnSinhDeGoc = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridDanhSachHocPhan = new System.Windows.Forms.DataGridView();
            this.chonCH = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MaHP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenHP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sua = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Xoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridDanhSachCauHoi = new System.Windows.Forms.DataGridView();
            this.chb = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MaCH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaCH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblHeader = new System.Windows.Forms.Label();
            this.rtbNoiDung = new ExtendedRichTextBox();
            this.panel3.SuspendLayout();
            this.grbThongTinCH1.SuspendLayout();
            this.grbThongTinCH2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSachHocPhan)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSachCauHoi)).BeginInit();
            this.SuspendLayout();
            // 
            // ChonHP
            // 
            this.ChonHP.HeaderText = "";
            this.ChonHP.Name = "ChonHP";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.grbThongTinCH1);
            this.panel3.Controls.Add(this.grbThongTinCH2);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Location = new System.Drawing.Point(-1, 48);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1137, 119);
            this.panel3.TabIndex = 22;
            // 
            // grbThongTinCH1
            // 
            this.grbThongTinCH1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grbThongTinCH1.Controls.Add(this.ddlSinhDeTu);
            this.grbThongTinCH1.Controls.Add(this.txtSoDeSeSinh);
            this.grbThongTinCH1.Controls.Add(this.txtThoiGianThi);
            this.grbThongTinCH1.Controls.Add(this.label3);
            this.grbThongTinCH1.Controls.Add(this.label2);
            this.grbThongTinCH1.Controls.Add(this.label1);
            this.grbThongTinCH1.Location = new System.Drawing.Point(6, 2);
            this.grbThongTinCH1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grbThongTinCH1.Name = "grbThongTinCH1";
            this.grbThongTinCH1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grbThongTinCH1.Size = new System.Drawing.Size(567, 59);
            this.grbThongTinCH1.TabIndex = 26;
            this.grbThongTinCH1.TabStop = false;
            // 
            // ddlSinhDeTu
            // 
            this.ddlSinhDeTu.FormattingEnabled = true;
            this.ddlSinhDeTu.Location = new System.Drawing.Point(414, 21);
            this.ddlSinhDeTu.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ddlSinhDeTu.Name = "ddlSinhDeTu";
            this.ddlSinhDeTu.Size = new System.Drawing.Size(134, 25);
            this.ddlSinhDeTu.TabIndex = 5;
            // 
            // txtSoDeSeSinh
            // 
            this.txtSoDeSeSinh.Location = new System.Drawing.Point(270, 21);
            this.txtSoDeSeSinh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtSoDeSeSinh.Name = "txtSoDeSeSinh";
            this.txtSoDeSeSinh.Size = new System.Drawing.Size(44, 25);
            this.txtSoDeSeSinh.TabIndex = 4;
            // 
            // txtThoiGianThi
            // 
            this.txtThoiGianThi.Location = new System.Drawing.Point(129, 21);
            this.txtThoiGianThi.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtThoiGianThi.Name = "txtThoiGianThi";
            this.txtThoiGianThi.Size = new System.Drawing.Size(39, 25);
            this.txtThoiGianThi.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(339, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Sinh đề từ:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(177, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Số đề sẽ sinh:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Thời gian thi(phút):";
            // 
            // grbThongTinCH2
            // 
            this.grbThongTinCH2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grbThongTinCH2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grbThongTinCH2.Controls.Add(this.txtSoCauHoiNho);
            this.grbThongTinCH2.Controls.Add(this.txtSoCauHoiLon);
            this.grbThongTinCH2.Controls.Add(this.txtDiem);
            this.grbThongTinCH2.Controls.Add(this.txtThoiGianChon);
            this.grbThongTinCH2.Controls.Add(this.label7);
            this.grbThongTinCH2.Controls.Add(this.label6);
            this.grbThongTinCH2.Controls.Add(this.label5);
            this.grbThongTinCH2.Controls.Add(this.label4);
            this.grbThongTinCH2.Location = new System.Drawing.Point(581, 2);
            this.grbThongTinCH2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grbThongTinCH2.Name = "grbThongTinCH2";
            this.grbThongTinCH2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grbThongTinCH2.Size = new System.Drawing.Size(553, 59);
            this.grbThongTinCH2.TabIndex = 19;
            this.grbThongTinCH2.TabStop = false;
            // 
            // txtSoCauHoiNho
            // 
            this.txtSoCauHoiNho.Location = new System.Drawing.Point(502, 21);
            this.txtSoCauHoiNho.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtSoCauHoiNho.Name = "txtSoCauHoiNho";
            this.txtSoCauHoiNho.Size = new System.Drawing.Size(42, 25);
            this.txtSoCauHoiNho.TabIndex = 21;
            // 
            // txtSoCauHoiLon
            // 
            this.txtSoCauHoiLon.Location = new System.Drawing.Point(369, 21);
            this.txtSoCauHoiLon.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtSoCauHoiLon.Name = "txtSoCauHoiLon";
            this.txtSoCauHoiLon.Size = new System.Drawing.Size(36, 25);
            this.txtSoCauHoiLon.TabIndex = 20;
            // 
            // txtDiem
            // 
            this.txtDiem.Location = new System.Drawing.Point(238, 21);
            this.txtDiem.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtDiem.Name = "txtDiem";
            this.txtDiem.Size = new System.Drawing.Size(36, 25);
            this.txtDiem.TabIndex = 6;
            // 
            // txtThoiGianChon
            // 
            this.txtThoiGianChon.Location = new System.Drawing.Point(147, 21);
            this.txtThoiGianChon.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtThoiGianChon.Name = "txtThoiGianChon";
            this.txtThoiGianChon.Size = new System.Drawing.Size(36, 25);
            this.txtThoiGianChon.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(420, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 17);
            this.label7.TabIndex = 4;
            this.label7.Text = "Số câu nhỏ:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(291, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 17);
            this.label6.TabIndex = 3;
            this.label6.Text = "Số câu lớn:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(191, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "Điểm:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Thời gian chọn(phút):";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.btnHome);
            this.groupBox1.Controls.Add(this.btnThoat);
            this.groupBox1.Controls.Add(this.btnSinhDeDocLap);
            this.groupBox1.Controls.Add(this.btnInDeThi);
            this.groupBox1.Controls.Add(this.btnSinhDeHoanVi);
            this.groupBox1.Controls.Add(this.btnInDeGoc);
            this.groupBox1.Controls.Add(this.btnBangDapAn);
            this.groupBox1.Controls.Add(this.btnSinhDeGoc);
            this.groupBox1.Location = new System.Drawing.Point(6, 56);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Size = new System.Drawing.Size(1128, 63);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // btnHome
            // 
            this.btnHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHome.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnHome.Image = global::PelnoRio.GUI.Properties.Resources.home;
            this.btnHome.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHome.Location = new System.Drawing.Point(1077, 14);
            this.btnHome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(48, 43);
            this.btnHome.TabIndex = 104;
            this.btnHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHome.UseVisualStyleBackColor = false;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnThoat
            // 
            this.btnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnThoat.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnThoat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnThoat.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnThoat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThoat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnThoat.Image = global::PelnoRio.GUI.Properties.Resources.closed;
            this.btnThoat.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThoat.Location = new System.Drawing.Point(969, 14);
            this.btnThoat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(102, 43);
            this.btnThoat.TabIndex = 103;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThoat.UseVisualStyleBackColor = false;
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // btnSinhDeDocLap
            // 
            this.btnSinhDeDocLap.AutoSize = true;
            this.btnSinhDeDocLap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSinhDeDocLap.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnSinhDeDocLap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSinhDeDocLap.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnSinhDeDocLap.Image = global::PelnoRio.GUI.Properties.Resources.aperture;
            this.btnSinhDeDocLap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSinhDeDocLap.Location = new System.Drawing.Point(711, 14);
            this.btnSinhDeDocLap.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSinhDeDocLap.Name = "btnSinhDeDocLap";
            this.btnSinhDeDocLap.Size = new System.Drawing.Size(132, 43);
            this.btnSinhDeDocLap.TabIndex = 42;
            this.btnSinhDeDocLap.Text = "Sinh đề độc lập";
            this.btnSinhDeDocLap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSinhDeDocLap.UseVisualStyleBackColor = false;
            this.btnSinhDeDocLap.Click += new System.EventHandler(this.btnSinhDeDocLap_Click);
            // 
            // btnInDeThi
            // 
            this.btnInDeThi.AutoSize = true;
            this.btnInDeThi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInDeThi.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnInDeThi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInDeThi.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnInDeThi.Image = global::PelnoRio.GUI.Properties.Resources.Printer_blue1;
            this.btnInDeThi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInDeThi.Location = new System.Drawing.Point(437, 14);
            this.btnInDeThi.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnInDeThi.Name = "btnInDeThi";
            this.btnInDeThi.Size = new System.Drawing.Size(115, 43);
            this.btnInDeThi.TabIndex = 41;
            this.btnInDeThi.Text = "In đề thi";
            this.btnInDeThi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInDeThi.UseVisualStyleBackColor = false;
            this.btnInDeThi.Click += new System.EventHandler(this.btnInDeThi_Click);
            // 
            // btnSinhDeHoanVi
            // 
            this.btnSinhDeHoanVi.AutoSize = true;
            this.btnSinhDeHoanVi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSinhDeHoanVi.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnSinhDeHoanVi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSinhDeHoanVi.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnSinhDeHoanVi.ForeColor = System.Drawing.Color.Red;
            this.btnSinhDeHoanVi.Image = global::PelnoRio.GUI.Properties.Resources.arrow_switch;
            this.btnSinhDeHoanVi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSinhDeHoanVi.Location = new System.Drawing.Point(154, 14);
            this.btnSinhDeHoanVi.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSinhDeHoanVi.Name = "btnSinhDeHoanVi";
            this.btnSinhDeHoanVi.Size = new System.Drawing.Size(144, 43);
            this.btnSinhDeHoanVi.TabIndex = 40;
            this.btnSinhDeHoanVi.Text = "Sinh đề hoán vị";
            this.btnSinhDeHoanVi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSinhDeHoanVi.UseVisualStyleBackColor = false;
            this.btnSinhDeHoanVi.Click += new System.EventHandler(this.btnSinhDeHoanVi_Click);
            // 
            // btnInDeGoc
            // 
            this.btnInDeGoc.AutoSize = true;
            this.btnInDeGoc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInDeGoc.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnInDeGoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInDeGoc.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnInDeGoc.Image = global::PelnoRio.GUI.Properties.Resources.Text_preview;
            this.btnInDeGoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInDeGoc.Location = new System.Drawing.Point(303, 14);
            this.btnInDeGoc.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnInDeGoc.Name = "btnInDeGoc";
            this.btnInDeGoc.Size = new System.Drawing.Size(129, 43);
            this.btnInDeGoc.TabIndex = 39;
            this.btnInDeGoc.Text = "In đề gốc";
            this.btnInDeGoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInDeGoc.UseVisualStyleBackColor = false;
            this.btnInDeGoc.Click += new System.EventHandler(this.btnInDeGoc_Click);
            // 
            // btnBangDapAn
            // 
            this.btnBangDapAn.AutoSize = true;
            this.btnBangDapAn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBangDapAn.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnBangDapAn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBangDapAn.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnBangDapAn.Image = global::PelnoRio.GUI.Properties.Resources.Actions_view_pim_tasks_icon;
            this.btnBangDapAn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBangDapAn.Location = new System.Drawing.Point(557, 14);
            this.btnBangDapAn.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnBangDapAn.Name = "btnBangDapAn";
            this.btnBangDapAn.Size = new System.Drawing.Size(139, 43);
            this.btnBangDapAn.TabIndex = 37;
            this.btnBangDapAn.Text = "Bảng đáp án";
            this.btnBangDapAn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBangDapAn.UseVisualStyleBackColor = false;
            this.btnBangDapAn.Click += new System.EventHandler(this.btnBangDapAn_Click);
            // 
            // btnSinhDeGoc
            // 
            this.btnSinhDeGoc.AutoSize = true;
            this.btnSinhDeGoc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSinhDeGoc.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnSinhDeGoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSinhDeGoc.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnSinhDeGoc.ForeColor = System.Drawing.Color.Red;
            this.btnSinhDeGoc.Image = global::PelnoRio.GUI.Properties.Resources.checklistIcon;
            this.btnSinhDeGoc.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSinhDeGoc.Location = new System.Drawing.Point(17, 14);
            this.btnSinhDeGoc.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSinhDeGoc.Name = "btnSinhDeGoc";
            this.btnSinhDeGoc.Size = new System.Drawing.Size(132, 43);
            this.btnSinhDeGoc.TabIndex = 36;
            this.btnSinhDeGoc.Text = "Sinh đề gốc";
            this.btnSinhDeGoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSinhDeGoc.UseVisualStyleBackColor = false;
            this.btnSinhDeGoc.Click += new System.EventHandler(this.btnSinhDeGoc_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.gridDanhSachHocPhan);
            this.panel1.Location = new System.Drawing.Point(-1, 168);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(270, 467);
            this.panel1.TabIndex = 23;
            // 
            // gridDanhSachHocPhan
            // 
            this.gridDanhSachHocPhan.AllowUserToAddRows = false;
            this.gridDanhSachHocPhan.AllowUserToDeleteRows = false;
            this.gridDanhSachHocPhan.AllowUserToResizeRows = false;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSachHocPhan.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.gridDanhSachHocPhan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDanhSachHocPhan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDanhSachHocPhan.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSachHocPhan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDanhSachHocPhan.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDanhSachHocPhan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.gridDanhSachHocPhan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDanhSachHocPhan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chonCH,
            this.MaHP,
            this.TenHP,
            this.Sua,
            this.Xoa});
            this.gridDanhSachHocPhan.EnableHeadersVisualStyles = false;
            this.gridDanhSachHocPhan.Location = new System.Drawing.Point(7, 6);
            this.gridDanhSachHocPhan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDanhSachHocPhan.MultiSelect = false;
            this.gridDanhSachHocPhan.Name = "gridDanhSachHocPhan";
            this.gridDanhSachHocPhan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridDanhSachHocPhan.RowHeadersVisible = false;
            this.gridDanhSachHocPhan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSachHocPhan.Size = new System.Drawing.Size(254, 457);
            this.gridDanhSachHocPhan.TabIndex = 28;
            this.gridDanhSachHocPhan.SelectionChanged += new System.EventHandler(this.gridDanhSachHocPhan_SelectionChanged_1);
            // 
            // chonCH
            // 
            this.chonCH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chonCH.HeaderText = "";
            this.chonCH.MinimumWidth = 30;
            this.chonCH.Name = "chonCH";
            this.chonCH.Width = 30;
            // 
            // MaHP
            // 
            this.MaHP.DataPropertyName = "MaHP";
            this.MaHP.HeaderText = "MaHP";
            this.MaHP.Name = "MaHP";
            this.MaHP.Visible = false;
            // 
            // TenHP
            // 
            this.TenHP.DataPropertyName = "TenHP";
            this.TenHP.FillWeight = 132.0359F;
            this.TenHP.HeaderText = "Tên học phần";
            this.TenHP.Name = "TenHP";
            // 
            // Sua
            // 
            this.Sua.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Sua.FillWeight = 35.92814F;
            this.Sua.HeaderText = "Sửa";
            this.Sua.Name = "Sua";
            this.Sua.Visible = false;
            this.Sua.Width = 30;
            // 
            // Xoa
            // 
            this.Xoa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Xoa.FillWeight = 132.0359F;
            this.Xoa.HeaderText = "Xóa";
            this.Xoa.Name = "Xoa";
            this.Xoa.Visible = false;
            this.Xoa.Width = 30;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.rtbNoiDung);
            this.panel2.Controls.Add(this.gridDanhSachCauHoi);
            this.panel2.Location = new System.Drawing.Point(270, 168);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(866, 467);
            this.panel2.TabIndex = 24;
            // 
            // gridDanhSachCauHoi
            // 
            this.gridDanhSachCauHoi.AllowUserToAddRows = false;
            this.gridDanhSachCauHoi.AllowUserToDeleteRows = false;
            this.gridDanhSachCauHoi.AllowUserToResizeRows = false;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSachCauHoi.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.gridDanhSachCauHoi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridDanhSachCauHoi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDanhSachCauHoi.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSachCauHoi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDanhSachCauHoi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDanhSachCauHoi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.gridDanhSachCauHoi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDanhSachCauHoi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chb,
            this.MaCH1,
            this.MaCH});
            this.gridDanhSachCauHoi.EnableHeadersVisualStyles = false;
            this.gridDanhSachCauHoi.Location = new System.Drawing.Point(5, 7);
            this.gridDanhSachCauHoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDanhSachCauHoi.MultiSelect = false;
            this.gridDanhSachCauHoi.Name = "gridDanhSachCauHoi";
            this.gridDanhSachCauHoi.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridDanhSachCauHoi.RowHeadersVisible = false;
            this.gridDanhSachCauHoi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSachCauHoi.Size = new System.Drawing.Size(138, 455);
            this.gridDanhSachCauHoi.TabIndex = 29;
            this.gridDanhSachCauHoi.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDanhSachCauHoi_CellContentClick);
            this.gridDanhSachCauHoi.SelectionChanged += new System.EventHandler(this.gridDanhSachCauHoi_SelectionChanged);
            // 
            // chb
            // 
            this.chb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chb.HeaderText = "";
            this.chb.MinimumWidth = 30;
            this.chb.Name = "chb";
            this.chb.Width = 30;
            // 
            // MaCH1
            // 
            this.MaCH1.DataPropertyName = "MaCH";
            this.MaCH1.HeaderText = "MaCH";
            this.MaCH1.Name = "MaCH1";
            this.MaCH1.Visible = false;
            // 
            // MaCH
            // 
            this.MaCH.DataPropertyName = "MaCH";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MaCH.DefaultCellStyle = dataGridViewCellStyle30;
            this.MaCH.FillWeight = 20F;
            this.MaCH.HeaderText = "Câu hỏi";
            this.MaCH.Name = "MaCH";
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.lblHeader.Location = new System.Drawing.Point(0, -2);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(1137, 49);
            this.lblHeader.TabIndex = 21;
            this.lblHeader.Text = "LẬP ĐỀ BÀI THI";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rtbNoiDung
            // 
            this.rtbNoiDung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbNoiDung.Location = new System.Drawing.Point(149, 7);
            this.rtbNoiDung.Name = "rtbNoiDung";
            charStyle1.Bold = false;
            charStyle1.Italic = false;
            charStyle1.Link = false;
            charStyle1.Strikeout = false;
            charStyle1.Underline = false;
            this.rtbNoiDung.SelectionCharStyle = charStyle1;
            this.rtbNoiDung.SelectionFont2 = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Inch);
            paraLineSpacing1.ExactSpacing = 0;
            paraLineSpacing1.SpacingStyle = ExtendedRichTextBox.ParaLineSpacing.LineSpacingStyle.Unknown;
            this.rtbNoiDung.SelectionLineSpacing = paraLineSpacing1;
            paraListStyle1.BulletCharCode = 0;
            paraListStyle1.NumberingStart = 0;
            paraListStyle1.Style = ExtendedRichTextBox.ParaListStyle.ListStyle.NumberAndParenthesis;
            paraListStyle1.Type = ExtendedRichTextBox.ParaListStyle.ListType.None;
            this.rtbNoiDung.SelectionListType = paraListStyle1;
            this.rtbNoiDung.SelectionOffsetType = ExtendedRichTextBox.OffsetType.None;
            this.rtbNoiDung.SelectionSpaceAfter = 0;
            this.rtbNoiDung.SelectionSpaceBefore = 0;
            this.rtbNoiDung.Size = new System.Drawing.Size(711, 455);
            this.rtbNoiDung.TabIndex = 31;
            this.rtbNoiDung.Text = "";
            // 
            // frmDeThiTronDe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1138, 635);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmDeThiTronDe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lập đề thi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDeThiTronDe_Load);
            this.Shown += new System.EventHandler(this.frmDeThiTronDe_Shown);
            this.panel3.ResumeLayout(false);
            this.grbThongTinCH1.ResumeLayout(false);
            this.grbThongTinCH1.PerformLayout();
            this.grbThongTinCH2.ResumeLayout(false);
            this.grbThongTinCH2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSachHocPhan)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSachCauHoi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewCheckBoxColumn ChonHP;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox grbThongTinCH2;
        private System.Windows.Forms.TextBox txtSoCauHoiLon;
        private System.Windows.Forms.TextBox txtDiem;
        private System.Windows.Forms.TextBox txtThoiGianChon;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSinhDeHoanVi;
        private System.Windows.Forms.Button btnInDeGoc;
        private System.Windows.Forms.Button btnBangDapAn;       
        private System.Windows.Forms.Button btnSinhDeGoc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView gridDanhSachHocPhan;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chonCH;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaHP;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenHP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sua;
        private System.Windows.Forms.DataGridViewTextBoxColumn Xoa;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grbThongTinCH1;
        private System.Windows.Forms.ComboBox ddlSinhDeTu;
        private System.Windows.Forms.TextBox txtSoDeSeSinh;
        private System.Windows.Forms.TextBox txtThoiGianThi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSoCauHoiNho;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnInDeThi;        
        private System.Windows.Forms.Label lblHeader;        
        private System.Windows.Forms.Button btnSinhDeDocLap;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnThoat;
        private System.Windows.Forms.DataGridView gridDanhSachCauHoi;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chb;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaCH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaCH;
        private ExtendedRichTextBox rtbNoiDung;
    }
}
