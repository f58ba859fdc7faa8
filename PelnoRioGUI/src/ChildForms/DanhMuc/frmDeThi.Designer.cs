namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    partial class frmDeThi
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeThi));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip_DapAn = new System.Windows.Forms.ToolStrip();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnThemCauHoi = new System.Windows.Forms.ToolStripButton();
            this.btnXoaCauHoi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNhapDapAnTuExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNhapDapAnTuFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnXuatDapAnRaFile = new System.Windows.Forms.ToolStripButton();
            this.grb = new System.Windows.Forms.GroupBox();
            this.gridPhuongAn = new System.Windows.Forms.DataGridView();
            this.txtSoCauHoi = new System.Windows.Forms.TextBox();
            this.txtSoDeThi = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gridDanhSach = new System.Windows.Forms.DataGridView();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueofMaDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip_DeThi = new System.Windows.Forms.ToolStrip();
            this.btnThemDe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnXoaDe = new System.Windows.Forms.ToolStripButton();
            this.lblHeader = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnThoat = new System.Windows.Forms.Button();
            this.btnSoCauHoi = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.toolStrip_DapAn.SuspendLayout();
            this.grb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhuongAn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolStrip_DeThi.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.toolStrip_DapAn);
            this.panel1.Controls.Add(this.grb);
            this.panel1.Location = new System.Drawing.Point(134, 150);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(875, 411);
            this.panel1.TabIndex = 1;
            // 
            // toolStrip_DapAn
            // 
            this.toolStrip_DapAn.AutoSize = false;
            this.toolStrip_DapAn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip_DapAn.CanOverflow = false;
            this.toolStrip_DapAn.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_DapAn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip_DapAn.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_DapAn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEdit,
            this.btnSave,
            this.btnCancel,
            this.btnThemCauHoi,
            this.btnXoaCauHoi,
            this.toolStripSeparator2,
            this.btnNhapDapAnTuExcel,
            this.toolStripSeparator3,
            this.btnNhapDapAnTuFile,
            this.toolStripSeparator6,
            this.btnXuatDapAnRaFile});
            this.toolStrip_DapAn.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip_DapAn.Location = new System.Drawing.Point(6, 4);
            this.toolStrip_DapAn.Name = "toolStrip_DapAn";
            this.toolStrip_DapAn.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip_DapAn.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip_DapAn.Size = new System.Drawing.Size(909, 42);
            this.toolStrip_DapAn.TabIndex = 3;
            this.toolStrip_DapAn.Text = "toolStrip3";
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = false;
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnEdit.Image = global::PelnoRio.GUI.Properties.Resources.pencil_edit;
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(66, 39);
            this.btnEdit.Text = "Sửa";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnSave.Image = global::PelnoRio.GUI.Properties.Resources.save_as;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 39);
            this.btnSave.Text = "Ghi nhận";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = false;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnCancel.Image = global::PelnoRio.GUI.Properties.Resources.revert;
            this.btnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 40);
            this.btnCancel.Text = "Hủy bỏ";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnThemCauHoi
            // 
            this.btnThemCauHoi.AutoSize = false;
            this.btnThemCauHoi.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnThemCauHoi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnThemCauHoi.Image = global::PelnoRio.GUI.Properties.Resources.plus_2;
            this.btnThemCauHoi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnThemCauHoi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnThemCauHoi.Name = "btnThemCauHoi";
            this.btnThemCauHoi.Size = new System.Drawing.Size(78, 39);
            this.btnThemCauHoi.Text = "Thêm";
            this.btnThemCauHoi.Click += new System.EventHandler(this.btnThemCauHoi_Click);
            // 
            // btnXoaCauHoi
            // 
            this.btnXoaCauHoi.AutoSize = false;
            this.btnXoaCauHoi.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnXoaCauHoi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnXoaCauHoi.Image = global::PelnoRio.GUI.Properties.Resources.delete_2;
            this.btnXoaCauHoi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXoaCauHoi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXoaCauHoi.Name = "btnXoaCauHoi";
            this.btnXoaCauHoi.Size = new System.Drawing.Size(67, 39);
            this.btnXoaCauHoi.Text = "Xóa";
            this.btnXoaCauHoi.Click += new System.EventHandler(this.btnXoaCauHoi_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // btnNhapDapAnTuExcel
            // 
            this.btnNhapDapAnTuExcel.AutoSize = false;
            this.btnNhapDapAnTuExcel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnNhapDapAnTuExcel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnNhapDapAnTuExcel.Image = global::PelnoRio.GUI.Properties.Resources.excel;
            this.btnNhapDapAnTuExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNhapDapAnTuExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNhapDapAnTuExcel.Name = "btnNhapDapAnTuExcel";
            this.btnNhapDapAnTuExcel.Size = new System.Drawing.Size(128, 39);
            this.btnNhapDapAnTuExcel.Text = "Nhập từ Excel";
            this.btnNhapDapAnTuExcel.Click += new System.EventHandler(this.btnNhapDapAnTuExcel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 40);
            // 
            // btnNhapDapAnTuFile
            // 
            this.btnNhapDapAnTuFile.AutoSize = false;
            this.btnNhapDapAnTuFile.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnNhapDapAnTuFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnNhapDapAnTuFile.Image = global::PelnoRio.GUI.Properties.Resources.document_file1;
            this.btnNhapDapAnTuFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNhapDapAnTuFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNhapDapAnTuFile.Name = "btnNhapDapAnTuFile";
            this.btnNhapDapAnTuFile.Size = new System.Drawing.Size(124, 39);
            this.btnNhapDapAnTuFile.Text = "Nhập từ Text";
            this.btnNhapDapAnTuFile.Click += new System.EventHandler(this.btnNhapDapAnTuFile_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.AutoSize = false;
            this.toolStripSeparator6.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 40);
            // 
            // btnXuatDapAnRaFile
            // 
            this.btnXuatDapAnRaFile.AutoSize = false;
            this.btnXuatDapAnRaFile.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnXuatDapAnRaFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnXuatDapAnRaFile.Image = global::PelnoRio.GUI.Properties.Resources.copy1;
            this.btnXuatDapAnRaFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXuatDapAnRaFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXuatDapAnRaFile.Name = "btnXuatDapAnRaFile";
            this.btnXuatDapAnRaFile.Size = new System.Drawing.Size(109, 39);
            this.btnXuatDapAnRaFile.Text = "Xuất ra file";
            this.btnXuatDapAnRaFile.Click += new System.EventHandler(this.btnXuatDapAnRaFile_Click);
            // 
            // grb
            // 
            this.grb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grb.Controls.Add(this.gridPhuongAn);
            this.grb.Location = new System.Drawing.Point(6, 46);
            this.grb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grb.Name = "grb";
            this.grb.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grb.Size = new System.Drawing.Size(866, 355);
            this.grb.TabIndex = 2;
            this.grb.TabStop = false;
            this.grb.Text = "Đáp án";
            // 
            // gridPhuongAn
            // 
            this.gridPhuongAn.AllowUserToAddRows = false;
            this.gridPhuongAn.AllowUserToDeleteRows = false;
            this.gridPhuongAn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPhuongAn.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridPhuongAn.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridPhuongAn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPhuongAn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPhuongAn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPhuongAn.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridPhuongAn.Location = new System.Drawing.Point(6, 17);
            this.gridPhuongAn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridPhuongAn.MultiSelect = false;
            this.gridPhuongAn.Name = "gridPhuongAn";
            this.gridPhuongAn.RowHeadersVisible = false;
            this.gridPhuongAn.RowHeadersWidth = 60;
            this.gridPhuongAn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridPhuongAn.Size = new System.Drawing.Size(854, 154);
            this.gridPhuongAn.TabIndex = 3;
            this.gridPhuongAn.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPhuongAn_CellValueChanged);
            // 
            // txtSoCauHoi
            // 
            this.txtSoCauHoi.Location = new System.Drawing.Point(120, 60);
            this.txtSoCauHoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSoCauHoi.Name = "txtSoCauHoi";
            this.txtSoCauHoi.Size = new System.Drawing.Size(116, 25);
            this.txtSoCauHoi.TabIndex = 4;
            this.txtSoCauHoi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSoCauHoi_KeyDown);
            this.txtSoCauHoi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoInt_KeyPress);
            // 
            // txtSoDeThi
            // 
            this.txtSoDeThi.Location = new System.Drawing.Point(120, 22);
            this.txtSoDeThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSoDeThi.Name = "txtSoDeThi";
            this.txtSoDeThi.Size = new System.Drawing.Size(116, 25);
            this.txtSoDeThi.TabIndex = 2;
            this.txtSoDeThi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSoDeThi_KeyDown);
            this.txtSoDeThi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNhapSoInt_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Số câu hỏi:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Số đề thi:";
            // 
            // gridDanhSach
            // 
            this.gridDanhSach.AllowUserToAddRows = false;
            this.gridDanhSach.AllowUserToDeleteRows = false;
            this.gridDanhSach.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSach.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridDanhSach.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridDanhSach.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDanhSach.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSach.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDanhSach.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDanhSach.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridDanhSach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDanhSach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MaDT,
            this.ValueofMaDT});
            this.gridDanhSach.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gridDanhSach.EnableHeadersVisualStyles = false;
            this.gridDanhSach.GridColor = System.Drawing.Color.Silver;
            this.gridDanhSach.Location = new System.Drawing.Point(2, 51);
            this.gridDanhSach.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.Size = new System.Drawing.Size(128, 455);
            this.gridDanhSach.TabIndex = 2;
            this.gridDanhSach.SelectionChanged += new System.EventHandler(this.gridDanhSach_SelectionChanged);
            // 
            // STT
            // 
            this.STT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT.DefaultCellStyle = dataGridViewCellStyle5;
            this.STT.FillWeight = 10.20277F;
            this.STT.HeaderText = "STT";
            this.STT.MinimumWidth = 50;
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 50;
            // 
            // MaDT
            // 
            this.MaDT.DataPropertyName = "MaDT";
            this.MaDT.HeaderText = "Mã đề thi";
            this.MaDT.Name = "MaDT";
            this.MaDT.ReadOnly = true;
            this.MaDT.Visible = false;
            // 
            // ValueofMaDT
            // 
            this.ValueofMaDT.DataPropertyName = "ValueofMaDT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ValueofMaDT.DefaultCellStyle = dataGridViewCellStyle6;
            this.ValueofMaDT.FillWeight = 29.99614F;
            this.ValueofMaDT.HeaderText = "Đề số";
            this.ValueofMaDT.Name = "ValueofMaDT";
            this.ValueofMaDT.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.toolStrip_DeThi);
            this.panel2.Controls.Add(this.gridDanhSach);
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(133, 516);
            this.panel2.TabIndex = 4;
            // 
            // toolStrip_DeThi
            // 
            this.toolStrip_DeThi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip_DeThi.AutoSize = false;
            this.toolStrip_DeThi.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_DeThi.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip_DeThi.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_DeThi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnThemDe,
            this.toolStripSeparator1,
            this.btnXoaDe});
            this.toolStrip_DeThi.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip_DeThi.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_DeThi.Name = "toolStrip_DeThi";
            this.toolStrip_DeThi.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.toolStrip_DeThi.Size = new System.Drawing.Size(133, 45);
            this.toolStrip_DeThi.TabIndex = 4;
            this.toolStrip_DeThi.Text = "toolStrip2";
            // 
            // btnThemDe
            // 
            this.btnThemDe.AutoSize = false;
            this.btnThemDe.Image = global::PelnoRio.GUI.Properties.Resources.plus_2;
            this.btnThemDe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnThemDe.Name = "btnThemDe";
            this.btnThemDe.Size = new System.Drawing.Size(54, 42);
            this.btnThemDe.Text = "Thêm";
            this.btnThemDe.Click += new System.EventHandler(this.btnThemDe_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
            // 
            // btnXoaDe
            // 
            this.btnXoaDe.AutoSize = false;
            this.btnXoaDe.Image = global::PelnoRio.GUI.Properties.Resources.delete_2;
            this.btnXoaDe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXoaDe.Name = "btnXoaDe";
            this.btnXoaDe.Size = new System.Drawing.Size(46, 42);
            this.btnXoaDe.Text = "Xóa";
            this.btnXoaDe.Click += new System.EventHandler(this.btnXoaDe_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.lblHeader.Location = new System.Drawing.Point(-3, -3);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(1014, 47);
            this.lblHeader.TabIndex = 7;
            this.lblHeader.Text = "NHẬP ĐÁP ÁN VÀ BIỂU ĐIỂM";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.btnHome);
            this.panel3.Controls.Add(this.btnThoat);
            this.panel3.Controls.Add(this.btnSoCauHoi);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.txtSoDeThi);
            this.panel3.Controls.Add(this.txtSoCauHoi);
            this.panel3.Location = new System.Drawing.Point(134, 45);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(875, 105);
            this.panel3.TabIndex = 8;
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
            this.btnHome.Location = new System.Drawing.Point(824, 15);
            this.btnHome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(48, 35);
            this.btnHome.TabIndex = 102;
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
            this.btnThoat.Image = global::PelnoRio.GUI.Properties.Resources.closed;
            this.btnThoat.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThoat.Location = new System.Drawing.Point(716, 15);
            this.btnThoat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(102, 35);
            this.btnThoat.TabIndex = 101;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThoat.UseVisualStyleBackColor = false;
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // btnSoCauHoi
            // 
            this.btnSoCauHoi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSoCauHoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSoCauHoi.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnSoCauHoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSoCauHoi.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.btnSoCauHoi.Image = global::PelnoRio.GUI.Properties.Resources.check_64;
            this.btnSoCauHoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSoCauHoi.Location = new System.Drawing.Point(257, 51);
            this.btnSoCauHoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSoCauHoi.Name = "btnSoCauHoi";
            this.btnSoCauHoi.Size = new System.Drawing.Size(78, 35);
            this.btnSoCauHoi.TabIndex = 5;
            this.btnSoCauHoi.Text = "Đặt";
            this.btnSoCauHoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSoCauHoi.UseVisualStyleBackColor = false;
            this.btnSoCauHoi.Click += new System.EventHandler(this.btnSoCauHoi_Click);
            // 
            // frmDeThi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmDeThi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lập đề bài thi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmDeThi_Shown);
            this.panel1.ResumeLayout(false);
            this.toolStrip_DapAn.ResumeLayout(false);
            this.toolStrip_DapAn.PerformLayout();
            this.grb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPhuongAn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.panel2.ResumeLayout(false);
            this.toolStrip_DeThi.ResumeLayout(false);
            this.toolStrip_DeThi.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grb;
        private System.Windows.Forms.DataGridView gridPhuongAn;
        private System.Windows.Forms.TextBox txtSoCauHoi;
        private System.Windows.Forms.TextBox txtSoDeThi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gridDanhSach;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip_DeThi;
        private System.Windows.Forms.ToolStripButton btnThemDe;
        private System.Windows.Forms.ToolStripButton btnXoaDe;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSoCauHoi;
        private System.Windows.Forms.ToolStrip toolStrip_DapAn;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnThemCauHoi;
        private System.Windows.Forms.ToolStripButton btnXoaCauHoi;
        private System.Windows.Forms.ToolStripButton btnNhapDapAnTuFile;
        private System.Windows.Forms.ToolStripButton btnNhapDapAnTuExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnXuatDapAnRaFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValueofMaDT;
        private System.Windows.Forms.Button btnThoat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button btnHome;
    }
}
