/*
 * Reads a field's value from an instance.
 */
namespace DSkin.Common
{
    public interface IFieldAccessor
    {
        object GetValue(object instance);
    }
}
