/*
 * Edits the options of a question or sub-question. Grid rows map by index to CurrentList. Symbol
 * and points are typed into grid cells, while content is typed in the rich text box for the
 * selected row. Each edit is written at once to the matching PhuongAn. dangNap suppresses
 * write-back during the control's own refreshes. The static RtfToText also feeds ucCauHoiNho's
 * grid previews.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio.Entities;
using PelnoRio.GUI.ChildForms.DanhMuc;

namespace PelnoRio.GUI.UserControls
{
    /// <summary>
    /// The options of a question or sub-question (CurrentList): symbol, points (above 0 for a
    /// correct option) and content (RTF). Changes go straight into the PhuongAn objects; the
    /// question editor saves them.
    /// </summary>
    public class ucPhuongAn : UserControl
    {
        private Panel pnlNut;
        private Label lblTieuDe;
        private Button btnThem;
        private Button btnXoa;
        private DataGridView gridPhuongAn;
        private Panel pnlNoiDung;
        private ExtendedRichTextBox txtLoiDan;
        private bool dangNap;

        public List<PhuongAn> CurrentList { get; set; }

        public ucPhuongAn()
        {
            InitializeComponent();
        }

        /// <summary>Shows CurrentList (none when it is null).</summary>
        public void ReloadPhuongAn()
        {
            dangNap = true;
            gridPhuongAn.Rows.Clear();
            if (CurrentList != null)
                foreach (PhuongAn pa in CurrentList)
                    gridPhuongAn.Rows.Add(pa.KyHieu, RtfToText(pa.LoiDan), pa.Diem);
            dangNap = false;
            LoadLoiDan();
        }

        /// <summary>Plain text of stored content, which is RTF (or plain text).</summary>
        public static string RtfToText(string rtf)
        {
            // Null or non-RTF input comes back unchanged, e.g. "abc" returns "abc".
            if (rtf == null || !rtf.StartsWith("{\\rtf")) return rtf;
            // Converted through frmDeThiTronDe.ConvertToText and trimmed for a one-line preview.
            return frmDeThiTronDe.ConvertToText(rtf).Trim();
        }

        private PhuongAn Current
        {
            get
            {
                var row = gridPhuongAn.CurrentRow;
                return row == null || CurrentList == null || row.Index >= CurrentList.Count ? null : CurrentList[row.Index];
            }
        }

        private void LoadLoiDan()
        {
            dangNap = true;
            PhuongAn pa = Current;
            // Null content shows as empty; the RTF test mirrors ucCauHoiNho.LoadCauHoiNho so plain
            // text never reaches the Rtf setter.
            string loiDan = pa == null ? "" : pa.LoiDan ?? "";
            if (loiDan.StartsWith("{\\rtf")) txtLoiDan.Rtf = loiDan; else txtLoiDan.Text = loiDan;
            dangNap = false;
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            if (CurrentList == null) CurrentList = new List<PhuongAn>();
            // The symbol follows the count: an empty list gives "A", two options give "C". Symbols
            // are not renumbered on delete, so after removing B from A, B, C the next one added is
            // also "C".
            CurrentList.Add(new PhuongAn { KyHieu = ((char)('A' + CurrentList.Count)).ToString(), LoiDan = "" });
            ReloadPhuongAn();
            // Making the new row current fires SelectionChanged, which loads its empty content.
            gridPhuongAn.CurrentCell = gridPhuongAn.Rows[gridPhuongAn.Rows.Count - 1].Cells[0];
            txtLoiDan.Focus();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (Current == null) return;
            CurrentList.Remove(Current);
            ReloadPhuongAn();
        }

        private void gridPhuongAn_SelectionChanged(object sender, EventArgs e)
        {
            if (!dangNap && !Disposing) LoadLoiDan();
        }

        private void gridPhuongAn_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means a header cell.
            if (dangNap || e.RowIndex < 0) return;
            PhuongAn pa = CurrentList[e.RowIndex];
            object value = gridPhuongAn.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (e.ColumnIndex == 0)
                pa.KyHieu = Convert.ToString(value).Trim().ToUpper();
            else if (e.ColumnIndex == 2)
            {
                float diem;
                // Negative or unparsable points are rejected, e.g. "-1" or "x" shows the message.
                if (float.TryParse(Convert.ToString(value), out diem) && diem >= 0)
                    pa.Diem = diem;
                else
                {
                    MessageBox.Show("Vui lòng nhập điểm hợp lệ!(điểm>=0)");
                    // The reload is deferred until this cell-change event has returned, then it
                    // rebuilds the rows and shows the stored points again.
                    BeginInvoke((Action)ReloadPhuongAn);
                }
            }
        }

        private void txtLoiDan_TextChanged(object sender, EventArgs e)
        {
            PhuongAn pa = Current;
            if (dangNap || pa == null) return;
            pa.LoiDan = txtLoiDan.Rtf;
            // This write fires CellValueChanged for column 1, which the handler ignores because it
            // acts only on columns 0 and 2.
            gridPhuongAn.CurrentRow.Cells[1].Value = txtLoiDan.Text;
        }

        private void InitializeComponent()
        {
            this.pnlNut = new Panel();
            this.lblTieuDe = new Label();
            this.btnThem = new Button();
            this.btnXoa = new Button();
            this.gridPhuongAn = new DataGridView();
            this.pnlNoiDung = new Panel();
            this.txtLoiDan = new ExtendedRichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhuongAn)).BeginInit();
            this.SuspendLayout();
            this.lblTieuDe.AutoSize = true;
            this.lblTieuDe.Location = new Point(4, 8);
            this.lblTieuDe.Text = "Phương án trả lời (điểm > 0: đáp án đúng)";
            this.btnThem.Location = new Point(320, 3);
            this.btnThem.Name = "btnThem";
            this.btnThem.Size = new Size(130, 27);
            this.btnThem.Text = "Thêm phương án";
            this.btnThem.Click += new EventHandler(this.btnThem_Click);
            this.btnXoa.Location = new Point(456, 3);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new Size(130, 27);
            this.btnXoa.Text = "Xóa phương án";
            this.btnXoa.Click += new EventHandler(this.btnXoa_Click);
            this.pnlNut.Controls.AddRange(new Control[] { this.lblTieuDe, this.btnThem, this.btnXoa });
            this.pnlNut.Dock = DockStyle.Top;
            this.pnlNut.Height = 33;
            this.gridPhuongAn.AllowUserToAddRows = false;
            this.gridPhuongAn.AllowUserToDeleteRows = false;
            this.gridPhuongAn.BackgroundColor = Color.White;
            this.gridPhuongAn.Columns.Add("colKyHieu", "Ký hiệu");
            this.gridPhuongAn.Columns.Add("colNoiDung", "Nội dung");
            this.gridPhuongAn.Columns.Add("colDiem", "Điểm");
            this.gridPhuongAn.Columns[0].Width = 60;
            this.gridPhuongAn.Columns[1].ReadOnly = true;
            this.gridPhuongAn.Columns[1].Width = 200;
            this.gridPhuongAn.Columns[2].Width = 60;
            this.gridPhuongAn.Dock = DockStyle.Left;
            this.gridPhuongAn.MultiSelect = false;
            this.gridPhuongAn.Name = "gridPhuongAn";
            this.gridPhuongAn.RowHeadersVisible = false;
            this.gridPhuongAn.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridPhuongAn.Width = 340;
            this.gridPhuongAn.SelectionChanged += new EventHandler(this.gridPhuongAn_SelectionChanged);
            this.gridPhuongAn.CellValueChanged += new DataGridViewCellEventHandler(this.gridPhuongAn_CellValueChanged);
            this.txtLoiDan.Dock = DockStyle.Fill;
            this.txtLoiDan.Name = "txtLoiDan";
            this.txtLoiDan.TextChanged += new EventHandler(this.txtLoiDan_TextChanged);
            this.pnlNoiDung.Controls.Add(this.txtLoiDan);
            this.pnlNoiDung.Dock = DockStyle.Fill;
            this.pnlNoiDung.Padding = new Padding(4, 0, 0, 0);
            this.Controls.Add(this.pnlNoiDung);
            this.Controls.Add(this.gridPhuongAn);
            this.Controls.Add(this.pnlNut);
            this.Name = "ucPhuongAn";
            this.Size = new Size(712, 134);
            ((System.ComponentModel.ISupportInitialize)(this.gridPhuongAn)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
