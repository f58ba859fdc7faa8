// Stand-in for Microsoft.Office.Interop.Excel (Excel COM automation): the types and members the
// project calls. They are declared as interop types are ([ComImport] interfaces, CoClass on
// Application), so the callers' COM-style calls (omitted optional arguments) compile unchanged;
// Range's indexer is typed dynamic, as embedded interop types make it, so `Cells[r, c].Font.Bold`
// compiles. Implemented by the managed classes in ExcelClasses.cs, which write .xlsx via ClosedXML.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport, Guid("5A1C7E20-0001-4C3B-8D2E-6F7A8B9C0D01"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        Workbooks Workbooks { get; }
        void Quit();
    }

    [ComImport, Guid("5A1C7E20-0002-4C3B-8D2E-6F7A8B9C0D01")]
    public interface Workbooks
    {
        Workbook Add([Optional] object Template);
    }

    [ComImport, Guid("5A1C7E20-0003-4C3B-8D2E-6F7A8B9C0D01")]
    public interface Workbook
    {
        object ActiveSheet { get; }
        bool Saved { get; set; }
        void SaveAs([Optional] object Filename, [Optional] object FileFormat, [Optional] object Password,
            [Optional] object WriteResPassword, [Optional] object ReadOnlyRecommended, [Optional] object CreateBackup,
            [Optional, DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [Optional] object ConflictResolution,
            [Optional] object AddToMru, [Optional] object TextCodepage, [Optional] object TextVisualLayout, [Optional] object Local);
    }

    [ComImport, Guid("5A1C7E20-0004-4C3B-8D2E-6F7A8B9C0D01")]
    public interface Worksheet
    {
        Range Cells { get; }
        Range Columns { get; }
    }

    [ComImport, Guid("5A1C7E20-0005-4C3B-8D2E-6F7A8B9C0D01")]
    public interface Range
    {
        /// <summary>Cells[row, col] (1-based, relative to this range); Columns[n] with one argument. Setting it sets the cell's value.</summary>
        dynamic this[object RowIndex, [Optional] object ColumnIndex] { get; set; }
        Range EntireColumn { get; }
        Font Font { get; }
        object Value2 { get; set; }
        object NumberFormat { get; set; }
        object HorizontalAlignment { get; set; }
        object VerticalAlignment { get; set; }
        object WrapText { get; set; }
        object ColumnWidth { get; set; }
    }

    [ComImport, Guid("5A1C7E20-0006-4C3B-8D2E-6F7A8B9C0D01")]
    public interface Font
    {
        object Bold { get; set; }
        /// <summary>An RGB value in Excel's order: 0xBBGGRR.</summary>
        object Color { get; set; }
    }

    public enum XlFileFormat { xlOpenXMLWorkbook = 51 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    public enum XlSaveConflictResolution { xlUserResolution = 1 }
    public enum XlHAlign { xlHAlignGeneral = 1, xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignBottom = -4107, xlVAlignCenter = -4108, xlVAlignTop = -4160 }
}
