// Stand-in for Microsoft.Office.Interop.Excel: the managed classes behind the interfaces in
// Excel.cs. A workbook is a ClosedXML XLWorkbook; SaveAs writes a real .xlsx with the values and
// formats (bold, font colour, number formats, alignment, wrap, column widths) the caller set.
// The members are public so that the callers' dynamic calls bind to them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass : Application
    {
        readonly WorkbooksClass books = new WorkbooksClass();
        public Workbooks Workbooks { get { return books; } }
        public void Quit()
        {
            foreach (var b in books.All) b.Wb.Dispose();
            books.All.Clear();
        }
    }

    public class WorkbooksClass : Workbooks
    {
        internal readonly List<WorkbookClass> All = new List<WorkbookClass>();
        /// <summary>A new workbook with one sheet, "Sheet1" (a template is not read).</summary>
        public Workbook Add(object Template)
        {
            var b = new WorkbookClass(new XLWorkbook());
            All.Add(b);
            return b;
        }
    }

    public class WorkbookClass : Workbook
    {
        internal readonly XLWorkbook Wb;
        readonly WorksheetClass sheet;
        internal WorkbookClass(XLWorkbook wb) { Wb = wb; sheet = new WorksheetClass(wb.AddWorksheet("Sheet1")); }
        public object ActiveSheet { get { return sheet; } }
        public bool Saved { get; set; }
        /// <summary>Writes the workbook as .xlsx (Open XML) to Filename, whatever its extension.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            using (var ms = new MemoryStream())
            {
                Wb.SaveAs(ms);
                File.WriteAllBytes((string)Filename, ms.ToArray());
            }
            Saved = true;
        }
    }

    public class WorksheetClass : Worksheet
    {
        readonly IXLWorksheet ws;
        internal WorksheetClass(IXLWorksheet ws) { this.ws = ws; }
        public Range Cells { get { return new RangeClass(ws, 1, 1, RangeClass.MaxR, RangeClass.MaxC); } }
        public Range Columns { get { return new RangeClass(ws, 1, 1, RangeClass.MaxR, RangeClass.MaxC); } }
    }

    /// <summary>A rectangle R1..R2 x C1..C2 of a sheet; whole columns when R1..R2 spans every row.</summary>
    public class RangeClass : Range
    {
        internal const int MaxR = 1048576, MaxC = 16384;
        readonly IXLWorksheet ws;
        readonly int r1, c1, r2, c2;
        internal RangeClass(IXLWorksheet ws, int r1, int c1, int r2, int c2)
        {
            this.ws = ws; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2;
        }

        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int n = System.Convert.ToInt32(RowIndex);
                if (ColumnIndex == null || ColumnIndex is Missing)
                    return new RangeClass(ws, 1, c1 + n - 1, MaxR, c1 + n - 1);
                return Cell(r1 + n - 1, c1 + System.Convert.ToInt32(ColumnIndex) - 1);
            }
            set { ((RangeClass)this[RowIndex, ColumnIndex]).Value2 = (object)value; }
        }

        RangeClass Cell(int r, int c) { return new RangeClass(ws, r, c, r, c); }
        bool WholeColumns { get { return r1 == 1 && r2 == MaxR; } }
        IXLStyle First { get { return ws.Cell(r1, c1).Style; } }

        // Styles go on the sheet, on whole columns (so cells written later take them, as in
        // Excel) or on the cells of the rectangle.
        void Style(Action<IXLStyle> set)
        {
            if (WholeColumns && c1 == 1 && c2 == MaxC) set(ws.Style);
            else if (WholeColumns) set(ws.Columns(c1, c2).Style);
            else set(ws.Range(r1, c1, r2, c2).Style);
        }

        public Range EntireColumn { get { return new RangeClass(ws, 1, c1, MaxR, c2); } }
        public Font Font { get { return new FontClass(this); } }

        /// <summary>
        /// Setting takes the value as Excel takes one typed in: a string that reads as a number (current
        /// culture) is stored as that number, one with '/' or '-' that reads as a date as that date.
        /// Getting gives the top-left cell's value (dates as OLE automation numbers, empty as null).
        /// </summary>
        public object Value2
        {
            get
            {
                var c = ws.Cell(r1, c1);
                if (c.IsEmpty()) return null;
                object v = c.Value;
                return v is DateTime ? ((DateTime)v).ToOADate() : v;
            }
            set
            {
                object v = Typed(value);
                foreach (var c in ws.Range(r1, c1, r2, c2).Cells())
                {
                    if (v == null) c.Clear(XLClearOptions.Contents);
                    else if (v is double) c.SetValue((double)v);
                    else if (v is DateTime) c.SetValue((DateTime)v);
                    else if (v is bool) c.SetValue((bool)v);
                    else c.SetValue((string)v);
                }
            }
        }

        static object Typed(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is DateTime || v is bool || v is double) return v;
            var s = v as string;
            if (s == null)
                return v is IConvertible && !(v is char) ? (object)System.Convert.ToDouble(v, CultureInfo.InvariantCulture) : v.ToString();
            double d;
            DateTime t;
            if (double.TryParse(s.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d)) return d;
            if (s.IndexOfAny(new[] { '/', '-' }) > 0 && DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out t)) return t;
            return s;
        }

        public object NumberFormat
        {
            get { return First.NumberFormat.Format; }
            set { Style(s => s.NumberFormat.Format = value.ToString()); }
        }

        public object HorizontalAlignment
        {
            get
            {
                switch (First.Alignment.Horizontal)
                {
                    case XLAlignmentHorizontalValues.Center: return XlHAlign.xlHAlignCenter;
                    case XLAlignmentHorizontalValues.Left: return XlHAlign.xlHAlignLeft;
                    case XLAlignmentHorizontalValues.Right: return XlHAlign.xlHAlignRight;
                    default: return XlHAlign.xlHAlignGeneral;
                }
            }
            set
            {
                var h = (XlHAlign)System.Convert.ToInt32(value);
                Style(s => s.Alignment.Horizontal = h == XlHAlign.xlHAlignCenter ? XLAlignmentHorizontalValues.Center
                    : h == XlHAlign.xlHAlignLeft ? XLAlignmentHorizontalValues.Left
                    : h == XlHAlign.xlHAlignRight ? XLAlignmentHorizontalValues.Right : XLAlignmentHorizontalValues.General);
            }
        }

        public object VerticalAlignment
        {
            get
            {
                var v = First.Alignment.Vertical;
                return v == XLAlignmentVerticalValues.Center ? XlVAlign.xlVAlignCenter
                    : v == XLAlignmentVerticalValues.Top ? XlVAlign.xlVAlignTop : XlVAlign.xlVAlignBottom;
            }
            set
            {
                var v = (XlVAlign)System.Convert.ToInt32(value);
                Style(s => s.Alignment.Vertical = v == XlVAlign.xlVAlignCenter ? XLAlignmentVerticalValues.Center
                    : v == XlVAlign.xlVAlignTop ? XLAlignmentVerticalValues.Top : XLAlignmentVerticalValues.Bottom);
            }
        }

        public object WrapText
        {
            get { return First.Alignment.WrapText; }
            set { Style(s => s.Alignment.WrapText = System.Convert.ToBoolean(value)); }
        }

        public object ColumnWidth
        {
            get { return ws.Column(c1).Width; }
            set
            {
                double w = System.Convert.ToDouble(value);
                if (c1 == 1 && c2 == MaxC) ws.ColumnWidth = w;
                else ws.Columns(c1, c2).Width = w;
            }
        }

        internal object GetFont(Func<IXLFont, object> get) { return get(First.Font); }
        internal void SetFont(Action<IXLFont> set) { Style(s => set(s.Font)); }
    }

    public class FontClass : Font
    {
        readonly RangeClass r;
        internal FontClass(RangeClass r) { this.r = r; }
        public object Bold
        {
            get { return r.GetFont(f => f.Bold); }
            set { bool b = Convert.ToBoolean(value); r.SetFont(f => f.Bold = b); }
        }
        public object Color
        {
            get { return r.GetFont(f => { var c = f.FontColor.Color; return (double)(c.R | c.G << 8 | c.B << 16); }); }
            set
            {
                int v = Convert.ToInt32(value);
                r.SetFont(f => f.FontColor = XLColor.FromArgb(v & 0xFF, (v >> 8) & 0xFF, (v >> 16) & 0xFF));
            }
        }
    }
}
