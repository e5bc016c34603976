/*
 * Supplies the FastReflectionCache base with a new FieldAccessor whenever its Create method is
 * asked for a FieldInfo key.
 */
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DSkin.Common
{
    public class FieldAccessorCache : FastReflectionCache<FieldInfo, IFieldAccessor>
    {
        protected override IFieldAccessor Create(FieldInfo key)
        {
            return new FieldAccessor(key);
        }
    }

}
