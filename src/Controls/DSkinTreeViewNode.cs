/*
 * A node of the skinned tree view, linked to its node template.
 */
namespace DSkin.Controls
{
    public class DSkinTreeViewNode
    {
    }
}
