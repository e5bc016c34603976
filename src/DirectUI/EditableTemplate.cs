/*
 * The control that edits a grid list cell.
 */
namespace DSkin.DirectUI
{
    public class EditableTemplate
    {
    }
}
