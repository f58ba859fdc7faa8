// Stand-in for Microsoft.Office.Interop.Word: the managed classes behind the interfaces in
// Word.cs, working on the document model of WordModel.cs. A few classes implement several small
// interfaces (a Range is also its own Font, ParagraphFormat, Fields and Paragraphs).
// Page setup is kept per document (every section gets it); Copy and Paste use the clipboard.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public class ApplicationClass : Application, Documents
    {
        readonly List<DocumentClass> docs = new List<DocumentClass>();
        public Documents Documents { get { return this; } }
        public Selection Selection { get { return docs.Count > 0 ? docs[docs.Count - 1].Sel : null; } }
        /// <summary>
        /// Setting Visible only stores the value in this stub and shows no window, while Word shows
        /// or hides its application window.
        /// </summary>
        public bool Visible { get; set; }

        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            var d = new DocumentClass(this);
            d.Body.Add(new Para { Owner = d.Body });
            docs.Add(d);
            return d;
        }

        public Document OpenNoRepairDialog(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert,
            ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding,
            ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            // ReadOnly, the passwords, Format, Encoding and the other options are ignored here,
            // while Word applies them when it opens the file.
            var d = new DocumentClass(this) { Path = OsPath((string)FileName) };
            WordFile.Load(d, d.Path);
            docs.Add(d);
            return d;
        }

        internal void Closed(DocumentClass d) { docs.Remove(d); }

        /// <summary>Word takes '\' as a folder separator; so does this stand-in where the system uses '/'.</summary>
        internal static string OsPath(string path)
        {
            return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        }
    }

    public class DocumentClass : Document, Window, Sections, Tables, PageSetup
    {
        readonly ApplicationClass app;
        internal readonly List<object> Body = new List<object>();
        internal readonly List<Sec> Secs = new List<Sec> { new Sec() };
        internal readonly Fmt Def = new Fmt();
        internal readonly SelectionClass Sel;
        internal string Path;

        internal DocumentClass(ApplicationClass app) { this.app = app; Sel = new SelectionClass(this); }
        internal Para LastPara { get { return Body.OfType<Para>().Last(); } }
        internal RangeClass Story { get { return new RangeClass(this, () => M.Flat(Body).ToList(), true); } }

        public Window ActiveWindow { get { return this; } }
        public Selection Selection { get { return Sel; } }
        public Range Content { get { return Story; } }
        public Paragraphs Paragraphs { get { return Story; } }
        public Sections Sections { get { return this; } }
        public Tables Tables { get { return this; } }
        public bool GrammarChecked { get; set; }
        public bool SpellingChecked { get; set; }
        public bool ShowGrammaticalErrors { get; set; }
        public bool ShowSpellingErrors { get; set; }
        public float DefaultTabStop { get; set; } = 36;
        public void Select() { Sel.R = Story; }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            // FileFormat is ignored, so this stub always writes a .docx package, while Word saves
            // in the format that FileFormat names.
            if (FileName is string) Path = ApplicationClass.OsPath((string)FileName);
            WordFile.Save(this, Path);
        }

        /// <summary>
        /// SaveChanges is ignored and nothing is written on closing, while Word saves the document
        /// first when SaveChanges asks for it.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { app.Closed(this); }

        // Sections
        public Section this[int Index] { get { return new SectionClass(this, Secs[Index - 1], Index); } }
        public Section Add(ref object Range, ref object Start)
        {
            // Range and Start are ignored, so the new section always begins at the end of the
            // body, while Word puts the break at the given range.
            var p = LastPara.Twin();
            Body.Add(new Brk());
            Body.Add(p);
            Secs.Add(new Sec { Linked = true });
            return this[Secs.Count];
        }

        // Tables
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            // DefaultTableBehavior and AutoFitBehavior are ignored in this stub, while Word uses
            // them to set the table's borders and column widths.
            var p = ((RangeClass)Range).Ps[0];
            var t = new Tbl { Owner = p.Owner };
            for (int r = 0; r < NumRows; r++)
            {
                var row = new CellList[NumColumns];
                for (int c = 0; c < NumColumns; c++)
                {
                    row[c] = new CellList();
                    var q = p.Twin();
                    q.Owner = row[c];
                    row[c].Add(q);
                }
                t.Rows.Add(row);
            }
            p.Runs.Clear();
            p.Owner.Insert(p.Owner.IndexOf(p), t);
            return new TableClass(this, t);
        }

        // PageSetup
        public WdPaperSize PaperSize { get; set; } = WdPaperSize.wdPaperA4;
        /// <summary>
        /// Page setup here belongs to the whole document, so every section and the Selection share
        /// one set of values, while in Word each section has its own page setup.
        /// </summary>
        public WdOrientation Orientation { get; set; }
        public float LeftMargin { get; set; } = 72;
        public float RightMargin { get; set; } = 72;
        public float TopMargin { get; set; } = 72;
        public float BottomMargin { get; set; } = 72;
    }

    public class SelectionClass : Selection
    {
        readonly DocumentClass d;
        internal RangeClass R;
        internal SelectionClass(DocumentClass d) { this.d = d; }
        RangeClass Cur { get { return R ?? (R = new RangeClass(d, d.Body.OfType<Para>().First(), 0)); } }

        public PageSetup PageSetup { get { return d; } }
        public Font Font { get { return Cur; } }
        public ParagraphFormat ParagraphFormat { get { return Cur; } }
        public void WholeStory() { R = d.Story; }

        public void Copy()
        {
            var ps = Cur.Ps;
            var o = new DataObject();
            o.SetData(DataFormats.Rtf, WordRtf.Write(ps, d.Def));
            o.SetData(DataFormats.UnicodeText, string.Join("\r\n", ps.Select(p => p.Text)));
            Clipboard.SetDataObject(o, true);
        }

        public void Paste() { R = Cur.Put(RangeClass.Clip); }
        public void TypeText(string Text) { R = Cur.Put(f => M.Plain(Text, f)); }

        /// <summary>Collapses the selection to its end, or to the document's end for Unit wdStory (6).</summary>
        public int EndKey(ref object Unit, ref object Extend)
        {
            // Extend is ignored and the return value is always 0, while Word can extend the
            // selection and returns the number of characters moved.
            var p = Unit is IConvertible && Convert.ToInt32(Unit) == 6 ? d.LastPara : Cur.Ps.Last();
            R = new RangeClass(d, p, p.Runs.Count);
            return 0;
        }
    }

    /// <summary>
    /// Either whole paragraphs (a paragraph, a cell, a table, a footer, the whole story) given by a
    /// function, so it follows later changes, or an insertion point (a run index in a paragraph).
    /// </summary>
    public class RangeClass : Range, Font, ParagraphFormat, Fields, Paragraphs, TabStops
    {
        readonly DocumentClass d;
        readonly Func<List<Para>> get;
        readonly bool story;
        readonly Para atP;
        readonly int atI;

        internal RangeClass(DocumentClass d, Func<List<Para>> get, bool story = false) { this.d = d; this.get = get; this.story = story; }
        internal RangeClass(DocumentClass d, Para p, int i) { this.d = d; atP = p; atI = i; }
        internal List<Para> Ps { get { return atP != null ? new List<Para> { atP } : get(); } }

        /// <summary>Replaces the range's content (or inserts at the point); returns the point after it.</summary>
        internal RangeClass Put(Func<Fmt, List<List<Run>>> make)
        {
            var ps = Ps;
            var p = ps[0];
            int i = atP != null ? atI : 0;
            var f = M.At(p, i);
            if (atP == null)
            {
                foreach (var q in ps.Skip(1))
                    if (q.Owner == p.Owner) q.Owner.Remove(q); else q.Runs.Clear();
                p.Runs.Clear();
            }
            var end = M.Ins(p, i, make(f));
            return new RangeClass(d, end.Item1, end.Item2);
        }

        /// <summary>The clipboard's RTF (else plain text) as runs in the format at the point, with the RTF's
        /// bold, italic and underline; colour, highlight and border go back to automatic.</summary>
        internal static List<List<Run>> Clip(Fmt at)
        {
            string rtf = Clipboard.GetText(TextDataFormat.Rtf);
            if (string.IsNullOrEmpty(rtf)) return M.Plain(Clipboard.GetText(), at);
            var parts = WordRtf.Read(rtf);
            foreach (var r in parts.SelectMany(x => x))
            {
                var f = at.Copy();
                f.Color = f.High = null;
                f.Border = null;
                f.Bold = r.F.Bold; f.Italic = r.F.Italic; f.Under = r.F.Under;
                r.F = f;
            }
            return parts;
        }

        public string Text
        {
            get
            {
                return atP != null ? "" : string.Concat(Ps.Select(p =>
                    p.Text + (p.Owner is CellList && p.Owner.OfType<Para>().Last() == p ? "\r\a" : "\r")));
            }
            set { Put(f => M.Plain(value, f)); }
        }

        public Font Font { get { return this; } }
        public ParagraphFormat ParagraphFormat { get { return this; } }
        public Fields Fields { get { return this; } }
        public Paragraphs Paragraphs { get { return this; } }

        public void InsertBefore(string Text)
        {
            var p = Ps[0];
            int i = atP != null ? atI : 0;
            M.Ins(p, i, M.Plain(Text, M.At(p, i)));
        }

        public void InsertParagraphAfter()
        {
            if (atP != null) { M.Ins(atP, atI, new List<List<Run>> { new List<Run>(), new List<Run>() }); return; }
            var l = Ps.Last();
            l.Owner.Insert(l.Owner.IndexOf(l) + 1, l.Twin());
        }

        public void InsertParagraph() { Put(f => new List<List<Run>> { new List<Run>(), new List<Run>() }); }
        public void Paste() { Put(Clip); }
        public void Select() { d.Sel.R = this; }

        /// <summary>Removes the paragraphs; the last one of the body, a cell or a footer is only emptied.</summary>
        public int Delete(ref object Unit, ref object Count)
        {
            // Unit and Count are ignored. At an insertion point nothing is deleted and 0 is
            // returned, while Word deletes the next character there.
            if (atP != null) return 0;
            foreach (var p in Ps)
            {
                if (p.Owner.OfType<Para>().Count() == 1 || p == d.LastPara) p.Runs.Clear();
                else p.Owner.Remove(p);
            }
            return 1;
        }

        // Font
        void F(Action<Fmt> set)
        {
            if (atP != null) return;
            foreach (var p in Ps)
            {
                foreach (var r in p.Runs) set(r.F);
                set(p.Mark);
            }
            if (story) set(d.Def);
        }
        Fmt F0 { get { var p = Ps[0]; return M.At(p, atP != null ? atI : 0); } }

        /// <summary>
        /// The getters here read only the format at the range's start, so text with mixed
        /// formatting reports its first run's values, while Word returns wdUndefined for, say, Bold
        /// over both bold and plain text.
        /// </summary>
        public string Name { get { return F0.Name ?? d.Def.Name; } set { F(f => f.Name = value); } }
        public float Size { get { return F0.Size ?? d.Def.Size ?? 11; } set { F(f => f.Size = value); } }
        public int Bold { get { return F0.Bold == true ? -1 : 0; } set { F(f => f.Bold = value != 0); } }
        public WdColorIndex ColorIndex { get { return F0.Color ?? WdColorIndex.wdAuto; } set { F(f => f.Color = value); } }
        public WdColorIndex HighlightColorIndex { get { return F0.High ?? WdColorIndex.wdAuto; } set { F(f => f.High = value); } }
        public WdUnderline Underline
        {
            get { return F0.Under == true ? WdUnderline.wdUnderlineSingle : WdUnderline.wdUnderlineNone; }
            set { F(f => f.Under = value != WdUnderline.wdUnderlineNone); }
        }
        public Borders Borders
        {
            get { return new BordersClass(on => F(f => f.Border = on), on => F(f => f.Border = on), () => F0.Border == true); }
        }

        // ParagraphFormat
        void P(Action<PFmt> set) { foreach (var p in Ps) set(p.P); }
        PFmt P0 { get { return Ps[0].P; } }

        public WdParagraphAlignment Alignment { get { return P0.Align ?? WdParagraphAlignment.wdAlignParagraphLeft; } set { P(p => p.Align = value); } }
        public float SpaceBefore { get { return P0.Before ?? 0; } set { P(p => p.Before = value); } }
        public float SpaceAfter { get { return P0.After ?? 0; } set { P(p => p.After = value); } }
        public float FirstLineIndent { get { return P0.First ?? 0; } set { P(p => p.First = value); } }
        public float LeftIndent { get { return P0.Left ?? 0; } set { P(p => p.Left = value); } }
        public float RightIndent { get { return P0.Right ?? 0; } set { P(p => p.Right = value); } }
        /// <summary>
        /// The getter always gives single spacing, whatever was set, while Word returns the rule
        /// that the paragraph has.
        /// </summary>
        public WdLineSpacing LineSpacingRule { get { return WdLineSpacing.wdLineSpaceSingle; } set { P(p => p.Single = value == WdLineSpacing.wdLineSpaceSingle); } }
        public int WidowControl { get { return P0.Widow == false ? 0 : -1; } set { P(p => p.Widow = value != 0); } }
        /// <summary>
        /// These properties are only stored on this object and never reach the paragraphs or the
        /// saved file, while Word applies them to the paragraphs.
        /// </summary>
        public int SpaceAfterAuto { get; set; }
        public int KeepWithNext { get; set; }
        public int KeepTogether { get; set; }
        public int PageBreakBefore { get; set; }
        public int NoLineNumber { get; set; }
        public int Hyphenation { get; set; }
        public float LineUnitBefore { get; set; }
        public float LineUnitAfter { get; set; }

        // Fields
        public void Add(Range Range, ref object Type, ref object Text, ref object PreserveFormatting)
        {
            string code = ((WdFieldType)Type).ToString().Substring("wdField".Length).ToUpperInvariant();
            ((RangeClass)Range).Put(f => new List<List<Run>> { new List<Run> { new Run { Field = code, F = f.Copy() } } });
        }

        // Paragraphs
        public Paragraph Add(ref object Range)
        {
            // Range is ignored, so the new paragraph always goes at the end of the body, while
            // Word adds it before the given range.
            d.Body.Add(d.LastPara.Twin());
            return new ParagraphClass(d, () => d.LastPara);
        }
        public TabStops TabStops { get { return this; } }
        /// <summary>
        /// ClearAll does nothing in this stub, while Word removes the paragraphs' custom tab stops.
        /// </summary>
        public void ClearAll() { }
        public IEnumerator GetEnumerator() { return Ps.Select(p => (object)new ParagraphClass(d, () => p)).ToList().GetEnumerator(); }
    }

    public class ParagraphClass : Paragraph
    {
        readonly DocumentClass d;
        readonly Func<Para> p;
        internal ParagraphClass(DocumentClass d, Func<Para> p) { this.d = d; this.p = p; }
        public Range Range { get { return new RangeClass(d, () => new List<Para> { p() }); } }
    }

    public class BordersClass : Borders
    {
        readonly Action<bool> inside, outside;
        readonly Func<bool> get;
        internal BordersClass(Action<bool> inside, Action<bool> outside, Func<bool> get) { this.inside = inside; this.outside = outside; this.get = get; }
        public int Enable { get { return get() ? 1 : 0; } set { inside(value != 0); outside(value != 0); } }
        public WdLineStyle InsideLineStyle
        {
            get { return get() ? WdLineStyle.wdLineStyleSingle : WdLineStyle.wdLineStyleNone; }
            set { inside(value != WdLineStyle.wdLineStyleNone); }
        }
        public WdLineStyle OutsideLineStyle
        {
            get { return get() ? WdLineStyle.wdLineStyleSingle : WdLineStyle.wdLineStyleNone; }
            set { outside(value != WdLineStyle.wdLineStyleNone); }
        }
    }

    public class SectionClass : Section, HeadersFooters, HeaderFooter, PageNumbers
    {
        readonly DocumentClass d;
        readonly Sec s;
        readonly int index;
        internal SectionClass(DocumentClass d, Sec s, int index) { this.d = d; this.s = s; this.index = index; }
        public int Index { get { return index; } }
        public HeadersFooters Footers { get { return this; } }
        public HeaderFooter this[WdHeaderFooterIndex Index] { get { return this; } }
        /// <summary>While true (new sections start so) the section shows the previous section's footer.</summary>
        public bool LinkToPrevious { get { return s.Linked; } set { s.Linked = value; } }
        public PageNumbers PageNumbers { get { return this; } }
        public Range Range { get { return new RangeClass(d, () => s.Footer.OfType<Para>().ToList()); } }
        public bool RestartNumberingAtSection { get { return s.Restart; } set { s.Restart = value; } }
        public int StartingNumber { get { return s.Start; } set { s.Start = value; } }
    }

    public class TableClass : Table, Rows, Columns
    {
        readonly DocumentClass d;
        readonly Tbl t;
        internal TableClass(DocumentClass d, Tbl t) { this.d = d; this.t = t; }

        public Borders Borders { get { return new BordersClass(on => t.Inside = on, on => t.Outside = on, () => t.Outside); } }
        public Range Range { get { return new RangeClass(d, () => t.Rows.SelectMany(r => r).SelectMany(c => M.Flat(c)).ToList()); } }
        public Rows Rows { get { return this; } }
        public Columns Columns { get { return this; } }
        int Rows.Count { get { return t.Rows.Count; } }
        int Columns.Count { get { return t.Rows[0].Length; } }
        public IEnumerator GetEnumerator() { return Enumerable.Range(1, t.Rows.Count).Select(i => (object)new RowClass(d, t, i)).ToList().GetEnumerator(); }
        public Cell Cell(int Row, int Column) { return new CellClass(d, t, Row, Column); }

        public Range ConvertToText(ref object Separator, ref object NestedTables)
        {
            var kind = Separator is string || !(Separator is IConvertible) ? WdTableFieldSeparator.wdSeparateByTabs : (WdTableFieldSeparator)Convert.ToInt32(Separator);
            string sep = Separator is string ? (string)Separator : kind == WdTableFieldSeparator.wdSeparateByParagraphs ? null : kind == WdTableFieldSeparator.wdSeparateByCommas ? "," : "\t";
            var own = t.Owner;
            var outp = new List<Para>();
            foreach (var row in t.Rows)
            {
                Para cur = null;
                foreach (var cell in row)
                {
                    var ps = M.Flat(cell).ToList();
                    foreach (var p in ps) p.Owner = own;
                    if (cur != null && sep != null)
                    {
                        cur.Runs.Add(new Run { T = sep, F = M.At(cur, cur.Runs.Count).Copy() });
                        cur.Runs.AddRange(ps[0].Runs);
                        ps.RemoveAt(0);
                    }
                    outp.AddRange(ps);
                    cur = outp[outp.Count - 1];
                }
            }
            int at = own.IndexOf(t);
            own.RemoveAt(at);
            own.InsertRange(at, outp);
            return new RangeClass(d, () => outp);
        }
    }

    public class RowClass : Row, Cells
    {
        readonly DocumentClass d;
        readonly Tbl t;
        readonly int r;
        internal RowClass(DocumentClass d, Tbl t, int r) { this.d = d; this.t = t; this.r = r; }
        public Cells Cells { get { return this; } }
        public IEnumerator GetEnumerator()
        {
            return Enumerable.Range(1, t.Rows[r - 1].Length).Select(c => (object)new CellClass(d, t, r, c)).ToList().GetEnumerator();
        }
    }

    public class CellClass : Cell
    {
        readonly DocumentClass d;
        readonly Tbl t;
        readonly int r, c;
        internal CellClass(DocumentClass d, Tbl t, int r, int c) { this.d = d; this.t = t; this.r = r; this.c = c; }
        CellList C { get { return t.Rows[r - 1][c - 1]; } }
        public Range Range { get { return new RangeClass(d, () => M.Flat(C).ToList()); } }
        public int RowIndex { get { return r; } }
        public int ColumnIndex { get { return c; } }
        public WdCellVerticalAlignment VerticalAlignment { get { return C.VAlign; } set { C.VAlign = value; } }
        public void Select() { d.Sel.R = (RangeClass)Range; }
    }
}
