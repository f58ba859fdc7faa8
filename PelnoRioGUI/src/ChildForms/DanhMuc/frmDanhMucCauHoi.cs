/*
 * Edits the questions stored under one MaHocPhan key: a grid lists them, and a detail panel plus
 * an options control and a sub-question control show and edit the selected one. A grid click or
 * arrow key loads a question through CauHoiCache into the controls, and the toolbar moves the form
 * between the Clear, Selected, Add and Edit states that SetTrangThai uses to lock or unlock the
 * inputs. Save reads the inputs back into an entity, writes it through BaseBusiness, then brings
 * the stored options and sub-questions in line with what the two user controls hold, and reloads
 * the grid. CurrentList, CurrentObj and CurrentCauHoi are the shared state, and grid row indexes
 * must match CurrentList positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PelnoRio.Entities;
using System.Data.SqlServerCe;
using PelnoRio.Business;
using PelnoRio.Common.Enum;
using PelnoRio.GUI.UserControls;
using System.Diagnostics;

namespace PelnoRio.GUI.ChildForms.DanhMuc
{
    public partial class frmDanhMucCauHoi : Form
    {
        /// <summary>
        /// Keys set by the caller. MaHocPhan filters the grid and is stamped on every saved
        /// question; MaMonHoc and MaHocPhan drive the title and the Word import, and MaChuDe is
        /// only read in RefreshTitle.
        /// </summary>
        public long MaChuDe,MaMonHoc,MaHocPhan;
        /// <summary>
        /// The state last passed to SetTrangThai; Save reads it to choose between insert and
        /// update, and does nothing in the Clear or Selected state.
        /// </summary>
        private EnumTrangThaiForm trangThaiHienTai;
        /// <summary>
        /// The questions behind the grid, in the same order as its rows, so a row index is used
        /// directly as an index into this list.
        /// </summary>
        public List<PelnoRio.Entities.CauHoi> CurrentList;
        /// <summary>
        /// The selected or new question with its options and sub-questions, rebuilt from the
        /// database by LoadObject and SelectObject and replaced with an empty cache by New.
        /// </summary>
        public CauHoiCache CurrentCauHoi { get; set; }
        /// <summary>
        /// The entity of the selected grid row, or null when nothing is selected; Edit, Save in
        /// Edit state and Delete do nothing without it.
        /// </summary>
        public PelnoRio.Entities.CauHoi CurrentObj;

        /// <summary>
        /// Sets the header label from the subject and, when present, the MaHocPhan row. Only the
        /// branch with both rows found upper-cases the text; with MaMonHoc at zero or its row
        /// missing the designer text stays.
        /// </summary>
        public void RefreshTitle()
        {
            if (MaMonHoc > 0)
            {
                MonHoc mh = new BaseBusiness<MonHoc>().Read(MaMonHoc);
                if (mh != null)
                {
                    if (MaHocPhan > 0)
                    {
                        HocPhan hp = new BaseBusiness<HocPhan>().Read(MaHocPhan);
                        if (hp != null)
                        {
                            this.lblTenKyThi.Text = string.Format("Cập nhật câu hỏi môn {0}- {1} ",mh.TenMH, hp.TenHP).ToUpper();
                        }
                        else
                        {
                            lblTenKyThi.Text = string.Format("Cập nhật câu hỏi môn {0}", mh.TenMH);
                        }
                    }
                    else
                    {
                        // With no MaHocPhan the subject title is used only when the MaChuDe row
                        // exists; otherwise the label is left as it was.
                        ChuDe cd = new BaseBusiness<ChuDe>().Read(MaChuDe);
                        if (cd != null)
                        {
                            this.lblTenKyThi.Text = string.Format("Cập nhật câu hỏi môn {0}", mh.TenMH);
                        }
                    }
                }
            }
        }
        public frmDanhMucCauHoi()
        {
            InitializeComponent();
            // The key fields are still zero here, so this call leaves the designer title; a caller
            // that sets the keys afterwards needs RefreshTitle again for the title to change.
            RefreshTitle();
            CurrentCauHoi = new CauHoiCache();
        }
        #region Event Forms

        /// <summary>
        /// Turning off column generation before the first bind keeps the projected MaHP property
        /// out of the grid, so only the designer columns bound to MaCH and NoiDung appear.
        /// </summary>
        private void frmDanhMucCauHoi_Load(object sender, EventArgs e)
        {
            gridCauHoi.AutoGenerateColumns = false;
            LoadDataToGridView(true);
            Clear();
        }

        /// <summary>
        /// Walks the direct children of c and recurses into panels (SplitContainer halves included,
        /// as their type name contains "panel") and the two user controls. Text boxes and grids get
        /// ReadOnly; every other control, such as labels, check boxes, buttons and the combo box,
        /// is disabled instead.
        /// </summary>
        public void ReadOnly(Control c, bool readOnly)
        {
            foreach (Control x in c.Controls)
            {
                // Matching is on the lower-cased full type name, so order matters:
                // "system.windows.forms.richtextbox" also contains "textbox" and must be caught by
                // the first test.
                if (x.GetType().ToString().ToLower().Contains("richtextbox"))
                    (x as RichTextBox).ReadOnly = readOnly;
                else if (x.GetType().ToString().ToLower().Contains("textbox"))
                    (x as TextBox).ReadOnly = readOnly;
                else if (x.GetType().ToString().ToLower().Contains("gridview"))
                    (x as DataGridView).ReadOnly = readOnly;
                else if (x.GetType().ToString().ToLower().Contains("panel"))
                    ReadOnly(x, readOnly);
                else if (x.GetType().ToString().ToLower().Contains("uccauhoinho"))
                    ReadOnly(x, readOnly);
                else if (x.GetType().ToString().ToLower().Contains("ucphuongan"))
                    ReadOnly(x, readOnly);
                else x.Enabled = !readOnly;
            }
        }
        /// <summary>
        /// Despite its name this goes from RTF to plain text: it renders the RTF in a throwaway
        /// RichTextBox and shortens the text. With length 16, a 19-character text is returned
        /// whole, and a 20-character text becomes its first 16 characters plus "...", so the result
        /// never exceeds length + 3.
        /// </summary>
        public string TextToRTF(string rtf, int length)
        {
            RichTextBox rt = new RichTextBox();
            rt.Rtf = rtf;
            string text = rt.Text;
            if (text.Length > length + 3)
                return text.Substring(0, length) + "...";
            return text;
        }

        /// <summary>
        /// Load list and Bind to gridview
        /// </summary>
        public void LoadDataToGridView(bool reloadFromDB)
        {
            if (reloadFromDB)
            {
                // Reads all questions with this MaHocPhan, sorted by MaCH; the new instances
                // replace the list, so CurrentObj no longer matches any entry by reference after
                // this runs.
                CurrentList = new BaseBusiness<PelnoRio.Entities.CauHoi>().GetAll(o => o.MaHP == this.MaHocPhan).OrderBy(p => p.MaCH).ToList();
            }
            BindingSource bs = new BindingSource();
            // Each row shows the key and up to 19 characters of plain text, prefixed by "[N] "
            // when the question has sub-questions. The projection keeps list order, which is what
            // lets row i stand for CurrentList[i]. Without a reload CurrentList must already be
            // filled.
            bs.DataSource = CurrentList.Select(o => new { o.MaCH, o.MaHP, NoiDung = (o.CoCHN == 1 ? "[N] " : "") + TextToRTF(o.NoiDung,16) }).ToList();
            gridCauHoi.DataSource = bs;
        }

        /// <summary>
        /// Clear and Selected lock the inputs and differ only in whether Edit and Delete are
        /// enabled; Add and Edit unlock the inputs and disable the grid so the selection cannot
        /// change mid-edit. ReadOnly runs after the check box lines, so for controls inside
        /// panelChiTiet its Enabled value is the one that remains.
        /// </summary>
        private void SetTrangThai(EnumTrangThaiForm trangThai)
        {
            this.trangThaiHienTai = trangThai;
            if (trangThai == EnumTrangThaiForm.Clear)
            {
                btnSave.Enabled = btnHuy.Enabled = false;
                btnDelete.Enabled = btnEdit.Enabled = false;
                btnAdd.Enabled = btnNhapTuWord.Enabled =  true;
                gridCauHoi.Enabled = true;
                chkHoanVi.Enabled = chkCoCHN.Checked;
                chkHoanViPA.Enabled = !chkCoCHN.Checked;
                ReadOnly(panelChiTiet, true);
                ReadOnly(ucCauHoiNho1, true);
                ReadOnly(ucPhuongAn1, true);
                chkHoanVi.Enabled = false;
            }
            else if (trangThai == EnumTrangThaiForm.Selected)
            {
                btnSave.Enabled = btnHuy.Enabled = false;
                btnDelete.Enabled = btnEdit.Enabled = true;
                btnAdd.Enabled = btnNhapTuWord.Enabled = true;
                gridCauHoi.Enabled = true;
                chkHoanVi.Enabled = chkCoCHN.Checked;
                chkHoanViPA.Enabled = !chkCoCHN.Checked;
                ReadOnly(panelChiTiet, true);
                ReadOnly(ucCauHoiNho1, true);
                ReadOnly(ucPhuongAn1, true);
                chkHoanVi.Enabled = false;
            }
            else if (trangThai == EnumTrangThaiForm.Add)
            {
                btnSave.Enabled = btnHuy.Enabled = true;
                btnDelete.Enabled = btnEdit.Enabled = false;
                btnAdd.Enabled = btnNhapTuWord.Enabled = false;
                gridCauHoi.Enabled = false;
                chkHoanVi.Enabled = chkCoCHN.Checked;
                chkHoanViPA.Enabled = !chkCoCHN.Checked;
                ReadOnly(panelChiTiet, false);
                ReadOnly(ucCauHoiNho1, false);
                ReadOnly(ucPhuongAn1, false);
            }
            else if (trangThai == EnumTrangThaiForm.Edit)
            {
                btnSave.Enabled = btnHuy.Enabled = true;
                btnDelete.Enabled = btnEdit.Enabled = false;
                btnAdd.Enabled = btnNhapTuWord.Enabled = false;
                gridCauHoi.Enabled = false;
                chkHoanVi.Enabled = chkCoCHN.Checked;
                chkHoanViPA.Enabled = !chkCoCHN.Checked;
                ReadOnly(panelChiTiet, false);
                ReadOnly(ucCauHoiNho1, false);
                ReadOnly(ucPhuongAn1, false);
            }
        }
        /// <summary>
        /// Checks the inputs in order and stops at the first failure with a message and focus on
        /// the field. Time must be a whole number above zero, so "0" parses but is rejected. Points
        /// may be blank; otherwise they must parse as a float that is zero or more. ReadObject
        /// relies on these checks having passed before it parses.
        /// </summary>
        private bool ValidateObject()
        {
            if (txtThoiGian.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập: Thời gian"); txtThoiGian.Focus(); return false;
            }
            if (txtNoiDung.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập: Nội dung"); txtNoiDung.Focus(); return false;
            }
            int thoigian = 0;
            bool ok = int.TryParse(txtThoiGian.Text.Trim(), out thoigian);
            if (!ok)
            {
                MessageBox.Show("Vui lòng nhập thời gian hợp lệ!"); txtThoiGian.Focus(); return false;
            }
            if (thoigian <= 0)
            {
                MessageBox.Show("Vui lòng nhập thời gian hợp lệ! (số phút>0)"); txtThoiGian.Focus(); return false;
            }
            if (txtDiem.Text.Trim() != "")
            {
                float diem = 0;
                ok = float.TryParse(txtDiem.Text.Trim(), out diem);
                if (!ok)
                {
                    MessageBox.Show("Vui lòng nhập điểm hợp lệ!"); txtDiem.Focus(); return false;
                }
                if (diem < 0)
                {
                    MessageBox.Show("Vui lòng nhập điểm hợp lệ!(điểm>=0)"); txtDiem.Focus(); return false;
                }
            }
            return true;
        }

        private bool ValidateInsert(CauHoi obj)
        {
            return true;
        }

        private bool ValidateUpdate(CauHoi obj)
        {
            return true;
        }
        /// <summary>
        /// Resets the detail inputs to the defaults for a new question: empty content, one point,
        /// one minute, no sub-questions and option permutation on. Unchecking chkCoCHN fires its
        /// CheckedChanged handler only when it was checked, which restores the content label;
        /// ShowCauHoiNho below shows the options pane in either case.
        /// </summary>
        private void Clear()
        {
            // Binding selects the first row by default, so both the selection and row 0 are
            // cleared to leave no row looking selected.
            gridCauHoi.ClearSelection();
            if (gridCauHoi.Rows.Count > 0)
                gridCauHoi.Rows[0].Selected = false;
            gridCauHoi.Refresh();
            txtNoiDung.Text = "";
            txtDiem.Text = "1";
            txtThoiGian.Text = "1";
            chkCoCHN.Checked = false; chkHoanVi.Checked = false;
            chkHoanViPA.Checked = true;
            chkHoanVi.Enabled = chkCoCHN.Checked;
            chkHoanViPA.Enabled = !chkCoCHN.Checked;
            ucCauHoiNho1.ReloadCauHoiNho();
            // The options control gets a new empty list; the sub-question control is only redrawn
            // from whatever list it already holds.
            ucPhuongAn1.CurrentList = new List<PhuongAn>();
            ucPhuongAn1.ReloadPhuongAn();
            ShowCauHoiNho(false);
            // Dropping CurrentObj makes the next click on any row a new selection.
            CurrentObj = null;
            SetTrangThai(EnumTrangThaiForm.Clear);
        }
        private void New()
        {
            CurrentCauHoi = new CauHoiCache();
        }
        /// <summary>
        /// Puts RTF into the box by handing it to Ultility.SetTextClipboard in the Rtf format and
        /// pasting. The box is enabled and unlocked for the paste, and both flags are set back
        /// afterwards, so callers keep the locked or unlocked state they had.
        /// </summary>
        public void LoadRichText(ExtendedRichTextBox rt, string rtf)
        {
            bool old = rt.Enabled;
            bool old2 = rt.ReadOnly;
            rt.Enabled = true;
            rt.ReadOnly = false;
            rt.Clear();
            rt.SelectAll();
            PelnoRio.GUI.Ultility.SetTextClipboard(rtf, TextDataFormat.Rtf);
            rt.Paste();
            rt.Enabled = old;
            rt.ReadOnly = old2;
        }
        /// <summary>
        /// Content and option lists come from a freshly read CauHoiCache; time, points, kind and the
        /// three flags come from obj.
        /// </summary>
        private void LoadObject(PelnoRio.Entities.CauHoi obj)
        {
            // The cache is reloaded by key, so the content and the two lists shown reflect the
            // database and not any unsaved edits held in obj.
            CurrentCauHoi = new CauHoiCache(obj.MaCH);
            try
            {
                // If the paste route throws, the stored string is put in as plain text, which
                // shows any RTF markup as literal characters.
                LoadRichText(txtNoiDung, CurrentCauHoi.CauHoi.NoiDung);
            }
            catch { txtNoiDung.Text=CurrentCauHoi.CauHoi.NoiDung;}
            txtThoiGian.Text = obj.ThoiGian.ToString();
            txtDiem.Text = obj.Diem.ToString();
            (obj.Loai == 1 ? radCHCaNhan : radCHChung).Checked = true;
            this.chkCoCHN.Checked = obj.CoCHN == 1;
            this.chkHoanViPA.Checked = obj.CoHVPA == 1;
            this.chkHoanVi.Checked = obj.CoHVi == 1;
            ucPhuongAn1.CurrentList = CurrentCauHoi.PhuongAns;
            ucPhuongAn1.ReloadPhuongAn();
            ucCauHoiNho1.CurrentList = CurrentCauHoi.CauHoiNhos;
            ucCauHoiNho1.ReloadCauHoiNho();
            chkHoanVi.Enabled = chkCoCHN.Checked;
            // Difficulty 0, 1 and 2 map to the three combo items; any other value leaves the combo
            // showing its previous selection.
            if (CurrentCauHoi.CauHoi.DoKho==0)
                cbDoKho.Text = "Dễ";
            else if (CurrentCauHoi.CauHoi.DoKho==1)
                cbDoKho.Text = "Trung bình";
            else if (CurrentCauHoi.CauHoi.DoKho == 2)
                cbDoKho.Text = "Khó";
        }

        /// <summary>
        /// Copies the inputs into baseObj when one is given, so the edit path changes CurrentObj
        /// itself, the same instance held in CurrentList, before anything is written. A key below 1
        /// becomes -1 for a new row. Loai is 1 for the personal radio and 2 otherwise, which
        /// LoadObject reads back as the common radio. Must run after ValidateObject, as the time is
        /// parsed without a check.
        /// </summary>
        private PelnoRio.Entities.CauHoi ReadObject(PelnoRio.Entities.CauHoi baseObj)
        {
            PelnoRio.Entities.CauHoi obj = new PelnoRio.Entities.CauHoi();
            if (baseObj != null)
                obj = baseObj;
            if (obj.MaCH < 1)
                obj.MaCH = -1;
            obj.MaHP = this.MaHocPhan;
            obj.NoiDung = txtNoiDung.Rtf;
            obj.ThoiGian = int.Parse(txtThoiGian.Text.Trim());
            // Both user fields are set only when someone is logged in; otherwise they keep
            // whatever the entity already had.
            if (PelnoRio.GUI.Ultility.CurrentUser != null)
            {
                obj.NguoiCapNhat = PelnoRio.GUI.Ultility.CurrentUser.UserID;
                obj.UserID = PelnoRio.GUI.Ultility.CurrentUser.UserID;
            }
            obj.CoCHN = (byte)(chkCoCHN.Checked ? 1 : 0);
            obj.CoHVi = (byte)(chkHoanVi.Checked ? 1 : 0);
            obj.CoHVPA = (byte)(chkHoanViPA.Checked ? 1 : 0);
            // Blank points are stored as 0, matching ValidateObject's acceptance of a blank field.
            obj.Diem = txtDiem.Text.Trim() == string.Empty ? 0 : float.Parse(txtDiem.Text);
            obj.Loai = radCHCaNhan.Checked ? 1 : 2;
            // An empty or unmatched combo text leaves DoKho as it was, which for a new entity is
            // its default.
            if (this.cbDoKho.Text.ToLower() == "dễ")
            {
                obj.DoKho = 0;
            }
            else if (this.cbDoKho.Text.ToLower() == "trung bình")
            {
                obj.DoKho = 1;
            }
            else if (this.cbDoKho.Text.ToLower() == "khó")
            {
                obj.DoKho = 2;
            }
            return obj;
        }
        /// <summary>
        /// Sets the selection and its cache without filling the controls or changing the form
        /// state.
        /// </summary>
        public void SelectObject(PelnoRio.Entities.CauHoi obj)
        {
            CurrentObj = obj;
            CurrentCauHoi = new CauHoiCache(obj.MaCH);
        }
        /// <summary>
        /// In Add state the question is inserted and its children are written with the returned
        /// key; in Edit state CurrentObj is updated, then stored sub-questions and options absent
        /// from the controls are deleted and the rest are inserted or updated. Each child is
        /// inserted when its key is below 1 and updated otherwise. Both paths reload the grid from
        /// the database at the end.
        /// </summary>
        private void Save()
        {
            BaseBusiness<PhuongAn> busPhuongAn = new BaseBusiness<PhuongAn>();
            if (!ValidateObject())
            {
                return;
            }
            if (trangThaiHienTai == EnumTrangThaiForm.Add)
            {
                PelnoRio.Entities.CauHoi obj = new PelnoRio.Entities.CauHoi();
                obj = ReadObject(obj);
                if (ValidateInsert(obj))
                {
                    CauHoi _inserted = new BaseBusiness<CauHoi>().Insert(obj);
                    // The form is locked before the child rows are written; Clear at the end of
                    // this branch resets it again.
                    SetTrangThai(EnumTrangThaiForm.Clear);
                    // Process Cau Hoi Nho
                    if (_inserted.CoCHN == 1)
                    {
                        // Each sub-question is inserted first so its new MaCHN can be put on each
                        // of its options before they are saved.
                        List<CauHoiNhoCache> lstChnCache = ucCauHoiNho1.CurrentList;
                        foreach (var item in lstChnCache)
                        {
                            item.CauHoiNho.MaCH = _inserted.MaCH;
                            item.CauHoiNho.NguoiCapNhat = _inserted.NguoiCapNhat;
                            CauHoiNho _inserted_chn = new BaseBusiness<CauHoiNho>().Insert(item.CauHoiNho);
                            foreach (PhuongAn pa in item.PhuongAns)
                            {
                                pa.MaCHN = _inserted_chn.MaCHN;
                                pa.MaCH = _inserted.MaCH;
                                pa.NguoiCapNhat = _inserted.NguoiCapNhat;
                                if (pa.MaPA < 1)
                                    new BaseBusiness<PhuongAn>().Insert(pa);
                                else
                                    new BaseBusiness<PhuongAn>().Update(pa);
                            }
                        }
                    }
                    else
                    {
                        // Without sub-questions the options belong to the question directly,
                        // marked by MaCHN 0, and any sub-question rows under the key are deleted
                        // afterwards.
                        List<PhuongAn> lstChnPA = ucPhuongAn1.CurrentList;
                        List<PhuongAn> lstDelPA = busPhuongAn.GetAll(o=>o.MaCH==obj.MaCH).ToList();
                        foreach (PhuongAn o in lstDelPA)
                        {
                            if (!lstChnPA.Any(x=>x.MaPA==o.MaPA))
                                new BaseBusiness<PhuongAn>().Delete(o.MaPA);
                        }
                        foreach (PhuongAn pa in lstChnPA)
                        {
                            pa.MaCH = _inserted.MaCH;
                            pa.MaCHN = 0;
                            pa.NguoiCapNhat = obj.NguoiCapNhat;
                            if (pa.MaPA < 1)
                                new BaseBusiness<PhuongAn>().Insert(pa);
                            else
                                new BaseBusiness<PhuongAn>().Update(pa);
                        }
                        new BaseBusiness<CauHoiNho>().Delete(o => o.MaCH == obj.MaCH);
                    }
                    LoadDataToGridView(true);
                    Clear();
                }
            }
            else if (trangThaiHienTai == EnumTrangThaiForm.Edit)
            {
                if (CurrentObj != null)
                {
                    PelnoRio.Entities.CauHoi obj = CurrentObj;
                    obj = ReadObject(obj);
                    if (ValidateUpdate(obj))
                    {
                        new BaseBusiness<CauHoi>().Update(obj);
                        // The form returns to the read-only selected state before the child rows
                        // are written, and the success message appears only after they all are.
                        SetTrangThai(EnumTrangThaiForm.Selected);
                        // Process Cau Hoi Nho
                        if (obj.CoCHN == 1)
                        {
                            // Sub-questions still stored but absent from the control are deleted
                            // along with their options. Only cache entries with a key above zero
                            // can match, so new entries never protect a stored row.
                            List<CauHoiNhoCache> lstChnCache = ucCauHoiNho1.CurrentList;
                            List<CauHoiNho> lstOldChn = new BaseBusiness<CauHoiNho>().GetAll(o=>o.MaCH == obj.MaCH).ToList();
                            foreach (var oldCHN in lstOldChn)
                            {
                                if (!lstChnCache.Any(o => o.CauHoiNho.MaCHN > 0 && o.CauHoiNho.MaCHN == oldCHN.MaCHN))
                                {
                                    new BaseBusiness<CauHoiNho>().Delete(oldCHN.MaCHN);
                                    new BaseBusiness<PhuongAn>().Delete(o => o.MaCHN == oldCHN.MaCHN);
                                }
                            }
                            // Stored options in none of the kept sub-questions' lists (options
                            // removed from a sub-question, or the question's own options from
                            // before it had sub-questions) are deleted too.
                            List<PhuongAn> lstChnPA = lstChnCache.SelectMany(o => o.PhuongAns).ToList();
                            List<PhuongAn> lstDelPA = busPhuongAn.GetAll(o => o.MaCH == obj.MaCH).ToList();
                            foreach (PhuongAn o in lstDelPA)
                            {
                                if (!lstChnPA.Any(x => x.MaPA == o.MaPA))
                                    new BaseBusiness<PhuongAn>().Delete(o.MaPA);
                            }
                            // Each kept sub-question is updated, or inserted with the returned
                            // entity replacing the cache entry so its new MaCHN reaches its
                            // options in the loop below.
                            foreach (var item in lstChnCache)
                            {
                                item.CauHoiNho.MaCH = obj.MaCH;
                                item.CauHoiNho.NguoiCapNhat = obj.NguoiCapNhat;
                                if (item.CauHoiNho.MaCHN > 0)
                                {
                                    new BaseBusiness<CauHoiNho>().Update(item.CauHoiNho);
                                }
                                else
                                {
                                    item.CauHoiNho = new BaseBusiness<CauHoiNho>().Insert(item.CauHoiNho);
                                }
                                foreach (PhuongAn pa in item.PhuongAns)
                                {
                                    pa.MaCHN = item.CauHoiNho.MaCHN;
                                    pa.MaCH = item.CauHoiNho.MaCH;
                                    pa.NguoiCapNhat = obj.NguoiCapNhat;
                                    if (pa.MaPA < 1)
                                       new BaseBusiness<PhuongAn>().Insert(pa);
                                    else
                                        new BaseBusiness<PhuongAn>().Update(pa);
                                }
                            }
                        }
                        else
                        {
                            // Switching a question off sub-questions keeps only the options in the
                            // control, attaches them to the question with MaCHN 0, and deletes
                            // every sub-question row under the key.
                            List<PhuongAn> lstChnPA = ucPhuongAn1.CurrentList;
                            List<PhuongAn> lstDelPA = busPhuongAn.GetAll(o => o.MaCH == obj.MaCH).ToList();
                            foreach (PhuongAn o in lstDelPA)
                            {
                                if (!lstChnPA.Any(x => x.MaPA == o.MaPA))
                                    new BaseBusiness<PhuongAn>().Delete(o.MaPA);
                            }
                            foreach (PhuongAn pa in lstChnPA)
                            {
                                pa.MaCHN = 0;
                                pa.MaCH = obj.MaCH;
                                pa.NguoiCapNhat = obj.NguoiCapNhat;
                                if (pa.MaPA < 1)
                                    new BaseBusiness<PhuongAn>().Insert(pa);
                                else
                                    new BaseBusiness<PhuongAn>().Update(pa);
                            }
                            new BaseBusiness<CauHoiNho>().Delete(o => o.MaCH == obj.MaCH);
                        }
                        MessageBox.Show("Đã ghi nhận thành công");
                    }
                    // The reload builds new instances, so after a save clicking the same row sees
                    // a different object and loads it instead of clearing.
                    LoadDataToGridView(true);
                }
            }
        }

        #endregion

        /// <summary>
        /// Starts a blank question: the options control is handed the empty option list of the
        /// fresh cache and the sub-question control a new empty list, and Save later reads what
        /// these controls hold.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Clear();
            New();
            ucPhuongAn1.CurrentList = CurrentCauHoi.PhuongAns;
            ucPhuongAn1.ReloadPhuongAn();
            ucCauHoiNho1.CurrentList = new List<CauHoiNhoCache>();
            ucCauHoiNho1.ReloadCauHoiNho();
            SetTrangThai(EnumTrangThaiForm.Add);
            txtNoiDung.Focus();
        }

        /// <summary>
        /// Reloads the selected question from the database before unlocking, so leftovers from an
        /// earlier edit do not carry over.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (CurrentObj != null)
            {
                LoadObject(CurrentObj);
                SetTrangThai(EnumTrangThaiForm.Edit);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        #region Events data grid
        /// <summary>
        /// Header clicks give row index -1 and are ignored. Clicking the row already loaded, the
        /// same instance as CurrentObj, clears the form instead, so a second click deselects.
        /// </summary>
        private void gridData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            if (index > -1)
            {
                if (CurrentObj != CurrentList[index])
                {
                    CurrentObj = CurrentList[index];
                    SetTrangThai(EnumTrangThaiForm.Selected);
                    LoadObject(CurrentObj);
                }
                else Clear();
            }
        }

        #endregion
        private void btnHuy_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void frmNguoiDung_Load(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.CurrentObj != null)
            {
                if (MessageBox.Show("Quí vị có thực sự muốn xóa bản ghi này?", "Xác nhận", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Removes the question and its sub-question rows. The list entry is then
                    // dropped locally, found by its key as a save reloads the list with new
                    // instances, and the grid is rebound without a database read.
                    new BaseBusiness<CauHoi>().ExecuteNonQuerry("Delete CauHoi where MaCH=@MaCH", new SqlCeParameter("MaCH", this.CurrentObj.MaCH));
                    new BaseBusiness<CauHoiNho>().ExecuteNonQuerry("Delete CauHoiNho where MaCH=@MaCH", new SqlCeParameter("MaCH", this.CurrentObj.MaCH));
                    CurrentList.RemoveAll(o => o.MaCH == CurrentObj.MaCH);
                    this.LoadDataToGridView(false);
                    Clear();
                }
            }
        }
        private void gridData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Exactly one pane of splitContainer2 is shown: the sub-question control when show is
        /// true, otherwise the options control.
        /// </summary>
        public void ShowCauHoiNho(bool show)
        {
            if (show)
            {
                splitContainer2.Panel1Collapsed = true;
                splitContainer2.Panel2Collapsed = false;
            }
            else
            {
                splitContainer2.Panel1Collapsed = false;
                splitContainer2.Panel2Collapsed = true;
            }
        }
        /// <summary>
        /// Swaps the content label and the visible pane; chkHoanVi is usable only with
        /// sub-questions and chkHoanViPA only without, matching what SetTrangThai and Clear set.
        /// </summary>
        private void chkCoCHN_CheckedChanged(object sender, EventArgs e)
        {
            ShowCauHoiNho(chkCoCHN.Checked);
            this.lblCauHoiTitle.Text = chkCoCHN.Checked ? "Ngữ cảnh cho các câu hỏi thành phần" : "Nội dung câu hỏi";
            chkHoanVi.Enabled = chkCoCHN.Checked;
            chkHoanViPA.Enabled = !chkCoCHN.Checked;
        }

        private void gridCauHoi_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #region EditView
        /// <summary>
        /// Edits the content in a separate rich text dialog and writes it back only when the dialog
        /// returns OK. The button sits in panelChiTiet, so ReadOnly disables it in the Clear and
        /// Selected states.
        /// </summary>
        private void btnEditNoiDung_Click(object sender, EventArgs e)
        {
            RichText.frmRichText f = new RichText.frmRichText();
            f.Rtf = txtNoiDung.Rtf;
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                txtNoiDung.Rtf = f.Rtf;
        }


        #endregion

        /// <summary>
        /// Runs only when both keys are above zero and both rows exist; otherwise the click does
        /// nothing. The title is set as in RefreshTitle, and the grid is reloaded after the dialog
        /// closes, whatever the dialog result.
        /// </summary>
        private void btnNhapTuWord_Click(object sender, EventArgs e)
        {
            if (MaMonHoc > 0)
            {
                MonHoc mh = new BaseBusiness<MonHoc>().Read(MaMonHoc);
                if (mh != null)
                {
                    if (MaHocPhan > 0)
                    {
                        HocPhan hp = new BaseBusiness<HocPhan>().Read(MaHocPhan);
                        if (hp != null)
                        {
                            this.lblTenKyThi.Text = string.Format("Cập nhật câu hỏi môn {0}- {1} ",mh.TenMH, hp.TenHP).ToUpper();
                           frmNhapDeThiTuWord f = new frmNhapDeThiTuWord { CurrentMonHoc = mh, CurrentHocPhan = hp, cachImport = 1 };
                            f.ShowDialog();
                            LoadDataToGridView(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the click handler for keyboard moves, reading the row the grid selected after
        /// the key. Pressing Up on the first row leaves row 0 selected, the same instance as
        /// CurrentObj, so the form is cleared.
        /// </summary>
        private void gridCauHoi_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab)
            {
                if (gridCauHoi.SelectedRows == null || gridCauHoi.SelectedRows.Count < 1)
                    return;
                int index = gridCauHoi.SelectedRows[0].Index;
                if (index > -1)
                {
                    if (CurrentObj != CurrentList[index])
                    {
                        CurrentObj = CurrentList[index];
                        SetTrangThai(EnumTrangThaiForm.Selected);
                        LoadObject(CurrentObj);
                    }
                    else Clear();
                }
            }
        }

        private void btnGoHome_Click(object sender, EventArgs e)
        {
            Ultility.OpenInterface();
        }
    }
}
