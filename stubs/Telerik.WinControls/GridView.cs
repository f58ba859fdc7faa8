// Stand-in for Telerik UI for WinForms: the RadGridView template and column types set by one designer
// (frmThiSinh); that grid is never shown, so these only hold the values set on them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode { None, Fill }

    public class MasterGridViewTemplate : ISupportInitialize
    {
        public MasterGridViewTemplate() { Columns = new List<GridViewDataColumn>(); }

        public List<GridViewDataColumn> Columns { get; private set; }
        public bool AllowAddNewRow { get; set; }
        public bool AllowColumnReorder { get; set; }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get; set; }
        public bool EnableGrouping { get; set; }
        public bool EnableSorting { get; set; }
        public bool ShowHeaderCellButtons { get; set; }
        public bool ShowRowHeaderColumn { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GridViewDataColumn
    {
        public string Name { get; set; }
        public string HeaderText { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowResize { get; set; }
        public bool AllowSort { get; set; }
        public bool EnableExpressionEditor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public bool WrapText { get; set; }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
    }

    public class GridViewImageColumn : GridViewDataColumn
    {
        public ImageLayout ImageLayout { get; set; }
        public TextImageRelation TextImageRelation { get; set; }
    }

    public class GridViewDateTimeColumn : GridViewDataColumn
    {
        public string CustomFormat { get; set; }
        public DateTimePickerFormat Format { get; set; }
    }
}
