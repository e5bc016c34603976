/*
 * Stores the text-drawing settings of a label-style skin: alignment, ellipsis, rendering hint,
 * padding, whether to draw text, and the effect colour, brush, kind and strength. Every setter
 * compares the new value with the stored one and returns early when they are equal, so only a real
 * change calls Invalidate on the base skin. The constructor sets the non-zero defaults, and the
 * DefaultValue attributes mirror them so the designer writes only values that differ.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.Controls;

namespace DSkin.Skin
{
    public class LabelSkin : BaseSkin
    {
        /// <summary>
        /// Fields not set in the constructor start at false, 0, an all-zero Padding and null, which
        /// match their DefaultValue attributes.
        /// </summary>
        private bool autoEllipsis;
        private ContentAlignment textAlign;
        private TextRenderingHint textRenderMode;
        private int textPadding;
        private Padding textInnerPadding;
        private bool isDrawText;
        private Color effectColor;
        private DSkinBrush textBrush;
        private TextEffects textEffect;
        private int effectValue;

        [Description("获取或设置一个值，指示是否要在控件的右边缘显示省略号 (...)")]
        [DefaultValue(false)]
        [Category("外观")]
        public virtual bool AutoEllipsis
        {
            get
            {
                return this.autoEllipsis;
            }
            // Returning early on an equal value avoids a redraw when the designer or code
            // reassigns the same setting; every setter below follows the same pattern.
            set
            {
                if (this.autoEllipsis == value)
                    return;
                this.autoEllipsis = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(ContentAlignment), "TopLeft")]
        [Category("外观")]
        [Description("文本对齐方式")]
        public virtual ContentAlignment TextAlign
        {
            get
            {
                return this.textAlign;
            }
            set
            {
                if (this.textAlign == value)
                    return;
                this.textAlign = value;
                this.Invalidate();
            }
        }

        [DefaultValue(TextRenderingHint.SystemDefault)]
        [Description("文本渲染模式")]
        [Category("外观")]
        public virtual TextRenderingHint TextRenderMode
        {
            get
            {
                return this.textRenderMode;
            }
            set
            {
                if (this.textRenderMode == value)
                    return;
                this.textRenderMode = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hidden from the property grid and from IntelliSense, and never serialized by the
        /// designer; TextInnerPadding is the per-side setting that the designer does show.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Description("文字到边框的距离")]
        [Category("外观")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(0)]
        public virtual int TextPadding
        {
            get
            {
                return this.textPadding;
            }
            set
            {
                if (this.textPadding == value)
                    return;
                this.textPadding = value;
                this.Invalidate();
            }
        }

        [Category("外观")]
        [Description("文字到各个边框的距离")]
        [DefaultValue(typeof(Padding), "0,0,0,0")]
        public Padding TextInnerPadding
        {
            get
            {
                return this.textInnerPadding;
            }
            set
            {
                // Padding equality compares all four sides, so changing any one side, for example
                // from 0,0,0,0 to 0,4,0,0, counts as a change and redraws.
                if (this.textInnerPadding == value)
                    return;
                this.textInnerPadding = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true)]
        [Description("是否绘制文字")]
        public virtual bool IsDrawText
        {
            get
            {
                return this.isDrawText;
            }
            set
            {
                if (this.isDrawText == value)
                    return;
                this.isDrawText = value;
                base.Invalidate();
            }
        }

        [Category("特效")]
        [Description("特效颜色")]
        [DefaultValue(typeof(Color), "Black")]
        public Color EffectColor
        {
            get
            {
                return this.effectColor;
            }
            // Color equality also compares how the colour was created, so Color.Black and
            // Color.FromArgb(255, 0, 0, 0) count as different and switching between them still
            // redraws.
            set
            {
                if (this.effectColor == value)
                    return;
                this.effectColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(null)]
        [Description("自定义文本刷")]
        [Category("特效")]
        public DSkinBrush TextBrush
        {
            get
            {
                return this.textBrush;
            }
            set
            {
                // Null is the default and is stored like any other value, so clearing a brush also
                // redraws.
                if (this.textBrush == value)
                    return;
                this.textBrush = value;
                this.Invalidate();
            }
        }

        [Category("特效")]
        [DefaultValue(TextEffects.None)]
        [Description("文字特效")]
        public TextEffects TextEffect
        {
            get
            {
                return this.textEffect;
            }
            set
            {
                if (this.textEffect == value)
                    return;
                this.textEffect = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Stored as given with no range check; any int, including zero or a negative number, is
        /// kept and redraws when it changes.
        /// </summary>
        [Description("特效效果值")]
        [Category("特效")]
        [DefaultValue(5)]
        public int EffectValue
        {
            get
            {
                return this.effectValue;
            }
            set
            {
                if (this.effectValue == value)
                    return;
                this.effectValue = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Assigns the fields directly rather than through the properties, so construction triggers
        /// no Invalidate; these values must stay in step with the DefaultValue attributes above, or
        /// the designer will serialize or reset the properties incorrectly.
        /// </summary>
        public LabelSkin()
        {
            this.textAlign = ContentAlignment.TopLeft;
            this.textRenderMode = TextRenderingHint.SystemDefault;
            this.isDrawText = true;
            this.effectColor = Color.Black;
            this.textEffect = TextEffects.None;
            this.effectValue = 5;
        }
    }
}
