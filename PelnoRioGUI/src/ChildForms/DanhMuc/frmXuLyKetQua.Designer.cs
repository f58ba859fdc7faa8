namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    partial class frmXuLyKetQua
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXuLyKetQua));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSoCauLoi = new System.Windows.Forms.TextBox();
            this.lblThiSinh = new System.Windows.Forms.Label();
            this.txtThiSinh = new System.Windows.Forms.TextBox();
            this.gridDanhSach = new System.Windows.Forms.DataGridView();
            this.SBD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiemTong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiemQD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiSua = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoTaDuLieu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIDThiSinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnTim = new System.Windows.Forms.Button();
            this.btnTinhLaiDiem = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnThoat = new System.Windows.Forms.Button();
            this.btnSuaBaiThi = new System.Windows.Forms.Button();
            this.btnXuLyDiem = new System.Windows.Forms.Button();
            this.btnChamThongMinh = new System.Windows.Forms.Button();
            this.btnBienBanSua = new System.Windows.Forms.Button();
            this.btnGiaiTrinhDiem = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1152, 661);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1152, 661);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.groupBox);
            this.panel3.Controls.Add(this.gridDanhSach);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Location = new System.Drawing.Point(0, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1152, 611);
            this.panel3.TabIndex = 6;
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.btnFilter);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.txtSoCauLoi);
            this.groupBox.Controls.Add(this.btnTim);
            this.groupBox.Controls.Add(this.lblThiSinh);
            this.groupBox.Controls.Add(this.txtThiSinh);
            this.groupBox.Location = new System.Drawing.Point(5, -5);
            this.groupBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox.Name = "groupBox";
            this.groupBox.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox.Size = new System.Drawing.Size(469, 70);
            this.groupBox.TabIndex = 4;
            this.groupBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(269, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "Lọc theo số câu lỗi";
            // 
            // txtSoCauLoi
            // 
            this.txtSoCauLoi.Location = new System.Drawing.Point(334, 37);
            this.txtSoCauLoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSoCauLoi.Name = "txtSoCauLoi";
            this.txtSoCauLoi.Size = new System.Drawing.Size(47, 25);
            this.txtSoCauLoi.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtSoCauLoi, "Lọc các bài thi có số câu bỏ trống hoặc lỗi lớn hơn hoặc bằng giá trị nhạp. Để trống hệ thống sẽ không lọc");
            this.txtSoCauLoi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSoCauLoi_KeyDown);
            // 
            // lblThiSinh
            // 
            this.lblThiSinh.AutoSize = true;
            this.lblThiSinh.Location = new System.Drawing.Point(6, 14);
            this.lblThiSinh.Name = "lblThiSinh";
            this.lblThiSinh.Size = new System.Drawing.Size(136, 17);
            this.lblThiSinh.TabIndex = 1;
            this.lblThiSinh.Text = "Tìm theo họ tên / SBD";
            // 
            // txtThiSinh
            // 
            this.txtThiSinh.Location = new System.Drawing.Point(9, 37);
            this.txtThiSinh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtThiSinh.Name = "txtThiSinh";
            this.txtThiSinh.Size = new System.Drawing.Size(158, 25);
            this.txtThiSinh.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtThiSinh, "Tìm theo họ tên thí sinh hoặc số báo danh");
            this.txtThiSinh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThiSinh_KeyPress);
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
            this.gridDanhSach.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDanhSach.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDanhSach.ColumnHeadersHeight = 40;
            this.gridDanhSach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDanhSach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SBD,
            this.TrangThai,
            this.HoTen,
            this.DiemTong,
            this.DiemQD,
            this.NguoiSua,
            this.count,
            this.MoTaDuLieu,
            this.ColIDThiSinh});
            this.gridDanhSach.EnableHeadersVisualStyles = false;
            this.gridDanhSach.GridColor = System.Drawing.Color.Silver;
            this.gridDanhSach.Location = new System.Drawing.Point(5, 65);
            this.gridDanhSach.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridDanhSach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.Size = new System.Drawing.Size(1144, 542);
            this.gridDanhSach.TabIndex = 2;
            this.gridDanhSach.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridDanhSach_CellFormatting);
            this.gridDanhSach.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridDanhSach_CellMouseClick);
            this.gridDanhSach.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridDanhSach_MouseDoubleClick);
            // 
            // SBD
            // 
            this.SBD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SBD.DataPropertyName = "SBD";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SBD.DefaultCellStyle = dataGridViewCellStyle3;
            this.SBD.FillWeight = 383.7202F;
            this.SBD.HeaderText = "SBD";
            this.SBD.MinimumWidth = 80;
            this.SBD.Name = "SBD";
            this.SBD.ReadOnly = true;
            this.SBD.Width = 80;
            // 
            // TrangThai
            // 
            this.TrangThai.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TrangThai.DataPropertyName = "TrangThai";
            this.TrangThai.HeaderText = "TrangThai";
            this.TrangThai.Name = "TrangThai";
            this.TrangThai.ReadOnly = true;
            this.TrangThai.Visible = false;
            this.TrangThai.Width = 5;
            // 
            // HoTen
            // 
            this.HoTen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HoTen.DataPropertyName = "HoTen";
            this.HoTen.FillWeight = 471.7949F;
            this.HoTen.HeaderText = "Tên thí sinh";
            this.HoTen.MinimumWidth = 300;
            this.HoTen.Name = "HoTen";
            this.HoTen.ReadOnly = true;
            this.HoTen.Width = 300;
            // 
            // DiemTong
            // 
            this.DiemTong.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DiemTong.DataPropertyName = "DiemTong";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DiemTong.DefaultCellStyle = dataGridViewCellStyle4;
            this.DiemTong.FillWeight = 25.64102F;
            this.DiemTong.HeaderText = "Điểm gốc";
            this.DiemTong.MinimumWidth = 100;
            this.DiemTong.Name = "DiemTong";
            this.DiemTong.ReadOnly = true;
            // 
            // DiemQD
            // 
            this.DiemQD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DiemQD.DataPropertyName = "DiemQD";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DiemQD.DefaultCellStyle = dataGridViewCellStyle5;
            this.DiemQD.FillWeight = 25.64102F;
            this.DiemQD.HeaderText = "Điểm cuối cùng";
            this.DiemQD.MinimumWidth = 100;
            this.DiemQD.Name = "DiemQD";
            this.DiemQD.ReadOnly = true;
            // 
            // NguoiSua
            // 
            this.NguoiSua.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NguoiSua.FillWeight = 25.64102F;
            this.NguoiSua.HeaderText = "Người sửa";
            this.NguoiSua.MinimumWidth = 100;
            this.NguoiSua.Name = "NguoiSua";
            this.NguoiSua.ReadOnly = true;
            // 
            // count
            // 
            this.count.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.count.DataPropertyName = "count";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.count.DefaultCellStyle = dataGridViewCellStyle6;
            this.count.FillWeight = 25.64102F;
            this.count.HeaderText = "Số câu bỏ trống";
            this.count.MinimumWidth = 70;
            this.count.Name = "count";
            this.count.ReadOnly = true;
            this.count.Width = 70;
            // 
            // MoTaDuLieu
            // 
            this.MoTaDuLieu.DataPropertyName = "MoTaDuLieu";
            this.MoTaDuLieu.HeaderText = "Tình trạng chấm";
            this.MoTaDuLieu.MinimumWidth = 150;
            this.MoTaDuLieu.Name = "MoTaDuLieu";
            this.MoTaDuLieu.ReadOnly = true;
            // 
            // ColIDThiSinh
            // 
            this.ColIDThiSinh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColIDThiSinh.DataPropertyName = "Id";
            this.ColIDThiSinh.HeaderText = "ID This sinh";
            this.ColIDThiSinh.Name = "ColIDThiSinh";
            this.ColIDThiSinh.ReadOnly = true;
            this.ColIDThiSinh.Visible = false;
            this.ColIDThiSinh.Width = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnTinhLaiDiem);
            this.groupBox2.Controls.Add(this.btnHome);
            this.groupBox2.Controls.Add(this.btnThoat);
            this.groupBox2.Controls.Add(this.btnSuaBaiThi);
            this.groupBox2.Controls.Add(this.btnXuLyDiem);
            this.groupBox2.Controls.Add(this.btnChamThongMinh);
            this.groupBox2.Location = new System.Drawing.Point(762, -5);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(387, 70);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnBienBanSua);
            this.groupBox1.Controls.Add(this.btnGiaiTrinhDiem);
            this.groupBox1.Location = new System.Drawing.Point(480, -5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(276, 70);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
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
            this.lblHeader.Size = new System.Drawing.Size(1152, 48);
            this.lblHeader.TabIndex = 3;
            this.lblHeader.Text = "XỬ LÝ KẾT QUẢ CHẤM THI";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFilter
            // 
            this.btnFilter.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilter.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnFilter.Image = global::PelnoRio.GUI.Properties.Resources.filter;
            this.btnFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFilter.Location = new System.Drawing.Point(390, 25);
            this.btnFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(73, 37);
            this.btnFilter.TabIndex = 8;
            this.btnFilter.Text = "Lọc";
            this.btnFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnTim
            // 
            this.btnTim.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnTim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTim.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnTim.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnTim.Image = global::PelnoRio.GUI.Properties.Resources.search_lense;
            this.btnTim.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTim.Location = new System.Drawing.Point(173, 25);
            this.btnTim.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTim.Name = "btnTim";
            this.btnTim.Size = new System.Drawing.Size(73, 37);
            this.btnTim.TabIndex = 5;
            this.btnTim.Text = "Tìm";
            this.btnTim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTim.UseVisualStyleBackColor = true;
            this.btnTim.Click += new System.EventHandler(this.btnTim_Click);
            // 
            // btnTinhLaiDiem
            // 
            this.btnTinhLaiDiem.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnTinhLaiDiem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTinhLaiDiem.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnTinhLaiDiem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnTinhLaiDiem.Image = global::PelnoRio.GUI.Properties.Resources.Calculator_icon;
            this.btnTinhLaiDiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTinhLaiDiem.Location = new System.Drawing.Point(134, 25);
            this.btnTinhLaiDiem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTinhLaiDiem.Name = "btnTinhLaiDiem";
            this.btnTinhLaiDiem.Size = new System.Drawing.Size(128, 37);
            this.btnTinhLaiDiem.TabIndex = 105;
            this.btnTinhLaiDiem.Text = "Tính lại điểm";
            this.btnTinhLaiDiem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnTinhLaiDiem, "Tình lại điểm cho tất cả thí sinh");
            this.btnTinhLaiDiem.UseVisualStyleBackColor = true;
            this.btnTinhLaiDiem.Click += new System.EventHandler(this.btnTinhLaiDiem_Click);
            // 
            // btnHome
            // 
            this.btnHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHome.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnHome.Image = global::PelnoRio.GUI.Properties.Resources.home;
            this.btnHome.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHome.Location = new System.Drawing.Point(333, 25);
            this.btnHome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(48, 37);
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
            this.btnThoat.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnThoat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnThoat.Image = global::PelnoRio.GUI.Properties.Resources.closed;
            this.btnThoat.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThoat.Location = new System.Drawing.Point(240, 25);
            this.btnThoat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(87, 37);
            this.btnThoat.TabIndex = 103;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThoat.UseVisualStyleBackColor = false;
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // btnSuaBaiThi
            // 
            this.btnSuaBaiThi.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnSuaBaiThi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSuaBaiThi.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnSuaBaiThi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnSuaBaiThi.Image = global::PelnoRio.GUI.Properties.Resources.list42;
            this.btnSuaBaiThi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSuaBaiThi.Location = new System.Drawing.Point(9, 25);
            this.btnSuaBaiThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSuaBaiThi.Name = "btnSuaBaiThi";
            this.btnSuaBaiThi.Size = new System.Drawing.Size(118, 37);
            this.btnSuaBaiThi.TabIndex = 8;
            this.btnSuaBaiThi.Text = "Sửa bài thi";
            this.btnSuaBaiThi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSuaBaiThi.UseVisualStyleBackColor = true;
            this.btnSuaBaiThi.Click += new System.EventHandler(this.btnSuaBaiThi_Click);
            // 
            // btnXuLyDiem
            // 
            this.btnXuLyDiem.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnXuLyDiem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXuLyDiem.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnXuLyDiem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnXuLyDiem.Image = global::PelnoRio.GUI.Properties.Resources.pencil2;
            this.btnXuLyDiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuLyDiem.Location = new System.Drawing.Point(148, 18);
            this.btnXuLyDiem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnXuLyDiem.Name = "btnXuLyDiem";
            this.btnXuLyDiem.Size = new System.Drawing.Size(35, 25);
            this.btnXuLyDiem.TabIndex = 9;
            this.btnXuLyDiem.Text = "Xử lý điểm";
            this.btnXuLyDiem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXuLyDiem.UseVisualStyleBackColor = true;
            this.btnXuLyDiem.Visible = false;
            this.btnXuLyDiem.Click += new System.EventHandler(this.btnChamTrucTiep_Click);
            // 
            // btnChamThongMinh
            // 
            this.btnChamThongMinh.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnChamThongMinh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChamThongMinh.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnChamThongMinh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnChamThongMinh.Image = global::PelnoRio.GUI.Properties.Resources.eyedropper1;
            this.btnChamThongMinh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChamThongMinh.Location = new System.Drawing.Point(189, 18);
            this.btnChamThongMinh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChamThongMinh.Name = "btnChamThongMinh";
            this.btnChamThongMinh.Size = new System.Drawing.Size(36, 25);
            this.btnChamThongMinh.TabIndex = 10;
            this.btnChamThongMinh.Text = "Chấm thông minh";
            this.btnChamThongMinh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChamThongMinh.UseVisualStyleBackColor = true;
            this.btnChamThongMinh.Visible = false;
            this.btnChamThongMinh.Click += new System.EventHandler(this.btnChamThongMinh_Click);
            // 
            // btnBienBanSua
            // 
            this.btnBienBanSua.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnBienBanSua.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBienBanSua.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnBienBanSua.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnBienBanSua.Image = global::PelnoRio.GUI.Properties.Resources.document_file2;
            this.btnBienBanSua.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBienBanSua.Location = new System.Drawing.Point(146, 25);
            this.btnBienBanSua.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBienBanSua.Name = "btnBienBanSua";
            this.btnBienBanSua.Size = new System.Drawing.Size(120, 37);
            this.btnBienBanSua.TabIndex = 7;
            this.btnBienBanSua.Text = "Biên bản sửa";
            this.btnBienBanSua.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBienBanSua.UseVisualStyleBackColor = true;
            this.btnBienBanSua.Click += new System.EventHandler(this.btnBienBanSua_Click);
            // 
            // btnGiaiTrinhDiem
            // 
            this.btnGiaiTrinhDiem.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnGiaiTrinhDiem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGiaiTrinhDiem.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnGiaiTrinhDiem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnGiaiTrinhDiem.Image = global::PelnoRio.GUI.Properties.Resources.Actions_view_pim_tasks_icon;
            this.btnGiaiTrinhDiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGiaiTrinhDiem.Location = new System.Drawing.Point(8, 25);
            this.btnGiaiTrinhDiem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGiaiTrinhDiem.Name = "btnGiaiTrinhDiem";
            this.btnGiaiTrinhDiem.Size = new System.Drawing.Size(132, 37);
            this.btnGiaiTrinhDiem.TabIndex = 6;
            this.btnGiaiTrinhDiem.Text = "Giải trình điểm";
            this.btnGiaiTrinhDiem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGiaiTrinhDiem.UseVisualStyleBackColor = true;
            this.btnGiaiTrinhDiem.Click += new System.EventHandler(this.btnGiaiTrinhDiem_Click);
            // 
            // frmXuLyKetQua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1152, 661);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmXuLyKetQua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xử lý kết quả chấm thi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmXuLyKetQua_Shown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView gridDanhSach;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Label lblThiSinh;
        private System.Windows.Forms.TextBox txtThiSinh;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnTim;
        private System.Windows.Forms.Button btnSuaBaiThi;
        private System.Windows.Forms.Button btnXuLyDiem;
        private System.Windows.Forms.Button btnChamThongMinh;
        private System.Windows.Forms.Button btnBienBanSua;
        private System.Windows.Forms.Button btnGiaiTrinhDiem;
        private System.Windows.Forms.Button btnThoat;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSoCauLoi;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBD;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrangThai;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiemTong;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiemQD;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiSua;
        private System.Windows.Forms.DataGridViewTextBoxColumn count;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoTaDuLieu;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIDThiSinh;
        private System.Windows.Forms.Button btnTinhLaiDiem;
    }
}
