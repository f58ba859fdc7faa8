/*
 * Handles answer sheets (BienBan rows) that need correcting. It lists them, shows the scanned
 * image and the answers read from the selected sheet, and lets the user fix the candidate, exam
 * code and answers before grading and saving. The static fields trangThaiCham and currentBaiThi,
 * and IsEditMode, must be set before the form is shown. Selecting a sheet runs ChonBaiThiDeXuLy,
 * which clears the panel, fills it through LoadInfo, then sets the buttons with setTrangThai.
 * btnCham_Click grades against the chosen DeThi through frmChamThi.tinhDiem. ChamThongMinh tries
 * every version and keeps the best score. skipSelectionChanged is raised around data binding so
 * rebinding does not re-enter the selection handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Business;
using PelnoRio.Entities;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public partial class frmChamTrucTiep : Form
    {
        // Xác định là đang sử lý điểm hay phúc khảo
        public static long currentBaiThi;//bài thi đang sửa để quay lại dòng dòng đó
        /// <summary>
        /// A value of 1 lists every sheet of the current exam whose TrangThai is neither 0 nor 3,
        /// titles the form "Xử lý bài thi" and saves Diem with state 4. Any other value lists only
        /// the sheet whose MaBB is currentBaiThi and saves state 3. Both fields are static, so
        /// every instance of the form shares them.
        /// </summary>
        public static int trangThaiCham;//trang thai lỗi đang xử lý 1-Xử lý điểm hay 2-Phúc khảo
        /// <summary>
        /// The selection handlers return early while this is true, so assigning a DataSource does
        /// not load a sheet or candidate halfway through binding.
        /// </summary>
        private bool skipSelectionChanged;//cờ hiệu để SelectionChanged bỏ qua lần xử lý
        /// <summary>
        /// picBT_MouseDown records the grab point and raises Dragging, picBT_MouseMove moves the
        /// control while it is raised, and picBT_MouseUp lowers it.
        /// </summary>
        bool Dragging; private int xPos; private int yPos;
        /// <summary>
        /// When true, ViewPic loads the verification image from the Testing output instead of the
        /// scanned sheet, and loadAnh scales it by 0.8 instead of 0.62.
        /// </summary>
        public bool dangXemAnhDapAn = false;//cờ hiệu khi mở xem ảnh kiểm chứng
        // xác định là đang mở mode Edit hay View
        public bool IsEditMode { get; set; }

        /// <summary>
        /// Display texts for a multiply-marked and a blank answer, read through Ultility.GetParams.
        /// loadPhuongAn shows them in place of the stored '*' and '-', and HightLightErrorAnswer
        /// flags them like the raw characters.
        /// </summary>
        private string doubles = Ultility.GetParams("double", "*");
        private string blank = Ultility.GetParams("blank", "-");
        /// <summary>
        /// Loading waits for the Shown event, so IsEditMode and the static mode fields can still be
        /// set after construction.
        /// </summary>
        public frmChamTrucTiep()
        {
            InitializeComponent();
            // This is a static property, so it switches off the cross-thread check for every
            // control in the process.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The designer columns bind by DataPropertyName to the anonymous row properties built
            // in ReloadList and ReloadListSrch. Code reads the cells by index, so the designed
            // column order must be kept.
            gridDSChonTS.AutoGenerateColumns = false;//không cho datagrid view tự sinh cột
            gridDanhSach.AutoGenerateColumns = false;//không cho datagrid view tự sinh cột
            IsEditMode = true;  // mặc định là cho chỉnh sửa
        }
        /// <summary>
        /// Loading runs in a fixed order: the sheet list and its selected sheet, then the candidate
        /// list, then the layout for the current mode.
        /// </summary>
        private void frmChamTrucTiep_Shown(object sender, EventArgs e)
        {
            chkCTMAll.Checked = false;
            ReloadList();
            // Passing true stops the DataSource assignment from running
            // gridDSChonTS_SelectionChanged, which would overwrite the candidate just loaded from
            // the sheet.
            ReloadListSrch(true);
            // kiêm tra hiện thị mode view hay edit
            SetupControlState();
        }
        /// <summary>
        /// In view mode the search panel is hidden and its width is given to the image, answer and
        /// message areas, and the error panel moves into its place. At designer sizes
        /// pnlChonThiSinh is 213 wide, so pnlPic grows from 666 to 879 and pnlXuLyLoi moves from
        /// 673 to 891. A second call would widen the areas again.
        /// </summary>
        private void SetupControlState()
        {
            if (!IsEditMode)
            {
                lblChamThi.Text = "Xem bài thi";
                pnlPic.Width = pnlPic.Width + pnlChonThiSinh.Width;
                pnlXuLyLoi.Left = pnlChonThiSinh.Left;
                pnlPhuongAn.Width = pnlPhuongAn.Width + pnlChonThiSinh.Width;
                panel1.Width = panel1.Width + pnlChonThiSinh.Width;
                chkHienThiAnhKiemChung.Left = chkHienThiAnhKiemChung.Left + pnlChonThiSinh.Width;
                pnlChonThiSinh.Visible = false;
            }
            btnCham.Visible = IsEditMode;
            chkCTMAll.Visible = IsEditMode;
            btnChamThongMinh.Visible = IsEditMode;
            gridDanhSach.Visible = IsEditMode;
        }
        #region Binding
        /// <summary>
        /// Rebinds the exam-code combo box and the sheet list, then selects and loads a sheet. That
        /// is the one whose MaBB equals currentBaiThi when that is non-zero, otherwise the first
        /// row. It is called again after each save so the DaCham icons follow the database.
        /// </summary>
        public void ReloadList()
        {
            //Mã đề thi
            var dsDeThi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).ToList();
            DeThi dethi = new DeThi();
            dethi.ValueofMaDT = "--- Chọn ---";
            // Index 0 is a placeholder DeThi. setTrangThai and loadMaDeThi treat index 0 as "no
            // exam code chosen".
            dsDeThi.Insert(0, dethi);
            skipSelectionChanged = true;
            this.ddlMaDeThi.DataSource = dsDeThi;
            skipSelectionChanged = false;
            // SelectionChangeCommitted fires only when the user makes a choice, so setting the
            // index here does not run setTrangThai.
            this.ddlMaDeThi.SelectedIndex = 0;

            // trạng thái hiển thị lên tiêu đề chỗ hiển thị SBD, họ tên, mã đề thi cần xử lý
            this.Text = (trangThaiCham == 1) ? "Xử lý bài thi" : "Chấm trực tiếp";
            Ultility.LoadKyThiMacDinh();
            // xoá file những file ảnh trùng lặp trước đó trướcc khi hiển thị
            string url = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // Clears the Testing folder next to the executable. ViewPic probes that folder for
            // existing .jpg names, so files left in it would change the name it builds.
            ChildForms.NghiepVuThi.frmHienThiFileAnh.deleteFiles(url.ToString() + "\\Testing", "");
            // lấy đúng danh sách bài thi cần xử lý
            List<BienBan> lstData = new List<BienBan>();
            if (trangThaiCham != 1)
            {
                //  đang xử lý điểm theo từng bài thi 
                lstData = new BaseBusiness<BienBan>().GetAll(o => o.MaBB == currentBaiThi).OrderBy(o => o.FileBT).ToList();
            }
            else
            {
                // phúc khảo thì tim tất cả bài thi lỗi

                lstData = new BaseBusiness<BienBan>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.TrangThai != 0 && o.TrangThai != 3).OrderBy(o => o.FileBT).ToList();
            }

            // Each row carries FileBT, the hidden MaBB used to reread the sheet, and DaCham.
            // DaCham is the check icon when TrangThai is 3, otherwise an empty 20×20 bitmap so the
            // image cell always has a value.
            var ds = lstData
              .Select(p => new
              {
                  FileBT = p.FileBT,
                  MaBB = p.MaBB,
                  DaCham = (p.TrangThai == 3) ? Properties.Resources.button_yes : new System.Drawing.Bitmap(20, 20),
              }).ToList();

            this.skipSelectionChanged = true;
            this.gridDanhSach.DataSource = ds;
            this.skipSelectionChanged = false;

            // skipSelectionChanged is already false here, so selecting row 0 can raise
            // gridDanhSach_SelectionChanged and load that row before the code below picks the
            // intended one.
            this.gridDanhSach.ClearSelection();
            if (this.gridDanhSach.Rows.Count > 0)
                this.gridDanhSach.Rows[0].Selected = true;

            // btnCham_Click sets currentBaiThi after a save, so the reload returns to the sheet
            // just graded. If no row has that MaBB, only the row-0 selection above stays.
            if (currentBaiThi != 0)
            {
                for (int i = 0; i < this.gridDanhSach.RowCount; i++)
                {
                    long lcMaBB = -1;
                    // Cells[1] is the hidden MaBB column. A failed parse sets lcMaBB to 0, which
                    // the > 0 test skips.
                    long.TryParse(this.gridDanhSach.Rows[i].Cells[1].Value.ToString(), out lcMaBB);
                    if (lcMaBB > 0 && lcMaBB == currentBaiThi)
                    {
                        this.gridDanhSach.Rows[i].Selected = true;
                        var o = new BaseBusiness<BienBan>().Read(currentBaiThi);
                        LoadInfo(o);
                        return;
                    }
                }
            }
            else
            {
                if (this.gridDanhSach.SelectedRows.Count < 1)
                    return;

                // ViewPic, called inside LoadInfo, reads the selected row, so row 0 must be
                // selected before LoadInfo runs.
                this.gridDanhSach.Rows[0].Selected = true;
                long maBB = -1;
                long.TryParse(this.gridDanhSach.SelectedRows[0].Cells[1].Value.ToString(), out maBB);
                if (maBB > 0)
                {
                    BienBan o = new BaseBusiness<BienBan>().Read(maBB);
                    LoadInfo(o);
                }
                this.gridDanhSach.Rows[0].Selected = true;
            }
        }
        // hàm dùng để reset cái formm trạng thái theo 3 tình huống chấm/xử lý điểm/ chọn TS
        private void setTrangThai(int trangthai)
        {
            // State 1 clears the candidate, exam code and answers. State 2 recomputes the grading
            // buttons from txtSBD and the combo box. State 3 clears the search inputs and
            // selection. Any other value does nothing.
            switch (trangthai)
            {
                //Xử lý điểm của thí sinh khi đã chọn thí sinh
                case 1:
                    btnCham.Enabled = false;
                    // Smart grading stays enabled while "all sheets" is ticked, because that path
                    // needs no selected candidate.
                    if (this.chkCTMAll.Checked)
                        btnChamThongMinh.Enabled = true;
                    else
                        btnChamThongMinh.Enabled = false;
                    // Before the first LoadInfo the answer grid has no columns, so columlength is
                    // -1 and the loop never touches Rows[0].
                    int columlength = gridPhuongAn.ColumnCount - 1;
                    lblThongTinTS.Text = "CHƯA THÍ SINH NÀO ĐƯỢC CHỌN";
                    this.lblThongTinTS.ForeColor = System.Drawing.Color.OrangeRed;
                    this.ddlMaDeThi.SelectedIndex = 0;
                    this.txtHoTenSrch.Text = "";
                    this.txtSBDSrch.Text = "";
                    txtSBD.Text = "";
                    txtHoTen.Text = "";
                    for (int i = 1; i <= columlength; i++)
                    {
                        this.gridPhuongAn.Rows[0].Cells[i].Value = "";

                    }
                    break;

                //  vào chấm điểm của thí sinh khi đã chọn thí sinh
                case 2:
                    {
                        //Nhận
                        bool canCham = false;
                        bool canChamTT = false;
                        // btnCham needs both an SBD and a real exam code. With an SBD but the
                        // placeholder code, only smart grading is offered, because it tries every
                        // version. Example: SBD filled and the combo at "--- Chọn ---" leave
                        // btnCham off and btnChamThongMinh on.
                        if (this.txtSBD.Text.Trim() != "")
                        {
                            if (ddlMaDeThi.SelectedIndex > 0)
                                canCham = true;
                            else
                                canChamTT = true;
                        }
                        else
                        {
                            lblThongTinTS.Text = "CHƯA THÍ SINH NÀO ĐƯỢC CHỌN";
                            this.lblThongTinTS.ForeColor = System.Drawing.Color.OrangeRed;
                        }
                        //Cham
                        this.btnCham.Enabled = canCham;
                        if (chkCTMAll.Checked)
                            btnChamThongMinh.Enabled = true;
                        else
                            btnChamThongMinh.Enabled = canChamTT;
                        break;
                    }

                // khi chọn thí sinh để reset lại form khi đổi sang thí sinh khác
                case 3:
                    // ClearSelection raises gridDSChonTS_SelectionChanged, but with no selected
                    // row that handler does nothing.
                    this.txtHoTenSrch.Text = "";
                    this.txtSBDSrch.Text = "";
                    this.gridDSChonTS.ClearSelection();
                    break;

                default:
                    return;
            }
        }
        /// <summary>
        /// Counts characters equal to either argument. Example: ("A**-C", '*', '-') returns 3. A
        /// null source throws NullReferenceException in the foreach.
        /// </summary>
        public static int countCharacter(string source, char character1, char character2)
        {
            int count = 0;
            foreach (char c in source)
            {
                if (c == character1)
                {
                    count++;
                }
                else if (c == character2)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// The reset lines come first, so when loadThiSinh or loadMaDeThi returns early the "not
        /// selected" text and the placeholder code stay shown.
        /// </summary>
        private void LoadInfo(BienBan bienban)
        {

            lblThongTinTS.Text = "CHƯA THÍ SINH NÀO ĐƯỢC CHỌN";
            this.lblThongTinTS.ForeColor = System.Drawing.Color.OrangeRed;
            txtSBD.Text = "";
            txtHoTen.Text = "";
            this.ddlMaDeThi.SelectedIndex = 0;

            loadThiSinh(bienban);
            loadMaDeThi(bienban);
            // ViewPic takes the sheet from gridDanhSach's selected row, not from bienban, so the
            // matching row must already be selected.
            ViewPic();

            this.lblThongBao.Text = bienban.MoTa;
            var dsDeThi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).ToList();

            // The answer grid always gets CurrentKyThiObj.SoCau question columns, whatever version
            // the sheet carries.
            loadPhuongAn(1, Ultility.CurrentKyThiObj.SoCau, bienban.BaiLam);
        }
        private void ViewPic()
        {
            if (gridDanhSach.Rows.Count > 0 && gridDanhSach.SelectedRows.Count > 0)
            {
                // lấy đúng cái bài thi lỗi khi click
                long maBB = -1;
                // Cells[1] is the hidden MaBB column. A failed parse gives 0 and shows the message
                // below.
                long.TryParse(this.gridDanhSach.SelectedRows[0].Cells[1].Value.ToString(), out maBB);
                BienBan bienban = new BienBan();
                if (maBB > 0)
                {
                    bienban = new BaseBusiness<BienBan>().Read(maBB);
                }
                else
                {
                    MessageBox.Show("Quý phải chọn 1 bài thi mới thực hiện được chức năng này", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                string fullPath = string.Empty;
                if (!dangXemAnhDapAn)
                {
                    // đường dẫn chứa ảnh 
                    fullPath = Ultility.CurrentKyThiObj.ThuMucDL + "\\" + bienban.FileBT;
                }
                else
                {
                    // Tìm tên file để hiển thị cũ  
                    // đường dẫn ảnh kiểm chứng xong
                    string fileDestKiemChung = bienban.FileBT;
                    int indexr = 0;
                    string urlr = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                    // Appends _1, _2 and so on to the growing name until no .jpg with that name
                    // exists in Testing. Example: with bt01.jpg and bt01_1.jpg present, the name
                    // goes bt01, bt01_1, bt01_1_2 and stops.
                    while (System.IO.File.Exists(urlr.ToString() + "\\Testing\\" + fileDestKiemChung + ".jpg"))
                    {
                        indexr++;
                        fileDestKiemChung = fileDestKiemChung + "_" + indexr.ToString();
                    }
                    // chỉ dẫn tới ảnh sau khi lưu kiểm chứng
                    string urlVirtual = ChildForms.NghiepVuThi.frmHienThiFileAnh.url(Ultility.CurrentKyThiObj.ThuMucDL + "\\" + bienban.FileBT, fileDestKiemChung);
                    fullPath = urlVirtual + "\\" + fileDestKiemChung;
                }
                // load ảnh hoặc load ảnh đấp án
                loadAnh(fullPath, dangXemAnhDapAn);
            }
        }
        /// <summary>
        /// A missing path is skipped without a message, so the previous picture stays in picBaiThi.
        /// </summary>
        private void loadAnh(string fullPath, bool isKiemChung)
        {
            if (System.IO.File.Exists(fullPath))
            {
                this.picBaiThi.SizeMode = PictureBoxSizeMode.AutoSize;
                if (isKiemChung)
                {
                    ZoomInOut(0.8f, 0.8f, 100, fullPath);
                }
                else
                {
                    ZoomInOut(0.62f, 0.62f, 100, fullPath);
                }
            }
        }
        // làm cho ảnh nó nhỏ lại cách kéo pic box nó đỡ nặng
        public void ZoomInOut(float sizeWith, float sizeHight, int viewPhanTram, string url)
        {
            // Puts a scaled copy of the file into picBaiThi with AutoSize, so pnlPic scrolls
            // around it. Example: a 2000×3000 scan at 0.62 becomes 1240×1860.
            if (!System.IO.File.Exists(url))
            {
                MessageBox.Show("Không tồn tại file " + url + " trong thư mục Ảnh");
                this.picBaiThi.SizeMode = PictureBoxSizeMode.CenterImage;
                this.picBaiThi.Image = System.Drawing.Image.FromFile(AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\Image\\NoImage.png");
            }
            else
            {
                // The image is built from an in-memory copy of the bytes, so the file is not held
                // open while it is displayed.
                System.Drawing.Image imgOriginal = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(url))); // GDI+ under Mono does not take the "\\" paths
                int originalWidth = (int)(imgOriginal.Width * sizeWith);
                int originalHeight = (int)(imgOriginal.Height * sizeHight);
                // Only the width is checked. A source whose width truncates to 0 (width 1 × 0.62)
                // leaves the current picture unchanged.
                if (originalWidth != 0)
                {
                    System.Drawing.Bitmap newBitmap = new System.Drawing.Bitmap(imgOriginal, originalWidth, originalHeight);
                    System.Drawing.Graphics graphicImage = System.Drawing.Graphics.FromImage(newBitmap);
                    graphicImage.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                    this.picBaiThi.SizeMode = PictureBoxSizeMode.AutoSize;
                    this.picBaiThi.Image = newBitmap;
                }
            }
        }
        // load tên thí sinh và SBD
        private void loadThiSinh(BienBan bienban)
        {
            // An SBD that is empty or contains '*' or '-' is skipped. btnCham then stays disabled
            // until a candidate is picked from the search list.
            if (!checkNhanDangOK(bienban.SBD))
                return;
            //Thí sinh
            var thiSinh = new BaseBusiness<ThiSinh>().Read(o => o.SBD == bienban.SBD && o.MaKTLon == bienban.MaKTLon);
            // The candidate is matched on SBD within the sheet's MaKTLon. No match leaves txtSBD
            // empty, which setTrangThai(2) treats as "no candidate".
            if (thiSinh == null)
            {
                lblThongTinTS.Text = "CHƯA THÍ SINH NÀO ĐƯỢC CHỌN";
                this.lblThongTinTS.ForeColor = System.Drawing.Color.OrangeRed;
                txtSBD.Text = "";
                txtHoTen.Text = "";
            }
            else
            {
                lblThongTinTS.Text = thiSinh.HoTen + ", SBD " + thiSinh.SBD;
                this.lblThongTinTS.ForeColor = System.Drawing.Color.Blue;
                txtSBD.Text = thiSinh.SBD;
                txtHoTen.Text = thiSinh.HoTen;
            }

        }

        //Load mã đề thi trên combobox
        private void loadMaDeThi(BienBan bienban)
        {

            // A code that is empty or contains '*' or '-' selects the placeholder. The
            // placeholder's own text contains '-', so it is rejected here as well.
            if (!checkNhanDangOK(bienban.MaDT))
            {
                this.ddlMaDeThi.SelectedIndex = 0;
                return;
            }
            // Selects the DeThi whose ValueofMaDT equals MaDT. When none matches, the index is not
            // positive and the next line falls back to the placeholder.
            this.ddlMaDeThi.SelectedValue = bienban.MaDT;
            this.ddlMaDeThi.SelectedIndex = this.ddlMaDeThi.SelectedIndex > 0 ? this.ddlMaDeThi.SelectedIndex : 0;
        }
        /// <summary>
        /// Builds a one-row grid: column 0 is the label, then one column per question, named by its
        /// number. Answer i goes to column i - 1 + CauBatDauNhap, with '*' and '-' replaced by the
        /// doubles and blank texts. Example: with CauBatDauNhap 1 and converted answers "A*-C",
        /// columns 1 to 4 show A, doubles, blank, C. A non-empty answer string must have at least
        /// SoCauHoiCuaDethi characters, or Substring throws.
        /// </summary>
        private void loadPhuongAn(int CauBatDauNhap, long SoCauHoiCuaDethi, string BaiLamCuaThiSinh)
        {
            System.Data.DataTable tb = new System.Data.DataTable();
            System.Data.DataColumn YCau = new System.Data.DataColumn();
            YCau.ColumnName = YCau.Caption = "  Câu  ";
            tb.Columns.Add(YCau);

            for (int i = 1; i <= SoCauHoiCuaDethi; i++)
            {
                System.Data.DataColumn column = new System.Data.DataColumn();
                column.ColumnName = column.Caption = i.ToString();
                tb.Columns.Add(column);
            }
            System.Data.DataRow row = tb.NewRow();

            tb.Rows.Add(row);
            this.skipSelectionChanged = true;
            this.gridPhuongAn.DataSource = tb;
            this.skipSelectionChanged = false;
            // Set after binding, when Rows[0] exists. It raises gridPhuongAn_CellValueChanged,
            // which skips column 0.
            gridPhuongAn.Rows[0].Cells[0].Value = "Lựa chọn";

            // Runs the stored answers through MyConvert.DisplayToDB with false. btnCham_Click
            // applies the same method with true before saving.
            BaiLamCuaThiSinh = MyConvert.DisplayToDB(BaiLamCuaThiSinh, false);
            if (BaiLamCuaThiSinh == "")
            {
                int columlength = gridPhuongAn.ColumnCount - 1;
                for (int i = 1; i <= columlength; i++)
                {
                    this.gridPhuongAn.Rows[0].Cells[i].Value = "";
                }
            }
            else
            {
                for (int i = 1; i <= SoCauHoiCuaDethi; i++)
                {
                    string cautraloi = BaiLamCuaThiSinh.Substring(i - 1, 1);
                    if (cautraloi == "*")
                    {
                        cautraloi = doubles;
                    }
                    else if (cautraloi == "-")
                    {
                        cautraloi = blank;
                    }
                    gridPhuongAn.Rows[0].Cells[i - 1 + CauBatDauNhap].Value = cautraloi;
                }
            }

            gridPhuongAn.Columns[0].Width = 50;
            gridPhuongAn.Columns[0].HeaderCell.Style.BackColor = System.Drawing.SystemColors.ControlDark;
            gridPhuongAn.Columns[0].DefaultCellStyle.BackColor = System.Drawing.SystemColors.ControlDark;
            gridPhuongAn.MultiSelect = false;
            gridPhuongAn.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Every column is made unsortable so a header click does nothing, and widths follow
            // the cell contents.
            for (int i = 0; i < gridPhuongAn.ColumnCount; i++)
            {
                this.gridPhuongAn.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.gridPhuongAn.Columns[i].HeaderCell.Style.BackColor = System.Drawing.SystemColors.Control;
                this.gridPhuongAn.Columns[i].Resizable = DataGridViewTriState.True;
                this.gridPhuongAn.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            // tìm ra các dòng nào bị trống chưa điền đáp án
            HightLightErrorAnswer();
        }

        /// <summary>
        /// A cell is an error when it is empty, '-', '*', or one of the doubles and blank texts.
        /// Errors get the highlight colour and red text, and their header numbers are listed in
        /// lbCacCauBoTrong. Other cells get white, black and a dark header.
        /// </summary>
        private void HightLightErrorAnswer()
        {
            bool preliminaryCheckErrorLineAnwser = false;
            // gán text thể hiện câu lỗi khi hiển thị
            lbCacCauBoTrong.Text = "Câu lỗi: " + Environment.NewLine;
            // for qua datagridview của phương án
            this.lbCacCauBoTrong.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // Column 0 holds "Lựa chọn", so it always takes the normal branch. The label's
            // visibility follows the running flag, so after the loop it shows only if some
            // question was flagged. Example: blanks at questions 3 and 7 give "Câu lỗi:" followed
            // by 3 and 7 on separate lines.
            for (int i = 0; i < this.gridPhuongAn.Columns.Count; i++)
            {
                string answer = this.gridPhuongAn.Rows[0].Cells[i].Value.ToString().Trim();

                // nếu có dòng chưa điến thì tô đỏ
                if (answer == ""
                || answer == "-"
                || answer == "*"
                || answer == doubles
                || answer == blank)
                {
                    this.gridPhuongAn.Columns[i].HeaderCell.Style.BackColor = Ultility.HighLightColor;
                    this.gridPhuongAn.Rows[0].Cells[i].Style.BackColor = Ultility.HighLightColor;
                    this.gridPhuongAn.Rows[0].Cells[i].Style.ForeColor = System.Drawing.Color.Red;
                    preliminaryCheckErrorLineAnwser = true;
                    lbCacCauBoTrong.Text += this.gridPhuongAn.Columns[i].HeaderText + Environment.NewLine;
                }
                else
                {  // đã qua kiểm duyệt
                    this.gridPhuongAn.Columns[i].HeaderCell.Style.BackColor = System.Drawing.SystemColors.ControlDark;
                    this.gridPhuongAn.Rows[0].Cells[i].Style.BackColor = System.Drawing.Color.White;
                    this.gridPhuongAn.Rows[0].Cells[i].Style.ForeColor = System.Drawing.Color.Black;
                }
                // cờ hiệu hiển thị tô đỏ cậ
                lbCacCauBoTrong.Visible = preliminaryCheckErrorLineAnwser;
            }
        }
        // hàm bắt lỗi cho contro nếu gọi về bị null
        private bool checkNhanDangOK(string chuoi)
        {
            //kiểm tra null hay rỗng
            if (string.IsNullOrEmpty(chuoi))
                return false;

            // kiểm tra dính ký tự đặc biệt -, * làm cho load ảnh sẽ bị lỗi
            bool isDouByChar = chuoi.ToLowerInvariant().Contains('*');
            // ToLowerInvariant does not change '*' or '-', so this works like a plain Contains.
            // Example: "0*006" and "12-3" give false, and "00006" gives true.
            if (isDouByChar)
                return false;

            bool isBlankByChar = chuoi.ToLowerInvariant().Contains('-');
            if (isBlankByChar)
                return false;

            return true;
        }
        #endregion

        #region Chọn 1 bài lỗi để chấm thông minh
        /// <summary>
        /// Smart-grades the candidate in txtSBD. With chkCTMAll ticked it grades instead every
        /// sheet whose candidate has a Diem in state 2 with an exam code outside this exam's codes
        /// and a non-blank BaiLam. Both lists are reloaded afterwards.
        /// </summary>
        private void btnChamThongMinh_Click(object sender, EventArgs e)
        {
            // Created first so the finally block can close it on every path, including paths that
            // never show it.
            ChildForms.NghiepVuThi.frmWaiting frm = new ChildForms.NghiepVuThi.frmWaiting();

            try
            {
                // receive form to auto suggest
                string sbd = this.txtSBD.Text.Trim();

                if (this.gridDanhSach.Rows.Count > 0)
                {
                    // An SBD alone is enough, because the single-sheet path finds the sheet by SBD
                    // rather than by the selected row.
                    if (this.gridDanhSach.SelectedRows.Count == 0 && string.IsNullOrEmpty(sbd))
                    {
                        MessageBox.Show("Quý vị hãy chọn một file ảnh bài thi lỗi!", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }

                    ChildForms.NghiepVuThi.frmComfirmCTM frmcfm = new ChildForms.NghiepVuThi.frmComfirmCTM();

                    frmcfm.ShowDialog();

                    if (frmcfm.ok)
                    {
                        var dsdethi = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).ToList();
                        var lstMaDT = new BaseBusiness<DeThi>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT).Select(d => d.ValueofMaDT).ToList();

                        if (this.chkCTMAll.Checked)
                        {
                            // A second Yes/No, because this path saves each result without showing
                            // it.
                            DialogResult result = MessageBox.Show("Bạn có chắc sẽ chấm thông minh cho tất cả các bài thi?", "Cảnh báo", MessageBoxButtons.YesNo);
                            if (result == DialogResult.No)
                                return;
                            var listddsBao = new BaseBusiness<Diem>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.TrangThai == 2).ToList();
                            // Example: score rows for 001 (code outside the list, answers
                            // present), 002 (valid code) and 003 (blank answers) yield only 001.
                            List<string> listSBD = listddsBao.
                            Where(o => !lstMaDT.Contains(o.MaDT) && o.BaiLam.Trim() != "").
                                ToList().Select(o => o.SBD).ToList();

                            // A candidate with several sheets in the exam is graded once per
                            // sheet.
                            List<BienBan> dsBT = new BaseBusiness<BienBan>().GetAll(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT
                                && listSBD.Contains(o.SBD)).ToList();
                            if (dsBT.Count > 0)
                            {
                                frm.Label2.Visible = false;
                                frm.ProgressBar2.Visible = false;
                                frm.Label1.Text = "Đang chấm thông minh cho các bài lỗi mã đề thi...";
                                frm.ProgressBar1.Minimum = 0;
                                frm.ProgressBar1.Maximum = dsBT.Count;
                                frm.ProgressBar1.Step = 1;
                                frm.TopMost = true;
                                frm.Show();
                                // PerformStep, Refresh and Application.DoEvents keep the progress
                                // bar painting while grading runs on the UI thread. Each sheet is
                                // saved before the next one.
                                foreach (var bt in dsBT)
                                {
                                    frm.ProgressBar1.PerformStep();
                                    frm.Refresh();
                                    Application.DoEvents();
                                    //Thực hiện chấm thông minh
                                    ChamThongMinh(dsdethi, bt, true, "", "");
                                }
                                frm.TopMost = false;
                                MessageBox.Show(string.Format("Đã chấm thông minh xong {0} bài thi bị sai mã đề thi.", dsBT.Count), "PELNORIO-Chấm thông minh");
                            }
                            else
                            {
                                MessageBox.Show("Không còn bài thi nào sai mã đề thi.", "PELNORIO");
                            }
                        }
                        else
                        {
                            //  tim bài thi tương ứng với thí sinh
                            var _bienban = new BaseBusiness<BienBan>().Read(o => o.MaKT == Ultility.CurrentKyThiObj.MaKT
                                && o.SBD == sbd);
                            if (_bienban != null)
                            {
                                // The sheet is found by exam and txtSBD, so a sheet whose own SBD
                                // was not read has no match and the message below appears.
                                ChamThongMinh(dsdethi, _bienban, false, txtSBD.Text, txtHoTen.Text);
                            }
                            else
                            {
                                MessageBox.Show("Không thể chấm thông minh đối với bài có kèm thêm lỗi SBD ", "PELNORIO");
                            }
                        }
                        // load lại danh sách phục vụ tiếp tục vòng lặp chấm mã đề lỗi tiếp theo
                        ReloadListSrch(false);
                        // ReloadListSrch(false) refreshes candidate states. ReloadList then
                        // reselects currentBaiThi or the first sheet.
                        ReloadList();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Có lỗi khi xử lý. Lỗi:" + ex.Message, "PELNORIO-Chẩm thông minh");
            }
            finally
            {
                frm.Close();
            }

        }
        #endregion

        #region Function Chấm thông minh
        /// <summary>
        /// Grades the sheet's BaiLam against each DeThi and keeps the version with the highest
        /// normalised score, together with its raw score. With ctmAll the sheet and its Diem are
        /// saved at once. Otherwise frmThongBaoDiem shows the result, and saving waits for its ok.
        /// It reads the exam from Ultility and uses no form fields.
        /// </summary>
        public static void ChamThongMinh(List<DeThi> danhsachdethi, BienBan bienban, bool ctmAll, string strSBD, string strHoTen)
        {
            // load ra toàn bộ bài thi lỗi để for qua từng dethi để kiểm duyệt, rồi tìm ra chấm thông số gì thì đưa điểm nhiều nhất
            float markMax = 0f;//điểm chấm chuẩn hoá cao nhất
            int maDeThiMax = 0;

            var diem = new BaseBusiness<Diem>().Read(o => o.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon && o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.SBD == bienban.SBD);
            float markPDF = 0, markPDFMax = 0;//điểm thực tế không chuẩn hoá
            foreach (var dethi in danhsachdethi)
            {
                float markTemp = 0f;
                if (Ultility.CurrentKyThiObj.CoPB)
                {
                    // The answer key is cut with ChungTo, and that result is cut again with KPBTo
                    // - KPBFrom + 1; for example KPBFrom 31 and KPBTo 40 give 10.
                    String chungTo = frmChamThi.catDapAn(dethi.DapAn, (int)Ultility.CurrentKyThiObj.ChungTo);
                    String kpbTo = frmChamThi.catDapAn(chungTo, (int)Ultility.CurrentKyThiObj.KPBTo - (int)Ultility.CurrentKyThiObj.KPBFrom + 1);
                    markTemp = frmChamThi.tinhDiem(bienban.BaiLam, dethi.DapAn, chungTo, kpbTo, ref markPDF,
                       dethi.SoCH, Ultility.CurrentKyThiLonObj, Ultility.CurrentKyThiObj, true);
                }
                else
                {
                    markTemp = frmChamThi.tinhDiem(bienban.BaiLam, dethi.DapAn, "", "", ref markPDF,
                      dethi.SoCH, Ultility.CurrentKyThiLonObj, Ultility.CurrentKyThiObj, true);

                }

                //Nếu đạt giá trị max thì phải lưu các giá trị sau:

                if (markMax < markTemp)
                {
                    // The comparison is strictly greater, so on a tie the earlier version wins.
                    // Example: versions scoring 6.5, 8.0 and 8.0 keep the second. Each tinhDiem
                    // call overwrites markPDF through ref, so it is copied here when the maximum
                    // changes.
                    markMax = markTemp;
                    markPDFMax = markPDF; // the raw score of the best version, not of the last
                    maDeThiMax = dethi.MaDT;
                }
            }
            {// set trạng thái rồi lưu lại giá trị đã chấm thông minh

                // If every version scored 0, maDeThiMax is still 0, and saving happens only if
                // Read(0) returns a DeThi.
                var dethimax = new BaseBusiness<DeThi>().Read(maDeThiMax);

                if (dethimax != null)  //Có thì sửa
                {
                    //cap nhat lai ma dt
                    if (ctmAll)
                    {
                        bienban.MaDT = dethimax.ValueofMaDT;
                        // The note is added only the first time the sheet is finished. Example:
                        // MoTa "abc" becomes "abc; Chấm thông minh", and an empty MoTa becomes
                        // "Chấm thông minh".
                        if (bienban.TrangThai != 3)
                            bienban.MoTa += (string.IsNullOrEmpty(bienban.MoTa) ? "Chấm thông minh" : "; Chấm thông minh");
                        bienban.TrangThai = 3;


                        diem.MaDT = dethimax.ValueofMaDT;
                        diem.DiemQD = markMax;
                        diem.DiemTong = markPDFMax;
                        // State 4 is one of the states ReloadListSrch leaves out when filtering
                        // and gridDSChonTS_CellFormatting paints black.
                        diem.TrangThai = 4;

                        //Cap nhat bien ban
                        new BaseBusiness<BienBan>().Update(bienban);
                        //Cap nhat diem
                        new BaseBusiness<Diem>().Update(diem);
                    }
                    else
                    {
                        // Single-sheet path: nothing is saved unless the dialog reports ok.
                        ChildForms.NghiepVuThi.frmThongBaoDiem frm = new ChildForms.NghiepVuThi.frmThongBaoDiem();
                        frm.markmax = markMax;
                        frm.deThi = dethimax.ValueofMaDT;
                        frm.sbd = strSBD;
                        frm.hoten = strHoTen;
                        frm.reload();
                        frm.ShowDialog();
                        if (frm.ok)
                        {
                            //cap nhat lai ma dt
                            bienban.MaDT = dethimax.ValueofMaDT;
                            if (bienban.TrangThai != 3)
                                bienban.MoTa += (string.IsNullOrEmpty(bienban.MoTa) ? "Chấm thông minh" : "; Chấm thông minh");
                            bienban.TrangThai = 3;


                            diem.MaDT = dethimax.ValueofMaDT;
                            diem.DiemQD = markMax;
                            diem.DiemTong = markPDFMax;
                            diem.TrangThai = 4;

                            //Cap nhat bien ban
                            new BaseBusiness<BienBan>().Update(bienban);
                            //Cap nhat diem
                            new BaseBusiness<Diem>().Update(diem);
                        }
                    }
                }
            }
        }
        #endregion

        private void btnDong_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Xử lý điểm
        /// <summary>
        /// Grades the selected sheet using the answers now in gridPhuongAn, the SBD in txtSBD and
        /// the code in ddlMaDeThi. Each failed check shows a message and returns before anything is
        /// saved.
        /// </summary>
        private void btnCham_Click(object sender, EventArgs e)
        {
            try
            {

                if (this.gridDanhSach.RowCount == 0)
                    return;

                if (this.txtSBD.Text.Trim() == "")
                {
                    MessageBox.Show("Quý vị chưa chọn thí sinh nào?", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
                var diem = new BaseBusiness<Diem>().Read(o => o.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon
                    && o.MaKT == Ultility.CurrentKyThiObj.MaKT && o.SBD == this.txtSBD.Text);

                if (diem == null)
                {
                    MessageBox.Show("Số báo danh chưa đúng.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
                DeThi DeThiID = new BaseBusiness<DeThi>().Read(o => o.ValueofMaDT == this.ddlMaDeThi.SelectedValue.ToString() &&
                o.MaKT == Ultility.CurrentKyThiObj.MaKT);
                if (DeThiID == null)
                {
                    MessageBox.Show("Mã đề thi chưa đúng.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
                // Cells[1] is the hidden MaBB and Cells[0] the file name, so a selected row is
                // required from here on.
                string maBBStr = this.gridDanhSach.SelectedRows[0].Cells[1].Value.ToString().Trim();

                long maBB = new long();
                long.TryParse(maBBStr, out maBB);

                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                string baiLam = "";
                if (maBB > 0)
                {// trường hợp chấm điểm
                    // Writes one entry per question from column 1 onward, with '-' for an empty
                    // cell. Example: cells A, empty, C give "A-C". MyConvert.DisplayToDB then
                    // converts the whole string.
                    for (int cot = 0; cot < gridPhuongAn.ColumnCount - 1; cot++)
                    {
                        if (gridPhuongAn.Rows[0].Cells[cot + 1].Value.ToString().Trim().Length == 0)
                            baiLam += "-";
                        else
                            baiLam += gridPhuongAn.Rows[0].Cells[cot + 1].Value.ToString().Trim();
                    }
                    var o = new BaseBusiness<BienBan>().Read(maBB);
                    if (o.TrangThai == 0 && o.TrangThai == 3 && trangThaiCham == 1)
                    {
                        DialogResult result = MessageBox.Show("Thí sinh này đã được chấm, Quý vị có thực sự muốn thay đổi điểm của thí sinh này?", "Cảnh báo", MessageBoxButtons.YesNo);
                        if (result == DialogResult.No)
                            return;
                    }
                    baiLam = MyConvert.DisplayToDB(baiLam, true);
                    o.BaiLam = baiLam;
                    o.MaDT = (string)this.ddlMaDeThi.SelectedValue;
                    o.SBD = this.txtSBD.Text;
                    // The note is added only when the sheet was not already in state 3. Mode 1
                    // adds "Đã xử lý bài thi", other modes add "Đã chấm trực tiếp", joined with ";
                    // " to any existing text.
                    if (o.TrangThai != 3)
                    {
                        if (o.MoTa != "")
                        {
                            o.MoTa = (trangThaiCham == 1) ? o.MoTa += "; Đã xử lý bài thi" : o.MoTa += "; Đã chấm trực tiếp";
                        }
                        else
                        {
                            o.MoTa = (trangThaiCham == 1) ? "Đã xử lý bài thi" : "Đã chấm trực tiếp";
                        }

                    }
                    o.TrangThai = 3;

                    // Lưu vào bảng Diem
                    diem.MaDT = this.ddlMaDeThi.SelectedValue.ToString();
                    diem.BaiLam = baiLam;
                    diem.FileBT = this.gridDanhSach.SelectedRows[0].Cells[0].Value.ToString();
                    float diemTong = 0f;
                    float diemQD = 0f;
                    if (Ultility.CurrentKyThiObj.CoPB)
                    {
                        String chungTo = frmChamThi.catDapAn(DeThiID.DapAn, (int)Ultility.CurrentKyThiObj.ChungTo);
                        String kpbTo = frmChamThi.catDapAn(chungTo, (int)Ultility.CurrentKyThiObj.KPBTo - (int)Ultility.CurrentKyThiObj.KPBFrom + 1);
                        diemQD = frmChamThi.tinhDiem(baiLam, DeThiID.DapAn, chungTo, kpbTo, ref diemTong,
                           DeThiID.SoCH, Ultility.CurrentKyThiLonObj, Ultility.CurrentKyThiObj, true);
                    }
                    else
                    {
                        diemQD = frmChamThi.tinhDiem(baiLam, DeThiID.DapAn,"","", ref diemTong,
                           DeThiID.SoCH, Ultility.CurrentKyThiLonObj, Ultility.CurrentKyThiObj, true);
                    }

                    // Until this dialog returns ok, the BienBan and Diem changes exist only in
                    // memory.
                    ChildForms.NghiepVuThi.frmThongBaoDiem frm = new ChildForms.NghiepVuThi.frmThongBaoDiem();
                    frm.markmax = diemQD;
                    frm.deThi = this.ddlMaDeThi.SelectedValue.ToString();
                    frm.sbd = this.txtSBD.Text;
                    frm.hoten = this.txtHoTen.Text;
                    frm.reload();
                    frm.ShowDialog();
                    if (frm.ok)
                    {
                        // The score row for this exam and the SBD now on the sheet is reset to an
                        // empty state 0 and saved first. diem is saved afterwards, so its values
                        // are written last.
                        var oldDiem = new BaseBusiness<Diem>().Read(o1 => o1.MaKT == Ultility.CurrentKyThiObj.MaKT && o1.SBD == o.SBD);
                        if (oldDiem != null)
                        {
                            oldDiem.BaiLam = "";
                            oldDiem.DiemDC = 0;
                            oldDiem.DiemQD = 0;
                            oldDiem.DiemTong = 0;
                            oldDiem.FileBT = "";
                            oldDiem.MaDT = "";
                            if (Ultility.CurrentUser != null)
                                oldDiem.NguoiCapNhat = Ultility.CurrentUser.UserID;
                            oldDiem.TrangThai = 0;
                            new BaseBusiness<Diem>().Update(oldDiem);
                        }

                        diem.DiemQD = diemQD;
                        diem.DiemTong = diemTong;
                        diem.TrangThai = (trangThaiCham == 1) ? 4 : 3;
                        if (Ultility.CurrentUser != null)
                            diem.NguoiCapNhat = Ultility.CurrentUser.UserID;


                        new BaseBusiness<BienBan>().Update(o);
                        new BaseBusiness<Diem>().Update(diem);

                        // Remembered so the ReloadList below reselects this sheet.
                        currentBaiThi = maBB;
                        ReloadList();
                        ReloadListSrch(false);
                    }
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi xẩy ra: " + ex.ToString());
            }
        }
        #endregion


        #region Business tìm kiếm

        /// <summary>
        /// Copies HoTenPro and SBDPro from the closed dialog into the label and the hidden boxes
        /// that btnCham_Click reads.
        /// </summary>
        private void btnChonTS_Click(object sender, EventArgs e)
        {
            frmChonThiSinh chonTS = new frmChonThiSinh();
            chonTS.ShowDialog();
            this.lblThongTinTS.Text = chonTS.HoTenPro + ", SBD " + chonTS.SBDPro;
            this.txtSBD.Text = chonTS.SBDPro;
            this.txtHoTen.Text = chonTS.HoTenPro;


        }

        /// <summary>
        /// Paints every row orange-red and scans all rows on each formatting event.
        /// </summary>
        private void gridDanhSach_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            foreach (DataGridViewRow row in gridDanhSach.Rows)
            {
                row.DefaultCellStyle.ForeColor = System.Drawing.Color.OrangeRed;
            }
        }
        /// <summary>
        /// setTrangThai(1) clears the old values, LoadInfo fills the new ones, setTrangThai(3)
        /// clears the search, and setTrangThai(2) sets the buttons from what was just loaded.
        /// Running state 2 before LoadInfo would judge the cleared fields.
        /// </summary>
        private void ChonBaiThiDeXuLy()
        {
            if (skipSelectionChanged)
                return;

            if (this.gridDanhSach.SelectedRows.Count > 0)
            {
                long maBB = -1;
                long.TryParse(this.gridDanhSach.SelectedRows[0].Cells[1].Value.ToString(), out maBB);
                if (maBB > 0)
                {
                    setTrangThai(1);
                    var o = new BaseBusiness<BienBan>().Read(maBB);
                    LoadInfo(o);
                    setTrangThai(3);
                    setTrangThai(2);
                }
            }
        }
        private void gridDanhSach_SelectionChanged(object sender, EventArgs e)
        {
            ChonBaiThiDeXuLy();
        }

        /// <summary>
        /// Only a user choice raises this event. The programmatic changes in loadMaDeThi do not
        /// reach it.
        /// </summary>
        private void ddlMaDeThi_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (skipSelectionChanged)
                return;

            setTrangThai(2);
        }
        #endregion


        #region handle function data on  PictureBox
        /// <summary>
        /// Column 0 is the label column. Answers are kept in upper case. A value already in upper
        /// case is left alone: Mono raises this event again for every value set.
        /// </summary>
        private void gridPhuongAn_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Example: typing "a" sets "A", which raises the event again. That second time the
            // value is already upper case, so nothing is set.
            if (e.ColumnIndex != 0 && this.gridPhuongAn[e.ColumnIndex, e.RowIndex].Value.ToString() != this.gridPhuongAn[e.ColumnIndex, e.RowIndex].Value.ToString().ToUpper())
                this.gridPhuongAn[e.ColumnIndex, e.RowIndex].Value = this.gridPhuongAn[e.ColumnIndex, e.RowIndex].Value.ToString().ToUpper();
        }
        private void picBT_MouseMove(object sender, MouseEventArgs e)
        {
            Control c = sender as Control;
            if (Dragging && c != null)
            {
                // Example: a control at Top 0 grabbed at y 100, with the mouse now at y 60, gives
                // newtop -40 and moves up 40.
                int newtop = e.Y + c.Top - this.yPos;
                int newleft = e.X + c.Left - this.xPos;
                // Positive results are clamped to 0, so the image can be pulled only up or left of
                // its panel's corner.
                c.Top = newtop < 0 ? newtop : 0;
                c.Left = newleft < 0 ? newleft : 0;
            }
        }

        private void picBT_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        private void picBT_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Dragging = true;
                xPos = e.X;
                yPos = e.Y;
            }
        }
        /// <summary>
        /// The designer sets KeyPreview, so F11 arrives here even when a grid or text box has
        /// focus. Toggling the check box reloads the picture.
        /// </summary>
        private void frmChamTrucTiep_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            if (keyCode == Keys.F11)
            {
                chkHienThiAnhKiemChung.Checked = !chkHienThiAnhKiemChung.Checked;
            }

        }
        #endregion

        /// <summary>
        /// In edit mode this discards unsaved answer edits by reloading the selected sheet from the
        /// database.
        /// </summary>
        private void btnHuy_Click(object sender, EventArgs e)
        {
            // kiểm tra nếu form đang ở mưon xem thì cho nó hắt ra ngoài
            if (!IsEditMode)
            {
                this.Close();
                return;
            }
            // hàm để active dòng bài thi đầu tiên, add thí sinh đầu tiên, add đáp án bài thi đầu tiên 
            ChonBaiThiDeXuLy();
        }
        private void gridDSChonTS_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // TrangThai (hidden Cells[3]) of 1, 3, 4 or 7 shows black, and anything else shows
            // orange-red; a candidate without a score row has 0. ReloadListSrch drops those four
            // states when chbHienThi is ticked, so in that view every row is orange-red.
            foreach (DataGridViewRow row in gridDSChonTS.Rows)
                if (Convert.ToInt32(row.Cells[3].Value) == 1
                    || Convert.ToInt32(row.Cells[3].Value) == 4
                    || Convert.ToInt32(row.Cells[3].Value) == 3
                    || Convert.ToInt32(row.Cells[3].Value) == 7
                    )
                {
                    row.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    row.DefaultCellStyle.ForeColor = System.Drawing.Color.OrangeRed;
                }
        }

        /// <summary>
        /// Copies the chosen candidate into txtSBD and txtHoTen. btnCham_Click writes that SBD into
        /// the sheet, which is how a sheet with an unreadable SBD gets one.
        /// </summary>
        private void gridDSChonTS_SelectionChanged(object sender, EventArgs e)
        {
            if (skipSelectionChanged || !IsEditMode)
                return;

            if (this.gridDSChonTS.SelectedRows.Count > 0)
            {
                //Xử lý bài thi
                long maTS = -1;
                long.TryParse(this.gridDSChonTS.SelectedRows[0].Cells[1].Value.ToString(), out maTS);
                if (maTS > 0)
                {
                    //Lấy thí sinh vào các text tương ứng
                    ThiSinh thiSinh = new BaseBusiness<ThiSinh>().Read(maTS);
                    if (thiSinh != null)
                    {
                        txtHoTenSrch.Text = thiSinh.HoTen;
                        txtSBDSrch.Text = thiSinh.SBD;

                        lblThongTinTS.Text = thiSinh.HoTen + ", SBD " + thiSinh.SBD;
                        txtSBD.Text = thiSinh.SBD;
                        txtHoTen.Text = thiSinh.HoTen;
                    }
                    // Runs even when the reread fails, so the buttons follow whatever is currently
                    // in txtSBD.
                    setTrangThai(2);
                }
            }
        }

        #region Function Tìm kiếm
        /// <summary>
        /// An empty tenThiSinh matches any name. No match returns null.
        /// </summary>
        private ThiSinh returnThiSinh(List<ThiSinh> dsThiSinh, string SBD, string tenThiSinh)
        {
            ThiSinh thiSinh = dsThiSinh.Where(o => o.SBD.Trim() == SBD.Trim() && o.HoTen.Trim().Contains(tenThiSinh.Trim())).FirstOrDefault();
            return thiSinh;
        }
        /// <summary>
        /// The text in txtHoTenSrch is matched as a substring of either the SBD or the name. With
        /// chbHienThi ticked, only candidates with a score row in this exam whose TrangThai is not
        /// 1, 3, 4 or 7 are kept. Results are sorted by SBD.
        /// </summary>
        private void ReloadListSrch(bool lcskipSelectionChanged)
        {
            //Ham kiem tra du kien thi + doi thi
            Ultility.LoadKyThiMacDinh();
            string HoTen = txtHoTenSrch.Text.Trim();
            // hàm linq tìm ra các bài thi lỗi trước 
            if (chbHienThi.Checked == true)
            {

                var dsDiemThiSinhChamLoi = new BaseBusiness<Diem>().GetAll(o => o.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon
                    && o.MaKT == Ultility.CurrentKyThiObj.MaKT
                    && o.TrangThai != 1
                    && o.TrangThai != 3
                    && o.TrangThai != 4
                    && o.TrangThai != 7).ToList();

                var thiSinh = new BaseBusiness<ThiSinh>().GetAll(o =>
                o.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon && (o.SBD.Contains(HoTen) || o.HoTen.Contains(HoTen))).ToList();

                // lấy thí sinh mà có trên bảng điểm
                thiSinh = thiSinh.Where(o => dsDiemThiSinhChamLoi.Any(d => d.SBD == o.SBD)).ToList();

                // sắp xếp SBD theo chiều tăng dần
                thiSinh = thiSinh.OrderBy(o => o.SBD).ToList();

                var ds = thiSinh.
                    Select(p => new
                    {
                        SBD = p.SBD,
                        MaTS = p.MaTS,
                        HoTen = p.HoTen,
                        TrangThai = TrangThaiDiemThiSinh(p, dsDiemThiSinhChamLoi)
                    }).ToList();

                // true stops the binding from running gridDSChonTS_SelectionChanged. false lets a
                // selection made by binding load its candidate.
                this.skipSelectionChanged = lcskipSelectionChanged;
                this.gridDSChonTS.DataSource = ds;
                this.skipSelectionChanged = false;

                this.gridDSChonTS.ClearSelection();
                // A single result is auto-selected only when no candidate is loaded. The flag is
                // already false, so the selection handler fills the candidate.
                if (ds.Count == 1 && this.txtHoTen.Text == "" && this.txtSBD.Text == "")
                    this.gridDSChonTS.Rows[0].Selected = true;
            }
            else
            {
                var dsDiemThiSinh = new BaseBusiness<Diem>().GetAll(o => o.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon && o.MaKT == Ultility.CurrentKyThiObj.MaKT).ToList();

                var thiSinh = new BaseBusiness<ThiSinh>().GetAll(o => o.MaKTLon == Ultility.CurrentKyThiObj.MaKTLon && (o.SBD.Contains(HoTen) || o.HoTen.Contains(HoTen))).ToList();
                thiSinh = thiSinh.OrderBy(o => o.SBD).ToList();
                var ds = thiSinh.
                    Select(p => new
                    {
                        SBD = p.SBD,
                        MaTS = p.MaTS,
                        HoTen = p.HoTen,
                        TrangThai = TrangThaiDiemThiSinh(p, dsDiemThiSinh)
                    }).ToList();

                this.skipSelectionChanged = lcskipSelectionChanged;
                this.gridDSChonTS.DataSource = ds;
                this.skipSelectionChanged = false;

                this.gridDSChonTS.ClearSelection();
                if (ds.Count == 1 && this.txtHoTen.Text == "" && this.txtSBD.Text == "")
                    this.gridDSChonTS.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Takes the first score row with this SBD; a candidate without one has state 0 (not
        /// graded).
        /// </summary>
        private int TrangThaiDiemThiSinh(ThiSinh thiSinh, List<Diem> dsDiem)
        {
            // In the filtered view a candidate's finished score rows are absent from dsDiem, so
            // its first unfinished row gives the state.
            Diem diem = dsDiem.Where(o => o.SBD == thiSinh.SBD).FirstOrDefault();
            return diem == null ? 0 : diem.TrangThai;
        }
        #endregion

        private void btnTim_Click(object sender, EventArgs e)
        {
            ReloadListSrch(true);
        }

        private void btnChon_Click(object sender, EventArgs e)
        {
            //Chọn thí sinh.
            if (this.gridDSChonTS.SelectedRows.Count > 0)
            {
                //Xử lý bài thi
                long maTS = -1;
                long.TryParse(this.gridDSChonTS.SelectedRows[0].Cells[1].Value.ToString(), out maTS);
                if (maTS > 0)
                {
                    //Lấy thí sinh vào các text tương ứng
                    ThiSinh thiSinh = new BaseBusiness<ThiSinh>().Read(maTS);
                    if (thiSinh != null)
                    {
                        txtHoTenSrch.Text = thiSinh.HoTen;
                        txtSBDSrch.Text = thiSinh.SBD;

                        lblThongTinTS.Text = thiSinh.HoTen + ", SBD " + thiSinh.SBD;
                        txtSBD.Text = thiSinh.SBD;
                        txtHoTen.Text = thiSinh.HoTen;
                    }
                }
            }
        }

        /// <summary>
        /// The form is disabled during the reload, and the search runs with empty text.
        /// </summary>
        private void chbHienThi_CheckedChanged(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.txtHoTenSrch.Text = "";
            this.txtSBDSrch.Text = "";
            ReloadListSrch(false);
            this.Enabled = true;
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// setTrangThai(2) immediately overrides this enable, leaving btnCham on only when there is
        /// an SBD and a chosen code.
        /// </summary>
        private void gridPhuongAn_MouseClick(object sender, MouseEventArgs e)
        {
            this.btnCham.Enabled = true;
            this.setTrangThai(2);
        }

        /// <summary>
        /// Unticking leaves btnChamThongMinh as it is until the next setTrangThai call.
        /// </summary>
        private void chkCTMAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkCTMAll.Checked)
                this.btnChamThongMinh.Enabled = true;
        }

        /// <summary>
        /// Recolours after each edit, so a filled answer loses its highlight.
        /// </summary>
        private void gridPhuongAn_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            HightLightErrorAnswer();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            dangXemAnhDapAn = chkHienThiAnhKiemChung.Checked;
            ViewPic();
        }

        private void txtHoTenSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ReloadListSrch(true);
        }

        /// <summary>
        /// Places the error label at pnlAll's scroll offsets whenever pnlPic scrolls.
        /// </summary>
        private void pnlPic_Scroll(object sender, ScrollEventArgs e)
        {
            lbCacCauBoTrong.Top = pnlAll.VerticalScroll.Value;
            lbCacCauBoTrong.Left = pnlAll.HorizontalScroll.Value;
        }
    }
}
