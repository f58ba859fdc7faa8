// Stand-in helper for Crystal Reports (namespace CrystalDecisions.Shared): turns an object list
// into a DataTable of the items' public properties, the way the stand-in viewer shows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CrystalDecisions.Shared
{
    public static class ReportTables
    {
        public static DataTable FromObjects(IEnumerable items)
        {
            var list = items.Cast<object>().ToList();
            Type type = items.GetType().GetInterfaces().Concat(new[] { items.GetType() })
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            if (type == null || type == typeof(object))
                type = list.Count > 0 ? list[0].GetType() : typeof(object);
            var table = new DataTable(type.Name);
            var props = type.GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            foreach (var p in props)
                table.Columns.Add(p.Name, typeof(object));
            foreach (var item in list)
                table.Rows.Add(props.Select(p => p.GetValue(item, null) ?? DBNull.Value).ToArray());
            return table;
        }
    }
}
