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

        /// <summary>
        /// The text as RTF. Mono's RichTextBox writes characters above U+00FF as \' and their hex code, which is
        /// not RTF (it reads back as other letters); they are written as \uN? here.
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

        /// <summary>
        /// Mono writes the code in hex without padding (\'1B0 for U+01B0, \'E00 for U+00E0 then
        /// "0"), so each \'... is matched with the next non-ASCII character of the text.
        /// </summary>
        private static string UnicodeEscapes(string rtf, string text)
        {
            if (rtf == null) return null;
            var sb = new StringBuilder();
            int t = 0;
            for (int i = 0; i < rtf.Length; i++)
            {
                if (rtf[i] == '\\' && i + 1 < rtf.Length && rtf[i + 1] == '\'')
                {
                    while (t < text.Length && text[t] < 0x80) t++;
                    string hex = t < text.Length ? ((int)text[t++]).ToString("X") : "";
                    if (hex.Length > 2 && string.CompareOrdinal(rtf, i + 2, hex, 0, hex.Length) == 0)
                    {
                        sb.Append("\\u" + (short)text[t - 1] + "?");
                        i += 1 + hex.Length;
                        continue;
                    }
                }
                sb.Append(rtf[i]);
                // An escaped backslash is copied whole, so its second half starts nothing.
                if (rtf[i] == '\\' && i + 1 < rtf.Length) sb.Append(rtf[++i]);
            }
            return sb.ToString();
        }

        public ParaLineSpacing SelectionLineSpacing { get; set; }

        public ParaListStyle SelectionListType { get; set; }

        public OffsetType SelectionOffsetType { get; set; }

        public int SelectionSpaceAfter { get; set; }

        public int SelectionSpaceBefore { get; set; }
    }
}
