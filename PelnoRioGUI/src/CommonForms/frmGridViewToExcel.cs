/*
 * Exports the rows of a DataGridView into a new Excel workbook through Office interop. When the
 * form loads it asks for a save path, then a BackgroundWorker writes a title row, a formatted
 * header row and the cell values column by column, sending percentages to the progress bar. Before
 * showing the form, the caller sets SourceGrid, Title and any of the column index lists, which
 * refer to positions in SourceGrid.Columns. The form closes itself if the dialog is cancelled or
 * once the worker finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;

namespace PelnoRio.GUI.CommonForms
{
    public class frmGridViewToExcel : Form
    {
        /// <summary>
        /// Grid column positions left out of both the header and the data, so later columns move
        /// left in the sheet.
        /// </summary>
        public List<int> HidenColumnIndex { get; set; }
        public List<int> SoBDColumnIndex { get; set; }
        public List<int> FloatColumnIndex { get; set; }
        public List<int> DateColumnIndex { get; set; }
        /// <summary>
        /// Number of zeros after the decimal point in the format for float columns; the default of
        /// 2 gives "0.00", and 0 gives "0.".
        /// </summary>
        public int SoChuSoLamTron = 2;

        public DataGridView SourceGrid;
        public string FilePath;
        public string Title;
        private string fileName;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblCaption;
        public System.Windows.Forms.ProgressBar progressBar;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// The lists start empty so the Contains checks in the export work even when the caller
        /// fills none of them.
        /// </summary>
        public frmGridViewToExcel()
        {
            InitializeComponent();
            HidenColumnIndex = new List<int>();
            DateColumnIndex = new List<int>();
            SoBDColumnIndex = new List<int>();
            FloatColumnIndex = new List<int>();
        }

        /// <summary>
        /// The export only starts if the dialog returns OK; cancelling closes the form without
        /// creating Excel.
        /// </summary>
        private void frmGridViewToExcel_Load(object sender, EventArgs e)
        {
            SaveFileDialog excelFile = new SaveFileDialog();
            excelFile.Title = "Select Excel File";
            excelFile.Filter = "Microsoft Office Excel Workbook(*.xlsx)|*.xlsx";
            excelFile.DefaultExt = "xls";
            excelFile.CheckFileExists = false;
            if (excelFile.ShowDialog() == DialogResult.OK)
            {
                this.fileName = excelFile.FileName;
                backgroundWorker1.RunWorkerAsync();

            }
            else
                this.Close();
        }

        /// <summary>
        /// Runs on the worker thread and reads SourceGrid from there; Title is used only when the
        /// grid has rows.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            try
            {
                object missing = System.Reflection.Missing.Value;
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                Excel.Workbook workBook = excelApp.Workbooks.Add(Type.Missing);
                Excel.Worksheet workSheet = (Excel.Worksheet)workBook.ActiveSheet;
                // Every column gets width 18 first, and the date, float and SoBD branches below
                // then override it.
                workSheet.Columns.ColumnWidth = 18;
                if (SourceGrid.Rows.Count > 0)
                {
                    workSheet.Cells[1, 1] = Title.ToUpper();
                    workSheet.Cells[1, 1].Font.Bold = true;
                    // nIndex is the Excel column and i is the grid column; they drift apart as
                    // hidden columns are skipped, e.g. with {1} hidden, grid column 2 lands in
                    // Excel column 2.
                    int nIndex = 1;

                    int i = 0;
                    int j = 0;
                    int NumberOfRow = SourceGrid.Rows.Count;
                    int NumberOfColumn = 0;
                    foreach (DataGridViewColumn c in SourceGrid.Columns)
                    {
                        if (!HidenColumnIndex.Contains(i))
                        {
                            // If an index is in several lists, the date format takes precedence
                            // over float, and float over SoBD.
                            if (DateColumnIndex.Contains(i))
                            {
                                ((Excel.Range)workSheet.Cells[2, nIndex]).EntireColumn.NumberFormat = "DD/MM/YYYY";
                                workSheet.Columns[nIndex].ColumnWidth = 12;
                                ((Excel.Range)workSheet.Cells[2, nIndex]).EntireColumn.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                            }
                            else if (FloatColumnIndex.Contains(i))
                            {
                                workSheet.Columns[nIndex].ColumnWidth = 8;
                                // The format is applied to the whole sheet column through its row
                                // 2 cell, so the data rows below inherit it.
                                Excel.Range rFloat = (Excel.Range) workSheet.Cells[2, nIndex];
                                string sNumberFormat = "0.";
                                for (int k = 0; k < SoChuSoLamTron; ++k)
                                {
                                    sNumberFormat += "0";
                                }
                                rFloat.EntireColumn.NumberFormat = sNumberFormat;
                            }
                            else if (SoBDColumnIndex.Contains(i))
                            {
                                workSheet.Columns[nIndex].ColumnWidth = 10;
                                Excel.Range rSoBD = (Excel.Range)workSheet.Cells[2, nIndex];
                                rSoBD.EntireColumn.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                                // Six-digit zero padding, so a value of 42 shows as 000042.
                                rSoBD.EntireColumn.NumberFormat = "000000";
                            }
                            workSheet.Cells[2, nIndex] = c.HeaderText;
                            workSheet.Cells[2, nIndex].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                            workSheet.Cells[2, nIndex].VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                            workSheet.Cells[2, nIndex].WrapText = true;
                            workSheet.Cells[2, nIndex].Font.Bold = true;
                            workSheet.Cells[2, nIndex].Font.Color = 0xFF0000;
                            nIndex++;
                            NumberOfColumn++;
                        }
                        i++;
                    }
                    // The second pass resets the counters; data starts at row 3, below the title
                    // in row 1 and the headers in row 2.
                    nIndex = 1;
                    i = 0;
                    int progess = 0;
                    foreach (DataGridViewColumn c in SourceGrid.Columns)
                    {
                        if (!HidenColumnIndex.Contains(i))
                        {
                            for (j = 0; j < NumberOfRow; ++j)
                            {
                                DataGridViewRow r = SourceGrid.Rows[j];
                                if (DateColumnIndex.Contains(i))
                                {
                                    // Date cells take the raw Value so the column's date format
                                    // applies; other columns take FormattedValue, the text as the
                                    // grid shows it.
                                    workSheet.Cells[j + 3, nIndex] = r.Cells[i].Value;
                                }
                                else
                                    workSheet.Cells[j + 3, nIndex] = r.Cells[i].FormattedValue;
                                progess++;
                                // Reports every 40 cells, counting finished sheet columns plus j;
                                // e.g. 100 rows, 4 columns, nIndex 2, j 39 gives (39+100)*100/400
                                // = 34.
                                if (progess % 40 == 0)
                                    backgroundWorker1.ReportProgress(((j + NumberOfRow * (nIndex - 1)) * 100) / (NumberOfRow * NumberOfColumn));
                            }
                            nIndex++;
                        }
                        i++;
                    }
                }
                else
                {
                    // With an empty grid, A1 gets the current time in sortable format, with ':'
                    // replaced by '-' and 'T' by "__".
                    string msg = DateTime.Now.ToString("s");
                    msg = msg.Replace(':', '-');
                    msg = msg.Replace("T", "__");
                    workSheet.Cells[1, 1] = msg;
                    workSheet.Cells[1, 2] = "No error occured";
                }


                // Saves in the OpenXML (.xlsx) format to the path chosen at load.
                workBook.SaveAs(this.fileName, Excel.XlFileFormat.xlOpenXMLWorkbook, missing, missing, false, false, Excel.XlSaveAsAccessMode.xlNoChange, Excel.XlSaveConflictResolution.xlUserResolution, true, missing, missing, missing );
                workBook.Saved = true;
            }
            catch (Exception tmp)
            {
                // The exception is only shown, so RunWorkerCompleted still runs and closes the
                // form.
                MessageBox.Show(tmp.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Quit sits in finally so the Excel instance is shut down on both success and
                // failure.
                if (excelApp != null)
                    excelApp.Quit();
            }
        }

        /// <summary>
        /// Raised on the UI thread, so the progress bar can be set directly.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Closes the form whether the export succeeded or failed.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WorkerReportsProgress must be true, or ReportProgress in DoWork would throw; the form is
        /// borderless, 90% opaque and centred on its parent.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCaption = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(12, 9);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(114, 24);
            this.lblCaption.TabIndex = 3;
            this.lblCaption.Text = "Đang xử lý...";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(16, 36);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(410, 22);
            this.progressBar.TabIndex = 2;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // frmGridViewToExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 70);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGridViewToExcel";
            this.Opacity = 0.9D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmGridViewToExcel";
            this.Load += new System.EventHandler(this.frmGridViewToExcel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
