/*
 * Subclasses DSkinGridListRowTemplate; its empty body's implicit constructor calls the base's
 * parameterless constructor.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using DSkin.DirectUI;
using DSkin;

namespace DSkin.Controls
{
    public class DSkinGirdListRowTemplate : DSkinGridListRowTemplate
    {
    }
}
