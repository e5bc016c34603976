/*
 * Exposes the static _awesome font family through the read-only FontAwesome property, alongside a
 * static private font collection.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.CompilerServices;

namespace DSkin.Common
{
    public static class FontHelper
    {
        private static PrivateFontCollection Fonts = new PrivateFontCollection();
        private static FontFamily _awesome;
        public static FontFamily FontAwesome
        {
            get { return _awesome; }
        }
    }
}
