/*
 * Builds GraphicsPath outlines for drawing: rectangles with chosen corners rounded, and slider
 * thumbs shaped as a box with one pointed side. The public CreatePath can shrink the rectangle by
 * a pixel, then hands it to the private overload with the same radius for both sides; that
 * overload picks arcs and edges by RoundStyle and closes the figure. The thumb builder uses
 * straight lines only, with the point two fifths of the height deep. The returned path belongs to
 * the caller, who disposes it as with any GraphicsPath.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DSkin.Common
{
    /// <summary>
    /// <see cref="GraphicsPath"/>辅助类
    /// </summary>
    public static class GraphicsPathHelper
    {
        /// <summary>
        /// 创建一个线性圆角路径
        /// </summary>
        /// <param name="rect">矩形</param>
        /// <returns>所创建的<see cref="GraphicsPath"/>对象</returns>
        public static GraphicsPath CreatePath(Rectangle rect, int radius, RoundStyle style,bool correction)
        {
            // Rectangle.Right and Bottom lie one pixel past the last pixel inside the rectangle,
            // so an outline drawn along them would fall outside; trimming one pixel pulls those
            // edges in, e.g. 100x30 at (0,0) gets Right 99 and Bottom 29.
            if (correction)
                rect = new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            // Left and right corners both get the same radius.
            return CreatePath(rect, radius, radius,style);
        }


        /// <summary>
        /// 创建一个TrackBar滑块路径
        /// </summary>
        /// <param name="rect">矩形</param>
        /// <param name="arrowDirection">Thumb箭头的方向。</param>
        /// <returns>所创建的<see cref="GraphicsPath"/>对象</returns>
        public static GraphicsPath CreateTrackBarThumbPath(Rectangle rect, ThumbArrowDirection arrowDirection)
        {
            // Point depth is two fifths of the height in integer arithmetic, e.g. height 20 gives
            // 8 and height 12 gives 24 / 5 = 4; the Left and Right cases use this same
            // height-based depth horizontally.
            int ArrowHeight = rect.Height * 2 / 5;
            GraphicsPath path = new GraphicsPath();

            // A direction outside these four cases adds no lines, so an empty path is returned.
            switch (arrowDirection)
            {
                case ThumbArrowDirection.Bottom:
                    {
                        // Top edge, then the sides down to Bottom - ArrowHeight, meeting at the
                        // bottom centre; e.g. rect (0,0,10,20) has ArrowHeight 8, sides ending at
                        // y 12 and the tip at (5,20).
                        path.AddLines(new[]
                        {
                            new Point(rect.X, rect.Y),
                            new Point(rect.Right, rect.Y),
                            new Point(rect.Right, rect.Bottom - ArrowHeight), 
                            new Point(rect.Width / 2 + rect.X, rect.Bottom), 
                            new Point(rect.X, rect.Bottom - ArrowHeight), 
                            new Point(rect.X, rect.Y), 
                        });
                        break;
                    }
                case ThumbArrowDirection.Top:
                    {
                        // The body starts at Y + ArrowHeight + 1; the points walk the body first,
                        // then go from the left shoulder up to the top-centre tip and down to the
                        // right shoulder, e.g. rect (0,0,10,20) puts the body top at y 9 and the
                        // tip at (5,0).
                        path.AddLines(new[]
                        {
                            new Point(rect.X, rect.Y + ArrowHeight+1),
                            new Point(rect.Right, rect.Y + ArrowHeight+1),
                            new Point(rect.Right, rect.Bottom), 
                            new Point(rect.X, rect.Bottom), 
                            new Point(rect.X, rect.Y + ArrowHeight+1), 
                            new Point(rect.Width / 2 + rect.X, rect.Y), 
                            new Point(rect.Right, rect.Y + ArrowHeight+1), 
                        });
                        break;
                    }
                case ThumbArrowDirection.Left:
                    {
                        // The body begins ArrowHeight right of X and the tip sits at mid-height on
                        // the left edge; e.g. rect (0,0,20,10) gives ArrowHeight 4, body from x 4
                        // and tip at (0,5).
                        path.AddLines(new[]
                        {
                            new Point(rect.X + ArrowHeight, rect.Y),
                            new Point(rect.Right, rect.Y), 
                            new Point(rect.Right, rect.Bottom), 
                            new Point(rect.X + ArrowHeight, rect.Bottom), 
                            new Point(rect.X, rect.Height / 2 + rect.Y), 
                            new Point(rect.X + ArrowHeight, rect.Y), 
                        });
                        break;
                    }
                case ThumbArrowDirection.Right:
                    {
                        // Mirror of the Left case: the body ends ArrowHeight before Right and the
                        // tip sits at mid-height on the right edge.
                        path.AddLines(new[]
                        {
                            new Point(rect.X, rect.Y),
                            new Point(rect.Right - ArrowHeight, rect.Y), 
                            new Point(rect.Right, rect.Height / 2 + rect.Y), 
                            new Point(rect.Right - ArrowHeight, rect.Bottom), 
                            new Point(rect.X, rect.Bottom), 
                            new Point(rect.X, rect.Y), 
                        });
                        break;
                    }

            }


            // No CloseAllFigures call is made here; the Bottom, Left and Right lists end at their
            // first point, while the Top list ends at the right shoulder.
            return path;
        }

        #region 辅助函数

        /// <summary>
        /// 按照设定创建一个多边形路径
        /// </summary>
        /// <param name="rect">矩形</param>
        /// <param name="r1">左侧圆角半径</param>
        /// <param name="r2">右侧圆角半径</param>
        /// <param name="style">圆角样式</param>
        /// <returns>新创建的路径</returns>
        static GraphicsPath CreatePath(Rectangle rect, int r1, int r2,RoundStyle style)
        {
            // Each arc is drawn inside a square twice its radius across, so shifting left by one
            // gives that size; e.g. r1 = 5 gives a 10x10 box at the corner.
            int Doubler1 = r1 << 1;
            int Doubler2 = r2 << 1;

            GraphicsPath roundRect = new GraphicsPath();

            // AddArc and AddLine append to one open figure, and GDI+ joins each new segment's
            // start to the previous end with a straight line, so call order shapes the outline.
            // Angles run clockwise from the positive x axis on screen: 180 is the top-left corner,
            // 270 top-right, 0 bottom-right and 90 bottom-left, each swept 90 degrees.
            switch (style)
            {

                // Only the top-left corner is rounded, with r1; the edges run clockwise and end r1
                // below the top on the left, where the arc began.
                case RoundStyle.LeftTop:
                    roundRect.AddArc(rect.X, rect.Y, Doubler1, Doubler1, 180, 90);
                    roundRect.AddLine(rect.X + r1, rect.Y, rect.Right, rect.Y);
                    roundRect.AddLine(rect.Right, rect.Y, rect.Right, rect.Bottom);
                    roundRect.AddLine(rect.Right, rect.Bottom, rect.X, rect.Bottom);
                    roundRect.AddLine(rect.X, rect.Bottom, rect.X, rect.Y + r1);
                    break;
                // Only the top-right corner gets an arc, sized by r2.
                case RoundStyle.RightTop:
                    roundRect.AddArc(rect.Right - Doubler2, rect.Y, Doubler2, Doubler2, 270, 90);

                    roundRect.AddLine(rect.X, rect.Y, rect.Right - r1, rect.Y);
                    roundRect.AddLine(rect.Right, rect.Y + r2, rect.Right, rect.Bottom);
                    roundRect.AddLine(rect.Right, rect.Bottom, rect.X, rect.Bottom);
                    roundRect.AddLine(rect.X, rect.Bottom, rect.X, rect.Y);
                    break;
                // Only the bottom-left corner gets an arc, sized by r1.
                case RoundStyle.LeftBottom:
                    roundRect.AddArc(rect.X, rect.Bottom - Doubler1, Doubler1, Doubler1, 90, 90);

                    roundRect.AddLine(rect.X + r1, rect.Y, rect.Right, rect.Y);
                    roundRect.AddLine(rect.Right, rect.Y, rect.Right, rect.Bottom);
                    roundRect.AddLine(rect.Right, rect.Bottom, rect.X + r1, rect.Bottom);
                    roundRect.AddLine(rect.X, rect.Bottom - r1, rect.X, rect.Y);
                    break;
                // Only the bottom-right corner gets an arc, sized by r2.
                case RoundStyle.RightBottom:
                    roundRect.AddArc(rect.Right - Doubler2, rect.Bottom - Doubler2, Doubler2, Doubler2, 0, 90);

                    roundRect.AddLine(rect.X, rect.Y, rect.Right, rect.Y);
                    roundRect.AddLine(rect.Right, rect.Y, rect.Right, rect.Bottom - r2);
                    roundRect.AddLine(rect.Right - r2, rect.Bottom, rect.X, rect.Bottom);
                    roundRect.AddLine(rect.X, rect.Bottom, rect.X, rect.Y);
                    break;
                // Arcs go at the top-left, top-right and bottom-right corners, and the top-left
                // arc is added again last.
                case RoundStyle.TopBottom:
                    roundRect.AddArc(rect.X, rect.Y, Doubler1, Doubler1, 180, 90);
                    roundRect.AddArc(rect.Right - Doubler2, rect.Y, Doubler2, Doubler2, 270, 90);

                    roundRect.AddLine(rect.X + r1, rect.Y, rect.Right - r2, rect.Y);
                    roundRect.AddLine(rect.Right, rect.Y + r2, rect.Right, rect.Bottom - r2);
                    roundRect.AddArc(rect.Right - Doubler2, rect.Bottom - Doubler2, Doubler2, Doubler2, 0, 90);

                    roundRect.AddLine(rect.Right - r2, rect.Bottom, rect.X + r1, rect.Bottom);
                    roundRect.AddLine(rect.X, rect.Bottom - r1, rect.X, rect.Y + r1);
                    roundRect.AddArc(rect.X, rect.Y, Doubler1, Doubler1, 180, 90);
                    break;
                // Arcs go at the top-left, top-right and bottom-left corners, added clockwise with
                // the edges between them.
                case RoundStyle.LeftRight:
                    roundRect.AddArc(rect.X, rect.Y, Doubler1, Doubler1, 180, 90);
                    roundRect.AddLine(rect.X + r1, rect.Y, rect.Right, rect.Y);
                    roundRect.AddArc(rect.Right - Doubler2, rect.Y, Doubler2, Doubler2, 270, 90);
                    roundRect.AddLine(rect.Right, rect.Y + r2, rect.Right, rect.Bottom - r2);
                    roundRect.AddLine(rect.Right - r2, rect.Bottom, rect.X, rect.Bottom);
                    roundRect.AddArc(rect.X, rect.Bottom - Doubler1, Doubler1, Doubler1, 90, 90);
                    roundRect.AddLine(rect.X, rect.Bottom - r1, rect.X, rect.Y + r1);
                    break;
                // Both right corners get arcs sized by r2; the left side stays square.
                case RoundStyle.Right:
                    roundRect.AddArc(rect.Right - Doubler2, rect.Y, Doubler2, Doubler2, 270, 90);
                    roundRect.AddLine(rect.Right, rect.Y + r2, rect.Right, rect.Bottom - r2);
                    roundRect.AddArc(rect.Right - Doubler2, rect.Bottom - Doubler2, Doubler2, Doubler2, 0, 90);

                    roundRect.AddLine(rect.X, rect.Bottom, rect.Right - r2, rect.Bottom);
                    roundRect.AddLine(rect.X, rect.Y, rect.X, rect.Bottom);
                    roundRect.AddLine(rect.X, rect.Y, rect.Right - r2, rect.Y);
                    break;
                // Both left corners get arcs sized by r1, bottom-left first; the right side stays
                // square.
                case RoundStyle.Left:
                    roundRect.AddArc(rect.X, rect.Bottom - Doubler1, Doubler1, Doubler1, 90, 90);
                    roundRect.AddArc(rect.X, rect.Y, Doubler1, Doubler1, 180, 90);
                    roundRect.AddLine(rect.X + r1, rect.Y, rect.Right, rect.Y);
                    roundRect.AddLine(rect.Right, rect.Y, rect.Right, rect.Bottom);
                    roundRect.AddLine(rect.Right, rect.Bottom, rect.X + r1, rect.Bottom);
                    roundRect.AddLine(rect.X, rect.Bottom - r1, rect.X, rect.Y + r1);
                    break;
                // All four corners get arcs, r1 on the left and r2 on the right, added clockwise
                // before the four straight edges.
                case RoundStyle.All:
                    roundRect.AddArc(rect.X, rect.Y, Doubler1, Doubler1, 180, 90);
                    roundRect.AddArc(rect.Right - Doubler2, rect.Y, Doubler2, Doubler2, 270, 90);
                    roundRect.AddArc(rect.Right - Doubler2, rect.Bottom - Doubler2, Doubler2, Doubler2, 0, 90);
                    roundRect.AddArc(rect.X, rect.Bottom - Doubler1, Doubler1, Doubler1, 90, 90);
                    roundRect.AddLine(rect.X + r1, rect.Y, rect.Right - r2, rect.Y);
                    roundRect.AddLine(rect.Right, rect.Y + r2, rect.Right, rect.Bottom - r2);
                    roundRect.AddLine(rect.Right - r2, rect.Bottom, rect.X + r1, rect.Bottom);
                    roundRect.AddLine(rect.X, rect.Bottom - r1, rect.X, rect.Y + r1);
                    break;
                // RoundStyle values not listed above add nothing, so the path stays empty.
                default:
                    break;
            }


            // Joins each figure's last point back to its first, so the outline is closed for both
            // drawing and filling.
            roundRect.CloseAllFigures();
            return roundRect;

        }
        #endregion region
    }


}
