using System;
using System.Drawing;
using System.Text;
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

        /// <summary>Turns a style on or off for the selected text.</summary>
        public void ToggleSelectionStyle(FontStyle style)
        {
            Font f = SelectionFont ?? Font;
            SelectionFont = new Font(f, f.Style ^ style);
        }

        /// <summary>
        /// The text as RTF. Mono's RichTextBox writes a character above U+007F as \' and its code in
        /// hex of any length (\'1B0 for "ư"), which is not RTF and cannot be told from the hex-like
        /// letters after it; since it does so for each such character in turn, the text tells which
        /// character each one stands for, and it is written as \uN? here.
        /// </summary>
        public new string Rtf
        {
            get { return UnicodeEscapes(base.Rtf, Text); }
            set { base.Rtf = value; }
        }

        public new string SelectedRtf
        {
            get { return UnicodeEscapes(base.SelectedRtf, SelectedText); }
            set { base.SelectedRtf = value; }
        }

        private static string UnicodeEscapes(string rtf, string text)
        {
            if (rtf == null) return null;
            var sb = new StringBuilder();
            int at = 0;
            foreach (char c in text)
            {
                if (c < 128) continue;
                string mono = "\\'" + ((int)c).ToString("X");
                int i = rtf.IndexOf(mono, at, StringComparison.Ordinal);
                if (i < 0) break;
                sb.Append(rtf, at, i - at).Append("\\u").Append((short)c).Append('?');
                at = i + mono.Length;
            }
            return sb.Append(rtf, at, rtf.Length - at).ToString();
        }

        public ParaLineSpacing SelectionLineSpacing { get; set; }

        public ParaListStyle SelectionListType { get; set; }

        public OffsetType SelectionOffsetType { get; set; }

        public int SelectionSpaceAfter { get; set; }

        public int SelectionSpaceBefore { get; set; }
    }
}
