/*
 * What a storyboard leaves on its target when it ends: Hold keeps the end values, Reset puts the
 * start values back.
 */
namespace DSkin.Animations
{
    public enum EndBehavior
    {
        Hold,
        Reset
    }
}
