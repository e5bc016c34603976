/*
 * Which corners of a rectangle GraphicsPathHelper.CreatePath rounds; None rounds nothing and gives
 * an empty path.
 */
namespace DSkin.Common
{
    public enum RoundStyle
    {
        None,
        LeftTop,
        RightTop,
        LeftBottom,
        RightBottom,
        TopBottom,
        LeftRight,
        Right,
        Left,
        All
    }
}
