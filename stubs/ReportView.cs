// Shared by the report viewer stand-ins (ReportViewer, CrystalReports), linked into both: a
// scrolling viewer that shows the report file's name as a title, an optional text and each data
// table in a read-only grid, and object lists turned into tables of their public properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Stubs
{
    internal static class ReportView
    {
        public static void Show(ScrollableControl viewer, string file, string text, IEnumerable<KeyValuePair<string, DataTable>> tables)
        {
            viewer.Controls.Clear();
            int y = 8;
            string name = (file ?? "").Replace('\\', '/');
            Add(viewer, new Label { Text = name.Substring(name.LastIndexOf('/') + 1), Font = new Font(viewer.Font.FontFamily, 14, FontStyle.Bold) }, ref y, 30);
            if (text != null)
            {
                var label = new Label { Text = text, Font = viewer.Font };
                Add(viewer, label, ref y, label.GetPreferredSize(Size.Empty).Height + 4);
            }
            foreach (var t in tables)
            {
                Add(viewer, new Label { Text = t.Key + " (" + t.Value.Rows.Count + ")", Font = new Font(viewer.Font, FontStyle.Bold) }, ref y, 22);
                var grid = new DataGridView
                {
                    ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells, DataSource = t.Value
                };
                Add(viewer, grid, ref y, Math.Min(500, grid.ColumnHeadersHeight + t.Value.Rows.Count * grid.RowTemplate.Height + 20));
            }
        }

        // Stacks the controls from top to bottom; the viewer scrolls when they do not fit.
        private static void Add(ScrollableControl viewer, Control c, ref int y, int height)
        {
            c.SetBounds(8, y + viewer.AutoScrollPosition.Y, viewer.ClientSize.Width - 16, height);
            c.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            viewer.Controls.Add(c);
            y += height + 6;
        }

        // A table, named after the list's element type, of the items' public properties; no items
        // (null) give an empty table.
        public static DataTable ToTable(IEnumerable items)
        {
            var list = items == null ? new object[0] : items.Cast<object>().ToArray();
            Type type = items == null ? null : items.GetType().GetInterfaces().Concat(new[] { items.GetType() })
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            if (type == null || type == typeof(object))
                type = list.Length > 0 ? list[0].GetType() : typeof(object);
            var table = new DataTable(type.Name);
            var props = type.GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            foreach (var p in props)
                table.Columns.Add(p.Name, typeof(object));
            foreach (var item in list)
                table.Rows.Add(props.Select(p => p.GetValue(item, null) ?? DBNull.Value).ToArray());
            return table;
        }
    }
}
