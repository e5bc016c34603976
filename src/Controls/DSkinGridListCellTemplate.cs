/*
 * A direct-UI template for a skinned grid list cell.
 */
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinGridListCellTemplate : DuiBaseControl
    {
    }
}
