/*
 * A grid list row holding its cells in order, and the event data for row-level grid events; the
 * mouse variant derives from the row variant, so handlers typed for the base also accept it.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DSkin.Controls;
using System.Runtime.Serialization.Formatters.Binary;

#pragma warning disable CS8632

namespace DSkin.DirectUI
{
    public class DuiGridListRow
    {
        private Collection<DuiGridListCell> cells = new Collection<DuiGridListCell>();

        public Collection<DuiGridListCell> Cells
        {
            get { return this.cells; }
        }
    }
    public class DuiGridListEventArgs : EventArgs
    {
        public DuiGridListRow Item
        {
            get;
            set;
        }
        /// <summary>
        /// Cell position within the row; an int that defaults to 0 and has no range check.
        /// </summary>
        public int CellIndex
        {
            get;
            set;
        }
        public DuiGridListEventArgs(DuiGridListRow item)
        {
            this.Item = item;
        }
    }
    public class DuiGridListMouseEventArgs : DuiGridListEventArgs
    {
        public DuiGridListMouseEventArgs(DuiGridListRow item)
            : base(item)
        {
        }
        public MouseEventArgs MouseEventArgs
        {
            get;
            set;
        }
    }
}
