/*
 * Carries one grid column as event data; the property stays null until whoever raises the event
 * assigns it.
 */
using System;
using System.Windows.Forms;
using DSkin.Controls;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization.Formatters.Binary;

#pragma warning disable CS8632

namespace DSkin.DirectUI
{
    public class DuiGridListColumnEventArgs : EventArgs
    {
        public DuiGridListColumn Column
        {
            get;
            set;
        }
    }
}
