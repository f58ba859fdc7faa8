/*
 * Reads every sheet of the workbook into its own DataTable and lists the sheet names in the
 * drop-down in the same order, so a drop-down index is also an index into sheets. Picking an entry
 * binds that table to the read-only grid. Chọn copies the picked table into SelectedSheet and
 * closes; Hủy bỏ, or a file that could not be read, leaves SelectedSheet null, and Chọn sets no
 * DialogResult, so callers tell the two apart by SelectedSheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    /// <summary>
    /// Xem trước file Excel: shows each sheet of an .xls/.xlsx file (its first row as the column
    /// names) and hands on the sheet the user picks. Cells keep their type, so dates stay DateTime.
    /// </summary>
    public class frmPreviewExcelFile : Form
    {
        /// <summary>
        /// Filled in step with ddlSheet.Items, one table per sheet, so both must always be added to
        /// together.
        /// </summary>
        private readonly List<DataTable> sheets = new List<DataTable>();
        private ComboBox ddlSheet;
        private DataGridView gridPreview;
        private Button btnChon;
        private Button btnHuy;

        public DataTable SelectedSheet { get; private set; }

        public frmPreviewExcelFile(string fileName)
        {
            InitializeComponent();
            try
            {
                // FileShare.ReadWrite lets the file open even while another program still holds it
                // open for writing.
                using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // The reader starts on the first sheet, so the body runs before NextResult
                    // moves on; this way a one-sheet workbook is still read.
                    do
                    {
                        var table = new DataTable(reader.Name);
                        // Reset for each sheet, so the first row read from every sheet supplies
                        // that sheet's column names.
                        bool header = true;
                        while (reader.Read())
                        {
                            if (header)
                            {
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    string name = Convert.ToString(reader.GetValue(i)).Trim();
                                    // A blank or repeated header becomes "Cột" plus the 1-based
                                    // column position; headers "SBD", "", "SBD" give SBD, Cột 2,
                                    // Cột 3.
                                    table.Columns.Add(name == "" || table.Columns.Contains(name) ? "Cột " + (i + 1) : name, typeof(object));
                                }
                                header = false;
                                continue;
                            }
                            // Rows are sized to the header's column count, so fields past that
                            // width are dropped.
                            var values = new object[table.Columns.Count];
                            for (int i = 0; i < values.Length && i < reader.FieldCount; i++)
                                values[i] = reader.GetValue(i) ?? DBNull.Value;
                            table.Rows.Add(values);
                        }
                        // A sheet with no rows is still listed, as a table with no columns.
                        sheets.Add(table);
                        ddlSheet.Items.Add(table.TableName);
                    } while (reader.NextResult());
                }
            }
            catch (Exception ex)
            {
                // Sheets read before the failure stay in the list and can still be chosen.
                MessageBox.Show("Không đọc được file excel: " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Setting the index raises SelectedIndexChanged, which binds the first sheet to the
            // grid.
            if (ddlSheet.Items.Count > 0) ddlSheet.SelectedIndex = 0;
        }

        private void ddlSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            gridPreview.DataSource = sheets[ddlSheet.SelectedIndex];
        }

        private void btnChon_Click(object sender, EventArgs e)
        {
            // With nothing picked, SelectedSheet stays null and the form still closes.
            if (ddlSheet.SelectedIndex >= 0) SelectedSheet = sheets[ddlSheet.SelectedIndex];
            Close();
        }

        private void InitializeComponent()
        {
            this.ddlSheet = new ComboBox();
            this.gridPreview = new DataGridView();
            this.btnChon = new Button();
            this.btnHuy = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridPreview)).BeginInit();
            this.SuspendLayout();
            this.ddlSheet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlSheet.Location = new Point(12, 12);
            this.ddlSheet.Name = "ddlSheet";
            this.ddlSheet.Size = new Size(250, 24);
            this.ddlSheet.SelectedIndexChanged += new EventHandler(this.ddlSheet_SelectedIndexChanged);
            this.gridPreview.AllowUserToAddRows = false;
            this.gridPreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridPreview.Location = new Point(12, 44);
            this.gridPreview.Name = "gridPreview";
            this.gridPreview.ReadOnly = true;
            this.gridPreview.Size = new Size(660, 330);
            this.btnChon.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnChon.Location = new Point(496, 384);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new Size(85, 28);
            this.btnChon.Text = "Chọn";
            this.btnChon.Click += new EventHandler(this.btnChon_Click);
            this.btnHuy.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnHuy.DialogResult = DialogResult.Cancel;
            this.btnHuy.Location = new Point(587, 384);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(85, 28);
            this.btnHuy.Text = "Hủy bỏ";
            this.CancelButton = this.btnHuy;
            this.ClientSize = new Size(684, 422);
            this.Controls.AddRange(new Control[] { this.ddlSheet, this.gridPreview, this.btnChon, this.btnHuy });
            this.Name = "frmPreviewExcelFile";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Chọn trang dữ liệu trong file Excel";
            ((System.ComponentModel.ISupportInitialize)(this.gridPreview)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
