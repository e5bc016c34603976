/*
 * Builds a new PropertyAccessor for every PropertyInfo passed in, keeping no state between calls;
 * the public and explicit interface Create methods behave the same and return equivalent
 * accessors.
 */
using System.Runtime.CompilerServices;

namespace DSkin.Common
{
    public class PropertyAccessorFactory : IFastReflectionFactory<System.Reflection.PropertyInfo, IPropertyAccessor>
    {
        public IPropertyAccessor Create(System.Reflection.PropertyInfo key)
        {
            return new PropertyAccessor(key);
        }

        IPropertyAccessor IFastReflectionFactory<System.Reflection.PropertyInfo, IPropertyAccessor>.Create(System.Reflection.PropertyInfo key)
        {
            return new PropertyAccessor(key);
        }
    }

}
