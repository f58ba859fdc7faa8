/*
 * Manages the candidate list (ThiSinh) of the current KyThiLon, held in
 * Ultility.CurrentKyThiLonObj. gridNguon shows Nguon, a staging list filled from an Excel sheet or
 * from a class (ImportFromLop). gridDanhSach shows DSThiSinh, the exam's stored rows filtered by
 * the search text and ordered by SoPhong, then SBD. Moving one row inserts or deletes its database
 * record at once. The header buttons move whole batches on BackgroundWorkers while frmDangXuLy is
 * shown modally; the fields change, deleteOnly, tmp and tmpNguon are set by the button handler
 * before RunWorkerAsync and read by DoWork and completion. SetTrangThai and the checkbox counters
 * together decide which toolbar buttons and inputs are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Entities;
using PelnoRio.Business;
using PelnoRio.Common;
using System.IO;
using System.Diagnostics;
using PelnoRio.GUI.CommonForms;
using PelnoRio.GUI.Properties;
using Telerik.WinControls.UI;
using PelnoRio.Common.Enum;


namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    public partial class frmThiSinh : Form
    {
        /// <summary>
        /// Staging rows bound to gridNguon; they have no database record, because rows arriving
        /// from gridDanhSach are deleted first. The Excel import replaces this list with a new
        /// instance, so ReloadNguon must run after it to rebind the grid.
        /// </summary>
        public BindingList<ThiSinh> Nguon { get; set; }

        /// <summary>
        /// Rebuilt as a new BindingList by every reload. Handlers index it by grid row index, so
        /// they rely on row i of gridDanhSach being DSThiSinh[i].
        /// </summary>
        public BindingList<ThiSinh> DSThiSinh { get; set; }

        /// <summary>
        /// Sends gridDanhSach to the export dialog. The indexes follow the designer's column order:
        /// 0 colChon, 1 ChuyenColumn, 5 NgaySinhDS, 6 SBDColumn; reordering the columns means
        /// changing these numbers.
        /// </summary>
        public void ExportToExcel()
        {
            PelnoRio.GUI.CommonForms.frmGridViewToExcel frm = new PelnoRio.GUI.CommonForms.frmGridViewToExcel();
            // An independent exam with a current KyThiObj is titled by TenBaiThi, otherwise by
            // TenKT; with no current exam the Title is left as frmGridViewToExcel sets it.
            if (Ultility.CurrentKyThiLonObj != null && Ultility.CurrentKyThiLonObj.LaKyThiDocLap && Ultility.CurrentKyThiObj != null)
            {
                frm.Title = string.Format("Danh sách thí sinh Bài thi {0}", Ultility.CurrentKyThiObj.TenBaiThi);

            }
            else
                if (Ultility.CurrentKyThiLonObj != null)
                {
                    frm.Title = string.Format("Danh sách thí sinh kỳ thi {0}", Ultility.CurrentKyThiLonObj.TenKT);
                }
            frm.SourceGrid = this.gridDanhSach;
            // The checkbox and image columns are hidden in the export; column 6 is treated as SBD
            // text and column 5 as a date.
            frm.HidenColumnIndex.Add(0);
            frm.HidenColumnIndex.Add(1);
            frm.SoBDColumnIndex.Add(6);
            frm.DateColumnIndex.Add(5);
            frm.ShowDialog();
        }

        /// <summary>
        /// Creates the 18x18 push-all button as a child of gridNguon so it sits over the header of
        /// column 4 (btnAddTS). gridNguon_CellPainting moves it into place each time that header
        /// cell paints.
        /// </summary>
        private void AddHeaderPushAll()
        {
            //add new button control  
            this.btnPushAll = new System.Windows.Forms.Button();
            this.btnPushAll.Image = global::PelnoRio.GUI.Properties.Resources.button_right;
            this.btnPushAll.Name = "btnRemoveAll";
            this.btnPushAll.Size = new System.Drawing.Size(18, 18);
            this.btnPushAll.FlatStyle = FlatStyle.Flat;
            this.btnPushAll.UseVisualStyleBackColor = false;

            this.btnPushAll.Click += new System.EventHandler(this.btnPushAll_Click);
            this.gridNguon.Controls.Add(this.btnPushAll);

        }

        /// <summary>
        /// Same as AddHeaderPushAll but for gridDanhSach, over the ChuyenColumn header (column 1);
        /// dgvSelectAll_CellPainting keeps it positioned.
        /// </summary>
        private void AddHeaderRemoveAll()
        {
            //add new button control  
            this.btnRemoveAll                  = new System.Windows.Forms.Button();
            this.btnRemoveAll.Image            = global::PelnoRio.GUI.Properties.Resources.button_left;
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(18, 18);
            this.btnRemoveAll.FlatStyle = FlatStyle.Flat;
            this.btnRemoveAll.UseVisualStyleBackColor = false;

            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            this.gridDanhSach.Controls.Add(this.btnRemoveAll);

        }

        /// <summary>
        /// Puts a 15x15 checkbox over the colChon header. Its mouse and Space handlers are wired in
        /// frmThiSinh_Load, which must run after this method because HeaderCheckBox is null before
        /// it.
        /// </summary>
        private void AddHeaderCheckBox()
        {
            HeaderCheckBox = new CheckBox();

            HeaderCheckBox.Size = new Size(15, 15);

            gridDanhSach.Controls.Add(HeaderCheckBox);
        }

        /// <summary>
        /// AutoGenerateColumns is turned off so only the designer columns appear, bound through
        /// their DataPropertyName. The reload here runs before Load, so it must not touch the
        /// header controls, which do not exist yet.
        /// </summary>
        public frmThiSinh()
        {
            InitializeComponent();
            gridNguon.AutoGenerateColumns = false;
            gridDanhSach.AutoGenerateColumns = false;
            Nguon = new BindingList<ThiSinh>();
            DSThiSinh = new BindingList<ThiSinh>();
            this.ReloadNguon();
            this.ReloadDanhSach(false);
        }

        public void ReloadNguon()
        {
            // The DataSource is reassigned, not just refreshed, because Nguon may now be a
            // different BindingList instance.
            gridNguon.DataSource = Nguon;
            gridNguon.Refresh();
        }

        /// <summary>
        /// Set only through SetTrangThai; btnSave reads it to choose insert or update, and
        /// btnDelete can be enabled only in Original or Select.
        /// </summary>
        private EnumTrangThaiForm trangThaiHienTai;
        /// <summary>
        /// Replaced by a new instance before each background run; the ProgressChanged handlers
        /// write its progressBar and completion hides it.
        /// </summary>
        private frmDangXuLy frmProgress = new frmDangXuLy();

        /// <summary>
        /// TotalCheckBoxes is the row count at the last reload, TotalCheckedCheckBoxes the count of
        /// checked colChon cells. Each reload resets the checked count to 0, and RowCheckBoxClick
        /// keeps it between 0 and TotalCheckBoxes.
        /// </summary>
        private int TotalCheckBoxes = 0;
        private int TotalCheckedCheckBoxes = 0;
        private CheckBox HeaderCheckBox = null;
        /// <summary>
        /// True while HeaderCheckBoxClick writes every row, so dgvSelectAll_CellValueChanged does
        /// not count those writes one by one.
        /// </summary>
        private bool IsHeaderCheckBoxClicked = false;

        private Button btnRemoveAll;
        private Button btnPushAll;

        /// <summary>
        /// Kept in a field because backGroundImport_DoWork reads SelectedSheet after ImportExcel
        /// has returned.
        /// </summary>
        private frmPreviewExcelFile prv;

        /// <summary>
        /// With fromCache false the rows are reread from the database for the current exam; with
        /// true the current in-memory DSThiSinh is filtered again. Either way the search filter
        /// keeps rows whose HoTen or SBD contains txtSearch; an empty search keeps every row with a
        /// non-null HoTen or SBD. Rows are ordered by SoPhong, then SBD: SoPhong 1 with SBD
        /// "000009" comes before SoPhong 2 with SBD "000005". Row numbers and colours come from
        /// gridDanhSach_DataBindingComplete.
        /// </summary>
        public void ReloadDanhSach(bool fromCache)
        {
            if (Ultility.CurrentKyThiLonObj != null)            // select by current KyThiLonObj
            {
                if(!fromCache)  DSThiSinh = new BindingList<ThiSinh>(new BaseBusiness<ThiSinh>().GetAll(o => o.MaKTLon == Ultility.CurrentKyThiLonObj.MaKTLon).ToList());
                // The filter runs after a cache reload too, so a row just added locally stays
                // visible only if it matches the search text.
                DSThiSinh = new BindingList<ThiSinh>(new BindingList<ThiSinh>(DSThiSinh).Where(p => (p.HoTen != null && p.HoTen.Contains(txtSearch.Text)) || (p.SBD != null && p.SBD.Contains(txtSearch.Text))).OrderBy(o => o.SoPhong).ThenBy(o=>o.SBD).ToList());
                gridDanhSach.DataSource = DSThiSinh;
                this.gridDanhSach.Refresh();
                lblTenKyThi.Text = Ultility.CurrentKyThiLonObj.TenKT;
                // AllowUserToAddRows is false, so Rows.Count is exactly the number of candidates.
                this.TotalCheckBoxes = gridDanhSach.Rows.Count;
                this.TotalCheckedCheckBoxes = 0;
                // Overrides the TenKT title set just above with an uppercase title; an independent
                // exam with a current KyThiObj uses TenBaiThi.
                if (Ultility.CurrentKyThiLonObj != null && Ultility.CurrentKyThiLonObj.LaKyThiDocLap && Ultility.CurrentKyThiObj != null)
                {
                    lblTenKyThi.Text = string.Format("Danh sách thí sinh bài thi {0}", Ultility.CurrentKyThiObj.TenBaiThi).ToUpper();

                }
                else
                if (Ultility.CurrentKyThiLonObj != null)
                {
                    lblTenKyThi.Text = string.Format("Danh sách thí sinh kỳ thi {0}", Ultility.CurrentKyThiLonObj.TenKT).ToUpper();
                }
            }
            else
            {
                MessageBox.Show("Vui lòng chọn kỳ thi mặc định!");
            }

            // Runs even when no exam is selected, so the form always returns to Original mode.
            SetTrangThai(EnumTrangThaiForm.Original);
        }

        /// <summary>
        /// Unlike the bool overload, this first makes the KyThiLon with MacDinh == 1 current, so it
        /// can switch the exam shown, and it always rereads the database. After binding it numbers
        /// Ordinal and colours rows by room parity.
        /// </summary>
        public void ReloadDanhSach()
        {
            // When no default exam is found, the previously current exam stays in use.
            var keyThi = new BaseBusiness<KyThiLon>().Read(p => p.MacDinh == 1);
            if (keyThi != null)
            {
                Ultility.CurrentKyThiLonObj = keyThi;

                lblTenKyThi.Text = keyThi.TenKT;
            }

            if (Ultility.CurrentKyThiLonObj != null)
            {
                DSThiSinh = new BindingList<ThiSinh>(
                                new BaseBusiness<ThiSinh>().GetAll(p => p.MaKTLon == Ultility.CurrentKyThiLonObj.MaKTLon).ToList()
                                .Where(p => (p.HoTen != null && p.HoTen.Contains(txtSearch.Text)) || (p.SBD != null && p.SBD.Contains(txtSearch.Text)))
                                .OrderBy(o => o.SoPhong).ThenBy(o => o.SBD).ToList());
                // Unbinding first drops the old binding, which forces a full rebind to the new
                // list (Mono's grid cannot bind to a Type).
                gridDanhSach.DataSource = null;
                gridDanhSach.DataSource = DSThiSinh;
                this.gridDanhSach.Refresh();

                lblTenKyThi.Text = Ultility.CurrentKyThiLonObj.TenKT;
                this.TotalCheckBoxes = gridDanhSach.RowCount;
                this.TotalCheckedCheckBoxes = 0;

                if (Ultility.CurrentKyThiLonObj != null && Ultility.CurrentKyThiLonObj.LaKyThiDocLap && Ultility.CurrentKyThiObj != null)
                {
                    lblTenKyThi.Text = string.Format("Danh sách thí sinh bài thi {0}", Ultility.CurrentKyThiObj.TenBaiThi).ToUpper();

                }
                else
                if (Ultility.CurrentKyThiLonObj != null)
                {
                    lblTenKyThi.Text = string.Format("Danh sách thí sinh kỳ thi {0}", Ultility.CurrentKyThiLonObj.TenKT).ToUpper();
                }


            }
            else
            {
                MessageBox.Show("Vui lòng chọn kỳ thi mặc định!");
            }

            SetTrangThai(EnumTrangThaiForm.Original);
            // Runs for every cell, so Ordinal gets the same value once per column. Odd rooms are
            // white and even rooms LemonChiffon: SoPhong 3 is white, 4 is LemonChiffon.
            foreach (DataGridViewRow row in gridDanhSach.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    DSThiSinh[cell.RowIndex].Ordinal = cell.RowIndex + 1;
                    if (cell.RowIndex >= 0 && DSThiSinh[cell.RowIndex].SoPhong % 2 == 1)
                    {
                        cell.Style.BackColor = Color.White;
                    }
                    if (cell.RowIndex >= 0 && DSThiSinh[cell.RowIndex].SoPhong % 2 == 0)
                    {
                        cell.Style.BackColor = Color.LemonChiffon;
                    }
                }
            }
        }

        public void Clear()
        {
            // Only these four inputs are cleared; txtPhongThi and cbGioiTinh keep their previous
            // text.
            this.txtHoTenTS.Text = this.txtNgaySinh.Text = this.txtSBD.Text = this.txtMaGoc.Text = "";
            SetTrangThai(EnumTrangThaiForm.Original);
        }

        public void Reload()
        {
            // Uses the parameterless reload, so the default exam is reread.
            ReloadDanhSach();
        }

        public void ChiaPhong()
        {
            // The dialog gets no list from this form; the rows are reread from the database once
            // it closes.
            frmXepPhongThi frm = new frmXepPhongThi();
            frm.ShowDialog();
            this.ReloadDanhSach();
        }

        public void DanhSoBaoDanh()
        {
            // Same pattern as ChiaPhong: modal dialog, then a full reread.
            frmDanhSoBaoDanh frm = new frmDanhSoBaoDanh();
            frm.ShowDialog();
            this.ReloadDanhSach();
        }
        public void ReportError(string error)
        {
            // Called by backGroundImport_DoWork when a birth date cannot be read.
            MessageBox.Show(error);
        }

        /// <summary>
        /// The preview dialog lets the user pick a sheet; a null SelectedSheet means nothing was
        /// chosen and nothing happens. Sheets with fewer than two columns are rejected, because the
        /// worker always reads column 0 as the name and column 1 as the birth date. The progress
        /// dialog is not shown modally here, so the form stays usable during the import.
        /// </summary>
        public void ImportExcel()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Excel 1997-2003 Files|*.xls|Excel Files|*.xlsx";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                prv = new frmPreviewExcelFile(fileDialog.FileName);
                prv.ShowDialog();
                if (prv.SelectedSheet != null)
                {
                    if (prv.SelectedSheet.Columns.Count < 2)
                    {
                        MessageBox.Show("File excel không đúng định dạng");
                        return;
                    }
                    backGroundImport.RunWorkerAsync();
                    frmProgress = new frmDangXuLy();
                }
            }
        }

        /// <summary>
        /// Used when editing: true only if another record (different MaTS) in the same exam has the
        /// trimmed SBD. A blank SBD and any exception both return false, so the save goes ahead.
        /// </summary>
        public bool CheckSBD(long maTS, string sbd, long maKT)
        {
            if (sbd.Trim() == string.Empty) return false;
            try
            {
                BaseBusiness<ThiSinh> b = new BaseBusiness<ThiSinh>();

                if (b.Count(o => o.MaKTLon == maKT && o.SBD == sbd.Trim() && o.MaTS != maTS) > 0)
                    return true;
                else return false;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Used when adding: true if any record in the exam already has the trimmed SBD; blank and
        /// failing lookups return false.
        /// </summary>
        public bool CheckSBD(string sbd, long maKT)
        {
            if (sbd.Trim() == string.Empty) return false;
            try
            {
                BaseBusiness<ThiSinh> b = new BaseBusiness<ThiSinh>();

                if (b.Count(o => o.MaKTLon == maKT && o.SBD == sbd.Trim()) > 0)
                    return true;
                else return false;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Filled by the import worker and read by its completion handler.
        /// </summary>
        public List<ThiSinh> dsExcel;
        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            this.ImportExcel();
        }

        /// <summary>
        /// Column 1 is the ChuyenColumn arrow. One click deletes the database record by MaTS, moves
        /// the object to Nguon and rereads the list from the database; RowIndex &gt; -1 ignores
        /// header clicks.
        /// </summary>
        private void gridDanhSach_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex > -1)
            {
                ThiSinh ts = DSThiSinh[e.RowIndex];
                new BaseBusiness<ThiSinh>().Delete(ts.MaTS);
                Nguon.Add(ts);
                DSThiSinh.Remove(ts);
                ReloadNguon();
                ReloadDanhSach(false);
            }
            // Recomputed with the counter rule after each click, whether or not a row moved.
            this.btnDelete.Enabled = this.TotalCheckedCheckBoxes > 0 && (this.trangThaiHienTai == EnumTrangThaiForm.Original || this.trangThaiHienTai == EnumTrangThaiForm.Select); 
        }

        private void toolExport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Column 4 is the btnAddTS arrow. A row whose SBD is already in DSThiSinh is refused.
        /// Otherwise the row is stamped with the current exam, inserted, moved to DSThiSinh, and
        /// the list is filtered again from memory without rereading the database.
        /// </summary>
        private void gridNguon_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4 && e.RowIndex > -1)
            {
                ThiSinh ts = Nguon[e.RowIndex];
                if (this.IsExistingSBD(ts))
                {
                    MessageBox.Show("Không thêm được thí sinh vào danh sách do trùng Số báo danh!");
                    return;
                }
                ts.Checked = false;
                if (Ultility.CurrentKyThiLonObj != null)          
                    ts.MaKTLon = Ultility.CurrentKyThiLonObj.MaKTLon;
                new BaseBusiness<ThiSinh>().Insert(ts);
                Nguon.Remove(ts);
                DSThiSinh.Add(ts);
                ReloadNguon();
                ReloadDanhSach(true);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clear then Add mode enables the inputs and disables the grid; btnSave then inserts a
            // new record.
            Clear();
            SetTrangThai(EnumTrangThaiForm.Add);
            txtSBD.Focus();
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replaces the staged rows with one ThiSinh per SinhVien of the class: TenNguon is the
        /// class's TenLop, SoPhong 1, KieuNguon 2 (the Excel and manual paths use 1), and MaKTLon 0
        /// when no exam is current. Any exception is swallowed with no message, so Nguon can end up
        /// empty or partly filled.
        /// </summary>
        public void ImportFromLop(long idLop)
        {
            try
            {
                // Rows already staged are dropped before the class is read.
                Nguon.Clear();
                var list = new BaseBusiness<SinhVien>().GetAll(o => o.MaLop == idLop).ToList();
                var lop = new BaseBusiness<Lop>().Read(idLop);
                if (list != null)
                {
                    foreach (var sinhVien in list)
                    {

                        ThiSinh ThiSinhThap = new ThiSinh();
                        ThiSinhThap.HoTen = sinhVien.HoTen;
                        ThiSinhThap.TenNguon = lop.TenLop;
                        ThiSinhThap.NgaySinh = sinhVien.NgaySinh;
                        ThiSinhThap.Nangcao = sinhVien.NANGCAO;
                        ThiSinhThap.SoPhong = 1;
                        ThiSinhThap.GioiTinh = sinhVien.GioiTinh;
                        ThiSinhThap.KieuNguon = 2;
                        ThiSinhThap.ThoiGianBD = DateTime.Now;
                        ThiSinhThap.ThoiGianCN = DateTime.Now;
                        ThiSinhThap.MaKTLon = Ultility.CurrentKyThiLonObj == null ? 0 : Ultility.CurrentKyThiLonObj.MaKTLon;
                        Nguon.Add(ThiSinhThap);

                    }

                    this.ReloadNguon();
                    
                }



            }
            catch
            {
            }
        }

        /// <summary>
        /// The header controls are created first because the event wiring below uses
        /// HeaderCheckBox. Committing dirty checkbox cells makes CellValueChanged fire on the click
        /// itself rather than when the cell loses focus. The final reload uses the default exam.
        /// </summary>
        private void frmThiSinh_Load(object sender, EventArgs e)
        {
            AddHeaderCheckBox();
            AddHeaderRemoveAll();
            AddHeaderPushAll();

            this.HeaderCheckBox.KeyUp += new KeyEventHandler(HeaderCheckBox_KeyUp);
            this.HeaderCheckBox.MouseClick += new MouseEventHandler(HeaderCheckBox_MouseClick);

            this.gridDanhSach.CellValueChanged += new DataGridViewCellEventHandler(dgvSelectAll_CellValueChanged);
            this.gridDanhSach.CurrentCellDirtyStateChanged += new EventHandler(dgvSelectAll_CurrentCellDirtyStateChanged);
            // gridDanhSach now has two CellPainting handlers: the designer's
            // gridDanhSach_CellPainting and this one, which positions the header controls.
            this.gridDanhSach.CellPainting += new DataGridViewCellPaintingEventHandler(dgvSelectAll_CellPainting);
            this.ReloadDanhSach();
        }

        /// <summary>
        /// Sets colChon on every row to the header's state while the flag keeps the per-row counter
        /// from running. RefreshEdit redraws the cell being edited. The counter then jumps straight
        /// to all or none: with 30 rows, checking the header gives 30 and unchecking gives 0.
        /// </summary>
        private void HeaderCheckBoxClick(CheckBox HCheckBox)
        {
            IsHeaderCheckBoxClicked = true;


            foreach (DataGridViewRow Row in gridDanhSach.Rows)
                ((DataGridViewCheckBoxCell)Row.Cells["colChon"]).Value = HCheckBox.Checked;

            this.gridDanhSach.RefreshEdit();

            TotalCheckedCheckBoxes = HCheckBox.Checked ? TotalCheckBoxes : 0;

            this.btnDelete.Enabled = this.TotalCheckedCheckBoxes > 0 && (this.trangThaiHienTai == EnumTrangThaiForm.Original || this.trangThaiHienTai == EnumTrangThaiForm.Select); 
            IsHeaderCheckBoxClicked = false;
        }


        /// <summary>
        /// Counts up when the cell became true and the count is below the total, else counts down
        /// while above 0. The header follows: with 3 rows and 2 checked, checking the third gives 3
        /// == 3 and checks the header; unchecking one gives 2 and clears it.
        /// </summary>
        private void RowCheckBoxClick(DataGridViewCheckBoxCell RCheckBox)
        {
            if (RCheckBox != null)
            {

                if ((bool)RCheckBox.Value == true && TotalCheckedCheckBoxes < TotalCheckBoxes)
                    TotalCheckedCheckBoxes++;
                else if (TotalCheckedCheckBoxes > 0)
                    TotalCheckedCheckBoxes--;

                if (TotalCheckedCheckBoxes < TotalCheckBoxes)
                    HeaderCheckBox.Checked = false;
                else if (TotalCheckedCheckBoxes == TotalCheckBoxes)
                    HeaderCheckBox.Checked = true;
            }
            this.btnDelete.Enabled = this.TotalCheckedCheckBoxes > 0 && (this.trangThaiHienTai == EnumTrangThaiForm.Original || this.trangThaiHienTai == EnumTrangThaiForm.Select); 
        }

        private void dgvSelectAll_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only colChon (column 0) feeds the counter.
            if (e.ColumnIndex != 0) return;
            if (!IsHeaderCheckBoxClicked)
                RowCheckBoxClick((DataGridViewCheckBoxCell)gridDanhSach[e.ColumnIndex, e.RowIndex]);
        }

        private void dgvSelectAll_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a checkbox edit immediately so its new value is visible to CellValueChanged.
            if (gridDanhSach.CurrentCell is DataGridViewCheckBoxCell)
                gridDanhSach.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void HeaderCheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            HeaderCheckBoxClick((CheckBox)sender);
        }

        private void HeaderCheckBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Space on KeyUp gives the keyboard the same effect as a mouse click.
            if (e.KeyCode == Keys.Space)
                HeaderCheckBoxClick((CheckBox)sender);
        }

        /// <summary>
        /// Centres the checkbox in the visible part of the header cell and nudges it one pixel
        /// right and down: a cell at x 0 and 31 wide gives X = 0 + (31 - 15) / 2 + 1 = 9.
        /// </summary>
        private void ResetHeaderCheckBoxLocation(int ColumnIndex, int RowIndex)
        {
            Rectangle oRectangle = gridDanhSach.GetCellDisplayRectangle(ColumnIndex, RowIndex, true);

            Point oPoint = new Point();

            oPoint.X = oRectangle.Location.X + (oRectangle.Width - HeaderCheckBox.Width) / 2 + 1;
            oPoint.Y = oRectangle.Location.Y + (oRectangle.Height - HeaderCheckBox.Height) / 2 + 1;

            HeaderCheckBox.Location = oPoint;
        }

        /// <summary>
        /// Places btnRemoveAll over the ChuyenColumn header with the same offset as the header
        /// checkbox but without the extra pixel on X: a cell at x 31 and 31 wide gives X = 31 + 8 =
        /// 39.
        /// </summary>
        private void ResetHeaderButtonLocation(int ColumnIndex, int RowIndex)
        {
            Rectangle oRectangle = gridDanhSach.GetCellDisplayRectangle(ColumnIndex, RowIndex, true);

            Point oPoint = new Point();

            oPoint.X = oRectangle.Location.X + (oRectangle.Width - HeaderCheckBox.Width) / 2;
            oPoint.Y = oRectangle.Location.Y + (oRectangle.Height - HeaderCheckBox.Height) / 2 + 1;

            btnRemoveAll.Location = oPoint;
        }

        /// <summary>
        /// Same placement for btnPushAll over column 4 of gridNguon; that grid's columns fill its
        /// width, so X moves with the grid's size.
        /// </summary>
        private void ResetHeaderButtonPushAllLocation(int ColumnIndex, int RowIndex)
        {
            Rectangle oRectangle = gridNguon.GetCellDisplayRectangle(ColumnIndex, RowIndex, true);

            Point oPoint = new Point();

            oPoint.X = oRectangle.Location.X + (oRectangle.Width - HeaderCheckBox.Width) / 2;
            oPoint.Y = oRectangle.Location.Y + (oRectangle.Height - HeaderCheckBox.Height) / 2 + 1;

            btnPushAll.Location = oPoint;
        }

        /// <summary>
        /// Snapshot of gridDanhSach rows taken on the UI thread before the remove worker starts;
        /// the worker reads checkbox values from these rows.
        /// </summary>
        private List<DataGridViewRow> tmp;
        /// <summary>
        /// Acts only when at least one row is checked. deleteOnly false means the removed rows go
        /// back to Nguon. Both delete buttons stay disabled until completion turns them back on,
        /// and ShowDialog blocks here until completion hides the progress dialog.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            if (TotalCheckedCheckBoxes > 0)
            {
                change = false;
                deleteOnly = false;
                frmProgress = new frmDangXuLy();
                tmp = new List<DataGridViewRow>();
                foreach (DataGridViewRow row in gridDanhSach.Rows)
                {
                    tmp.Add(row);
                }
                this.btnRemoveAll.Enabled = false;
                this.btnDelete.Enabled = false;
                this.backgroundRemoveAll.RunWorkerAsync();
                frmProgress.ShowDialog();               
              
            }

        }

        /// <summary>
        /// Checks only the in-memory DSThiSinh, which holds just the rows that passed the last
        /// search filter. Each list SBD is trimmed and compared with source.SBD as stored. A blank
        /// source SBD and any exception return false.
        /// </summary>
        public bool IsExistingSBD(ThiSinh source)
        {
            if (source.SBD == null || source.SBD.Trim() == string.Empty) return false;
            try
            {
                return  DSThiSinh.Any(o => o.SBD != null && o.SBD.Trim() == source.SBD);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True as soon as any row matches; an empty list gives false.
        /// </summary>
        public bool IsExistingSBD(List<ThiSinh> listSource)
        {
            foreach (var source in listSource)
            {
                if (IsExistingSBD(source)) return true;
            }
            return false;
        }

        /// <summary>
        /// deleteOnly is true from btnDelete (rows are only deleted) and false from btnRemoveAll
        /// (rows return to Nguon). change is cleared before a run and set by DoWork when a row is
        /// handled; completion reloads only when it is true.
        /// </summary>
        private bool deleteOnly, change;

        private void btnPushAll_Click(object sender, EventArgs e)
        {

                // An empty Nguon does nothing. One duplicate SBD refuses the whole batch before
                // any insert.
                if (Nguon.Count > 0)
                {
                    change = false;
                    if (IsExistingSBD(Nguon.ToList()))
                    {
                        MessageBox.Show("Không thêm được vào danh sách do có thí sinh trùng Số báo danh");
                        return;
                    }
                    frmProgress = new frmDangXuLy();
                    this.backgroundPushAll.RunWorkerAsync();
                    frmProgress.ShowDialog();
                }

        }

        /// <summary>
        /// The record being edited, set by btnEdit and gridDanhSach_CellClick; btnSave in Edit mode
        /// updates this object.
        /// </summary>
        private ThiSinh currentThiSinh;

        /// <summary>
        /// Loads the first selected row into the inputs. SoPhong 0 shows as blank, GioiTinh true
        /// shows "Nam", and the date uses dd/MM/yyyy, the same pattern btnSave parses.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (gridDanhSach.SelectedRows.Count > 0)
            {
                int index = gridDanhSach.SelectedRows[0].Index;
                currentThiSinh = DSThiSinh[index];
                txtHoTenTS.Text = currentThiSinh.HoTen;
                txtPhongThi.Text = currentThiSinh.SoPhong == 0 ? "" : currentThiSinh.SoPhong.ToString();
                txtSBD.Text = currentThiSinh.SBD;
                cbGioiTinh.Text = currentThiSinh.GioiTinh ? "Nam" : "Nữ";
                txtMaGoc.Text = currentThiSinh.MaGoc;
                txtNgaySinh.Text = !currentThiSinh.NgaySinh.HasValue ? "" : currentThiSinh.NgaySinh.Value.ToString("dd/MM/yyyy");
                SetTrangThai(EnumTrangThaiForm.Edit);
            }
        }

        /// <summary>
        /// Original and Select disable the inputs and enable the grid; Add and Edit do the reverse
        /// and enable save and cancel. Select leaves cbGioiTinh and txtMaGoc as they were. Any
        /// other value only records the mode and recomputes btnDelete.
        /// </summary>
        private void SetTrangThai(EnumTrangThaiForm trangThai)
        {
            trangThaiHienTai = trangThai;
            this.btnDelete.Enabled = this.TotalCheckedCheckBoxes > 0 && (this.trangThaiHienTai == EnumTrangThaiForm.Original || this.trangThaiHienTai == EnumTrangThaiForm.Select);
            if (trangThai == EnumTrangThaiForm.Original)
            {
                btnSave.Enabled = btnCancel.Enabled = btnHuy.Enabled = false;
                btnSearch.Enabled = true;
                btnAdd.Enabled = btnEdit.Enabled = true;
                txtHoTenTS.Enabled = txtNgaySinh.Enabled = txtPhongThi.Enabled = txtSBD.Enabled = cbGioiTinh.Enabled = txtMaGoc.Enabled = false;
                gridDanhSach.Enabled = true;
                return;
            }
            if (trangThai == EnumTrangThaiForm.Select)
            {
                btnSave.Enabled = btnCancel.Enabled = btnHuy.Enabled = false;
                btnEdit.Enabled = true;
                btnAdd.Enabled = true;
                txtHoTenTS.Enabled = txtNgaySinh.Enabled = txtPhongThi.Enabled = txtSBD.Enabled = false;
                btnSearch.Enabled = true;
                gridDanhSach.Enabled = true;
                return;
            }
            if (trangThai == EnumTrangThaiForm.Add)
            {
                btnSave.Enabled = btnCancel.Enabled = btnHuy.Enabled = true;
                btnSearch.Enabled = false;
                btnEdit.Enabled = false;
                btnAdd.Enabled = false;
                txtHoTenTS.Enabled = txtNgaySinh.Enabled = txtPhongThi.Enabled = txtSBD.Enabled = cbGioiTinh.Enabled = txtMaGoc.Enabled = true;
                gridDanhSach.Enabled = false;
                return;
            }
            if (trangThai == EnumTrangThaiForm.Edit)
            {
                btnSave.Enabled = btnCancel.Enabled = btnHuy.Enabled = true;
                btnSearch.Enabled = false;
                btnEdit.Enabled = false;
                btnAdd.Enabled = false;
                txtHoTenTS.Enabled = txtNgaySinh.Enabled = txtPhongThi.Enabled = txtSBD.Enabled = cbGioiTinh.Enabled = txtMaGoc.Enabled = true;
                gridDanhSach.Enabled = false;
            }
        }

        /// <summary>
        /// SBD and room are optional but must parse as long when given; the name is required. The
        /// SBD is stored zero-padded to six digits: "42" or "0042" both become "000042". txtSBD's
        /// MaxLength of 6 keeps typed values within six digits.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            long phong = 0;
            long sbd = 0;
            if (txtSBD.Text.Trim() != "" && !long.TryParse(txtSBD.Text.Trim(), out sbd))
            {
                MessageBox.Show("Vui lòng nhập số báo danh hợp lệ!");
                txtSBD.Focus();
                return;
            }
            if (txtHoTenTS.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập tên thí sinh!");
                txtHoTenTS.Focus();
                return;
            }
            if (txtPhongThi.Text.Trim() != "" && !long.TryParse(txtPhongThi.Text.Trim(), out phong))
            {
                MessageBox.Show("Vui lòng nhập số phòng hợp lệ!");
                txtPhongThi.Focus();
                return;
            }
            // In Add mode a blank or non-positive room becomes 1. NgaySinh is set only when the
            // text matches dd/MM/yyyy exactly. The duplicate check searches the whole exam in the
            // database. TenNguon is taken from lblNguon's text.
            if (trangThaiHienTai == EnumTrangThaiForm.Add)
            {

                ThiSinh p = new ThiSinh();
                p.HoTen = txtHoTenTS.Text;
                DateTime dt = DateTime.Now;
                bool isDate = false;

                if (!isDate)
                    isDate = DateTime.TryParseExact(txtNgaySinh.Text.ToString(), "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out dt);

                if (isDate) p.NgaySinh = dt;
                p.Nangcao = 0;
                p.MaGoc = txtMaGoc.Text.Trim();
                p.GioiTinh = cbGioiTinh.Text == "Nam";
                p.TenNguon = this.lblNguon.Text;
                p.ThoiGianBD = DateTime.Now;
                p.ThoiGianCN = DateTime.Now;
                p.SoPhong = phong > 0 ? phong : 1;
                p.KieuNguon = 1;
                if (txtSBD.Text.Trim() != "")
                {
                    if (this.CheckSBD(sbd.ToString("000000"), Ultility.CurrentKyThiLonObj.MaKTLon))
                    {
                        MessageBox.Show("Số báo danh bị trùng, vui lòng nhập lại");
                        txtSBD.Focus();
                        return;
                    }
                    p.SBD = sbd.ToString("000000");
                }
                else
                {
                    p.SBD = "";
                }

                p.MaKTLon = Ultility.CurrentKyThiLonObj.MaKTLon;
                DSThiSinh.Add(p);
                new BaseBusiness<ThiSinh>().Insert(p);
            }
            // In Edit mode a blank room becomes 0, not 1, and an unreadable date leaves the old
            // NgaySinh unchanged. The duplicate check excludes the record's own MaTS so keeping
            // its SBD is allowed.
            if (trangThaiHienTai == EnumTrangThaiForm.Edit)
            {
                ThiSinh p = currentThiSinh;
                p.HoTen = txtHoTenTS.Text;
                p.SoPhong = phong > 0 ? phong : 0;
                DateTime dt = DateTime.Now;
                bool isDate = false;

                if (!isDate)
                    isDate = DateTime.TryParseExact(txtNgaySinh.Text.ToString(), "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out dt);

                if (isDate) p.NgaySinh = dt;
                if (txtSBD.Text.Trim() != "")
                {
                    if (this.CheckSBD(p.MaTS, sbd.ToString("000000"), Ultility.CurrentKyThiLonObj.MaKTLon))
                    {
                        MessageBox.Show("Số báo danh bị trùng, vui lòng nhập lại");
                        txtSBD.Focus();
                        return;
                    }
                    p.SBD = sbd.ToString("000000");
                }
                else
                {
                    p.SBD = "";
                }
                p.Nangcao = 0;
                p.MaGoc = txtMaGoc.Text.Trim();
                p.GioiTinh = cbGioiTinh.Text == "Nam";
                p.MaKTLon = Ultility.CurrentKyThiLonObj.MaKTLon;
                new BaseBusiness<ThiSinh>().Update(p);
            }
            // Rereads from the database, then Clear returns the form to Original mode.
            ReloadDanhSach(false);
            Clear();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Wired to btnHuy: cancelling clears the inputs and leaves Add or Edit mode without
            // saving.
            Clear();
        }

        /// <summary>
        /// Walks DSThiSinh and, each time a row shares SoPhong with the previous row, raises the
        /// room counter and assigns it to that row and every later one, updating each record. Rooms
        /// [1,1,1] become [1,2,2] at i = 1, then [1,2,3] at i = 2.
        /// </summary>
        private void split(int index)
        {
            var ts = new BaseBusiness<ThiSinh>();
            int j = 1;
            for (int i = 0; i < DSThiSinh.Count; i++)
            {
                if (i > 0 && DSThiSinh[i - 1].SoPhong == DSThiSinh[i].SoPhong)
                {
                    j++;
                    for (int k = i; k < DSThiSinh.Count; k++)
                    {
                        DSThiSinh[k].SoPhong = j;
                        ts.Update(DSThiSinh[k]);
                    }
                }
            }
        }

        private void gridDanhSach_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // This enabling of btnDelete is overwritten at the end of the handler by the
                    // counter rule.
                    this.btnDelete.Enabled = btnEdit.Enabled = true;
                    int index = gridDanhSach.SelectedRows[0].Index;
                    currentThiSinh = DSThiSinh[index];
                    txtHoTenTS.Text = currentThiSinh.HoTen;
                    // Rooms below 1 show as blank.
                    txtPhongThi.Text = currentThiSinh.SoPhong < 1 ? "" : currentThiSinh.SoPhong.ToString();
                    txtSBD.Text = currentThiSinh.SBD;
                    cbGioiTinh.Text = currentThiSinh.GioiTinh ? "Nam" : "Nữ";
                    txtMaGoc.Text = currentThiSinh.MaGoc;
                    txtNgaySinh.Text = !currentThiSinh.NgaySinh.HasValue ? "" : currentThiSinh.NgaySinh.Value.ToString("dd/MM/yyyy");
                    // The first row has no previous row to split from, so the main form's
                    // btnNgatPhong is disabled for it.
                    if (index == 0)
                    {
                        Ultility.mainFrm.btnNgatPhong.Enabled = false;
                    }
                    else
                        if (index > 0)
                        {
                            Ultility.SetEnable(true, Ultility.mainFrm.btnNgatPhong);
                            // The button text offers a split when the row shares its room with the
                            // previous row, and undoing the split when it starts a new room.
                            if (DSThiSinh[index].SoPhong == DSThiSinh[index - 1].SoPhong)
                            {
                                Ultility.mainFrm.btnNgatPhong.Text = "Ngắt phòng";
                            }
                            else
                            {
                                Ultility.mainFrm.btnNgatPhong.Text = "Hủy ngắt phòng";
                            }

                        }
                }
                else
                {
                    btnEdit.Enabled = false;
                }
                this.btnDelete.Enabled = this.TotalCheckedCheckBoxes > 0 && (this.trangThaiHienTai == EnumTrangThaiForm.Original || this.trangThaiHienTai == EnumTrangThaiForm.Select); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// ToList copies the references, so frmXepPhongThi works on the same ThiSinh objects. The
        /// cache reload afterwards shows whatever it changed on them without rereading the
        /// database.
        /// </summary>
        public void XepPhongThi()
        {
            frmXepPhongThi frm = new frmXepPhongThi();
            List<ThiSinh> l = DSThiSinh.ToList();
            frm.listThiSinh = l;
            frm.ShowDialog();
            this.ReloadDanhSach(true);
        }

        /// <summary>
        /// If the selected row shares its room with the previous row, it and every later row move
        /// up one room, opening a boundary; otherwise they move down one, removing it. Rooms
        /// [1,1,1,2] with row 2 selected become [1,1,2,3]; selecting row 2 again restores
        /// [1,1,1,2]. Column 3 (PhongColumn) and the parity colours are updated in place, and the
        /// whole list is then saved with FastUpDateSoPhong.
        /// </summary>
        public void TachPhong()
        {
            if (gridDanhSach.SelectedRows == null || gridDanhSach.SelectedRows.Count == 0 || gridDanhSach.SelectedRows[0] == null || gridDanhSach.SelectedRows[0].Index < 0)
            {
                MessageBox.Show("Chưa chọn vị trí ngắt phòng. Vui lòng chọn vị trí ngắt trong bảng Danh sách thí sinh!");
                return;
            }

            bool changed = false;
            int index = gridDanhSach.SelectedRows[0].Index;

            // Row 0 has no previous row, so nothing changes.
            if (index == 0) return;
            if (DSThiSinh[index].SoPhong == DSThiSinh[index - 1].SoPhong)
            {
                for (int i = index; i < DSThiSinh.Count; i++)
                {
                    DSThiSinh[i].SoPhong = DSThiSinh[i].SoPhong + 1;
                    gridDanhSach.Rows[i].Cells[3].Value = DSThiSinh[i].SoPhong;
                    if (DSThiSinh[i].SoPhong % 2 == 1)
                    {
                        foreach (DataGridViewCell cell in gridDanhSach.Rows[i].Cells)
                        {
                            cell.Style.BackColor = Color.White;
                        }
                    }
                    else
                    {
                        foreach (DataGridViewCell cell in gridDanhSach.Rows[i].Cells)
                        {
                            cell.Style.BackColor = Color.LemonChiffon;
                        }
                    }
                    changed = true;
                }
                Ultility.mainFrm.btnNgatPhong.Text = "Hủy ngắt phòng";
            }
            else
            {
                for (int i = index; i < DSThiSinh.Count; i++)
                {
                    DSThiSinh[i].SoPhong = DSThiSinh[i].SoPhong - 1;
                    gridDanhSach.Rows[i].Cells[3].Value = DSThiSinh[i].SoPhong;
                    if (DSThiSinh[i].SoPhong % 2 == 1)
                    {
                        foreach (DataGridViewCell cell in gridDanhSach.Rows[i].Cells)
                        {
                            cell.Style.BackColor = Color.White;
                        }
                    }
                    else
                    {
                        foreach (DataGridViewCell cell in gridDanhSach.Rows[i].Cells)
                        {
                            cell.Style.BackColor = Color.LemonChiffon;
                        }                        
                    }
                    changed = true;
                }
                
                Ultility.mainFrm.btnNgatPhong.Text = "Ngắt phòng";
            }
            if (changed)
            {
                gridDanhSach.Refresh();
                new DSThiBusiness().FastUpDateSoPhong(DSThiSinh.ToList());
            }
        }

        public void DSTrong()
        {
            // Only a Yes answer opens frmDSTrong, and only an OK result from it rereads the
            // default exam.
            var res = MessageBox.Show("Danh sách hiện tại sẽ bị xóa! Quí vị thực sự muốn tiếp tục?", "Xác nhận", MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes)
            {
                frmDSTrong frm = new frmDSTrong();
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ReloadDanhSach();
                }
            }
        }

        /// <summary>
        /// RowIndex -1 is the header row. Repositioning on every header paint keeps both controls
        /// over their columns after resizing or scrolling.
        /// </summary>
        private void dgvSelectAll_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == 1)
                ResetHeaderButtonLocation(e.ColumnIndex, e.RowIndex);
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
                ResetHeaderCheckBoxLocation(e.ColumnIndex, e.RowIndex);


        }

        private void gridNguon_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Keeps btnPushAll over the btnAddTS header of gridNguon.
            if (e.RowIndex == -1 && e.ColumnIndex == 4)
                ResetHeaderButtonPushAllLocation(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// The STT column has no DataPropertyName, so its 1-based number is written each time a row
        /// paints: row 0 shows 1.
        /// </summary>
        private void gridNguon_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (gridNguon.Rows.Count > 0)
            {
                gridNguon.Rows[e.RowIndex].Cells[0].Value = e.RowIndex + 1;
            }
        }

        private void gridDanhSach_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void gridDanhSach_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// Reads the chosen sheet by position: column 0 HoTen, 1 birth date, 2 TenNguon, 3 SBD, 4
        /// MaGoc. Columns 2 to 4 are read only when the sheet has them. Progress is i * 100 / rows:
        /// row 50 of 250 reports 20.
        /// </summary>
        private void backGroundImport_DoWork(object sender, DoWorkEventArgs e)
        {

            dsExcel = new List<ThiSinh>();
            long i = 0;
            long j = (prv.SelectedSheet == null ? 0 : prv.SelectedSheet.Rows == null ? 0 : prv.SelectedSheet.Rows.Count);
            int totalCols = prv.SelectedSheet == null ? 0 : prv.SelectedSheet.Columns == null ? 0 : prv.SelectedSheet.Columns.Count;
            if (j > 0 && totalCols > 0)
                foreach (DataRow dr in prv.SelectedSheet.Rows)
                {
                    ThiSinh p = new ThiSinh();
                    i++;
                    backGroundImport.ReportProgress((int)(i * 100 / j));
                    p.HoTen = dr[0].ToString();
                    p.SoPhong = 1;

                    // Rows with a blank name are skipped after their progress step has been
                    // reported.
                    if (dr[0].ToString().Trim() == string.Empty) continue;

                    string type = dr[1].GetType().ToString();

                    // A cell whose type name contains "date" is already a DateTime and is
                    // converted directly.
                    if(type.ToLower().Contains("date"))
                    {
                      p.NgaySinh = Convert.ToDateTime(dr[1]);

                    }
                    else
                    {

                        DateTime standardDate;
                        // Only the first space-separated token is parsed, first as dd/MM/yyyy and
                        // then as d/M/yyyy: "5/3/2001 00:00:00" fails the first pattern and passes
                        // the second as 5 March 2001. The slash in these patterns is the current
                        // culture's date separator.
                        bool isDate = DateTime.TryParseExact(dr[1].ToString().Trim().Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).FirstOrDefault(), "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.AssumeLocal, out standardDate);

                        if (isDate) p.NgaySinh = standardDate;

                        if (!isDate)
                        {
                            isDate = DateTime.TryParseExact(dr[1].ToString().Trim().Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).FirstOrDefault(), "d/M/yyyy", null, System.Globalization.DateTimeStyles.AssumeLocal, out standardDate);
                            if (isDate) p.NgaySinh = standardDate;
                        }

                        // A bad date reports the row and ends DoWork; completion still runs and
                        // stages the rows parsed so far.
                        if (!isDate)
                        {
                            ReportError(string.Format("Sai Ngày sinh thí sinh {0}: Ngày sinh {1}", p.HoTen, dr[1].ToString().Trim()));
                            return;
                        }


                    }

                    if (totalCols > 3 && dr[3].ToString().Trim() != "")
                    {
                        long sbdLong = -1;
                        long.TryParse(dr[3].ToString().Trim(), out sbdLong);
                        // Only values from 1 to 999999 are kept, zero-padded to six digits; text
                        // that fails to parse gives 0 and leaves SBD unset.
                        if (sbdLong > 0 && sbdLong < 1000000) p.SBD = sbdLong.ToString("000000");
                    }

                    if (totalCols > 4 && dr != null && dr[4] != null)
                    {
                        p.MaGoc = dr[4].ToString().Trim();
                    }

                    if (totalCols > 2) p.TenNguon = dr[2].ToString().Trim();

                    p.ThoiGianBD = DateTime.Now;
                    p.ThoiGianCN = DateTime.Now;
                    p.KieuNguon = 1;
                    p.MaKTLon = Ultility.CurrentKyThiLonObj.MaKTLon;
                    dsExcel.Add(p);
                }

        }

        private void backGroundImport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressChanged runs on the UI thread, so the progress bar can be set directly.
            frmProgress.progressBar.Value = e.ProgressPercentage;
        }

        private void backGroundImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            frmProgress.Hide();
            // Replaces the staged rows with the parsed ones, sorted by SBD with null SBD first,
            // then rebinds the grid.
            Nguon = new BindingList<ThiSinh>(dsExcel.OrderBy(o => o.SBD).ToList());
            ReloadNguon();
        }

        private void backgroundPushAll_DoWork(object sender, DoWorkEventArgs e)
        {
            // Called only with a non-empty Nguon, so count is never 0. Four rows report 25, 50, 75
            // and 100. All rows go to the database in a single FastInsert call after the loop.
            long count = Nguon.Count;
            int step = 0;
            List<ThiSinh> list = new List<ThiSinh>();
            foreach (ThiSinh row in Nguon)
            {
                step++;
                row.Checked = false;
                backgroundPushAll.ReportProgress((int)(step * 100 / count));
                list.Add(row);
                change = true;
            }
            new DSThiBusiness().FastInsert(list);
        }

        private void backgroundPushAll_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            frmProgress.progressBar.Value = e.ProgressPercentage;
        }

        private void backgroundPushAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // The source list is emptied once the batch insert has succeeded; after an error it
            // is kept and the error shown. The exam list is reread only when rows were processed.
            if (e.Error != null)
                MessageBox.Show("Xẩy ra lỗi, danh sách nguồn chưa được ghi vào danh sách thi.");
            else
                Nguon.Clear();
            if (change == true)
            {
                ReloadNguon();
                ReloadDanhSach(false);
            }
            // The header checkbox is cleared even when nothing was reloaded.
            HeaderCheckBox.Checked = false;
            frmProgress.Hide();

        }

        /// <summary>
        /// Reads colChon from the tmp snapshot; a null value counts as unchecked. Each checked
        /// row's index selects its DSThiSinh object. Progress is scaled to 98 so it tops out just
        /// below full: row 50 of 50 reports 98. All checked rows are removed in one FastDelete
        /// call, and an exception there reaches completion as e.Error.
        /// </summary>
        private void backgroundRemoveAll_DoWork(object sender, DoWorkEventArgs e)
        {
            List<ThiSinh> list = new List<ThiSinh>();
            int k = 0;
            int count = tmp.Count;      
            tmpNguon = new List<ThiSinh>();
            foreach (DataGridViewRow row in tmp)
            {
                if (row.Index > -1)
                {
                    k++;
                    backgroundRemoveAll.ReportProgress(k * 98 / count);
                    var cell = (row.Cells[0] as DataGridViewCheckBoxCell);
                    bool isChecked = cell != null && cell.Value != null && ((bool)cell.Value) == true;
                    if (isChecked)
                    {
                        if (isChecked)
                        {
                            var ts = DSThiSinh[row.Index];
                            list.Add(ts);
                            // Only the move path keeps the removed rows so completion can put them
                            // back into Nguon.
                            if (!deleteOnly) tmpNguon.Add(ts);
                            change = true;
                        }
                    }   
                }               
            }
            new DSThiBusiness().FastDelete(list);
        }

        private void backgroundRemoveAll_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            frmProgress.progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Completion runs on the UI thread. It puts the moved rows back into the source list,
        /// rereads the exam list and closes the progress dialog; after an error in the batch
        /// delete it shows the error instead. Closing that dialog ends the ShowDialog call in the
        /// button handler.
        /// </summary>
        private void backgroundRemoveAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show("Xẩy ra lỗi, thí sinh chưa được xóa khỏi danh sách thi.");
            else if (change == true)//refesh data
            {
                if (!deleteOnly)
                    foreach (ThiSinh ts in tmpNguon)
                    {
                        Nguon.Add(ts);
                    }
                ReloadDanhSach(false);
                ReloadNguon();
                HeaderCheckBox.Checked = false;
            }
            frmProgress.Hide();
            // Re-enables the buttons that btnRemoveAll_Click disabled.
            this.btnRemoveAll.Enabled = true;
            this.btnDelete.Enabled = true;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Uses the parameterless reload, so searching also rereads the default exam.
            ReloadDanhSach();
        }

        private void txtSearch_Enter(object sender, EventArgs e)
        {
            // Entering the search box triggers the same reread as the search button.
            ReloadDanhSach();
        }

        /// <summary>
        /// Rows removed on the move path, filled by the remove worker and added to Nguon by its
        /// completion.
        /// </summary>
        private List<ThiSinh> tmpNguon;
        /// <summary>
        /// Asks for confirmation, then reuses the remove worker with deleteOnly true, so the
        /// checked rows are deleted and not staged again. The button is enabled only while some
        /// rows are checked.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Quí vị có thực sự muốn xóa dữ liệu này?", "Xác nhận", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                change = false;
                deleteOnly = true;
                frmProgress = new frmDangXuLy();
                tmp = new List<DataGridViewRow>();
                foreach (DataGridViewRow row in gridDanhSach.Rows)
                {
                    tmp.Add(row);
                }
                this.backgroundRemoveAll.RunWorkerAsync();
                frmProgress.ShowDialog();
            }
        }

        /// <summary>
        /// Fires after each DataSource assignment. It numbers STTDS and colours each row by its
        /// PhongColumn value (cell 3): room 5 is white, room 6 LemonChiffon. A value that does not
        /// parse leaves the row's colours as they were.
        /// </summary>
        private void gridDanhSach_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            foreach (DataGridViewRow row in gridDanhSach.Rows)
            {
                row.Cells["STTDS"].Value = row.Index + 1;

                long so;
                if (long.TryParse(row.Cells[3].Value.ToString(), out so))
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.RowIndex >= 0 && so % 2 == 1)
                        {
                            cell.Style.BackColor = Color.White;
                        }
                        if (cell.RowIndex >= 0 && so % 2 == 0)
                        {
                            cell.Style.BackColor = Color.LemonChiffon;
                        }

                    }

                }
            }
        }

        private void frmThiSinh_Activated(object sender, EventArgs e)
        {
            // Each activation rereads the current exam from the database and resets the mode to
            // Original, so leaving the form and coming back ends any Add or Edit in progress.
            this.ReloadDanhSach(false);
        }

        private void btnGoHome_Click(object sender, EventArgs e)
        {
            Ultility.OpenInterface();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Both the picture and its label open the same sample workbook from the Help folder
            // next to the executable.
            string s = Path.GetDirectoryName(Application.ExecutablePath);
            System.Diagnostics.Process.Start(s + @"\Help\k56_import.xls");
        }

        private void label7_Click(object sender, EventArgs e)
        {
            string s = Path.GetDirectoryName(Application.ExecutablePath);
            System.Diagnostics.Process.Start(s + @"\Help\k56_import.xls");
        }


    }
}
