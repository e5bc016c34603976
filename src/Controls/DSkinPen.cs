/*
 * A pen setting that a skin's borders store for each side.
 */
namespace DSkin.Controls
{
    public class DSkinPen
    {
    }
}
