/*
 * Builds a new FieldAccessor for every FieldInfo passed in, keeping no state between calls; the
 * public and explicit interface Create methods behave the same.
 */
using System.Runtime.CompilerServices;

namespace DSkin.Common
{
    public class FieldAccessorFactory : IFastReflectionFactory<System.Reflection.FieldInfo, IFieldAccessor>
    {
        public IFieldAccessor Create(System.Reflection.FieldInfo key)
        {
            return new FieldAccessor(key);
        }

        IFieldAccessor IFastReflectionFactory<System.Reflection.FieldInfo, IFieldAccessor>.Create(System.Reflection.FieldInfo key)
        {
            return new FieldAccessor(key);
        }
    }

}
