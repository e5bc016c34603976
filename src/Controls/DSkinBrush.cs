/*
 * A brush setting that a skin stores for its text.
 */
namespace DSkin.Controls
{
    public class DSkinBrush
    {
    }
}
