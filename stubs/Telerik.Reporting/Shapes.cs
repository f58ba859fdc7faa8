// Stand-in for Telerik Reporting's Telerik.Reporting.Drawing.Shapes (the shape types of a Shape item).
namespace Telerik.Reporting.Drawing.Shapes
{
    public abstract class ShapeBase
    {
    }

    public class EllipseShape : ShapeBase
    {
        // The angle the callers pass is 0: the ellipse fills the item's box.
        public EllipseShape(double angle)
        {
        }
    }

    public enum LineDirection
    {
        NS,
        EW
    }

    public class LineShape : ShapeBase
    {
        public LineDirection Direction { get; }

        public LineShape(LineDirection direction)
        {
            Direction = direction;
        }
    }
}
