namespace PelnoRio.GUI
{
    partial class FmInterface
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
            this.components = new System.ComponentModel.Container();
            this.pnlInterface = new System.Windows.Forms.Panel();
            this.Panel = new System.Windows.Forms.Panel();
            this.btnCapNhatBaiThi = new System.Windows.Forms.Button();
            this.btnChonBaiThi = new System.Windows.Forms.Button();
            this.btnLapBaoCao = new System.Windows.Forms.Button();
            this.cmsLapBaoCao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_XemBangDiem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_InBangDiem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Inbieudodiem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_InTyLeKhaGioi = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChamAndXuLy = new System.Windows.Forms.Button();
            this.cmsChamVaXuLyKq = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_ChamDiem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_BangDiem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnQuetAnhBaiThi = new System.Windows.Forms.Button();
            this.btnLapDeThi = new System.Windows.Forms.Button();
            this.btnCapNhatKyThi = new System.Windows.Forms.Button();
            this.btnChonKyThi = new System.Windows.Forms.Button();
            this.btnLapDanhSachThi = new System.Windows.Forms.Button();
            this.btnCapNhatCauHoi = new System.Windows.Forms.Button();
            this.btnCapNhatMonHoc = new System.Windows.Forms.Button();
            this.btnCapNhatHocVien = new System.Windows.Forms.Button();
            this.btnCapNhatLop = new System.Windows.Forms.Button();
            this.pnlInterface.SuspendLayout();
            this.Panel.SuspendLayout();
            this.cmsLapBaoCao.SuspendLayout();
            this.cmsChamVaXuLyKq.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInterface
            // 
            this.pnlInterface.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInterface.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlInterface.Controls.Add(this.Panel);
            this.pnlInterface.Location = new System.Drawing.Point(0, -12);
            this.pnlInterface.Name = "pnlInterface";
            this.pnlInterface.Size = new System.Drawing.Size(964, 566);
            this.pnlInterface.TabIndex = 3;
            this.pnlInterface.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlInterface_Paint);
            // 
            // Panel
            // 
            this.Panel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Panel.BackColor = System.Drawing.Color.Gainsboro;
            this.Panel.BackgroundImage = global::PelnoRio.GUI.Properties.Resources.unnamed;
            this.Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Panel.Controls.Add(this.btnCapNhatBaiThi);
            this.Panel.Controls.Add(this.btnChonBaiThi);
            this.Panel.Controls.Add(this.btnLapBaoCao);
            this.Panel.Controls.Add(this.btnChamAndXuLy);
            this.Panel.Controls.Add(this.btnQuetAnhBaiThi);
            this.Panel.Controls.Add(this.btnLapDeThi);
            this.Panel.Controls.Add(this.btnCapNhatKyThi);
            this.Panel.Controls.Add(this.btnChonKyThi);
            this.Panel.Controls.Add(this.btnLapDanhSachThi);
            this.Panel.Controls.Add(this.btnCapNhatCauHoi);
            this.Panel.Controls.Add(this.btnCapNhatMonHoc);
            this.Panel.Controls.Add(this.btnCapNhatHocVien);
            this.Panel.Controls.Add(this.btnCapNhatLop);
            this.Panel.Location = new System.Drawing.Point(24, 24);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(868, 531);
            this.Panel.TabIndex = 13;
            // 
            // btnCapNhatBaiThi
            // 
            this.btnCapNhatBaiThi.BackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatBaiThi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapNhatBaiThi.FlatAppearance.BorderSize = 0;
            this.btnCapNhatBaiThi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatBaiThi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatBaiThi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapNhatBaiThi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatBaiThi.Location = new System.Drawing.Point(418, 164);
            this.btnCapNhatBaiThi.Name = "btnCapNhatBaiThi";
            this.btnCapNhatBaiThi.Size = new System.Drawing.Size(142, 48);
            this.btnCapNhatBaiThi.TabIndex = 24;
            this.btnCapNhatBaiThi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCapNhatBaiThi.UseVisualStyleBackColor = false;
            this.btnCapNhatBaiThi.Click += new System.EventHandler(this.btnCapNhatBaiThi_Click);
            // 
            // btnChonBaiThi
            // 
            this.btnChonBaiThi.BackColor = System.Drawing.Color.Transparent;
            this.btnChonBaiThi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChonBaiThi.FlatAppearance.BorderSize = 0;
            this.btnChonBaiThi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnChonBaiThi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnChonBaiThi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChonBaiThi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChonBaiThi.Location = new System.Drawing.Point(416, 241);
            this.btnChonBaiThi.Name = "btnChonBaiThi";
            this.btnChonBaiThi.Size = new System.Drawing.Size(142, 43);
            this.btnChonBaiThi.TabIndex = 23;
            this.btnChonBaiThi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChonBaiThi.UseVisualStyleBackColor = false;
            this.btnChonBaiThi.Click += new System.EventHandler(this.btnChonBaiThi_Click);
            // 
            // btnLapBaoCao
            // 
            this.btnLapBaoCao.BackColor = System.Drawing.Color.Transparent;
            this.btnLapBaoCao.ContextMenuStrip = this.cmsLapBaoCao;
            this.btnLapBaoCao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLapBaoCao.FlatAppearance.BorderSize = 0;
            this.btnLapBaoCao.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLapBaoCao.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLapBaoCao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLapBaoCao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLapBaoCao.Location = new System.Drawing.Point(635, 248);
            this.btnLapBaoCao.Name = "btnLapBaoCao";
            this.btnLapBaoCao.Size = new System.Drawing.Size(136, 47);
            this.btnLapBaoCao.TabIndex = 22;
            this.btnLapBaoCao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLapBaoCao.UseVisualStyleBackColor = false;
            this.btnLapBaoCao.Click += new System.EventHandler(this.btnLapBaoCao_Click);
            // 
            // cmsLapBaoCao
            // 
            this.cmsLapBaoCao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_XemBangDiem,
            this.ToolStripMenuItem_InBangDiem,
            this.ToolStripMenuItem_Inbieudodiem,
            this.ToolStripMenuItem_InTyLeKhaGioi});
            this.cmsLapBaoCao.Name = "contextMenuStrip2";
            this.cmsLapBaoCao.Size = new System.Drawing.Size(159, 92);
            this.cmsLapBaoCao.Opening += new System.ComponentModel.CancelEventHandler(this.cmsLapBaoCao_Opening);
            // 
            // toolStripMenuItem_XemBangDiem
            // 
            this.toolStripMenuItem_XemBangDiem.Name = "toolStripMenuItem_XemBangDiem";
            this.toolStripMenuItem_XemBangDiem.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItem_XemBangDiem.Text = "Xem bảng điểm";
            this.toolStripMenuItem_XemBangDiem.Click += new System.EventHandler(this.toolStripMenuItem_XemBangDiem_Click);
            // 
            // ToolStripMenuItem_InBangDiem
            // 
            this.ToolStripMenuItem_InBangDiem.Name = "ToolStripMenuItem_InBangDiem";
            this.ToolStripMenuItem_InBangDiem.Size = new System.Drawing.Size(158, 22);
            this.ToolStripMenuItem_InBangDiem.Text = "In bảng điểm";
            this.ToolStripMenuItem_InBangDiem.Click += new System.EventHandler(this.ToolStripMenuItem_InBangDiem_Click);
            // 
            // ToolStripMenuItem_Inbieudodiem
            // 
            this.ToolStripMenuItem_Inbieudodiem.Name = "ToolStripMenuItem_Inbieudodiem";
            this.ToolStripMenuItem_Inbieudodiem.Size = new System.Drawing.Size(158, 22);
            this.ToolStripMenuItem_Inbieudodiem.Text = "In biểu đồ điểm";
            this.ToolStripMenuItem_Inbieudodiem.Click += new System.EventHandler(this.ToolStripMenuItem_Inbieudodiem_Click);
            // 
            // ToolStripMenuItem_InTyLeKhaGioi
            // 
            this.ToolStripMenuItem_InTyLeKhaGioi.Name = "ToolStripMenuItem_InTyLeKhaGioi";
            this.ToolStripMenuItem_InTyLeKhaGioi.Size = new System.Drawing.Size(158, 22);
            this.ToolStripMenuItem_InTyLeKhaGioi.Text = "In tỷ lệ khá giỏi";
            this.ToolStripMenuItem_InTyLeKhaGioi.Click += new System.EventHandler(this.ToolStripMenuItem_InTyLeKhaGioi_Click);
            // 
            // btnChamAndXuLy
            // 
            this.btnChamAndXuLy.BackColor = System.Drawing.Color.Transparent;
            this.btnChamAndXuLy.ContextMenuStrip = this.cmsChamVaXuLyKq;
            this.btnChamAndXuLy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChamAndXuLy.FlatAppearance.BorderSize = 0;
            this.btnChamAndXuLy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnChamAndXuLy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnChamAndXuLy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChamAndXuLy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChamAndXuLy.Location = new System.Drawing.Point(635, 171);
            this.btnChamAndXuLy.Name = "btnChamAndXuLy";
            this.btnChamAndXuLy.Size = new System.Drawing.Size(136, 41);
            this.btnChamAndXuLy.TabIndex = 21;
            this.btnChamAndXuLy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChamAndXuLy.UseVisualStyleBackColor = false;
            this.btnChamAndXuLy.Click += new System.EventHandler(this.btnChamAndXuLy_Click);
            // 
            // cmsChamVaXuLyKq
            // 
            this.cmsChamVaXuLyKq.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_ChamDiem,
            this.ToolStripMenuItem_BangDiem});
            this.cmsChamVaXuLyKq.Name = "cmsChamVaXuLyKq";
            this.cmsChamVaXuLyKq.Size = new System.Drawing.Size(181, 48);
            this.cmsChamVaXuLyKq.Opening += new System.ComponentModel.CancelEventHandler(this.cmsChamVaXuLyKq_Opening);
            // 
            // ToolStripMenuItem_ChamDiem
            // 
            this.ToolStripMenuItem_ChamDiem.Name = "ToolStripMenuItem_ChamDiem";
            this.ToolStripMenuItem_ChamDiem.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItem_ChamDiem.Text = "Chấm điểm";
            this.ToolStripMenuItem_ChamDiem.Click += new System.EventHandler(this.ToolStripMenuItem_ChamDiem_Click);
            // 
            // ToolStripMenuItem_BangDiem
            // 
            this.ToolStripMenuItem_BangDiem.Name = "ToolStripMenuItem_BangDiem";
            this.ToolStripMenuItem_BangDiem.Size = new System.Drawing.Size(180, 22);
            this.ToolStripMenuItem_BangDiem.Text = "Xử kết quả chấm thi";
            this.ToolStripMenuItem_BangDiem.Click += new System.EventHandler(this.ToolStripMenuItem_BangDiem_Click);
            // 
            // btnQuetAnhBaiThi
            // 
            this.btnQuetAnhBaiThi.BackColor = System.Drawing.Color.Transparent;
            this.btnQuetAnhBaiThi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuetAnhBaiThi.FlatAppearance.BorderSize = 0;
            this.btnQuetAnhBaiThi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnQuetAnhBaiThi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnQuetAnhBaiThi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuetAnhBaiThi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuetAnhBaiThi.Location = new System.Drawing.Point(635, 85);
            this.btnQuetAnhBaiThi.Name = "btnQuetAnhBaiThi";
            this.btnQuetAnhBaiThi.Size = new System.Drawing.Size(136, 45);
            this.btnQuetAnhBaiThi.TabIndex = 20;
            this.btnQuetAnhBaiThi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuetAnhBaiThi.UseVisualStyleBackColor = false;
            this.btnQuetAnhBaiThi.Click += new System.EventHandler(this.btnQuetAnhBaiThi_Click);
            // 
            // btnLapDeThi
            // 
            this.btnLapDeThi.BackColor = System.Drawing.Color.Transparent;
            this.btnLapDeThi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLapDeThi.FlatAppearance.BorderSize = 0;
            this.btnLapDeThi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLapDeThi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLapDeThi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLapDeThi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLapDeThi.Location = new System.Drawing.Point(418, 315);
            this.btnLapDeThi.Name = "btnLapDeThi";
            this.btnLapDeThi.Size = new System.Drawing.Size(142, 43);
            this.btnLapDeThi.TabIndex = 19;
            this.btnLapDeThi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLapDeThi.UseVisualStyleBackColor = false;
            this.btnLapDeThi.Click += new System.EventHandler(this.btnLapDeThi_Click);
            // 
            // btnCapNhatKyThi
            // 
            this.btnCapNhatKyThi.BackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatKyThi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapNhatKyThi.FlatAppearance.BorderSize = 0;
            this.btnCapNhatKyThi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatKyThi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatKyThi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapNhatKyThi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatKyThi.Location = new System.Drawing.Point(250, 112);
            this.btnCapNhatKyThi.Name = "btnCapNhatKyThi";
            this.btnCapNhatKyThi.Size = new System.Drawing.Size(44, 137);
            this.btnCapNhatKyThi.TabIndex = 18;
            this.btnCapNhatKyThi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCapNhatKyThi.UseVisualStyleBackColor = false;
            this.btnCapNhatKyThi.Click += new System.EventHandler(this.btnCapNhatKyThi_Click);
            // 
            // btnChonKyThi
            // 
            this.btnChonKyThi.BackColor = System.Drawing.Color.Transparent;
            this.btnChonKyThi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChonKyThi.FlatAppearance.BorderSize = 0;
            this.btnChonKyThi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnChonKyThi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnChonKyThi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChonKyThi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChonKyThi.Location = new System.Drawing.Point(339, 112);
            this.btnChonKyThi.Name = "btnChonKyThi";
            this.btnChonKyThi.Size = new System.Drawing.Size(39, 136);
            this.btnChonKyThi.TabIndex = 17;
            this.btnChonKyThi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChonKyThi.UseVisualStyleBackColor = false;
            this.btnChonKyThi.Click += new System.EventHandler(this.btnChonKyThi_Click);
            // 
            // btnLapDanhSachThi
            // 
            this.btnLapDanhSachThi.BackColor = System.Drawing.Color.Transparent;
            this.btnLapDanhSachThi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLapDanhSachThi.FlatAppearance.BorderSize = 0;
            this.btnLapDanhSachThi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLapDanhSachThi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLapDanhSachThi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLapDanhSachThi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLapDanhSachThi.Location = new System.Drawing.Point(418, 80);
            this.btnLapDanhSachThi.Name = "btnLapDanhSachThi";
            this.btnLapDanhSachThi.Size = new System.Drawing.Size(142, 50);
            this.btnLapDanhSachThi.TabIndex = 16;
            this.btnLapDanhSachThi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLapDanhSachThi.UseVisualStyleBackColor = false;
            this.btnLapDanhSachThi.Click += new System.EventHandler(this.btnLapDanhSachThi_Click);
            // 
            // btnCapNhatCauHoi
            // 
            this.btnCapNhatCauHoi.BackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatCauHoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapNhatCauHoi.FlatAppearance.BorderSize = 0;
            this.btnCapNhatCauHoi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatCauHoi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatCauHoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapNhatCauHoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatCauHoi.Location = new System.Drawing.Point(52, 311);
            this.btnCapNhatCauHoi.Name = "btnCapNhatCauHoi";
            this.btnCapNhatCauHoi.Size = new System.Drawing.Size(145, 47);
            this.btnCapNhatCauHoi.TabIndex = 15;
            this.btnCapNhatCauHoi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCapNhatCauHoi.UseVisualStyleBackColor = false;
            this.btnCapNhatCauHoi.Click += new System.EventHandler(this.btnCapNhatCauHoi_Click);
            // 
            // btnCapNhatMonHoc
            // 
            this.btnCapNhatMonHoc.BackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatMonHoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapNhatMonHoc.FlatAppearance.BorderSize = 0;
            this.btnCapNhatMonHoc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatMonHoc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatMonHoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapNhatMonHoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatMonHoc.Location = new System.Drawing.Point(52, 238);
            this.btnCapNhatMonHoc.Name = "btnCapNhatMonHoc";
            this.btnCapNhatMonHoc.Size = new System.Drawing.Size(145, 44);
            this.btnCapNhatMonHoc.TabIndex = 14;
            this.btnCapNhatMonHoc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCapNhatMonHoc.UseVisualStyleBackColor = false;
            this.btnCapNhatMonHoc.Click += new System.EventHandler(this.btnCapNhatMonHoc_Click);
            // 
            // btnCapNhatHocVien
            // 
            this.btnCapNhatHocVien.BackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatHocVien.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapNhatHocVien.FlatAppearance.BorderSize = 0;
            this.btnCapNhatHocVien.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatHocVien.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatHocVien.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapNhatHocVien.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatHocVien.Location = new System.Drawing.Point(52, 80);
            this.btnCapNhatHocVien.Name = "btnCapNhatHocVien";
            this.btnCapNhatHocVien.Size = new System.Drawing.Size(145, 50);
            this.btnCapNhatHocVien.TabIndex = 13;
            this.btnCapNhatHocVien.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCapNhatHocVien.UseVisualStyleBackColor = false;
            this.btnCapNhatHocVien.Click += new System.EventHandler(this.btnCapNhatHocVien_Click);
            // 
            // btnCapNhatLop
            // 
            this.btnCapNhatLop.BackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatLop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapNhatLop.FlatAppearance.BorderSize = 0;
            this.btnCapNhatLop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatLop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCapNhatLop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapNhatLop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatLop.Location = new System.Drawing.Point(52, 155);
            this.btnCapNhatLop.Name = "btnCapNhatLop";
            this.btnCapNhatLop.Size = new System.Drawing.Size(145, 50);
            this.btnCapNhatLop.TabIndex = 1;
            this.btnCapNhatLop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapNhatLop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCapNhatLop.UseVisualStyleBackColor = false;
            this.btnCapNhatLop.Click += new System.EventHandler(this.btnCapNhatLop_Click);
            // 
            // FmInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 556);
            this.ControlBox = false;
            this.Controls.Add(this.pnlInterface);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FmInterface";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sơ đồ tổ chức thi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FmInterface_Load);
            this.pnlInterface.ResumeLayout(false);
            this.Panel.ResumeLayout(false);
            this.cmsLapBaoCao.ResumeLayout(false);
            this.cmsChamVaXuLyKq.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlInterface;
        private System.Windows.Forms.Panel Panel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_XemBangDiem; 
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_InBangDiem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Inbieudodiem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_InTyLeKhaGioi;
        public System.Windows.Forms.Button btnCapNhatLop;
        public System.Windows.Forms.ContextMenuStrip cmsLapBaoCao;
        public System.Windows.Forms.Button btnCapNhatHocVien;
        public System.Windows.Forms.Button btnCapNhatCauHoi;
        public System.Windows.Forms.Button btnCapNhatMonHoc;
        public System.Windows.Forms.Button btnLapDanhSachThi;
        public System.Windows.Forms.Button btnQuetAnhBaiThi;
        public System.Windows.Forms.Button btnLapDeThi;
        public System.Windows.Forms.Button btnCapNhatKyThi;
        public System.Windows.Forms.Button btnChonKyThi;
        public System.Windows.Forms.Button btnChamAndXuLy;
        public System.Windows.Forms.Button btnLapBaoCao;
        public System.Windows.Forms.Button btnChonBaiThi;
        public System.Windows.Forms.Button btnCapNhatBaiThi;
        private System.Windows.Forms.ContextMenuStrip cmsChamVaXuLyKq;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ChamDiem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_BangDiem;



    }
}
