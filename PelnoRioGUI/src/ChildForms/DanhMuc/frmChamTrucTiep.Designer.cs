namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    partial class frmChamTrucTiep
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChamTrucTiep));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlAll2 = new System.Windows.Forms.Panel();
            this.chkHienThiAnhKiemChung = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblThongBao = new System.Windows.Forms.Label();
            this.pnlPhuongAn = new System.Windows.Forms.Panel();
            this.gridPhuongAn = new System.Windows.Forms.DataGridView();
            this.pnlPic = new System.Windows.Forms.Panel();
            this.lbCacCauBoTrong = new System.Windows.Forms.Label();
            this.picBaiThi = new System.Windows.Forms.PictureBox();
            this.pnlXuLyLoi = new System.Windows.Forms.Panel();
            this.chkCTMAll = new System.Windows.Forms.CheckBox();
            this.txtSBD = new System.Windows.Forms.TextBox();
            this.txtSBDSrch = new System.Windows.Forms.TextBox();
            this.txtHoTen = new System.Windows.Forms.TextBox();
            this.lblChamThi = new System.Windows.Forms.Label();
            this.lblThongTinTS = new System.Windows.Forms.Label();
            this.btnHuy = new System.Windows.Forms.Button();
            this.btnChamThongMinh = new System.Windows.Forms.Button();
            this.lblChon = new System.Windows.Forms.Label();
            this.gridDanhSach = new System.Windows.Forms.DataGridView();
            this.FileBT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaBB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DaCham = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnCham = new System.Windows.Forms.Button();
            this.ddlMaDeThi = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlChonThiSinh = new System.Windows.Forms.Panel();
            this.btnThoat = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblTimTS = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtHoTenSrch = new System.Windows.Forms.TextBox();
            this.chbHienThi = new System.Windows.Forms.CheckBox();
            this.gridDSChonTS = new System.Windows.Forms.DataGridView();
            this.SBD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaTS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlAll = new System.Windows.Forms.Panel();
            this.pnlAll2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlPhuongAn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhuongAn)).BeginInit();
            this.pnlPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBaiThi)).BeginInit();
            this.pnlXuLyLoi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).BeginInit();
            this.pnlChonThiSinh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDSChonTS)).BeginInit();
            this.pnlAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAll2
            // 
            this.pnlAll2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlAll2.Controls.Add(this.chkHienThiAnhKiemChung);
            this.pnlAll2.Controls.Add(this.panel1);
            this.pnlAll2.Controls.Add(this.pnlPhuongAn);
            this.pnlAll2.Controls.Add(this.pnlPic);
            this.pnlAll2.Controls.Add(this.pnlXuLyLoi);
            this.pnlAll2.Controls.Add(this.pnlChonThiSinh);
            this.pnlAll2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAll2.Location = new System.Drawing.Point(0, 0);
            this.pnlAll2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlAll2.Name = "pnlAll2";
            this.pnlAll2.Size = new System.Drawing.Size(1108, 640);
            this.pnlAll2.TabIndex = 1;
            // 
            // chkHienThiAnhKiemChung
            // 
            this.chkHienThiAnhKiemChung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHienThiAnhKiemChung.BackColor = System.Drawing.SystemColors.Control;
            this.chkHienThiAnhKiemChung.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.chkHienThiAnhKiemChung.ForeColor = System.Drawing.Color.Black;
            this.chkHienThiAnhKiemChung.Location = new System.Drawing.Point(509, 62);
            this.chkHienThiAnhKiemChung.Name = "chkHienThiAnhKiemChung";
            this.chkHienThiAnhKiemChung.Size = new System.Drawing.Size(160, 28);
            this.chkHienThiAnhKiemChung.TabIndex = 70;
            this.chkHienThiAnhKiemChung.Text = "Hiển thị ảnh kiểm chứng";
            this.chkHienThiAnhKiemChung.UseVisualStyleBackColor = false;
            this.chkHienThiAnhKiemChung.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblThongBao);
            this.panel1.Location = new System.Drawing.Point(3, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 28);
            this.panel1.TabIndex = 69;
            // 
            // lblThongBao
            // 
            this.lblThongBao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblThongBao.AutoSize = true;
            this.lblThongBao.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThongBao.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblThongBao.Location = new System.Drawing.Point(6, 2);
            this.lblThongBao.Name = "lblThongBao";
            this.lblThongBao.Size = new System.Drawing.Size(93, 19);
            this.lblThongBao.TabIndex = 68;
            this.lblThongBao.Text = "Thông báo lỗi";
            this.lblThongBao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPhuongAn
            // 
            this.pnlPhuongAn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPhuongAn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlPhuongAn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPhuongAn.Controls.Add(this.gridPhuongAn);
            this.pnlPhuongAn.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlPhuongAn.Location = new System.Drawing.Point(3, 0);
            this.pnlPhuongAn.Name = "pnlPhuongAn";
            this.pnlPhuongAn.Size = new System.Drawing.Size(666, 59);
            this.pnlPhuongAn.TabIndex = 19;
            // 
            // gridPhuongAn
            // 
            this.gridPhuongAn.AllowUserToAddRows = false;
            this.gridPhuongAn.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridPhuongAn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPhuongAn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPhuongAn.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.gridPhuongAn.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridPhuongAn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(1);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPhuongAn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridPhuongAn.ColumnHeadersHeight = 20;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(1);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPhuongAn.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridPhuongAn.Location = new System.Drawing.Point(0, 0);
            this.gridPhuongAn.Margin = new System.Windows.Forms.Padding(0);
            this.gridPhuongAn.Name = "gridPhuongAn";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPhuongAn.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridPhuongAn.RowHeadersVisible = false;
            this.gridPhuongAn.RowHeadersWidth = 20;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPhuongAn.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridPhuongAn.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridPhuongAn.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPhuongAn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridPhuongAn.Size = new System.Drawing.Size(666, 59);
            this.gridPhuongAn.TabIndex = 21;
            this.gridPhuongAn.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPhuongAn_CellEndEdit);
            this.gridPhuongAn.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPhuongAn_CellValueChanged);
            this.gridPhuongAn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridPhuongAn_MouseClick);
            // 
            // pnlPic
            // 
            this.pnlPic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPic.AutoScroll = true;
            this.pnlPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPic.Controls.Add(this.lbCacCauBoTrong);
            this.pnlPic.Controls.Add(this.picBaiThi);
            this.pnlPic.Location = new System.Drawing.Point(3, 92);
            this.pnlPic.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPic.Name = "pnlPic";
            this.pnlPic.Size = new System.Drawing.Size(666, 545);
            this.pnlPic.TabIndex = 18;
            this.pnlPic.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlPic_Scroll);
            // 
            // lbCacCauBoTrong
            // 
            this.lbCacCauBoTrong.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lbCacCauBoTrong.BackColor = System.Drawing.Color.Khaki;
            this.lbCacCauBoTrong.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCacCauBoTrong.Location = new System.Drawing.Point(-1, 1);
            this.lbCacCauBoTrong.Name = "lbCacCauBoTrong";
            this.lbCacCauBoTrong.Size = new System.Drawing.Size(61, 444);
            this.lbCacCauBoTrong.TabIndex = 2;
            this.lbCacCauBoTrong.Text = "Câu lỗi:";
            this.lbCacCauBoTrong.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // picBaiThi
            // 
            this.picBaiThi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBaiThi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBaiThi.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picBaiThi.ErrorImage")));
            this.picBaiThi.InitialImage = ((System.Drawing.Image)(resources.GetObject("picBaiThi.InitialImage")));
            this.picBaiThi.Location = new System.Drawing.Point(65, 3);
            this.picBaiThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picBaiThi.Name = "picBaiThi";
            this.picBaiThi.Size = new System.Drawing.Size(595, 537);
            this.picBaiThi.TabIndex = 1;
            this.picBaiThi.TabStop = false;
            // 
            // pnlXuLyLoi
            // 
            this.pnlXuLyLoi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlXuLyLoi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlXuLyLoi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlXuLyLoi.Controls.Add(this.chkCTMAll);
            this.pnlXuLyLoi.Controls.Add(this.txtSBD);
            this.pnlXuLyLoi.Controls.Add(this.txtSBDSrch);
            this.pnlXuLyLoi.Controls.Add(this.txtHoTen);
            this.pnlXuLyLoi.Controls.Add(this.lblChamThi);
            this.pnlXuLyLoi.Controls.Add(this.lblThongTinTS);
            this.pnlXuLyLoi.Controls.Add(this.btnHuy);
            this.pnlXuLyLoi.Controls.Add(this.btnChamThongMinh);
            this.pnlXuLyLoi.Controls.Add(this.lblChon);
            this.pnlXuLyLoi.Controls.Add(this.gridDanhSach);
            this.pnlXuLyLoi.Controls.Add(this.btnCham);
            this.pnlXuLyLoi.Controls.Add(this.ddlMaDeThi);
            this.pnlXuLyLoi.Controls.Add(this.label4);
            this.pnlXuLyLoi.Location = new System.Drawing.Point(673, 0);
            this.pnlXuLyLoi.Name = "pnlXuLyLoi";
            this.pnlXuLyLoi.Size = new System.Drawing.Size(216, 637);
            this.pnlXuLyLoi.TabIndex = 67;
            // 
            // chkCTMAll
            // 
            this.chkCTMAll.BackColor = System.Drawing.Color.SandyBrown;
            this.chkCTMAll.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.chkCTMAll.ForeColor = System.Drawing.Color.Black;
            this.chkCTMAll.Location = new System.Drawing.Point(3, 146);
            this.chkCTMAll.Name = "chkCTMAll";
            this.chkCTMAll.Size = new System.Drawing.Size(92, 49);
            this.chkCTMAll.TabIndex = 65;
            this.chkCTMAll.Text = "Chấm thông minh tất cả bài lỗi mã đề";
            this.chkCTMAll.UseVisualStyleBackColor = false;
            this.chkCTMAll.CheckedChanged += new System.EventHandler(this.chkCTMAll_CheckedChanged);
            // 
            // txtSBD
            // 
            this.txtSBD.Location = new System.Drawing.Point(186, 3);
            this.txtSBD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSBD.Name = "txtSBD";
            this.txtSBD.ReadOnly = true;
            this.txtSBD.Size = new System.Drawing.Size(10, 22);
            this.txtSBD.TabIndex = 63;
            this.txtSBD.Visible = false;
            // 
            // txtSBDSrch
            // 
            this.txtSBDSrch.Location = new System.Drawing.Point(186, 2);
            this.txtSBDSrch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSBDSrch.Name = "txtSBDSrch";
            this.txtSBDSrch.Size = new System.Drawing.Size(10, 22);
            this.txtSBDSrch.TabIndex = 64;
            this.txtSBDSrch.Visible = false;
            // 
            // txtHoTen
            // 
            this.txtHoTen.Location = new System.Drawing.Point(186, 2);
            this.txtHoTen.Name = "txtHoTen";
            this.txtHoTen.Size = new System.Drawing.Size(10, 22);
            this.txtHoTen.TabIndex = 61;
            this.txtHoTen.Visible = false;
            // 
            // lblChamThi
            // 
            this.lblChamThi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChamThi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblChamThi.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChamThi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.lblChamThi.Location = new System.Drawing.Point(3, 4);
            this.lblChamThi.Margin = new System.Windows.Forms.Padding(0);
            this.lblChamThi.Name = "lblChamThi";
            this.lblChamThi.Size = new System.Drawing.Size(207, 22);
            this.lblChamThi.TabIndex = 26;
            this.lblChamThi.Text = "XỬ LÝ BÀI THI LỖI";
            this.lblChamThi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblThongTinTS
            // 
            this.lblThongTinTS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThongTinTS.ForeColor = System.Drawing.Color.Blue;
            this.lblThongTinTS.Location = new System.Drawing.Point(6, 46);
            this.lblThongTinTS.Name = "lblThongTinTS";
            this.lblThongTinTS.Size = new System.Drawing.Size(202, 28);
            this.lblThongTinTS.TabIndex = 60;
            this.lblThongTinTS.Text = "Phạm Văn A, SBD 00006";
            this.lblThongTinTS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHuy
            // 
            this.btnHuy.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHuy.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnHuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHuy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHuy.Image = global::PelnoRio.GUI.Properties.Resources.revert;
            this.btnHuy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHuy.Location = new System.Drawing.Point(3, 104);
            this.btnHuy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new System.Drawing.Size(92, 40);
            this.btnHuy.TabIndex = 58;
            this.btnHuy.Text = "Hủy bỏ";
            this.btnHuy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHuy.UseVisualStyleBackColor = false;
            this.btnHuy.Click += new System.EventHandler(this.btnHuy_Click);
            // 
            // btnChamThongMinh
            // 
            this.btnChamThongMinh.BackColor = System.Drawing.Color.SandyBrown;
            this.btnChamThongMinh.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnChamThongMinh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChamThongMinh.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChamThongMinh.ForeColor = System.Drawing.Color.Black;
            this.btnChamThongMinh.Image = global::PelnoRio.GUI.Properties.Resources.list41;
            this.btnChamThongMinh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChamThongMinh.Location = new System.Drawing.Point(97, 146);
            this.btnChamThongMinh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChamThongMinh.Name = "btnChamThongMinh";
            this.btnChamThongMinh.Size = new System.Drawing.Size(116, 49);
            this.btnChamThongMinh.TabIndex = 57;
            this.btnChamThongMinh.Text = "Chấm thông minh";
            this.btnChamThongMinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChamThongMinh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChamThongMinh.UseVisualStyleBackColor = false;
            this.btnChamThongMinh.Click += new System.EventHandler(this.btnChamThongMinh_Click);
            // 
            // lblChon
            // 
            this.lblChon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChon.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChon.Location = new System.Drawing.Point(5, 27);
            this.lblChon.Name = "lblChon";
            this.lblChon.Size = new System.Drawing.Size(204, 19);
            this.lblChon.TabIndex = 59;
            this.lblChon.Text = "Thí sinh được chọn";
            this.lblChon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridDanhSach
            // 
            this.gridDanhSach.AllowUserToAddRows = false;
            this.gridDanhSach.AllowUserToDeleteRows = false;
            this.gridDanhSach.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSach.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gridDanhSach.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gridDanhSach.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridDanhSach.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridDanhSach.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDanhSach.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDanhSach.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridDanhSach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDanhSach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FileBT,
            this.MaBB,
            this.DaCham});
            this.gridDanhSach.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.OrangeRed;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDanhSach.DefaultCellStyle = dataGridViewCellStyle8;
            this.gridDanhSach.EnableHeadersVisualStyles = false;
            this.gridDanhSach.GridColor = System.Drawing.Color.Silver;
            this.gridDanhSach.Location = new System.Drawing.Point(3, 198);
            this.gridDanhSach.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDanhSach.MultiSelect = false;
            this.gridDanhSach.Name = "gridDanhSach";
            this.gridDanhSach.ReadOnly = true;
            this.gridDanhSach.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridDanhSach.RowHeadersVisible = false;
            this.gridDanhSach.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDanhSach.ShowEditingIcon = false;
            this.gridDanhSach.Size = new System.Drawing.Size(205, 433);
            this.gridDanhSach.TabIndex = 23;
            this.gridDanhSach.SelectionChanged += new System.EventHandler(this.gridDanhSach_SelectionChanged);
            // 
            // FileBT
            // 
            this.FileBT.DataPropertyName = "FileBT";
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileBT.DefaultCellStyle = dataGridViewCellStyle9;
            this.FileBT.HeaderText = "DS file ảnh BT lỗi";
            this.FileBT.MinimumWidth = 80;
            this.FileBT.Name = "FileBT";
            this.FileBT.ReadOnly = true;
            this.FileBT.Width = 83;
            // 
            // MaBB
            // 
            this.MaBB.DataPropertyName = "MaBB";
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaBB.DefaultCellStyle = dataGridViewCellStyle10;
            this.MaBB.HeaderText = "Mã biên bản";
            this.MaBB.Name = "MaBB";
            this.MaBB.ReadOnly = true;
            this.MaBB.Visible = false;
            this.MaBB.Width = 88;
            // 
            // DaCham
            // 
            this.DaCham.DataPropertyName = "DaCham";
            this.DaCham.HeaderText = "Đã chấm";
            this.DaCham.MinimumWidth = 30;
            this.DaCham.Name = "DaCham";
            this.DaCham.ReadOnly = true;
            this.DaCham.Width = 50;
            // 
            // btnCham
            // 
            this.btnCham.BackColor = System.Drawing.SystemColors.Control;
            this.btnCham.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnCham.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCham.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCham.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCham.Image = global::PelnoRio.GUI.Properties.Resources.check_64;
            this.btnCham.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCham.Location = new System.Drawing.Point(97, 104);
            this.btnCham.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCham.Name = "btnCham";
            this.btnCham.Size = new System.Drawing.Size(116, 40);
            this.btnCham.TabIndex = 51;
            this.btnCham.Text = "Chấm";
            this.btnCham.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCham.UseVisualStyleBackColor = false;
            this.btnCham.Click += new System.EventHandler(this.btnCham_Click);
            // 
            // ddlMaDeThi
            // 
            this.ddlMaDeThi.DisplayMember = "ValueofMaDT";
            this.ddlMaDeThi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlMaDeThi.FormattingEnabled = true;
            this.ddlMaDeThi.Location = new System.Drawing.Point(51, 78);
            this.ddlMaDeThi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ddlMaDeThi.Name = "ddlMaDeThi";
            this.ddlMaDeThi.Size = new System.Drawing.Size(158, 21);
            this.ddlMaDeThi.TabIndex = 46;
            this.ddlMaDeThi.ValueMember = "ValueofMaDT";
            this.ddlMaDeThi.SelectionChangeCommitted += new System.EventHandler(this.ddlMaDeThi_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 49;
            this.label4.Text = "Mã ĐT";
            // 
            // pnlChonThiSinh
            // 
            this.pnlChonThiSinh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChonThiSinh.BackColor = System.Drawing.Color.White;
            this.pnlChonThiSinh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChonThiSinh.Controls.Add(this.btnThoat);
            this.pnlChonThiSinh.Controls.Add(this.btnSearch);
            this.pnlChonThiSinh.Controls.Add(this.lblTimTS);
            this.pnlChonThiSinh.Controls.Add(this.label6);
            this.pnlChonThiSinh.Controls.Add(this.txtHoTenSrch);
            this.pnlChonThiSinh.Controls.Add(this.chbHienThi);
            this.pnlChonThiSinh.Controls.Add(this.gridDSChonTS);
            this.pnlChonThiSinh.Location = new System.Drawing.Point(891, 0);
            this.pnlChonThiSinh.Name = "pnlChonThiSinh";
            this.pnlChonThiSinh.Size = new System.Drawing.Size(213, 637);
            this.pnlChonThiSinh.TabIndex = 22;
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
            this.btnThoat.Location = new System.Drawing.Point(169, 3);
            this.btnThoat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(39, 35);
            this.btnThoat.TabIndex = 104;
            this.btnThoat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThoat.UseVisualStyleBackColor = false;
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Image = global::PelnoRio.GUI.Properties.Resources.search_lense;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(111, 104);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(93, 40);
            this.btnSearch.TabIndex = 63;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnTim_Click);
            // 
            // lblTimTS
            // 
            this.lblTimTS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimTS.BackColor = System.Drawing.Color.White;
            this.lblTimTS.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimTS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.lblTimTS.Location = new System.Drawing.Point(8, 2);
            this.lblTimTS.Margin = new System.Windows.Forms.Padding(0);
            this.lblTimTS.Name = "lblTimTS";
            this.lblTimTS.Size = new System.Drawing.Size(196, 24);
            this.lblTimTS.TabIndex = 68;
            this.lblTimTS.Text = "TÌM THÍ SINH";
            this.lblTimTS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(7, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(177, 19);
            this.label6.TabIndex = 61;
            this.label6.Text = "Nhập tên hoăc SBD thí sinh";
            // 
            // txtHoTenSrch
            // 
            this.txtHoTenSrch.Location = new System.Drawing.Point(11, 77);
            this.txtHoTenSrch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHoTenSrch.Name = "txtHoTenSrch";
            this.txtHoTenSrch.Size = new System.Drawing.Size(193, 22);
            this.txtHoTenSrch.TabIndex = 55;
            this.txtHoTenSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHoTenSrch_KeyDown);
            // 
            // chbHienThi
            // 
            this.chbHienThi.Checked = true;
            this.chbHienThi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbHienThi.Location = new System.Drawing.Point(11, 164);
            this.chbHienThi.Name = "chbHienThi";
            this.chbHienThi.Size = new System.Drawing.Size(193, 31);
            this.chbHienThi.TabIndex = 43;
            this.chbHienThi.Text = "Hiển thị thí sinh chưa chấm hoặc chấm bị lỗi";
            this.chbHienThi.UseVisualStyleBackColor = true;
            this.chbHienThi.CheckedChanged += new System.EventHandler(this.chbHienThi_CheckedChanged);
            // 
            // gridDSChonTS
            // 
            this.gridDSChonTS.AllowUserToAddRows = false;
            this.gridDSChonTS.AllowUserToDeleteRows = false;
            this.gridDSChonTS.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridDSChonTS.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.gridDSChonTS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gridDSChonTS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDSChonTS.BackgroundColor = System.Drawing.Color.White;
            this.gridDSChonTS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDSChonTS.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDSChonTS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridDSChonTS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDSChonTS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SBD,
            this.MaTS,
            this.HoTen,
            this.TrangThai});
            this.gridDSChonTS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gridDSChonTS.EnableHeadersVisualStyles = false;
            this.gridDSChonTS.GridColor = System.Drawing.Color.Silver;
            this.gridDSChonTS.Location = new System.Drawing.Point(7, 198);
            this.gridDSChonTS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridDSChonTS.MultiSelect = false;
            this.gridDSChonTS.Name = "gridDSChonTS";
            this.gridDSChonTS.ReadOnly = true;
            this.gridDSChonTS.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridDSChonTS.RowHeadersVisible = false;
            this.gridDSChonTS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDSChonTS.ShowEditingIcon = false;
            this.gridDSChonTS.Size = new System.Drawing.Size(203, 432);
            this.gridDSChonTS.TabIndex = 40;
            this.gridDSChonTS.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridDSChonTS_CellFormatting);
            this.gridDSChonTS.SelectionChanged += new System.EventHandler(this.gridDSChonTS_SelectionChanged);
            // 
            // SBD
            // 
            this.SBD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SBD.DataPropertyName = "SBD";
            this.SBD.FillWeight = 101.5228F;
            this.SBD.HeaderText = "SBD";
            this.SBD.MinimumWidth = 10;
            this.SBD.Name = "SBD";
            this.SBD.ReadOnly = true;
            this.SBD.Width = 50;
            // 
            // MaTS
            // 
            this.MaTS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.MaTS.DataPropertyName = "MaTS";
            this.MaTS.HeaderText = "MaTS";
            this.MaTS.Name = "MaTS";
            this.MaTS.ReadOnly = true;
            this.MaTS.Visible = false;
            this.MaTS.Width = 139;
            // 
            // HoTen
            // 
            this.HoTen.DataPropertyName = "HoTen";
            this.HoTen.FillWeight = 98.47716F;
            this.HoTen.HeaderText = "Họ tên";
            this.HoTen.Name = "HoTen";
            this.HoTen.ReadOnly = true;
            // 
            // TrangThai
            // 
            this.TrangThai.DataPropertyName = "TrangThai";
            this.TrangThai.HeaderText = "TrangThai";
            this.TrangThai.Name = "TrangThai";
            this.TrangThai.ReadOnly = true;
            this.TrangThai.Visible = false;
            // 
            // pnlAll
            // 
            this.pnlAll.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlAll.Controls.Add(this.pnlAll2);
            this.pnlAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAll.Location = new System.Drawing.Point(0, 0);
            this.pnlAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlAll.Name = "pnlAll";
            this.pnlAll.Size = new System.Drawing.Size(1108, 640);
            this.pnlAll.TabIndex = 1;
            // 
            // frmChamTrucTiep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1108, 640);
            this.Controls.Add(this.pnlAll);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmChamTrucTiep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xử lý điểm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmChamTrucTiep_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmChamTrucTiep_KeyDown);
            this.pnlAll2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlPhuongAn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPhuongAn)).EndInit();
            this.pnlPic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBaiThi)).EndInit();
            this.pnlXuLyLoi.ResumeLayout(false);
            this.pnlXuLyLoi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDanhSach)).EndInit();
            this.pnlChonThiSinh.ResumeLayout(false);
            this.pnlChonThiSinh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDSChonTS)).EndInit();
            this.pnlAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlAll2;
        private System.Windows.Forms.Label lblChamThi;
        private System.Windows.Forms.DataGridView gridDanhSach;
        private System.Windows.Forms.Panel pnlPhuongAn;
        private System.Windows.Forms.DataGridView gridPhuongAn;
        private System.Windows.Forms.Panel pnlPic;
        private System.Windows.Forms.PictureBox picBaiThi;
        private System.Windows.Forms.Panel pnlAll;
        private System.Windows.Forms.CheckBox chbHienThi;
        private System.Windows.Forms.DataGridView gridDSChonTS;
        private System.Windows.Forms.Button btnCham;
        private System.Windows.Forms.ComboBox ddlMaDeThi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtHoTenSrch;
        private System.Windows.Forms.Button btnHuy;
        private System.Windows.Forms.Button btnChamThongMinh;
        private System.Windows.Forms.Label lblThongTinTS;
        private System.Windows.Forms.Label lblChon;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtSBDSrch;
        private System.Windows.Forms.Panel pnlXuLyLoi;
        private System.Windows.Forms.Panel pnlChonThiSinh;
        private System.Windows.Forms.Label lblTimTS;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBD;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaTS;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrangThai;
        private System.Windows.Forms.TextBox txtHoTen;
        private System.Windows.Forms.TextBox txtSBD;
        private System.Windows.Forms.Label lblThongBao;
        private System.Windows.Forms.Button btnThoat;
        private System.Windows.Forms.CheckBox chkCTMAll;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileBT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaBB;
        private System.Windows.Forms.DataGridViewImageColumn DaCham;
        private System.Windows.Forms.CheckBox chkHienThiAnhKiemChung;
        private System.Windows.Forms.Label lbCacCauBoTrong;
    }
}
