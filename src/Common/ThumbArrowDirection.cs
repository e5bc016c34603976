/*
 * The side on which a track bar thumb built by GraphicsPathHelper points; None gives an empty path.
 */
namespace DSkin.Common
{
    public enum ThumbArrowDirection
    {
        None,
        Bottom,
        Top,
        Left,
        Right
    }
}
