/*
 * Declares a control derived from DuiBaseControl that holds the tree node it is linked to and
 * whether it offsets itself automatically (on by default).
 */
using System.Windows.Forms;
using DSkin.Common;
using System.ComponentModel;
namespace DSkin.DirectUI
{
    public class DuiTreeViewNodeTemplate : DuiBaseControl
    {
        private DuiTreeViewNode node;

        private bool autoOffset = true;

        //属性
        public DuiTreeViewNode Node
        {
            // The setter is internal, so only code in this assembly can link the template to a
            // node; other code can only read it.
            get { return this.node; }
            internal set { this.node = value; }
        }


        [Description("自动偏移")]
        [DefaultValue(true)]
        public bool AutoOffset
        {
            get { return this.autoOffset; }
            set { this.autoOffset = value; }
        }

        /// <summary>
        /// The constructor adds no setup of its own, so Node stays null until code in this assembly
        /// assigns it.
        /// </summary>
        public DuiTreeViewNodeTemplate()
        {
        }
    }
}
