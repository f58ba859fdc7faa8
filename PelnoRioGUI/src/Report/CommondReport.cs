/*
 * Static helpers that build Telerik report items (shapes, plain text boxes and HTML text boxes) at
 * pixel coordinates and append each one to the Items of the ReportSection passed in. The rectangle
 * methods are built from four line calls, and the overloads without a weight pass 0.5 pixel to the
 * weighted versions. SetMultiLineText splits its text and places each piece through SetText at a
 * fixed vertical step. The only shared state is the public static field read by both circle
 * methods as the ellipse height. Every call adds new items, so calling it twice with the same
 * arguments stacks duplicate items in the section.
 */
#region using
using System;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using Telerik.Reporting.Drawing.Shapes;
#endregion
/// <summary>
/// Sheet Reports Common Library
/// </summary>
namespace PelnoRio.GUI.Report
{
    public class CommondReport
    {
        // params of shape
        public static double duongKinhHinhTron = 15;

        /// <summary>
        /// Draw circle
        /// </summary>
        /// <param name="section">Report section to draw circle</param>
        /// <param name="x">x location</param>
        /// <param name="y">y location</param>
        /// <param name="caption">number to write on circle</param>
        /// <param name="backGroundColor">circle background color</param>
        /// <param name="borderColor">border color</param>
        /// <param name="textColor">text color</param>
        public static void VeHinhTron(ReportSection section, double x, double y, string caption,
            Color backGroundColor, Color borderColor, Color textColor)
        {
            // Builds the ellipse first and adds it to the section, then adds a small caption text
            // box offset into it. Both items are independent entries in section.Items, so moving
            // the circle later means moving both.
            Telerik.Reporting.Shape hinhTron = new Telerik.Reporting.Shape();
            hinhTron.Location = new Telerik.Reporting.Drawing.PointU(Unit.Pixel(x), Unit.Pixel(y));
            hinhTron.Name = "HinhTron";
            hinhTron.Style.BorderColor.Default = borderColor;
            hinhTron.Style.BackgroundColor = backGroundColor;
            hinhTron.ShapeType = new EllipseShape(0D);
            // Width is fixed at 14.5 px, but height comes from the static field (15 by default).
            // Changing that field alters only the height, and it does so for every later call of
            // either circle method.
            hinhTron.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Pixel(14.5), Unit.Pixel(duongKinhHinhTron));
            hinhTron.Style.LineWidth = Unit.Pixel(0.5);
            section.Items.Add(hinhTron);
            //==============================
            Telerik.Reporting.TextBox textBox2 = new Telerik.Reporting.TextBox();
            // The caption sits 3 px right of and below the ellipse origin. For a circle at (100,
            // 50), the 7x9 box spans (103, 53) to (110, 62), inside the 14.5x15 ellipse.
            textBox2.Location = new Telerik.Reporting.Drawing.PointU(Unit.Pixel(x + 3), Unit.Pixel(y + 3));
            textBox2.Name = "textBox2";
            textBox2.Style.Color = textColor;
            textBox2.Style.Font.Size = Unit.Pixel(7);
            textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Pixel(7), Unit.Pixel(9));
            textBox2.Value = caption;
            section.Items.Add(textBox2);
        }

        /// <summary>
        /// Same geometry as VeHinhTron, but the fill is always black and the text box gets an empty
        /// value, so backGroundColor and caption do not affect the output. The text box uses an 8
        /// px font in an 8x10 box.
        /// </summary>
        public static void VeHinhTronDen(ReportSection section, double x, double y, string caption,
            Color backGroundColor, Color borderColor, Color textColor)
        {
            Telerik.Reporting.Shape hinhTron = new Telerik.Reporting.Shape();
            hinhTron.Location = new Telerik.Reporting.Drawing.PointU(Unit.Pixel(x), Unit.Pixel(y));
            hinhTron.Name = "HinhTron";
            hinhTron.Style.BorderColor.Default = borderColor;
            hinhTron.Style.BackgroundColor = Color.Black;
            hinhTron.ShapeType = new Telerik.Reporting.Drawing.Shapes.EllipseShape(0D);
            hinhTron.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Pixel(14.5), Unit.Pixel(duongKinhHinhTron));
            hinhTron.Style.LineWidth = Unit.Pixel(0.5);
            section.Items.Add(hinhTron);
            //==============================
            Telerik.Reporting.TextBox textBox2 = new Telerik.Reporting.TextBox();
            textBox2.Location = new Telerik.Reporting.Drawing.PointU(Unit.Pixel(x + 3), Unit.Pixel(y + 3));
            textBox2.Name = "textBox2";
            textBox2.Style.Color = textColor;
            textBox2.Style.Font.Size = Unit.Pixel(8);
            textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Pixel(8), Unit.Pixel(10));
            textBox2.Value = "";
            section.Items.Add(textBox2);
        }

        /// <summary>
        /// Draws the two vertical sides at x1 and x1 + width and the two horizontal sides at y1 and
        /// y1 + height, all 0.5 px wide. For (10, 20, 100, 50), verticals of length 50 stand at x =
        /// 10 and 110, and horizontals of length 100 lie at y = 20 and 70.
        /// </summary>
        public static void VeChuNhat(ReportSection section, double x1, double y1, double width, 
            double height, Color lineColor)
        {
            VeDuongDoc(section, x1, y1, height, lineColor);
            VeDuongDoc(section, x1 + width, y1, height, lineColor);

            VeDuongNgang(section, x1, y1, width, lineColor);
            VeDuongNgang(section, x1, y1 + height, width, lineColor);
        }
        /// <summary>
        /// draw a rectangle
        /// </summary>
        /// <param name="section">Report section to draw rectangle</param>
        /// <param name="x1">rectangle left x location</param>
        /// <param name="y1">rectangle left y location</param>
        /// <param name="width">rectangle width</param>
        /// <param name="height">rectangle height</param>
        /// <param name="lineColor">rectangle line color</param>
        /// <param name="weight">rectangle line width</param>
        public static void VeChuNhat(ReportSection section, double x1, double y1, double width,
            double height, Color lineColor, double weight)
        {
            // Because each line helper extends its item one pixel past both ends, the four sides
            // overlap at the corners instead of leaving gaps.
            VeDuongDoc(section, x1, y1, height, lineColor, weight);
            VeDuongDoc(section, x1 + width, y1, height, lineColor, weight);

            VeDuongNgang(section, x1, y1, width, lineColor, weight);
            VeDuongNgang(section, x1, y1 + height, width, lineColor, weight);
        }
        public static void VeDuongDoc(ReportSection section, double x1, double y1, double length, Color lineColor, double weight)
        {
            Telerik.Reporting.Shape shape1 = new Telerik.Reporting.Shape();
            // The 4 px wide item box spans x1 - 2 to x1 + 2, so it is centred on x1. Vertically it
            // runs from y1 - 1 to y1 + length + 1. For x1 = 10, y1 = 20, length = 50, the box sits
            // at (8, 19) and is 4x52.
            shape1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Pixel(x1 - 2), Unit.Pixel(y1 - 1));
            shape1.Name = "shape1";
            shape1.Style.LineWidth = Unit.Pixel(weight);
            shape1.Style.Color = lineColor;
            shape1.ShapeType = new LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.NS);
            shape1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Pixel(4), Unit.Pixel(length + 2));
            section.Items.Add(shape1);
        }
        public static void VeDuongDoc(ReportSection section, double x1, double y1, double length, Color lineColor)
        {

            // Defaults the stroke to 0.5 px, the same width VeChuNhat uses without a weight.
            VeDuongDoc(section, x1, y1, length, lineColor, 0.5);
        }
        public static void VeDuongDocDot(ReportSection section, double x1, double y1, double length, Color lineColor)
        {

            VeDuongDocDot(section, x1, y1, length, lineColor, 0.5);
        }
        /// <summary>
        /// Same box geometry as VeDuongDoc (centred on x1, one pixel of overhang at each end), with
        /// the line style set to dotted.
        /// </summary>
        public static void VeDuongDocDot(ReportSection section, double x1, double y1, double length, Color lineColor, double weight)
        {
            Telerik.Reporting.Shape shape1 = new Telerik.Reporting.Shape();
            shape1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Pixel(x1 - 2), Unit.Pixel(y1 - 1));
            shape1.Name = "shape1";
            shape1.Style.Color = lineColor;
            shape1.Style.LineWidth = Unit.Pixel(weight);
            shape1.ShapeType = new LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.NS);
            shape1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Pixel(4), Unit.Pixel(length + 2));
            shape1.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Dotted;

            section.Items.Add(shape1);

        }

        public static void VeDuongNgang(ReportSection section, double x1, double y1, double length, Color lineColor, double weight)
        {
            Telerik.Reporting.Shape shape1 = new Telerik.Reporting.Shape();
            // Mirror of the vertical case: the box spans y1 - 2 to y1 + 2, centred on y1, and runs
            // from x1 - 1 for length + 2 pixels. For x1 = 10, y1 = 20, length = 100, it is at (9,
            // 18) and is 102x4.
            shape1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Pixel(x1 - 1), Unit.Pixel(y1 - 2));
            shape1.Name = "shape1";
            shape1.Style.Color = lineColor;
            shape1.Style.LineWidth = Unit.Pixel(weight);
            shape1.ShapeType = new LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
            shape1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Pixel(length + 2), Unit.Pixel(4));
            section.Items.Add(shape1);
        }
        public static void VeDuongNgang(ReportSection section, double x1, double y1, double length, Color lineColor)
        {

            VeDuongNgang(section, x1, y1, length, lineColor, 0.5);
        }

        public static void SetHTMLText(ReportSection section, string text,
            double x, double y, double size, double length, bool isBold, bool isItalic, bool isUnderline, Color textColor)
        {
            // Unlike SetText, this uses an HtmlTextBox, so the value is rendered as HTML markup
            // rather than literal text. Its name is set to the text itself.
            Telerik.Reporting.HtmlTextBox textBox1 = new Telerik.Reporting.HtmlTextBox();

            textBox1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Pixel(x), Unit.Pixel(y));
            textBox1.Name = text;
            // The size is first set to size + 2 high, then the Height assignment below overrides
            // it to size + 4. With a 10 px font the box ends up 14 px high and length px wide.
            textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Pixel(length), Unit.Pixel(size + 2));
            textBox1.Style.Font.Bold = isBold;
            textBox1.Style.Font.Size = Unit.Pixel(size);
            textBox1.Style.Font.Italic = isItalic;
            textBox1.Style.Font.Underline = isUnderline;
            textBox1.Style.Color = textColor;
            // With CanGrow and CanShrink both false, the box keeps the fixed height computed from
            // the font size whatever the content.
            textBox1.CanGrow = false;
            textBox1.CanShrink = false;

            textBox1.Value = text;

            textBox1.Height = Unit.Pixel(size + 4);

            section.Items.Add(textBox1);
        }

        /// <summary>
        /// Write multi line text to report
        /// </summary>
        /// <param name="section">report section to write text</param>
        /// <param name="text">text to write, ('\n' character is a line breaker)</param>
        /// <param name="x">textbox left position</param>
        /// <param name="y">textbox top position</param>
        /// <param name="size">font size</param>
        /// <param name="length">textbox width</param>
        /// <param name="isBold">font is bold?</param>
        /// <param name="isItalic">font is italic?</param>
        /// <param name="isUnderline">font is unlerline?</param>
        /// <param name="textColor">font color</param>
        public static void SetMultiLineText(ReportSection section, string text,
           double x, double y, double size, double length, bool isBold, bool isItalic, bool isUnderline, Color textColor)
        {
            int soDong = 0;
            // Splits on '\n' only. RemoveEmptyEntries drops blank lines, so "A\n\nB" yields two
            // pieces and leaves no gap, and any '\r' stays inside the pieces. A null text throws
            // at Split.
            string[] arrString = text.Split("\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in arrString)
            {
                // Each piece is placed 22 px below the previous one, whatever the font size. With
                // y = 100, "A" goes at 100 and "B" at 122, and large fonts can overlap.
                CommondReport.SetText(section, s, x, y + soDong * 22, size, length, isBold, isItalic, isUnderline, textColor);
                soDong ++;
            }
        }
        public static void SetText(ReportSection section, string text,
            double x, double y, double size, double length, bool isBold, bool isItalic, bool isUnderline, Color textColor)
        {
            // Same layout as SetHTMLText (height ends at size + 4, name equals the text), but it
            // uses a plain TextBox with wrapping off, so text longer than length is not moved to a
            // new line.
            Telerik.Reporting.TextBox textBox1 = new Telerik.Reporting.TextBox();

            textBox1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Pixel(x), Unit.Pixel(y));
            textBox1.Name = text;
            textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Pixel(length), Unit.Pixel(size + 2));
            textBox1.Style.Font.Bold = isBold;
            textBox1.Style.Font.Size = Unit.Pixel(size);
            textBox1.Style.Font.Italic = isItalic;
            textBox1.Style.Font.Underline = isUnderline;
            textBox1.Style.Color = textColor;
            textBox1.CanGrow = false;
            textBox1.CanShrink = false;
            textBox1.TextWrap = false;
            textBox1.Value = text;

            textBox1.Height = Unit.Pixel(size + 4);

            section.Items.Add(textBox1);
        }
        public static void VeODen(ReportSection section, double x1, double y1)
        {
            Telerik.Reporting.Shape shape1 = new Telerik.Reporting.Shape();
            // A horizontal line shape whose 7 px thickness equals the 15x7 box height. It uses the
            // style's default colour, since none is set.
            shape1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Pixel(x1), Unit.Pixel(y1));
            shape1.Name = "shape2";
            shape1.ShapeType = new LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
            shape1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Pixel(15), Unit.Pixel(7));
            shape1.Style.LineWidth = Unit.Pixel(7);
            section.Items.Add(shape1);
        }

        public static void VeODenTo(ReportSection section, double x1, double y1)
        {
            {
                // Same construction as VeODen with a 14x14 box and a 14 px line width, so the
                // thickness matches the box height.
                Telerik.Reporting.Shape shape1 = new Telerik.Reporting.Shape();
                shape1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Pixel(x1), Unit.Pixel(y1));
                shape1.Name = "shape2";
                shape1.ShapeType = new LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
                shape1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Pixel(14), Unit.Pixel(14));
                shape1.Style.LineWidth = Unit.Pixel(14);
                section.Items.Add(shape1);
            }
        }

    }
}
