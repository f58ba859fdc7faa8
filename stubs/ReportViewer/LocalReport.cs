// Stand-in for Microsoft ReportViewer's LocalReport, ReportParameter and ReportDataSource
// (Microsoft.Reporting.WinForms): no .rdlc processing; they keep the report name, the
// parameters and the data sources for the stand-in viewer to show.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        // The .rdlc file need not exist: only its name is shown.
        public string ReportPath { get; set; }
        public string ReportEmbeddedResource { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        // A parameter set again replaces the earlier value of the same name.
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var p in parameters)
            {
                Parameters.RemoveAll(o => o.Name == p.Name);
                Parameters.Add(p);
            }
        }
    }

    public class ReportParameter
    {
        internal readonly string Name, Value;

        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    public class ReportDataSource
    {
        internal readonly string Name;
        internal readonly object Value;

        public ReportDataSource()
        {
        }

        // value: a DataTable or any IEnumerable of objects (shown by their public properties).
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }
}
