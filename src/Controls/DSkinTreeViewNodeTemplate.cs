/*
 * Defines a direct-UI control built on DuiBaseControl that keeps a tree node and an offset switch,
 * which starts on.
 */
using DSkin.DirectUI;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace DSkin.Controls
{
    public class DSkinTreeViewNodeTemplate : DuiBaseControl
    {
        private DSkinTreeViewNode node;
        private bool autoOffset = true;
        /// <summary>
        /// The setter is internal, so code outside this assembly can only read it.
        /// </summary>
        public DSkinTreeViewNode Node { get { return this.node; }
        internal set { this.node = value; } }
        /// <summary>
        /// Starts true, which equals DefaultValue(true), so the designer serializes it only when
        /// it is turned off.
        /// </summary>
        [Description("自动偏移")]
        [DefaultValue(true)]
        public bool AutoOffset { get { return this.autoOffset; }
        set { this.autoOffset = value; } }
        /// <summary>
        /// Construction does nothing beyond the base DuiBaseControl constructor.
        /// </summary>
        public DSkinTreeViewNodeTemplate() { }
    }
}
