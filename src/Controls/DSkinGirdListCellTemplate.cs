/*
 * Subclasses DSkinGridListCellTemplate without adding members, so instances behave exactly like
 * the base.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using DSkin;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinGirdListCellTemplate : DSkinGridListCellTemplate
    {
    }
}
