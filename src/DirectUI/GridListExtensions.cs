/*
 * Extension methods on a grid row collection that build a row with one cell per plain value, in
 * order: AddRow appends it, InsertRow puts it at a position (one past the end throws, as the
 * collection does).
 */
using System.Collections.ObjectModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using DSkin.Common;
using DSkin.Controls;

#pragma warning disable CS8632

namespace DSkin.DirectUI
{
    public static class GridListExtensions
    {
        public static void AddRow(this Collection<DuiGridListRow> rows, params object[] values)
        {
            rows.InsertRow(rows.Count, values);
        }
        public static void InsertRow(this Collection<DuiGridListRow> rows, int index, params object[] values)
        {
            DuiGridListRow row = new DuiGridListRow();
            foreach (object value in values)
                row.Cells.Add(new DuiGridListCell { Value = value });
            rows.Insert(index, row);
        }
    }
}
