/*
 * Base of the skin settings: holds the control that the skin draws, and Invalidate asks that
 * control to redraw, doing nothing while no owner is set.
 */
using System.Windows.Forms;

namespace DSkin.Skin
{
    public class BaseSkin
    {
        public BaseSkin()
        {
        }

        public Control Owner
        {
            get;
            set;
        }

        public void Invalidate()
        {
            if (this.Owner != null)
                this.Owner.Invalidate();
        }
    }
}
