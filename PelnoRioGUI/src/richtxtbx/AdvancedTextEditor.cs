using System;
using System.Drawing;
using System.Windows.Forms;
using PelnoRio.GUI;

namespace richtxtbx
{
    /// <summary>
    /// Rich text editor: the text with bold, italic and underline (the underline marks a question's
    /// correct option) and its content as plain text (TextCyraDor) or as RTF (RTFCyraDor).
    /// </summary>
    public class AdvancedTextEditor : UserControl
    {
        private ToolStrip toolStrip;
        private ExtendedRichTextBox rtbNoiDung;

        public AdvancedTextEditor()
        {
            toolStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, BackColor = Color.WhiteSmoke };
            toolStrip.Items.Add(StyleButton("Đậm", FontStyle.Bold));
            toolStrip.Items.Add(StyleButton("Nghiêng", FontStyle.Italic));
            toolStrip.Items.Add(StyleButton("Gạch chân", FontStyle.Underline));
            rtbNoiDung = new ExtendedRichTextBox { Name = "rtbNoiDung", Dock = DockStyle.Fill, Font = new Font("Times New Roman", 12F) };
            Controls.Add(rtbNoiDung);
            Controls.Add(toolStrip);
        }

        public string TextCyraDor
        {
            get { return rtbNoiDung.Text; }
            set { rtbNoiDung.Text = value; }
        }

        public string RTFCyraDor
        {
            get { return rtbNoiDung.Rtf; }
            set { rtbNoiDung.Rtf = value; }
        }

        /// <summary>Turns a style on or off for the selected text.</summary>
        private ToolStripButton StyleButton(string text, FontStyle style)
        {
            var b = new ToolStripButton(text);
            b.Click += (s, e) =>
            {
                rtbNoiDung.ToggleSelectionStyle(style);
                rtbNoiDung.Focus();
            };
            return b;
        }
    }
}
