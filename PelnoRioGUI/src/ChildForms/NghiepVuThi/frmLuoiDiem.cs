/*
 * Shows a grid of SoHang rows with SoCot checkbox columns, all unchecked, which the user ticks and
 * then confirms with OK. The caller sets the static SoCot and SoHang before the form is shown. On
 * OK, the form writes one character per row into the static DapAn, sets trangThaiOK and closes, so
 * the caller can read both afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PelnoRio.GUI.ChildForms.NghiepVuThi
{
    public partial class frmLuoiDiem : Form
    {
        public static int SoCot { get; set; }
        public static int SoHang { get; set; }
        public static int CauBatDauNhap { get; set; }
        public static bool trangThaiOK = false;
        public static string DapAn { get; set; }
        public frmLuoiDiem()
        {
            InitializeComponent();
        }
        void frmLuoiDiem_Shown(object sender, EventArgs e)
        {
            // Each row starts with SoCot false values, one for each bool column that
            // returnDataTable builds.
            object[] arrtemp = new object[SoCot];
            for (int i = 0; i < SoCot; i++)
            {
                arrtemp[i] = false;
            }
            DataTable dt = new DataTable();
            dt = returnDataTable(SoCot,SoHang,arrtemp);
            gridDapAn.DataSource = dt;

            // STT is unbound and is added after the bound columns, so it takes the last column
            // index even though DisplayIndex 0 shows it first. btnChon_Click relies on it being
            // last.
            DataGridViewColumn column=new DataGridViewColumn();
            column.HeaderText = "";
            column.Name = "STT";
            column.DisplayIndex = 0;            
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewCell cell = new DataGridViewTextBoxCell();
            column.FillWeight = 10;
            column.CellTemplate = cell;
            gridDapAn.Columns.Add(column);

            int i1 = 1;
            foreach (DataGridViewRow  row in gridDapAn.Rows)
            {
                row.Cells["STT"].Value = i1;
                // Rows split the grid height less 40 pixels evenly: a height of 582 with SoHang 10
                // gives (582-40)/10 = 54 per row. The widths below divide by SoCot+1 so that STT
                // gets a share.
                row.Height = (gridDapAn.Height-40) / SoHang;
                i1++;
            }
            foreach (DataGridViewColumn clm in gridDapAn.Columns)
            {
                clm.Width = (gridDapAn.Width-10) / (SoCot+1);
            }
        }
        /// <summary>
        /// Reapplies the sizing formulas from frmLuoiDiem_Shown, so rows and columns keep filling
        /// the grid after the form is resized.
        /// </summary>
        void frmLuoiDiem_Resize(object sender, EventArgs e)
        {

            foreach (DataGridViewRow row in gridDapAn.Rows)
            {

                row.Height = (gridDapAn.Height-40) / SoHang;

            }
            foreach (DataGridViewColumn clm in gridDapAn.Columns)
            {

                clm.Width = (gridDapAn.Width-10) / (SoCot + 1);
            }
        }

        /// <summary>
        /// Columns are named "1" to cot. Every row gets the same list, whose length must match cot
        /// for Rows.Add.
        /// </summary>
        public DataTable returnDataTable(int cot, int hang, params object[] list)

        {

            DataTable dt = new DataTable();

            for (int i = 0; i < cot; i++)
            {
                dt.Columns.Add((i + 1).ToString(), typeof(bool));
            }
            for (int i = 0; i < hang; i++)
            {
                dt.Rows.Add(list);
            }
            return dt;

        }

        private void btnChon_Click(object sender, EventArgs e)
        {
            string strDapAn = "";
            // In each row, the first checked column from the left gives the letter A to F for its
            // index, and later checks in that row are skipped. A row with nothing checked gives
            // "-". With four columns, rows that check column 2, nothing, then columns 1 and 3 give
            // "B-A".
            for (int i = 0; i < gridDapAn.RowCount; i++)
            {
                        bool flg = false;
                // Stops before the last column index, which holds STT.
                for (int j = 0; j < gridDapAn.ColumnCount-1; j++)
                {
                    DataGridViewCheckBoxCell chk = gridDapAn.Rows[i].Cells[j] as DataGridViewCheckBoxCell;
                    if ((Convert.ToBoolean(chk.Value)))
                    {
                        if (j == 0)
                        {
                            strDapAn += "A";
                        }
                        else if (j == 1)
                        {
                            strDapAn += "B";
                        }
                        else if (j == 2)
                        {
                            strDapAn += "C";
                        }
                        else if (j == 3)
                        {
                            strDapAn += "D";
                        }
                        else if (j == 4)
                        {
                            strDapAn += "E";
                        }
                        else if (j == 5)
                        {
                            strDapAn += "F";
                        }
                        flg = true;

                        break;
                    }
                }
                if (!flg)
                {
                    strDapAn += "-";
                }
            }
            DapAn = strDapAn;
            trangThaiOK = true;
            this.Close();
        }

    }
}
