/*
 * Rounded and thumb outlines from GraphicsPathHelper, and the embedded icon font.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using DSkin.Common;
using Xunit;

namespace DSkin.Tests
{
    public class GraphicsPathTests
    {
        [Fact]
        public void AllPathFillsTheRectangleAndCorrectionTrimsAPixel()
        {
            Rectangle rect = new Rectangle(0, 0, 100, 30);
            // Without correction, the bounds equal the rectangle. With it, one pixel is trimmed
            // from width and height, so 100 by 30 becomes 99 by 29.
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, 8, RoundStyle.All, false))
                Assert.Equal(new RectangleF(0, 0, 100, 30), path.GetBounds());
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, 8, RoundStyle.All, true))
                Assert.Equal(new RectangleF(0, 0, 99, 29), path.GetBounds());
        }

        [Fact]
        public void NoneGivesAnEmptyPath()
        {
            // RoundStyle.None adds no figure, so the path has no points at all.
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(new Rectangle(0, 0, 100, 30), 8, RoundStyle.None, false))
                Assert.Equal(0, path.PointCount);
        }

        [Fact]
        public void BottomThumbPointsDownAtTheCentre()
        {
            using (GraphicsPath path = GraphicsPathHelper.CreateTrackBarThumbPath(new Rectangle(0, 0, 10, 20), ThumbArrowDirection.Bottom))
            {
                // Point 3 is the tip at the centre of the bottom edge, (5, 20). Point 2 is where
                // the right side meets the arrow, 8 above the bottom.
                Assert.Equal(new PointF(5, 20), path.PathPoints[3]);
                Assert.Equal(new PointF(10, 12), path.PathPoints[2]);
            }
        }

        [Fact]
        public void FontAwesomeIsLoaded()
        {
            // The embedded font has to load under the family name FontAwesome.
            Assert.Equal("FontAwesome", FontHelper.FontAwesome.Name);
        }
    }
}
