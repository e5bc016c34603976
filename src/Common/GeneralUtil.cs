/*
 * Declares an empty static utility class in the DSkin.Common namespace.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DSkin.Common
{
    public static class GeneralUtil
    {

    }
}
