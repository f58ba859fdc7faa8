namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    partial class frmDanhMucCauHoi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            ExtendedRichTextBox.CharStyle charStyle3 = new ExtendedRichTextBox.CharStyle();
            ExtendedRichTextBox.ParaLineSpacing paraLineSpacing3 = new ExtendedRichTextBox.ParaLineSpacing();
            ExtendedRichTextBox.ParaListStyle paraListStyle3 = new ExtendedRichTextBox.ParaListStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridCauHoi = new System.Windows.Forms.DataGridView();
            this.MaCH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCauHoi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.ucPhuongAn1 = new PelnoRio.GUI.UserControls.ucPhuongAn();
            this.ucCauHoiNho1 = new PelnoRio.GUI.UserControls.ucCauHoiNho();
            this.panelChiTiet = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cbDoKho = new System.Windows.Forms.ComboBox();
            this.chkHoanViPA = new System.Windows.Forms.CheckBox();
            this.txtNoiDung = new ExtendedRichTextBox();
            this.btnEditNoiDung = new System.Windows.Forms.Button();
            this.lblCauHoiTitle = new System.Windows.Forms.Label();
            this.chkHoanVi = new System.Windows.Forms.CheckBox();
            this.chkCoCHN = new System.Windows.Forms.CheckBox();
            this.radCHCaNhan = new System.Windows.Forms.RadioButton();
            this.radCHChung = new System.Windows.Forms.RadioButton();
            this.txtDiem = new System.Windows.Forms.TextBox();
            this.txtThoiGian = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnHuy = new System.Windows.Forms.ToolStripButton();
            this.btnGoHome = new System.Windows.Forms.ToolStripButton();
            this.btnThoat = new System.Windows.Forms.ToolStripButton();
            this.btnNhapTuWord = new System.Windows.Forms.ToolStripButton();
            this.lblTenKyThi = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCauHoi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panelChiTiet.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridCauHoi);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.panelChiTiet);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Size = new System.Drawing.Size(884, 565);
            this.splitContainer1.SplitterDistance = 168;
            this.splitContainer1.TabIndex = 5;
            // 
            // gridCauHoi
            // 
            this.gridCauHoi.AllowUserToAddRows = false;
            this.gridCauHoi.AllowUserToDeleteRows = false;
            this.gridCauHoi.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridCauHoi.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridCauHoi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCauHoi.BackgroundColor = System.Drawing.Color.White;
            this.gridCauHoi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCauHoi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCauHoi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridCauHoi.ColumnHeadersHeight = 40;
            this.gridCauHoi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MaCH,
            this.colCauHoi});
            this.gridCauHoi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCauHoi.EnableHeadersVisualStyles = false;
            this.gridCauHoi.Location = new System.Drawing.Point(0, 0);
            this.gridCauHoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridCauHoi.MultiSelect = false;
            this.gridCauHoi.Name = "gridCauHoi";
            this.gridCauHoi.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCauHoi.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridCauHoi.RowHeadersVisible = false;
            this.gridCauHoi.RowTemplate.Height = 30;
            this.gridCauHoi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCauHoi.Size = new System.Drawing.Size(168, 565);
            this.gridCauHoi.TabIndex = 3;
            this.gridCauHoi.TabStop = false;
            this.gridCauHoi.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridData_CellClick);
            this.gridCauHoi.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCauHoi_CellContentClick);
            this.gridCauHoi.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridCauHoi_KeyUp);
            // 
            // MaCH
            // 
            this.MaCH.DataPropertyName = "MaCH";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MaCH.DefaultCellStyle = dataGridViewCellStyle7;
            this.MaCH.FillWeight = 40F;
            this.MaCH.HeaderText = "Mã CH";
            this.MaCH.MinimumWidth = 20;
            this.MaCH.Name = "MaCH";
            this.MaCH.ReadOnly = true;
            // 
            // colCauHoi
            // 
            this.colCauHoi.DataPropertyName = "NoiDung";
            this.colCauHoi.HeaderText = "Câu hỏi";
            this.colCauHoi.Name = "colCauHoi";
            this.colCauHoi.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(102, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mã câu hỏi";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 236);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.ucPhuongAn1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.ucCauHoiNho1);
            this.splitContainer2.Size = new System.Drawing.Size(712, 329);
            this.splitContainer2.SplitterDistance = 134;
            this.splitContainer2.TabIndex = 13;
            // 
            // ucPhuongAn1
            // 
            this.ucPhuongAn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPhuongAn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucPhuongAn1.Location = new System.Drawing.Point(0, 0);
            this.ucPhuongAn1.Margin = new System.Windows.Forms.Padding(4);
            this.ucPhuongAn1.Name = "ucPhuongAn1";
            this.ucPhuongAn1.Size = new System.Drawing.Size(712, 134);
            this.ucPhuongAn1.TabIndex = 11;
            // 
            // ucCauHoiNho1
            // 
            this.ucCauHoiNho1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCauHoiNho1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucCauHoiNho1.Location = new System.Drawing.Point(0, 0);
            this.ucCauHoiNho1.Margin = new System.Windows.Forms.Padding(4);
            this.ucCauHoiNho1.Name = "ucCauHoiNho1";
            this.ucCauHoiNho1.Size = new System.Drawing.Size(712, 191);
            this.ucCauHoiNho1.TabIndex = 12;
            // 
            // panelChiTiet
            // 
            this.panelChiTiet.BackColor = System.Drawing.SystemColors.Control;
            this.panelChiTiet.Controls.Add(this.txtNoiDung);
            this.panelChiTiet.Controls.Add(this.label2);
            this.panelChiTiet.Controls.Add(this.cbDoKho);
            this.panelChiTiet.Controls.Add(this.chkHoanViPA);
            this.panelChiTiet.Controls.Add(this.btnEditNoiDung);
            this.panelChiTiet.Controls.Add(this.lblCauHoiTitle);
            this.panelChiTiet.Controls.Add(this.chkHoanVi);
            this.panelChiTiet.Controls.Add(this.chkCoCHN);
            this.panelChiTiet.Controls.Add(this.radCHCaNhan);
            this.panelChiTiet.Controls.Add(this.radCHChung);
            this.panelChiTiet.Controls.Add(this.txtDiem);
            this.panelChiTiet.Controls.Add(this.txtThoiGian);
            this.panelChiTiet.Controls.Add(this.label4);
            this.panelChiTiet.Controls.Add(this.label3);
            this.panelChiTiet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChiTiet.Location = new System.Drawing.Point(0, 44);
            this.panelChiTiet.Name = "panelChiTiet";
            this.panelChiTiet.Size = new System.Drawing.Size(712, 192);
            this.panelChiTiet.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(536, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 17);
            this.label2.TabIndex = 12;
            this.label2.Text = "Độ khó";
            // 
            // cbDoKho
            // 
            this.cbDoKho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDoKho.FormattingEnabled = true;
            this.cbDoKho.Items.AddRange(new object[] {
            "Dễ",
            "Trung bình",
            "Khó"});
            this.cbDoKho.Location = new System.Drawing.Point(602, 36);
            this.cbDoKho.Name = "cbDoKho";
            this.cbDoKho.Size = new System.Drawing.Size(98, 25);
            this.cbDoKho.TabIndex = 11;
            // 
            // chkHoanViPA
            // 
            this.chkHoanViPA.AutoSize = true;
            this.chkHoanViPA.Location = new System.Drawing.Point(368, 39);
            this.chkHoanViPA.Name = "chkHoanViPA";
            this.chkHoanViPA.Size = new System.Drawing.Size(139, 21);
            this.chkHoanViPA.TabIndex = 9;
            this.chkHoanViPA.Text = "Hoán vị phương án";
            this.chkHoanViPA.UseVisualStyleBackColor = true;
            // 
            // txtNoiDung
            // 
            this.txtNoiDung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoiDung.Location = new System.Drawing.Point(37, 83);
            this.txtNoiDung.Name = "txtNoiDung";
            charStyle3.Bold = false;
            charStyle3.Italic = false;
            charStyle3.Link = false;
            charStyle3.Strikeout = false;
            charStyle3.Underline = false;
            this.txtNoiDung.SelectionCharStyle = charStyle3;
            this.txtNoiDung.SelectionFont2 = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Inch);
            paraLineSpacing3.ExactSpacing = 0;
            paraLineSpacing3.SpacingStyle = ExtendedRichTextBox.ParaLineSpacing.LineSpacingStyle.Unknown;
            this.txtNoiDung.SelectionLineSpacing = paraLineSpacing3;
            paraListStyle3.BulletCharCode = 0;
            paraListStyle3.NumberingStart = 0;
            paraListStyle3.Style = ExtendedRichTextBox.ParaListStyle.ListStyle.NumberAndParenthesis;
            paraListStyle3.Type = ExtendedRichTextBox.ParaListStyle.ListType.None;
            this.txtNoiDung.SelectionListType = paraListStyle3;
            this.txtNoiDung.SelectionOffsetType = ExtendedRichTextBox.OffsetType.None;
            this.txtNoiDung.SelectionSpaceAfter = 0;
            this.txtNoiDung.SelectionSpaceBefore = 0;
            this.txtNoiDung.Size = new System.Drawing.Size(672, 103);
            this.txtNoiDung.TabIndex = 32;
            this.txtNoiDung.Text = "";
            // 
            // btnEditNoiDung
            // 
            this.btnEditNoiDung.BackgroundImage = global::PelnoRio.GUI.Properties.Resources.list4;
            this.btnEditNoiDung.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEditNoiDung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditNoiDung.Location = new System.Drawing.Point(5, 83);
            this.btnEditNoiDung.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditNoiDung.Name = "btnEditNoiDung";
            this.btnEditNoiDung.Size = new System.Drawing.Size(25, 29);
            this.btnEditNoiDung.TabIndex = 10;
            this.btnEditNoiDung.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnEditNoiDung.UseVisualStyleBackColor = true;
            this.btnEditNoiDung.Click += new System.EventHandler(this.btnEditNoiDung_Click);
            // 
            // lblCauHoiTitle
            // 
            this.lblCauHoiTitle.AutoSize = true;
            this.lblCauHoiTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCauHoiTitle.Location = new System.Drawing.Point(2, 63);
            this.lblCauHoiTitle.Name = "lblCauHoiTitle";
            this.lblCauHoiTitle.Size = new System.Drawing.Size(124, 16);
            this.lblCauHoiTitle.TabIndex = 10;
            this.lblCauHoiTitle.Text = "Nội dung câu hỏi";
            // 
            // chkHoanVi
            // 
            this.chkHoanVi.AutoSize = true;
            this.chkHoanVi.Location = new System.Drawing.Point(176, 39);
            this.chkHoanVi.Name = "chkHoanVi";
            this.chkHoanVi.Size = new System.Drawing.Size(186, 21);
            this.chkHoanVi.TabIndex = 8;
            this.chkHoanVi.Text = "Hoán vị câu hỏi thành phần";
            this.chkHoanVi.UseVisualStyleBackColor = true;
            // 
            // chkCoCHN
            // 
            this.chkCoCHN.AutoSize = true;
            this.chkCoCHN.Location = new System.Drawing.Point(12, 39);
            this.chkCoCHN.Name = "chkCoCHN";
            this.chkCoCHN.Size = new System.Drawing.Size(158, 21);
            this.chkCoCHN.TabIndex = 7;
            this.chkCoCHN.Text = "Có câu hỏi thành phần";
            this.chkCoCHN.UseVisualStyleBackColor = true;
            this.chkCoCHN.CheckedChanged += new System.EventHandler(this.chkCoCHN_CheckedChanged);
            // 
            // radCHCaNhan
            // 
            this.radCHCaNhan.AutoSize = true;
            this.radCHCaNhan.Location = new System.Drawing.Point(539, 9);
            this.radCHCaNhan.Name = "radCHCaNhan";
            this.radCHCaNhan.Size = new System.Drawing.Size(119, 21);
            this.radCHCaNhan.TabIndex = 6;
            this.radCHCaNhan.Text = "Câu hỏi cá nhân";
            this.radCHCaNhan.UseVisualStyleBackColor = true;
            // 
            // radCHChung
            // 
            this.radCHChung.AutoSize = true;
            this.radCHChung.Checked = true;
            this.radCHChung.Location = new System.Drawing.Point(403, 9);
            this.radCHChung.Name = "radCHChung";
            this.radCHChung.Size = new System.Drawing.Size(109, 21);
            this.radCHChung.TabIndex = 5;
            this.radCHChung.TabStop = true;
            this.radCHChung.Text = "Câu hỏi chung";
            this.radCHChung.UseVisualStyleBackColor = true;
            // 
            // txtDiem
            // 
            this.txtDiem.Location = new System.Drawing.Point(313, 8);
            this.txtDiem.Name = "txtDiem";
            this.txtDiem.Size = new System.Drawing.Size(68, 25);
            this.txtDiem.TabIndex = 4;
            this.txtDiem.Text = "1";
            // 
            // txtThoiGian
            // 
            this.txtThoiGian.Location = new System.Drawing.Point(114, 8);
            this.txtThoiGian.Name = "txtThoiGian";
            this.txtThoiGian.Size = new System.Drawing.Size(56, 25);
            this.txtThoiGian.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(192, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "Điểm của câu hỏi";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Thời gian (Phút)";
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
            this.btnGoHome,
            this.btnThoat,
            this.btnNhapTuWord});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(712, 44);
            this.toolStrip1.TabIndex = 6;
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
            this.btnAdd.Size = new System.Drawing.Size(70, 41);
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
            this.btnEdit.Size = new System.Drawing.Size(62, 41);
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
            this.btnDelete.Size = new System.Drawing.Size(62, 41);
            this.btnDelete.Text = "Xóa";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            // 
            // btnSave
            // 
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.btnSave.Image = global::PelnoRio.GUI.Properties.Resources.save_as;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 41);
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
            this.btnHuy.Size = new System.Drawing.Size(77, 41);
            this.btnHuy.Text = "Hủy bỏ";
            this.btnHuy.Click += new System.EventHandler(this.btnHuy_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnGoHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGoHome.Image = global::PelnoRio.GUI.Properties.Resources.home;
            this.btnGoHome.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGoHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(36, 41);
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
            this.btnThoat.Size = new System.Drawing.Size(71, 41);
            this.btnThoat.Text = "Thoát";
            this.btnThoat.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // btnNhapTuWord
            // 
            this.btnNhapTuWord.Image = global::PelnoRio.GUI.Properties.Resources.word1;
            this.btnNhapTuWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNhapTuWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNhapTuWord.Name = "btnNhapTuWord";
            this.btnNhapTuWord.Size = new System.Drawing.Size(110, 41);
            this.btnNhapTuWord.Text = "Nhập từ Word";
            this.btnNhapTuWord.Click += new System.EventHandler(this.btnNhapTuWord_Click);
            // 
            // lblTenKyThi
            // 
            this.lblTenKyThi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTenKyThi.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTenKyThi.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenKyThi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.lblTenKyThi.Location = new System.Drawing.Point(0, 0);
            this.lblTenKyThi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTenKyThi.Name = "lblTenKyThi";
            this.lblTenKyThi.Size = new System.Drawing.Size(882, 36);
            this.lblTenKyThi.TabIndex = 4;
            this.lblTenKyThi.Text = "CẬP NHẬT CÂU HỎI";
            this.lblTenKyThi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Location = new System.Drawing.Point(-2, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 565);
            this.panel1.TabIndex = 6;
            // 
            // frmDanhMucCauHoi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(882, 597);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTenKyThi);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmDanhMucCauHoi";
            this.Tag = " ";
            this.Text = "Cập nhật câu hỏi";
            this.Load += new System.EventHandler(this.frmDanhMucCauHoi_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCauHoi)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panelChiTiet.ResumeLayout(false);
            this.panelChiTiet.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnHuy;
        private System.Windows.Forms.ToolStripButton btnThoat;
        private System.Windows.Forms.ToolStripButton btnGoHome;
        private System.Windows.Forms.DataGridView gridCauHoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaCH;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCauHoi;
        private System.Windows.Forms.Label lblTenKyThi;
        private System.Windows.Forms.Panel panelChiTiet;
        private ExtendedRichTextBox txtNoiDung;
        private System.Windows.Forms.Button btnEditNoiDung;
        private System.Windows.Forms.Label lblCauHoiTitle;
        private System.Windows.Forms.CheckBox chkHoanVi;
        private System.Windows.Forms.CheckBox chkCoCHN;
        private System.Windows.Forms.RadioButton radCHCaNhan;
        private System.Windows.Forms.RadioButton radCHChung;
        private System.Windows.Forms.TextBox txtDiem;
        private System.Windows.Forms.TextBox txtThoiGian;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private UserControls.ucCauHoiNho ucCauHoiNho1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private UserControls.ucPhuongAn ucPhuongAn1;
        private System.Windows.Forms.CheckBox chkHoanViPA;
        private System.Windows.Forms.ToolStripButton btnNhapTuWord;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbDoKho;
    }
}
