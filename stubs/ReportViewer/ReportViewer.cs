// Stand-in for Microsoft ReportViewer's WinForms control (Microsoft.Reporting.WinForms.ReportViewer):
// instead of rendering the .rdlc layout it shows the report name, the parameters as a
// "name = value" list and each data source in a read-only grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public ReportViewer()
        {
            AutoScroll = true;
            BackColor = Color.White;
        }

        public void RefreshReport()
        {
            Controls.Clear();
            int y = 8;
            string name = (LocalReport.ReportPath ?? LocalReport.ReportEmbeddedResource ?? "").Replace('\\', '/');
            Add(new Label { Text = name.Substring(name.LastIndexOf('/') + 1), Font = new Font(Font.FontFamily, 14, FontStyle.Bold) }, ref y, 30);
            if (LocalReport.Parameters.Count > 0)
            {
                var text = string.Join(Environment.NewLine, LocalReport.Parameters.Select(p => p.Name + " = " + p.Value));
                var label = new Label { Text = text, Font = Font };
                Add(label, ref y, label.GetPreferredSize(Size.Empty).Height + 4);
            }
            foreach (var source in LocalReport.DataSources)
            {
                var table = source.Value as DataTable ?? ToTable(source.Value as IEnumerable);
                Add(new Label { Text = source.Name + " (" + table.Rows.Count + ")", Font = new Font(Font, FontStyle.Bold) }, ref y, 22);
                var grid = new DataGridView
                {
                    ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells, DataSource = table
                };
                Add(grid, ref y, Math.Min(500, grid.ColumnHeadersHeight + table.Rows.Count * grid.RowTemplate.Height + 20));
            }
        }

        // A table of the items' public properties (of the list's element type).
        private static DataTable ToTable(IEnumerable items)
        {
            var list = items == null ? new object[0] : items.Cast<object>().ToArray();
            Type type = items == null ? null : items.GetType().GetInterfaces().Concat(new[] { items.GetType() })
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            if (type == null || type == typeof(object))
                type = list.Length > 0 ? list[0].GetType() : typeof(object);
            var table = new DataTable();
            var props = type.GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            foreach (var p in props)
                table.Columns.Add(p.Name, typeof(object));
            foreach (var item in list)
                table.Rows.Add(props.Select(p => p.GetValue(item, null) ?? DBNull.Value).ToArray());
            return table;
        }

        // Stacks the controls from top to bottom; the viewer scrolls when they do not fit.
        private void Add(Control c, ref int y, int height)
        {
            c.SetBounds(8, y + AutoScrollPosition.Y, ClientSize.Width - 16, height);
            c.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(c);
            y += height + 6;
        }
    }
}
