/*
 * A direct-UI template for a skinned grid list row.
 */
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinGridListRowTemplate : DuiBaseControl
    {
    }
}
