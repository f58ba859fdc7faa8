// Stand-in helper for Crystal Reports (namespace CrystalDecisions.Shared, which the report forms
// import): turns an object list into a DataTable of the items' public properties, the way the
// stand-in viewer shows it.
using System.Collections;
using System.Data;

namespace CrystalDecisions.Shared
{
    public static class ReportTables
    {
        public static DataTable FromObjects(IEnumerable items)
        {
            return Stubs.ReportView.ToTable(items);
        }
    }
}
