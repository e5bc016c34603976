/*
 * A grid list cell holding its value, and the event data for cell events in the grid list: a
 * changed cell, a cell with mouse state, and a cell with its edit control. Each class only holds settable properties and runs no constructor logic,
 * so every property is null until assigned.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using DSkin.Controls;
using System.Runtime.Serialization.Formatters.Binary;

#pragma warning disable CS8632

namespace DSkin.DirectUI
{
    public class DuiGridListCell
    {
        public object Value
        {
            get;
            set;
        }
    }
    public class DuiCellValueChangedEventArgs : EventArgs
    {
        public DuiGridListCell Cell
        {
            get;
            set;
        }
    }
    public class DuiGridListCellEventArgs : EventArgs
    {
        public DuiGridListCell Cell
        {
            get;
            set;
        }
        public MouseEventArgs MouseEventArgs
        {
            get;
            set;
        }
    }
    public class EditableEventArgs : EventArgs
    {
        public DuiGridListCell Cell
        {
            get;
            set;
        }
        public EditableTemplate EditableCellControl
        {
            get;
            set;
        }
    }
}
