/*
 * Supplies the FastReflectionCache base with a new FastMethodInvoker whenever its Create method is
 * asked for a MethodInfo key.
 */
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DSkin.Common
{
    public class MethodInvokerCache : FastReflectionCache<MethodInfo, IMethodInvoker>
    {
        protected override IMethodInvoker Create(MethodInfo key)
        {
            return new FastMethodInvoker(key);
        }
    }

}
