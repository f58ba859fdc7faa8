/*
 * Edits sub-questions. Grid row i always stands for CurrentList[i], because rows are rebuilt from
 * the list in order. Selecting a row loads that item's content and shuffle flag, and hands its
 * option list to the nested ucPhuongAn. Edits write straight back into the selected cache object,
 * and the option list is shared by reference, so option edits land there too. dangNap is raised
 * whenever the control fills its own widgets, so the change events this causes neither write back
 * nor reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio.Entities;

namespace PelnoRio.GUI.UserControls
{
    /// <summary>
    /// The sub-questions of a question (CurrentList), each with its content (RTF), its option
    /// shuffling flag and its options. Changes go straight into the cached objects; the question
    /// editor saves them.
    /// </summary>
    public class ucCauHoiNho : UserControl
    {
        private Panel pnlNut;
        private Label lblTieuDe;
        private Button btnThem;
        private Button btnXoa;
        private DataGridView gridCauHoiNho;
        private Panel pnlChiTiet;
        private CheckBox chkHoanViPA;
        private ExtendedRichTextBox txtNoiDung;
        private ucPhuongAn ucPhuongAn1;
        /// <summary>
        /// True while the control is filling its own widgets; handlers skip write-back and
        /// reloading then.
        /// </summary>
        private bool dangNap;

        public List<CauHoiNhoCache> CurrentList { get; set; }

        public ucCauHoiNho()
        {
            InitializeComponent();
        }

        /// <summary>Shows CurrentList (none when it is null).</summary>
        public void ReloadCauHoiNho()
        {
            // Clearing and adding rows fire SelectionChanged; the flag stops a load per row, and
            // one load runs at the end.
            dangNap = true;
            gridCauHoiNho.Rows.Clear();
            if (CurrentList != null)
                foreach (CauHoiNhoCache c in CurrentList)
                    gridCauHoiNho.Rows.Add(c.CauHoiNho.STT, ucPhuongAn.RtfToText(c.CauHoiNho.NoiDung));
            dangNap = false;
            LoadCauHoiNho();
        }

        private CauHoiNhoCache Current
        {
            get
            {
                var row = gridCauHoiNho.CurrentRow;
                // Null when no row is current, there is no list, or the row index lies past the
                // list.
                return row == null || CurrentList == null || row.Index >= CurrentList.Count ? null : CurrentList[row.Index];
            }
        }

        private void LoadCauHoiNho()
        {
            dangNap = true;
            CauHoiNhoCache c = Current;
            string noiDung = c == null ? "" : c.CauHoiNho.NoiDung ?? "";
            // Only text with an RTF header goes to Rtf, since RichTextBox throws ArgumentException
            // for non-RTF there; plain text goes to Text.
            if (noiDung.StartsWith("{\\rtf")) txtNoiDung.Rtf = noiDung; else txtNoiDung.Text = noiDung;
            chkHoanViPA.Checked = c != null && c.CauHoiNho.CoHVPA == 1;
            ucPhuongAn1.CurrentList = c == null ? null : c.PhuongAns;
            ucPhuongAn1.ReloadPhuongAn();
            dangNap = false;
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            if (CurrentList == null) CurrentList = new List<CauHoiNhoCache>();
            var c = new CauHoiNhoCache();
            // Numbered after the existing items: with 3 present, the new one gets STT 4.
            c.CauHoiNho.STT = CurrentList.Count + 1;
            c.CauHoiNho.NoiDung = "";
            CurrentList.Add(c);
            ReloadCauHoiNho();
            // Making the new last row current fires SelectionChanged, which loads it into the
            // editor.
            gridCauHoiNho.CurrentCell = gridCauHoiNho.Rows[gridCauHoiNho.Rows.Count - 1].Cells[0];
            txtNoiDung.Focus();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (Current == null) return;
            CurrentList.Remove(Current);
            // Renumbers after removal: deleting the second of 1, 2, 3 leaves 1, 2.
            for (int i = 0; i < CurrentList.Count; i++) CurrentList[i].CauHoiNho.STT = i + 1;
            ReloadCauHoiNho();
        }

        private void gridCauHoiNho_SelectionChanged(object sender, EventArgs e)
        {
            // Skips loading while the control is being disposed.
            if (!dangNap && !Disposing) LoadCauHoiNho();
        }

        private void txtNoiDung_TextChanged(object sender, EventArgs e)
        {
            CauHoiNhoCache c = Current;
            if (dangNap || c == null) return;
            // Always stores RTF, so content loaded as plain text becomes RTF after its first edit;
            // the grid cell gets the plain text.
            c.CauHoiNho.NoiDung = txtNoiDung.Rtf;
            gridCauHoiNho.CurrentRow.Cells[1].Value = txtNoiDung.Text;
        }

        private void chkHoanViPA_CheckedChanged(object sender, EventArgs e)
        {
            CauHoiNhoCache c = Current;
            if (!dangNap && c != null) c.CauHoiNho.CoHVPA = chkHoanViPA.Checked ? 1 : 0;
        }

        private void InitializeComponent()
        {
            this.pnlNut = new Panel();
            this.lblTieuDe = new Label();
            this.btnThem = new Button();
            this.btnXoa = new Button();
            this.gridCauHoiNho = new DataGridView();
            this.pnlChiTiet = new Panel();
            this.chkHoanViPA = new CheckBox();
            this.txtNoiDung = new ExtendedRichTextBox();
            this.ucPhuongAn1 = new ucPhuongAn();
            ((System.ComponentModel.ISupportInitialize)(this.gridCauHoiNho)).BeginInit();
            this.SuspendLayout();
            this.lblTieuDe.AutoSize = true;
            this.lblTieuDe.Location = new Point(4, 8);
            this.lblTieuDe.Text = "Câu hỏi thành phần";
            this.btnThem.Location = new Point(230, 3);
            this.btnThem.Name = "btnThem";
            this.btnThem.Size = new Size(190, 27);
            this.btnThem.Text = "Thêm câu hỏi thành phần";
            this.btnThem.Click += new EventHandler(this.btnThem_Click);
            this.btnXoa.Location = new Point(426, 3);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new Size(190, 27);
            this.btnXoa.Text = "Xóa câu hỏi thành phần";
            this.btnXoa.Click += new EventHandler(this.btnXoa_Click);
            this.pnlNut.Controls.AddRange(new Control[] { this.lblTieuDe, this.btnThem, this.btnXoa });
            this.pnlNut.Dock = DockStyle.Top;
            this.pnlNut.Height = 33;
            this.gridCauHoiNho.AllowUserToAddRows = false;
            this.gridCauHoiNho.AllowUserToDeleteRows = false;
            this.gridCauHoiNho.BackgroundColor = Color.White;
            this.gridCauHoiNho.Columns.Add("colSTT", "STT");
            this.gridCauHoiNho.Columns.Add("colNoiDung", "Nội dung");
            this.gridCauHoiNho.Columns[0].ReadOnly = true;
            this.gridCauHoiNho.Columns[0].Width = 40;
            this.gridCauHoiNho.Columns[1].ReadOnly = true;
            this.gridCauHoiNho.Columns[1].Width = 170;
            this.gridCauHoiNho.Dock = DockStyle.Left;
            this.gridCauHoiNho.MultiSelect = false;
            this.gridCauHoiNho.Name = "gridCauHoiNho";
            this.gridCauHoiNho.RowHeadersVisible = false;
            this.gridCauHoiNho.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridCauHoiNho.Width = 215;
            this.gridCauHoiNho.SelectionChanged += new EventHandler(this.gridCauHoiNho_SelectionChanged);
            this.chkHoanViPA.Dock = DockStyle.Top;
            this.chkHoanViPA.Name = "chkHoanViPA";
            this.chkHoanViPA.Text = "Hoán vị phương án";
            this.chkHoanViPA.CheckedChanged += new EventHandler(this.chkHoanViPA_CheckedChanged);
            this.txtNoiDung.Dock = DockStyle.Top;
            this.txtNoiDung.Height = 50;
            this.txtNoiDung.Name = "txtNoiDung";
            this.txtNoiDung.TextChanged += new EventHandler(this.txtNoiDung_TextChanged);
            this.ucPhuongAn1.Dock = DockStyle.Fill;
            this.ucPhuongAn1.Name = "ucPhuongAn1";
            this.pnlChiTiet.Controls.AddRange(new Control[] { this.ucPhuongAn1, this.txtNoiDung, this.chkHoanViPA });
            this.pnlChiTiet.Dock = DockStyle.Fill;
            this.pnlChiTiet.Padding = new Padding(4, 0, 0, 0);
            this.Controls.Add(this.pnlChiTiet);
            this.Controls.Add(this.gridCauHoiNho);
            this.Controls.Add(this.pnlNut);
            this.Name = "ucCauHoiNho";
            this.Size = new Size(712, 191);
            ((System.ComponentModel.ISupportInitialize)(this.gridCauHoiNho)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
