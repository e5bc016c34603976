/*
 * A check-box skin whose InnerRectInflate starts at 4, set through the overriding property.
 */
using System.ComponentModel;

namespace DSkin.Skin
{
    public class RadioButtonSkin : CheckBoxSkin
    {
        public RadioButtonSkin()
        {
            this.InnerRectInflate = 4;
        }

        /// <summary>
        /// Only forwards to the base; its DefaultValue(4) matches the constructor, so the designer
        /// does not serialize 4.
        /// </summary>
        [DefaultValue(4)]
        public override int InnerRectInflate
        {
            get
            {
                return base.InnerRectInflate;
            }
            set
            {
                base.InnerRectInflate = value;
            }
        }
    }
}
