/*
 * A column of the direct-UI grid list.
 */
namespace DSkin.DirectUI
{
    public class DuiGridListColumn
    {
    }
}
