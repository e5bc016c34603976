/*
 * Defines a direct-UI control built on DuiBaseControl that exposes a tree node and an offset
 * switch, but neither property keeps what is assigned to it, so reads give fixed values.
 */
using DSkin.DirectUI;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DSkin.Win32;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace DSkin.Controls
{
    public class DSkinTreeViewNodeTemplate : DuiBaseControl
    {
        private DSkinTreeViewNode node;
        private bool autoOffset;
        /// <summary>
        /// The getter returns null whatever was assigned, and the internal setter discards its
        /// value, so code outside this assembly can only read it.
        /// </summary>
        public DSkinTreeViewNode Node { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return null; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal set { } }
        /// <summary>
        /// The getter always returns true, which equals DefaultValue(true), so the designer treats
        /// it as default and does not serialize it.
        /// </summary>
        [Description("自动偏移")]
        [DefaultValue(true)]
        public bool AutoOffset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return true; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { } }
        /// <summary>
        /// Construction does nothing beyond the base DuiBaseControl constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DSkinTreeViewNodeTemplate() { }
    }
}
