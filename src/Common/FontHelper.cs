/*
 * Exposes the static _awesome font family through the read-only FontAwesome property. The static
 * constructor loads the icon font, embedded in this assembly, once into the private font
 * collection; the font's memory stays allocated for as long as the collection uses it.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DSkin.Common
{
    public static class FontHelper
    {
        private static PrivateFontCollection Fonts = new PrivateFontCollection();
        private static FontFamily _awesome;

        static FontHelper()
        {
            byte[] data;
            using (Stream stream = typeof(FontHelper).Assembly.GetManifestResourceStream("fontawesome-webfont.ttf"))
            using (MemoryStream memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                data = memory.ToArray();
            }
            IntPtr font = Marshal.AllocCoTaskMem(data.Length);
            Marshal.Copy(data, 0, font, data.Length);
            Fonts.AddMemoryFont(font, data.Length);
            _awesome = Fonts.Families[0];
        }

        public static FontFamily FontAwesome
        {
            get { return _awesome; }
        }
    }
}
