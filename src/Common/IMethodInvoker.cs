/*
 * Calls a method on an instance (null for a static method) with its arguments as an object array.
 */
namespace DSkin.Common
{
    public interface IMethodInvoker
    {
        object Invoke(object instance, params object[] parameters);
    }
}
