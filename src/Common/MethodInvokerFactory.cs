/*
 * Builds a new FastMethodInvoker for every MethodInfo passed in, keeping no state between calls;
 * the public and explicit interface Create methods behave the same.
 */
using System.Runtime.CompilerServices;

namespace DSkin.Common
{
    public class MethodInvokerFactory : IFastReflectionFactory<System.Reflection.MethodInfo, IMethodInvoker>
    {
        public IMethodInvoker Create(System.Reflection.MethodInfo key)
        {
            return new FastMethodInvoker(key);
        }

        IMethodInvoker IFastReflectionFactory<System.Reflection.MethodInfo, IMethodInvoker>.Create(System.Reflection.MethodInfo key)
        {
            return new FastMethodInvoker(key);
        }
    }

}
