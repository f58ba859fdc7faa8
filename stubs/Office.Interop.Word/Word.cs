// Stand-in for Microsoft.Office.Interop.Word (Word COM automation): the types and members the
// project calls. They are declared as interop types are ([ComImport] interfaces, CoClass on
// Application, ref object parameters marked [Optional]), so the callers' COM-style calls
// (by-value arguments to ref parameters, omitted optional arguments) compile unchanged.
// Implemented by the managed classes in WordClasses.cs over the document model in WordModel.cs.
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    [ComImport, Guid("7D3E9A40-0001-4B6C-8E1F-2A3B4C5D6E01"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        Documents Documents { get; }
        /// <summary>The selection of the active document (the last one added or opened).</summary>
        Selection Selection { get; }
        bool Visible { get; set; }
    }

    [ComImport, Guid("7D3E9A40-0002-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Documents
    {
        Document Add([Optional] ref object Template, [Optional] ref object NewTemplate, [Optional] ref object DocumentType, [Optional] ref object Visible);
        /// <summary>Opens a .docx (Open XML) file; only FileName is used.</summary>
        Document OpenNoRepairDialog(ref object FileName, [Optional] ref object ConfirmConversions, [Optional] ref object ReadOnly,
            [Optional] ref object AddToRecentFiles, [Optional] ref object PasswordDocument, [Optional] ref object PasswordTemplate,
            [Optional] ref object Revert, [Optional] ref object WritePasswordDocument, [Optional] ref object WritePasswordTemplate,
            [Optional] ref object Format, [Optional] ref object Encoding, [Optional] ref object Visible, [Optional] ref object OpenAndRepair,
            [Optional] ref object DocumentDirection, [Optional] ref object NoEncodingDialog, [Optional] ref object XMLTransform);
    }

    [ComImport, Guid("7D3E9A40-0003-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Document
    {
        Window ActiveWindow { get; }
        Range Content { get; }
        Paragraphs Paragraphs { get; }
        Sections Sections { get; }
        Tables Tables { get; }
        bool GrammarChecked { get; set; }
        bool SpellingChecked { get; set; }
        bool ShowGrammaticalErrors { get; set; }
        bool ShowSpellingErrors { get; set; }
        float DefaultTabStop { get; set; }
        void Select();
        /// <summary>Writes the document as .docx (Open XML) to FileName, whatever its extension.</summary>
        void SaveAs([Optional] ref object FileName, [Optional] ref object FileFormat, [Optional] ref object LockComments,
            [Optional] ref object Password, [Optional] ref object AddToRecentFiles, [Optional] ref object WritePassword,
            [Optional] ref object ReadOnlyRecommended, [Optional] ref object EmbedTrueTypeFonts, [Optional] ref object SaveNativePictureFormat,
            [Optional] ref object SaveFormsData, [Optional] ref object SaveAsAOCELetter, [Optional] ref object Encoding,
            [Optional] ref object InsertLineBreaks, [Optional] ref object AllowSubstitutions, [Optional] ref object LineEnding,
            [Optional] ref object AddBiDiMarks);
        void Close([Optional] ref object SaveChanges, [Optional] ref object OriginalFormat, [Optional] ref object RouteDocument);
    }

    [ComImport, Guid("7D3E9A40-0004-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Window
    {
        Selection Selection { get; }
    }

    [ComImport, Guid("7D3E9A40-0005-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Selection
    {
        PageSetup PageSetup { get; }
        Font Font { get; }
        ParagraphFormat ParagraphFormat { get; }
        void WholeStory();
        /// <summary>Puts the selection on the clipboard as RTF and as plain text.</summary>
        void Copy();
        /// <summary>Replaces the selection with the clipboard's RTF (bold, italic, underline, text), else its plain text.</summary>
        void Paste();
        void TypeText(string Text);
        int EndKey([Optional] ref object Unit, [Optional] ref object Extend);
    }

    [ComImport, Guid("7D3E9A40-0006-4B6C-8E1F-2A3B4C5D6E01")]
    public interface PageSetup
    {
        WdPaperSize PaperSize { get; set; }
        WdOrientation Orientation { get; set; }
        float LeftMargin { get; set; }
        float RightMargin { get; set; }
        float TopMargin { get; set; }
        float BottomMargin { get; set; }
    }

    [ComImport, Guid("7D3E9A40-0007-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Sections
    {
        Section this[int Index] { get; }
        /// <summary>Adds a section (new page) at the end of the document.</summary>
        Section Add([Optional] ref object Range, [Optional] ref object Start);
    }

    [ComImport, Guid("7D3E9A40-0008-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Section
    {
        int Index { get; }
        HeadersFooters Footers { get; }
    }

    [ComImport, Guid("7D3E9A40-0009-4B6C-8E1F-2A3B4C5D6E01")]
    public interface HeadersFooters
    {
        /// <summary>The section's footer (every index gives the primary one).</summary>
        HeaderFooter this[WdHeaderFooterIndex Index] { get; }
    }

    [ComImport, Guid("7D3E9A40-000A-4B6C-8E1F-2A3B4C5D6E01")]
    public interface HeaderFooter
    {
        bool LinkToPrevious { get; set; }
        PageNumbers PageNumbers { get; }
        Range Range { get; }
    }

    [ComImport, Guid("7D3E9A40-000B-4B6C-8E1F-2A3B4C5D6E01")]
    public interface PageNumbers
    {
        bool RestartNumberingAtSection { get; set; }
        int StartingNumber { get; set; }
    }

    [ComImport, Guid("7D3E9A40-000C-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Range
    {
        string Text { get; set; }
        Font Font { get; }
        ParagraphFormat ParagraphFormat { get; }
        Fields Fields { get; }
        Paragraphs Paragraphs { get; }
        WdColorIndex HighlightColorIndex { get; set; }
        void InsertBefore(string Text);
        void InsertParagraphAfter();
        void InsertParagraph();
        void Paste();
        void Select();
        int Delete([Optional] ref object Unit, [Optional] ref object Count);
    }

    [ComImport, Guid("7D3E9A40-000D-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Fields
    {
        /// <summary>Replaces Range with a field of the given WdFieldType (e.g. PAGE).</summary>
        void Add(Range Range, [Optional] ref object Type, [Optional] ref object Text, [Optional] ref object PreserveFormatting);
    }

    [ComImport, Guid("7D3E9A40-000E-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Font
    {
        string Name { get; set; }
        float Size { get; set; }
        int Bold { get; set; }
        WdColorIndex ColorIndex { get; set; }
        WdUnderline Underline { get; set; }
        Borders Borders { get; }
    }

    [ComImport, Guid("7D3E9A40-000F-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Borders
    {
        int Enable { get; set; }
        WdLineStyle InsideLineStyle { get; set; }
        WdLineStyle OutsideLineStyle { get; set; }
    }

    [ComImport, Guid("7D3E9A40-0010-4B6C-8E1F-2A3B4C5D6E01")]
    public interface ParagraphFormat
    {
        WdParagraphAlignment Alignment { get; set; }
        float SpaceBefore { get; set; }
        float SpaceAfter { get; set; }
        float FirstLineIndent { get; set; }
        float LeftIndent { get; set; }
        float RightIndent { get; set; }
        WdLineSpacing LineSpacingRule { get; set; }
        int WidowControl { get; set; }
        // Kept but not written: the callers only set them to Word's defaults.
        int SpaceAfterAuto { get; set; }
        int KeepWithNext { get; set; }
        int KeepTogether { get; set; }
        int PageBreakBefore { get; set; }
        int NoLineNumber { get; set; }
        int Hyphenation { get; set; }
        float LineUnitBefore { get; set; }
        float LineUnitAfter { get; set; }
    }

    [ComImport, Guid("7D3E9A40-0011-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Paragraphs : IEnumerable
    {
        /// <summary>Adds an empty paragraph at the end of the document. The Paragraph returned stays on the
        /// document's last paragraph, so writing to it after InsertParagraphAfter writes the new one.</summary>
        Paragraph Add([Optional] ref object Range);
        TabStops TabStops { get; }
    }

    [ComImport, Guid("7D3E9A40-0012-4B6C-8E1F-2A3B4C5D6E01")]
    public interface TabStops
    {
        void ClearAll();
    }

    [ComImport, Guid("7D3E9A40-0013-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Paragraph
    {
        Range Range { get; }
    }

    [ComImport, Guid("7D3E9A40-0014-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Tables
    {
        /// <summary>Puts a table in place of Range; the table's cells take that paragraph's formatting.</summary>
        Table Add(Range Range, int NumRows, int NumColumns, [Optional] ref object DefaultTableBehavior, [Optional] ref object AutoFitBehavior);
    }

    [ComImport, Guid("7D3E9A40-0015-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Table
    {
        Borders Borders { get; }
        Range Range { get; }
        Rows Rows { get; }
        Columns Columns { get; }
        Cell Cell(int Row, int Column);
        /// <summary>Replaces the table by one paragraph per row, its cells joined by Separator (a string or a
        /// WdTableFieldSeparator; tabs when omitted).</summary>
        Range ConvertToText([Optional] ref object Separator, [Optional] ref object NestedTables);
    }

    [ComImport, Guid("7D3E9A40-0016-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Rows : IEnumerable
    {
        int Count { get; }
    }

    [ComImport, Guid("7D3E9A40-0017-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Columns
    {
        int Count { get; }
    }

    [ComImport, Guid("7D3E9A40-0018-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Row
    {
        Cells Cells { get; }
    }

    [ComImport, Guid("7D3E9A40-0019-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Cells : IEnumerable
    {
    }

    [ComImport, Guid("7D3E9A40-001A-4B6C-8E1F-2A3B4C5D6E01")]
    public interface Cell
    {
        Range Range { get; }
        int RowIndex { get; }
        int ColumnIndex { get; }
        WdCellVerticalAlignment VerticalAlignment { get; set; }
        void Select();
    }

    public enum WdPaperSize { wdPaperA4 = 7 }
    public enum WdOrientation { wdOrientPortrait = 0, wdOrientLandscape = 1 }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1 }
    public enum WdFieldType { wdFieldPage = 33 }
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2, wdAlignParagraphJustify = 3 }
    public enum WdLineStyle { wdLineStyleNone = 0, wdLineStyleSingle = 1 }
    public enum WdColorIndex { wdAuto = 0, wdBlack = 1, wdBlue = 2, wdRed = 6, wdYellow = 7 }
    public enum WdCellVerticalAlignment { wdCellAlignVerticalTop = 0, wdCellAlignVerticalCenter = 1, wdCellAlignVerticalBottom = 3 }
    public enum WdLineSpacing { wdLineSpaceSingle = 0 }
    public enum WdUnderline { wdUnderlineNone = 0, wdUnderlineSingle = 1 }
    public enum WdTableFieldSeparator { wdSeparateByParagraphs = 0, wdSeparateByTabs = 1, wdSeparateByCommas = 2 }
}
