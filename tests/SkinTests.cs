/*
 * Skin settings redraw their owner control only on a real change.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Skin;
using Xunit;

namespace DSkin.Tests
{
    public class SkinTests
    {
        [Fact]
        public void OnlyAChangedValueInvalidatesTheOwner()
        {
            using (Form form = new Form())
            {
                Label label = new Label();
                form.Controls.Add(label);
                // The form is shown and pumped first, so the label has its handle when the skin
                // invalidates it.
                form.Show();
                Application.DoEvents();
                int invalidated = 0;
                label.Invalidated += (sender, e) => invalidated++;
                CheckBoxSkin skin = new CheckBoxSkin { Owner = label };

                // The counts trace as follows. The first TextAlign change gives 1. The same value
                // again, and InnerRectInflate 0 (its field already starts at 0), change nothing
                // and leave 1. InnerRectInflate 2 gives 2, and a border width set through the skin
                // gives 3.
                skin.TextAlign = ContentAlignment.MiddleCenter;
                Assert.Equal(1, invalidated);
                skin.TextAlign = ContentAlignment.MiddleCenter;
                skin.InnerRectInflate = 0;
                Assert.Equal(1, invalidated);
                skin.InnerRectInflate = 2;
                new SkinBorders(skin).TopWidth = 2;
                Assert.Equal(3, invalidated);
            }
        }

        [Fact]
        public void AllWidthSetsAllFourSides()
        {
            SkinBorders borders = new SkinBorders(new LabelSkin());
            borders.AllWidth = 2;
            // ToString lists the sides in the order Top, Bottom, Left, Right.
            Assert.Equal("Top:2, Bottom:2, Left:2, Right:2", borders.ToString());
        }

        [Fact]
        public void WidthsStartAtTheirDefaultValue()
        {
            SkinBorders borders = new SkinBorders(null);
            foreach (string name in new[] { "TopWidth", "BottomWidth", "LeftWidth", "RightWidth", "AllWidth" })
                Assert.False(TypeDescriptor.GetProperties(borders)[name].ShouldSerializeValue(borders), name);
        }

        [Fact]
        public void BordersWithoutOwnerOnlyStore()
        {
            // Without an owner, a width change is only stored, and reading it back gives 3.
            SkinBorders borders = new SkinBorders(null);
            borders.LeftWidth = 3;
            Assert.Equal(3, borders.LeftWidth);
        }

        [Fact]
        public void RadioButtonSkinStartsAtInflateFour()
        {
            // RadioButtonSkin starts at 4, whereas the CheckBoxSkin field starts at 0.
            Assert.Equal(4, new RadioButtonSkin().InnerRectInflate);
        }
    }
}
