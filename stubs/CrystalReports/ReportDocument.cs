// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.ReportDocument:
// no .rpt layout engine; it remembers the report file name and the data handed to it.
using System.Collections;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : System.ComponentModel.Component
    {
        internal string FileName;
        internal DataSet Data = new DataSet();

        // The .rpt file need not exist: only its name is kept (shown as the title).
        public void Load(string filename)
        {
            FileName = filename;
        }

        public void SetDataSource(DataSet dataSet)
        {
            Data = dataSet;
        }

        // An object list is shown as one table of the items' public properties.
        public void SetDataSource(IEnumerable enumerable)
        {
            Data = new DataSet();
            Data.Tables.Add(ReportTables.FromObjects(enumerable));
        }

        // Unloads the report: its file name and data are let go.
        public void Close()
        {
            FileName = null;
            Data = new DataSet();
        }
    }
}
