// Stand-in for Telerik Reporting's processing (Telerik.Reporting.Processing): draws the items of
// each section at their pixel positions, the sections one below the other.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Text.RegularExpressions;
using Telerik.Reporting.Drawing.Shapes;

namespace Telerik.Reporting.Processing
{
    public static class ReportPainter
    {
        // With g null it only measures. Returns the size taken by all sections.
        public static SizeF Paint(Report report, Graphics g)
        {
            float top = 0, right = 0;
            foreach (var section in report.Items)
            {
                float bottom = top + (float)section.Height.Pixels;
                foreach (var item in section.Items)
                {
                    var r = new RectangleF((float)item.Location.X.Pixels, top + (float)item.Location.Y.Pixels,
                        (float)item.Size.Width.Pixels, (float)item.Size.Height.Pixels);
                    right = Math.Max(right, r.Right);
                    bottom = Math.Max(bottom, r.Bottom);
                    if (g != null)
                        PaintItem(item, r, g);
                }
                top = bottom;
            }
            return new SizeF(right, top);
        }

        private static void PaintItem(ReportItemBase item, RectangleF r, Graphics g)
        {
            var style = item.Style;
            var shape = item as Shape;
            if (shape != null)
            {
                var color = shape.ShapeType is EllipseShape && !style.BorderColor.Default.IsEmpty ? style.BorderColor.Default : style.Color;
                using (var pen = new Pen(color, (float)style.LineWidth.Pixels))
                {
                    if (style.LineStyle == Drawing.LineStyle.Dotted)
                        pen.DashPattern = new[] { 2 / Math.Max(pen.Width, 0.1f), 2 / Math.Max(pen.Width, 0.1f) };
                    var line = shape.ShapeType as LineShape;
                    // Only ellipses and line shapes are drawn; any other Telerik shape type, such
                    // as a polygon, draws nothing here.
                    if (shape.ShapeType is EllipseShape)
                    {
                        if (style.BackgroundColor.A > 0)
                            using (var brush = new SolidBrush(style.BackgroundColor))
                                g.FillEllipse(brush, r);
                        g.DrawEllipse(pen, r.X, r.Y, r.Width, r.Height);
                    }
                    else if (line != null && line.Direction == LineDirection.NS)
                        g.DrawLine(pen, r.X + r.Width / 2, r.Top, r.X + r.Width / 2, r.Bottom);
                    else if (line != null)
                        g.DrawLine(pen, r.Left, r.Y + r.Height / 2, r.Right, r.Y + r.Height / 2);
                }
                return;
            }
            string text;
            bool wrap = true;
            if (item is TextBox)
            {
                text = ((TextBox)item).Value;
                wrap = ((TextBox)item).TextWrap;
            }
            else if (item is HtmlTextBox)
            {
                // Unlike Telerik's HtmlTextBox, which renders the HTML formatting, tags are
                // stripped here: only br and closing p tags become line breaks, and the rest is
                // drawn in the item's own style.
                text = Regex.Replace(((HtmlTextBox)item).Value ?? "", @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
                text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
            }
            else
                return;
            var font = style.Font;
            var fontStyle = (font.Bold ? FontStyle.Bold : 0) | (font.Italic ? FontStyle.Italic : 0);
            using (var f = new System.Drawing.Font(FontFamily.GenericSansSerif, (float)Math.Max(1, font.Size.Pixels), fontStyle, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(style.Color))
            using (var pen = new Pen(style.Color, Math.Max(1f, f.Size / 14)))
            using (var format = new StringFormat(StringFormatFlags.NoClip | (wrap ? 0 : StringFormatFlags.NoWrap)))
            {
                g.DrawString(text ?? "", f, brush, r, format);
                if (!font.Underline)
                    return;
                // Drawn by hand: Mono's libgdiplus does not draw underlined fonts (one line per text line).
                float ascent = f.Size * f.FontFamily.GetCellAscent(fontStyle) / f.FontFamily.GetEmHeight(fontStyle);
                var lines = (text ?? "").Split('\n');
                for (int i = 0; i < lines.Length; i++)
                {
                    float w = g.MeasureString(lines[i], f, PointF.Empty, format).Width, y = r.Y + i * f.GetHeight(g) + ascent + 1.5f;
                    g.DrawLine(pen, r.X, y, r.X + (wrap ? Math.Min(w, r.Width) : w), y);
                }
            }
        }
    }
}
