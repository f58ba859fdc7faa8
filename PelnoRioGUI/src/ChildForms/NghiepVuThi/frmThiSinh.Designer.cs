namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    partial class frmThiSinh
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThiSinh));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTenKyThi = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnHuy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnGoHome = new System.Windows.Forms.ToolStripButton();
            this.btnThoat = new System.Windows.Forms.ToolStripButton();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPhongThi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNgaySinh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHoTenTS = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSBD = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblNguon = new System.Windows.Forms.Label();
            this.gridNguon = new System.Windows.Forms.DataGridView();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoBaoDanh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddTS = new System.Windows.Forms.DataGridViewImageColumn();
            this.gridDanhSach = new System.Windows.Forms.DataGridView();
            this.colChon = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ChuyenColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.STTDS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhongColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoTenColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinhDS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMaGoc = new System.Windows.Forms.TextBox();
            this.cbGioiTinh = new System.Windows.Forms.ComboBox();
            this.gridDSThiMoi = new Telerik.WinControls.UI.MasterGridViewTemplate();
            this.backGroundImport = new System.ComponentModel.BackgroundWorker();
            this.backgroundPushAll = new System.ComponentModel.BackgroundWorker();
            this.backgroundRemoveAll = new System.ComponentModel.BackgroundWorker();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNguon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDSThiMoi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTenKyThi
            // 
            this.lblTenKyThi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTenKyThi.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTenKyThi.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenKyThi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.lblTenKyThi.Location = new System.Drawing.Point(0, 0);
            this.lblTenKyThi.Name = "lblTenKyThi";
            this.lblTenKyThi.Size = new System.Drawing.Size(976, 40);
            this.lblTenKyThi.TabIndex = 1;
            this.lblTenKyThi.Text = "Tên kỳ thi";
            this.lblTenKyThi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.toolStripSeparator4,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnSave,
            this.btnHuy,
            this.toolStripSeparator3,
            this.txtSearch,
            this.btnSearch,
            this.btnGoHome,
            this.btnThoat});
            this.toolStrip1.Location = new System.Drawing.Point(0, 40);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(976, 50);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnAdd.Image = global::PelnoRio.GUI.Properties.Resources.plus_2;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 47);
            this.btnAdd.Text = "Thêm";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
            // 
            // btnEdit
            // 
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnEdit.Image = global::PelnoRio.GUI.Properties.Resources.pencil_edit;
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(62, 47);
            this.btnEdit.Text = "Sửa";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnDelete.Image = global::PelnoRio.GUI.Properties.Resources.delete_2;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(62, 47);
            this.btnDelete.Text = "Xóa";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 50);
            // 
            // btnSave
            // 
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnSave.Image = global::PelnoRio.GUI.Properties.Resources.save_as;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 47);
            this.btnSave.Text = "Ghi nhận";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnHuy
            // 
            this.btnHuy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnHuy.Image = global::PelnoRio.GUI.Properties.Resources.revert;
            this.btnHuy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHuy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new System.Drawing.Size(77, 47);
            this.btnHuy.Text = "Hủy bỏ";
            this.btnHuy.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // 
            // txtSearch
            // 
            this.txtSearch.AutoSize = false;
            this.txtSearch.BackColor = System.Drawing.SystemColors.Info;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(116, 25);
            this.txtSearch.ToolTipText = "Nhập từ khóa tìm kiếm";
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnSearch.Image = global::PelnoRio.GUI.Properties.Resources.search_lense;
            this.btnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(60, 47);
            this.btnSearch.Text = "Tìm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnGoHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGoHome.Image = global::PelnoRio.GUI.Properties.Resources.home;
            this.btnGoHome.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGoHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(36, 47);
            this.btnGoHome.Text = "Trang chính";
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // btnThoat
            // 
            this.btnThoat.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnThoat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnThoat.Image = global::PelnoRio.GUI.Properties.Resources.closed;
            this.btnThoat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnThoat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnThoat.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(71, 47);
            this.btnThoat.Text = "Thoát";
            this.btnThoat.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(284, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 8;
            this.label6.Text = "Giới tính";
            // 
            // txtPhongThi
            // 
            this.txtPhongThi.Location = new System.Drawing.Point(353, 72);
            this.txtPhongThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPhongThi.Name = "txtPhongThi";
            this.txtPhongThi.Size = new System.Drawing.Size(128, 25);
            this.txtPhongThi.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(277, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 17);
            this.label5.TabIndex = 9;
            this.label5.Text = "Phòng thi";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(284, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 17);
            this.label4.TabIndex = 10;
            this.label4.Text = "Mã gốc";
            // 
            // txtNgaySinh
            // 
            this.txtNgaySinh.Location = new System.Drawing.Point(125, 72);
            this.txtNgaySinh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNgaySinh.Name = "txtNgaySinh";
            this.txtNgaySinh.Size = new System.Drawing.Size(138, 25);
            this.txtNgaySinh.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 17);
            this.label3.TabIndex = 11;
            this.label3.Text = "Ngày sinh";
            // 
            // txtHoTenTS
            // 
            this.txtHoTenTS.Location = new System.Drawing.Point(125, 39);
            this.txtHoTenTS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHoTenTS.Name = "txtHoTenTS";
            this.txtHoTenTS.Size = new System.Drawing.Size(138, 25);
            this.txtHoTenTS.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 17);
            this.label2.TabIndex = 12;
            this.label2.Text = "Họ tên TS";
            // 
            // txtSBD
            // 
            this.txtSBD.Location = new System.Drawing.Point(125, 7);
            this.txtSBD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSBD.MaxLength = 6;
            this.txtSBD.Name = "txtSBD";
            this.txtSBD.Size = new System.Drawing.Size(138, 25);
            this.txtSBD.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 17);
            this.label1.TabIndex = 13;
            this.label1.Text = "Số báo danh";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(387, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 17);
            this.label9.TabIndex = 22;
            this.label9.Text = "Danh sách thí sinh";
            // 
            // lblNguon
            // 
            this.lblNguon.AutoSize = true;
            this.lblNguon.Location = new System.Drawing.Point(12, 120);
            this.lblNguon.Name = "lblNguon";
            this.lblNguon.Size = new System.Drawing.Size(0, 17);
            this.lblNguon.TabIndex = 21;
            // 
            // gridNguon
            // 
            this.gridNguon.AllowUserToAddRows = false;
            this.gridNguon.AllowUserToDeleteRows = false;
            this.gridNguon.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridNguon.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridNguon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridNguon.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridNguon.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridNguon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridNguon.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNguon.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridNguon.ColumnHeadersHeight = 40;
            this.gridNguon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.HoTen,
            this.NgaySinh,
            this.SoBaoDanh,
            this.btnAddTS});
            this.gridNguon.EnableHeadersVisualStyles = false;
            this.gridNguon.Location = new System.Drawing.Point(12, 122);
            this.gridNguon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridNguon.MultiSelect = false;
            this.gridNguon.Name = "gridNguon";
            this.gridNguon.ReadOnly = true;
            this.gridNguon.RowHeadersVisible = false;
            this.gridNguon.RowTemplate.Height = 25;
            this.gridNguon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridNguon.Size = new System.Drawing.Size(420, 336);
            this.gridNguon.TabIndex = 25;
            this.gridNguon.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNguon_CellContentClick);
            this.gridNguon.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridNguon_CellPainting);
            this.gridNguon.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gridNguon_RowPostPaint);
            // 
            // STT
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.FillWeight = 40F;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            // 
            // HoTen
            // 
            this.HoTen.DataPropertyName = "HoTen";
            this.HoTen.FillWeight = 120F;
            this.HoTen.HeaderText = "Họ tên";
            this.HoTen.Name = "HoTen";
            this.HoTen.ReadOnly = true;
            // 
            // NgaySinh
            // 
            this.NgaySinh.DataPropertyName = "NgaySinh";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            this.NgaySinh.DefaultCellStyle = dataGridViewCellStyle4;
            this.NgaySinh.FillWeight = 80F;
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.ReadOnly = true;
            // 
            // SoBaoDanh
            // 
            this.SoBaoDanh.DataPropertyName = "SBD";
            this.SoBaoDanh.FillWeight = 80F;
            this.SoBaoDanh.HeaderText = "Số báo danh";
            this.SoBaoDanh.Name = "SoBaoDanh";
            this.SoBaoDanh.ReadOnly = true;
            // 
            // btnAddTS
            // 
            this.btnAddTS.FillWeight = 50F;
            this.btnAddTS.HeaderText = "";
            this.btnAddTS.Image = global::PelnoRio.GUI.Properties.Resources.button_right;
            this.btnAddTS.Name = "btnAddTS";
            this.btnAddTS.ReadOnly = true;
            this.btnAddTS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btnAddTS.ToolTipText = "Chuyền vào danh sách";
            // 
            // gridDanhSach
            // 
            this.gridDanhSach.AllowUserToAddRows = false;
            this.gridDanhSach.AllowUserToDeleteRows = false;
            this.gridDanhSach.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSach.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridDanhSach.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDanhSach.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDanhSach.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSach.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridDanhSach.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDanhSach.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridDanhSach.ColumnHeadersHeight = 40;
            this.gridDanhSach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChon,
            this.ChuyenColumn,
            this.STTDS,
            this.PhongColumn,
            this.HoTenColumn,
            this.NgaySinhDS,
            this.SBDColumn,
            this.NguonColumn});
            this.gridDanhSach.EnableHeadersVisualStyles = false;
            this.gridDanhSach.Location = new System.Drawing.Point(438, 122);
            this.gridDanhSach.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.RowTemplate.Height = 25;
            this.gridDanhSach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.Size = new System.Drawing.Size(526, 336);
            this.gridDanhSach.TabIndex = 26;
            this.gridDanhSach.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDanhSach_CellClick);
            this.gridDanhSach.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDanhSach_CellContentClick);
            this.gridDanhSach.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridDanhSach_CellPainting);
            this.gridDanhSach.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridDanhSach_DataBindingComplete);
            this.gridDanhSach.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gridDanhSach_RowPostPaint);
            // 
            // colChon
            // 
            this.colChon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colChon.DataPropertyName = "Checked";
            this.colChon.FillWeight = 31F;
            this.colChon.HeaderText = "";
            this.colChon.Name = "colChon";
            this.colChon.Width = 31;
            // 
            // ChuyenColumn
            // 
            this.ChuyenColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.NullValue = resources.GetObject("dataGridViewCellStyle29.NullValue");
            this.ChuyenColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.ChuyenColumn.FillWeight = 31F;
            this.ChuyenColumn.HeaderText = "";
            this.ChuyenColumn.Image = global::PelnoRio.GUI.Properties.Resources.button_left;
            this.ChuyenColumn.Name = "ChuyenColumn";
            this.ChuyenColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChuyenColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ChuyenColumn.Width = 31;
            // 
            // STTDS
            // 
            this.STTDS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.STTDS.DataPropertyName = "Ordinal";
            this.STTDS.FillWeight = 35F;
            this.STTDS.HeaderText = "STT";
            this.STTDS.MinimumWidth = 46;
            this.STTDS.Name = "STTDS";
            this.STTDS.Width = 46;
            // 
            // PhongColumn
            // 
            this.PhongColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PhongColumn.DataPropertyName = "SoPhong";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.PhongColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.PhongColumn.FillWeight = 38F;
            this.PhongColumn.HeaderText = "Phòng";
            this.PhongColumn.MinimumWidth = 46;
            this.PhongColumn.Name = "PhongColumn";
            this.PhongColumn.ReadOnly = true;
            this.PhongColumn.Width = 49;
            // 
            // HoTenColumn
            // 
            this.HoTenColumn.DataPropertyName = "HoTen";
            this.HoTenColumn.HeaderText = "Họ tên";
            this.HoTenColumn.Name = "HoTenColumn";
            this.HoTenColumn.ReadOnly = true;
            // 
            // NgaySinhDS
            // 
            this.NgaySinhDS.DataPropertyName = "NgaySinh";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "dd/MM/yyyy";
            dataGridViewCellStyle9.NullValue = null;
            this.NgaySinhDS.DefaultCellStyle = dataGridViewCellStyle9;
            this.NgaySinhDS.FillWeight = 79F;
            this.NgaySinhDS.HeaderText = "Ngày sinh";
            this.NgaySinhDS.Name = "NgaySinhDS";
            this.NgaySinhDS.ReadOnly = true;
            // 
            // SBDColumn
            // 
            this.SBDColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SBDColumn.DataPropertyName = "SBD";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SBDColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.SBDColumn.FillWeight = 50F;
            this.SBDColumn.HeaderText = "Số báo danh";
            this.SBDColumn.MinimumWidth = 61;
            this.SBDColumn.Name = "SBDColumn";
            this.SBDColumn.ReadOnly = true;
            this.SBDColumn.Width = 61;
            // 
            // NguonColumn
            // 
            this.NguonColumn.DataPropertyName = "TenNguon";
            this.NguonColumn.FillWeight = 70F;
            this.NguonColumn.HeaderText = "Nguồn";
            this.NguonColumn.Name = "NguonColumn";
            this.NguonColumn.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 50F;
            this.dataGridViewImageColumn1.HeaderText = "Thêm";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.ToolTipText = "Chuyền vào danh sách";
            this.dataGridViewImageColumn1.Width = 52;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.FillWeight = 40F;
            this.dataGridViewImageColumn2.HeaderText = "Hủy";
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn2.Width = 44;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.txtMaGoc);
            this.panel1.Controls.Add(this.cbGioiTinh);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.gridDanhSach);
            this.panel1.Controls.Add(this.txtSBD);
            this.panel1.Controls.Add(this.gridNguon);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtHoTenTS);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtNgaySinh);
            this.panel1.Controls.Add(this.lblNguon);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtPhongThi);
            this.panel1.Location = new System.Drawing.Point(0, 91);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(976, 470);
            this.panel1.TabIndex = 27;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(519, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(212, 17);
            this.label7.TabIndex = 28;
            this.label7.Text = "Mẫu file excel import danh sách thi";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // txtMaGoc
            // 
            this.txtMaGoc.Location = new System.Drawing.Point(353, 7);
            this.txtMaGoc.Name = "txtMaGoc";
            this.txtMaGoc.Size = new System.Drawing.Size(128, 25);
            this.txtMaGoc.TabIndex = 4;
            // 
            // cbGioiTinh
            // 
            this.cbGioiTinh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGioiTinh.FormattingEnabled = true;
            this.cbGioiTinh.Items.AddRange(new object[] {
            "Nam",
            "Nữ"});
            this.cbGioiTinh.Location = new System.Drawing.Point(353, 39);
            this.cbGioiTinh.Name = "cbGioiTinh";
            this.cbGioiTinh.Size = new System.Drawing.Size(128, 25);
            this.cbGioiTinh.TabIndex = 5;
            // 
            // gridDSThiMoi
            // 
            this.gridDSThiMoi.AllowAddNewRow = false;
            this.gridDSThiMoi.AllowColumnReorder = false;
            this.gridDSThiMoi.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.HeaderText = "Hủy";
            gridViewImageColumn1.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewImageColumn1.Name = "colRemove";
            gridViewImageColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewImageColumn1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            gridViewImageColumn1.Width = 65;
            gridViewImageColumn1.WrapText = true;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "Chọn";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "colCheck";
            gridViewCheckBoxColumn1.Width = 41;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "SoPhong";
            gridViewTextBoxColumn1.HeaderText = "Phòng thi";
            gridViewTextBoxColumn1.Name = "colSoPhong";
            gridViewTextBoxColumn1.Width = 68;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "HoTen";
            gridViewTextBoxColumn2.HeaderText = "Họ tên";
            gridViewTextBoxColumn2.Name = "colHoTen";
            gridViewDateTimeColumn1.CustomFormat = "dd/MM/yyyy";
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "NgaySinh";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "Ngày sinh";
            gridViewDateTimeColumn1.Name = "colNgaySinh";
            gridViewDateTimeColumn1.Width = 70;
            gridViewTextBoxColumn3.AllowGroup = false;
            gridViewTextBoxColumn3.AllowResize = false;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Nguon";
            gridViewTextBoxColumn3.HeaderText = "Nguồn";
            gridViewTextBoxColumn3.Name = "colNguon";
            gridViewTextBoxColumn3.Width = 46;
            this.gridDSThiMoi.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewImageColumn1,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn3});
            this.gridDSThiMoi.EnableGrouping = false;
            this.gridDSThiMoi.EnableSorting = false;
            this.gridDSThiMoi.ShowHeaderCellButtons = true;
            this.gridDSThiMoi.ShowRowHeaderColumn = false;
            // 
            // backGroundImport
            // 
            this.backGroundImport.WorkerReportsProgress = true;
            this.backGroundImport.WorkerSupportsCancellation = true;
            this.backGroundImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backGroundImport_DoWork);
            this.backGroundImport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backGroundImport_ProgressChanged);
            this.backGroundImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backGroundImport_RunWorkerCompleted);
            // 
            // backgroundPushAll
            // 
            this.backgroundPushAll.WorkerReportsProgress = true;
            this.backgroundPushAll.WorkerSupportsCancellation = true;
            this.backgroundPushAll.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundPushAll_DoWork);
            this.backgroundPushAll.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundPushAll_ProgressChanged);
            this.backgroundPushAll.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundPushAll_RunWorkerCompleted);
            // 
            // backgroundRemoveAll
            // 
            this.backgroundRemoveAll.WorkerReportsProgress = true;
            this.backgroundRemoveAll.WorkerSupportsCancellation = true;
            this.backgroundRemoveAll.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundRemoveAll_DoWork);
            this.backgroundRemoveAll.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundRemoveAll_ProgressChanged);
            this.backgroundRemoveAll.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundRemoveAll_RunWorkerCompleted);
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.NullValue = resources.GetObject("dataGridViewCellStyle33.NullValue");
            this.dataGridViewImageColumn3.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewImageColumn3.FillWeight = 23F;
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = global::PelnoRio.GUI.Properties.Resources.button_left;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn3.Width = 27;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.FillWeight = 50F;
            this.dataGridViewImageColumn4.HeaderText = "";
            this.dataGridViewImageColumn4.Image = global::PelnoRio.GUI.Properties.Resources.button_right;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.ReadOnly = true;
            this.dataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn4.ToolTipText = "Chuyền vào danh sách";
            this.dataGridViewImageColumn4.Width = 58;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = false;
            this.btnCancel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnCancel.Image = global::PelnoRio.GUI.Properties.Resources.bikewheel;
            this.btnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(800, 800);
            this.btnCancel.Text = "Hủy bỏ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PelnoRio.GUI.Properties.Resources.MauExcel2;
            this.pictureBox1.Location = new System.Drawing.Point(519, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(445, 86);
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // frmThiSinh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(976, 562);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblTenKyThi);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmThiSinh";
            this.Activated += new System.EventHandler(this.frmThiSinh_Activated);
            this.Load += new System.EventHandler(this.frmThiSinh_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNguon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDSThiMoi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblTenKyThi;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPhongThi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNgaySinh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtHoTenTS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSBD;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblNguon;
        private System.Windows.Forms.DataGridView gridNguon;
        private System.Windows.Forms.DataGridView gridDanhSach;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton btnThoat;
        private Telerik.WinControls.UI.MasterGridViewTemplate gridDSThiMoi;
        private System.Windows.Forms.ComboBox cbGioiTinh;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnHuy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoBaoDanh;
        private System.Windows.Forms.DataGridViewImageColumn btnAddTS;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
        protected System.ComponentModel.BackgroundWorker backGroundImport;
        private System.ComponentModel.BackgroundWorker backgroundPushAll;
        private System.ComponentModel.BackgroundWorker backgroundRemoveAll;
        private System.Windows.Forms.ToolStripButton btnGoHome;
        private System.Windows.Forms.TextBox txtMaGoc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colChon;
        private System.Windows.Forms.DataGridViewImageColumn ChuyenColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn STTDS;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhongColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoTenColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinhDS;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBDColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguonColumn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
