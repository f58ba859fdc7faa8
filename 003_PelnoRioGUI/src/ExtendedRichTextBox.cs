using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PelnoRio.GUI
{
    /// <summary>
    /// A RichTextBox with the selection's character, line-spacing, list and offset formats as
    /// settable values. Character styles apply to the selected text.
    /// </summary>
    public class ExtendedRichTextBox : RichTextBox
    {
        public class CharStyle
        {
            public bool Bold { get; set; }
            public bool Italic { get; set; }
            public bool Link { get; set; }
            public bool Strikeout { get; set; }
            public bool Underline { get; set; }
        }

        public class ParaLineSpacing
        {
            public enum LineSpacingStyle { Unknown, Single, OneAndHalf, Double, AtLeast, Exactly, Multiple }
            public int ExactSpacing { get; set; }
            public LineSpacingStyle SpacingStyle { get; set; }
        }

        public class ParaListStyle
        {
            public enum ListType { None, Bullet, Arabic, LowerChar, UpperChar, LowerRoman, UpperRoman }
            public enum ListStyle { NumberAndParenthesis, NumberInParenthesis, NumberAndPeriod, NumberOnly }
            public int BulletCharCode { get; set; }
            public int NumberingStart { get; set; }
            public ListStyle Style { get; set; }
            public ListType Type { get; set; }
        }

        public enum OffsetType { None, Superscript, Subscript }

        public CharStyle SelectionCharStyle
        {
            get
            {
                Font f = SelectionFont ?? Font;
                return new CharStyle { Bold = f.Bold, Italic = f.Italic, Strikeout = f.Strikeout, Underline = f.Underline };
            }
            set
            {
                Font f = SelectionFont ?? Font;
                FontStyle style = (value.Bold ? FontStyle.Bold : 0) | (value.Italic ? FontStyle.Italic : 0)
                    | (value.Strikeout ? FontStyle.Strikeout : 0) | (value.Underline ? FontStyle.Underline : 0);
                SelectionFont = new Font(f, style);
            }
        }

        public Font SelectionFont2 { get; set; }

        /// <summary>
        /// The text as RTF. Mono's RichTextBox writes characters above U+00FF as \'XXXX, which is
        /// not RTF (it reads back as other letters); they are written as \uN? here.
        /// </summary>
        public new string Rtf
        {
            get { return UnicodeEscapes(base.Rtf); }
            set { base.Rtf = value; }
        }

        public new string SelectedRtf
        {
            get { return UnicodeEscapes(base.SelectedRtf); }
            set { base.SelectedRtf = value; }
        }

        private static string UnicodeEscapes(string rtf)
        {
            return rtf == null ? null : Regex.Replace(rtf, @"\\'([0-9A-F]{4})",
                m => "\\u" + (short)int.Parse(m.Groups[1].Value, NumberStyles.HexNumber) + "?");
        }

        public ParaLineSpacing SelectionLineSpacing { get; set; }

        public ParaListStyle SelectionListType { get; set; }

        public OffsetType SelectionOffsetType { get; set; }

        public int SelectionSpaceAfter { get; set; }

        public int SelectionSpaceBefore { get; set; }
    }
}
