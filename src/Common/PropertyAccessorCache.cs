/*
 * Supplies the FastReflectionCache base with a new PropertyAccessor whenever its Create method is
 * asked for a PropertyInfo key.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DSkin.Common
{
    public class PropertyAccessorCache : FastReflectionCache<PropertyInfo, IPropertyAccessor>
    {
        protected override IPropertyAccessor Create(PropertyInfo key)
        {
            return new PropertyAccessor(key);
        }
    }

}
