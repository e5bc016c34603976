/*
 * Reads and writes a property's value on an instance.
 */
namespace DSkin.Common
{
    public interface IPropertyAccessor
    {
        object GetValue(object instance);

        void SetValue(object instance, object value);
    }
}
