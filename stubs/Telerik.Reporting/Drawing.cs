// Stand-in for Telerik Reporting's Telerik.Reporting.Drawing types (Unit, PointU, SizeU, Style,
// Font, BorderColor, LineStyle): plain values read by the stand-in painter; only pixel units.
using System.Drawing;

namespace Telerik.Reporting.Drawing
{
    public struct Unit
    {
        internal readonly double Pixels;

        private Unit(double pixels)
        {
            Pixels = pixels;
        }

        public static Unit Pixel(double value)
        {
            return new Unit(value);
        }
    }

    public struct PointU
    {
        public Unit X { get; }
        public Unit Y { get; }

        public PointU(Unit x, Unit y)
        {
            X = x;
            Y = y;
        }
    }

    public struct SizeU
    {
        public Unit Width { get; }
        public Unit Height { get; }

        public SizeU(Unit width, Unit height)
        {
            Width = width;
            Height = height;
        }
    }

    public enum LineStyle
    {
        Solid,
        Dotted
    }

    public class BorderColor
    {
        // Empty: shapes are outlined with Style.Color.
        public Color Default { get; set; }
    }

    public class Font
    {
        public Unit Size { get; set; } = Unit.Pixel(13);
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
    }

    public class Style
    {
        public Color Color { get; set; } = Color.Black;
        public Color BackgroundColor { get; set; }
        public BorderColor BorderColor { get; } = new BorderColor();
        public Unit LineWidth { get; set; } = Unit.Pixel(1);
        public LineStyle LineStyle { get; set; }
        public Font Font { get; } = new Font();
    }
}
