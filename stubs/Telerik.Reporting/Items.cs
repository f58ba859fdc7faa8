// Stand-in for Telerik Reporting's report model (Telerik.Reporting): a report is a list of
// sections, each holding items placed at pixel positions; no data binding or expressions.
using System.Collections.Generic;
using Telerik.Reporting.Drawing;
using Telerik.Reporting.Drawing.Shapes;

namespace Telerik.Reporting
{
    public class ReportItemBase
    {
        public class ItemCollection : List<ReportItemBase>
        {
        }

        public string Name { get; set; }
        public PointU Location { get; set; }
        public SizeU Size { get; set; }
        public Style Style { get; } = new Style();
        public ItemCollection Items { get; } = new ItemCollection();

        public Unit Height
        {
            get { return Size.Height; }
            set { Size = new SizeU(Size.Width, value); }
        }
    }

    public class Shape : ReportItemBase
    {
        public ShapeBase ShapeType { get; set; }
    }

    public class TextBox : ReportItemBase
    {
        public string Value { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool TextWrap { get; set; } = true;
    }

    // The value is HTML; the stand-in shows it as plain text.
    public class HtmlTextBox : ReportItemBase
    {
        public string Value { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
    }

    public class SectionBase : ReportItemBase
    {
    }

    public class ReportSection : SectionBase
    {
    }

    public class DetailSection : ReportSection
    {
    }

    public class PageHeaderSection : SectionBase
    {
    }

    // Items: the sections, drawn one below the other in this order.
    public class Report : ReportItemBase
    {
    }

    public abstract class ReportSource
    {
    }

    public class InstanceReportSource : ReportSource
    {
        public Report ReportDocument { get; set; }
    }
}
