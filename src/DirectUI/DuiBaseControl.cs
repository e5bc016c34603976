/*
 * The base of the direct-UI controls and templates.
 */
namespace DSkin.DirectUI
{
    public class DuiBaseControl
    {
    }
}
