/*
 * A label skin for check boxes that adds how far the inner check rectangle is inflated; like the
 * label settings, only a real change redraws.
 */
namespace DSkin.Skin
{
    public class CheckBoxSkin : LabelSkin
    {
        private int innerRectInflate;

        public virtual int InnerRectInflate
        {
            get
            {
                return this.innerRectInflate;
            }
            set
            {
                if (this.innerRectInflate == value)
                    return;
                this.innerRectInflate = value;
                this.Invalidate();
            }
        }
    }
}
