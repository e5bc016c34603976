/*
 * Holds the border width, pen and colour for each of the four sides, plus a combined colour and
 * width, and asks the owning skin to redraw whenever a setter actually changes a value. The owner
 * is fixed in the constructor and may be null, in which case values are only stored. AllWidth fans
 * out through the four side width setters, so each side applies its own change check, while
 * AllColor is only stored. ToString reports just the four side widths.
 */
using System.ComponentModel;
using System.Drawing;
using DSkin.Controls;

namespace DSkin.Skin
{
    public class SkinBorders
    {
        /// <summary>
        /// The skin to redraw on change; it is set once in the constructor and may be null, in
        /// which case every setter only stores its value.
        /// </summary>
        private BaseSkin owner;
        private int topWidth = 1;
        private DSkinPen topPen;
        private Color topColor;
        private int bottomWidth = 1;
        private DSkinPen bottomPen;
        private Color bottomColor;
        private int leftWidth = 1;
        private DSkinPen leftPen;
        private Color leftColor;
        private int rightWidth = 1;
        private DSkinPen rightPen;
        private Color rightColor;
        /// <summary>
        /// Kept apart from the side fields: AllColor is never copied to them, and allWidth records
        /// only the last AllWidth assignment.
        /// </summary>
        private Color allColor;
        private int allWidth = 1;

        public SkinBorders(BaseSkin owner)
        {
            this.owner = owner;
        }

        [DefaultValue(1)]
        [Description("上边框宽度")]
        public int TopWidth
        {
            get
            {
                return this.topWidth;
            }
            // Stores the width and redraws only when it changed and an owner exists; the other
            // side setters and AllColor repeat this check, store and invalidate sequence.
            set
            {
                if (this.topWidth == value)
                    return;
                this.topWidth = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [Description("上边框笔刷")]
        [DefaultValue(null)]
        public DSkinPen TopPen
        {
            get
            {
                return this.topPen;
            }
            set
            {
                if (this.topPen == value)
                    return;
                this.topPen = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [DefaultValue(typeof (Color), "")]
        [Description("上边框颜色")]
        public Color TopColor
        {
            get
            {
                return this.topColor;
            }
            // Color equality includes the colour's name state, so a named colour and the same ARGB
            // built with FromArgb are treated as a change.
            set
            {
                if (this.topColor == value)
                    return;
                this.topColor = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [Description("下边框宽度")]
        [DefaultValue(1)]
        public int BottomWidth
        {
            get
            {
                return this.bottomWidth;
            }
            // No range check: zero or negative widths are stored as given.
            set
            {
                if (this.bottomWidth == value)
                    return;
                this.bottomWidth = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [Description("下边框笔刷")]
        [DefaultValue(null)]
        public DSkinPen BottomPen
        {
            get
            {
                return this.bottomPen;
            }
            set
            {
                if (this.bottomPen == value)
                    return;
                this.bottomPen = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [Description("下边框颜色")]
        [DefaultValue(typeof (Color), "")]
        public Color BottomColor
        {
            get
            {
                return this.bottomColor;
            }
            set
            {
                if (this.bottomColor == value)
                    return;
                this.bottomColor = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [DefaultValue(1)]
        [Description("左边框宽度")]
        public int LeftWidth
        {
            get
            {
                return this.leftWidth;
            }
            set
            {
                if (this.leftWidth == value)
                    return;
                this.leftWidth = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [DefaultValue(null)]
        [Description("左边框笔刷")]
        public DSkinPen LeftPen
        {
            get
            {
                return this.leftPen;
            }
            set
            {
                if (this.leftPen == value)
                    return;
                this.leftPen = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [Description("左边框颜色")]
        [DefaultValue(typeof (Color), "")]
        public Color LeftColor
        {
            get
            {
                return this.leftColor;
            }
            set
            {
                if (this.leftColor == value)
                    return;
                this.leftColor = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [DefaultValue(1)]
        [Description("右边框宽度")]
        public int RightWidth
        {
            get
            {
                return this.rightWidth;
            }
            set
            {
                if (this.rightWidth == value)
                    return;
                this.rightWidth = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [Description("右边框笔刷")]
        [DefaultValue(null)]
        public DSkinPen RightPen
        {
            get
            {
                return this.rightPen;
            }
            set
            {
                if (this.rightPen == value)
                    return;
                this.rightPen = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [DefaultValue(typeof (Color), "")]
        [Description("右边框颜色")]
        public Color RightColor
        {
            get
            {
                return this.rightColor;
            }
            set
            {
                if (this.rightColor == value)
                    return;
                this.rightColor = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [DefaultValue(typeof (Color), "")]
        [Description("所有边框颜色")]
        public Color AllColor
        {
            get
            {
                return this.allColor;
            }
            // Only stores the value and redraws; TopColor, BottomColor, LeftColor and RightColor
            // keep their own values.
            set
            {
                if (this.allColor == value)
                    return;
                this.allColor = value;
                if (this.owner == null)
                    return;
                this.owner.Invalidate();
            }
        }

        [DefaultValue(1)]
        [Description("所有边框宽度")]
        public int AllWidth
        {
            get
            {
                return this.allWidth;
            }
            // Always overwrites allWidth, even when it is equal, then assigns each side through
            // its property, so each side does its own change check and redraw. Example: with sides
            // 1,1,2,1 (top, bottom, left, right), AllWidth = 2 causes three Invalidate calls,
            // since only the left side already matches. Setting a side afterwards, for example
            // TopWidth = 3, leaves AllWidth reporting 2.
            set
            {
                this.allWidth = value;
                this.TopWidth = value;
                this.BottomWidth = value;
                this.LeftWidth = value;
                this.RightWidth = value;
            }
        }

        /// <summary>
        /// Lists only the four side widths, for example "Top:1, Bottom:1, Left:2, Right:1"; pens,
        /// colours and the combined values are left out.
        /// </summary>
        public override string ToString()
        {
            return "Top:" + this.TopWidth + ", Bottom:" + this.BottomWidth + ", Left:" + this.LeftWidth + ", Right:" + this.RightWidth;
        }
    }
}
