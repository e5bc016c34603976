/*
 * A node of the direct-UI tree view, linked to its node template.
 */
namespace DSkin.DirectUI
{
    public class DuiTreeViewNode
    {
    }
}
