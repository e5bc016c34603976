/*
 * Extension methods on a grid row collection that take plain values as a params array; InsertRow
 * also takes a target position.
 */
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

        }
        public static void InsertRow(this Collection<DuiGridListRow> rows, int index, params object[] values)
        {

        }
    }
}
