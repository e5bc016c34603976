/*
 * Calls a method through a delegate compiled once from an expression tree, taking the target as
 * object and the arguments as an object array. The constructor builds the delegate, and both
 * Invoke methods pass straight through to it.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DSkin.Common
{
	public class FastMethodInvoker : IMethodInvoker
	{
		private Func<object, object[], object> _invokeMethod;

		public MethodInfo MethodInfo { get; private set; }

		public FastMethodInvoker(MethodInfo methodInfo)
		{
			this.MethodInfo = methodInfo;
			this._invokeMethod = CreateMethodInvoker(methodInfo);
		}

		private static Func<object, object[], object> CreateMethodInvoker(MethodInfo methodInfo)
		{
			var instance = Expression.Parameter(typeof(object), "instance");
			var parameters = Expression.Parameter(typeof(object[]), "parameters");

			var paramInfos = methodInfo.GetParameters();
			var args = new Expression[paramInfos.Length];
			for (int i = 0; i < paramInfos.Length; i++)
			{
				// Each argument is read from the array by position and cast or unboxed to the
				// parameter's declared type; e.g. for (int, string) the array {5, "x"} unboxes 5
				// and casts "x".
				args[i] = Expression.Convert(
					Expression.ArrayIndex(parameters, Expression.Constant(i)), paramInfos[i].ParameterType);
			}

			// Static methods get a null target, so the instance argument is not used for them.
			Expression target = methodInfo.IsStatic ? null : Expression.Convert(instance, methodInfo.DeclaringType);
			var call = Expression.Call(target, methodInfo, args);

			// A void call has no value to box, so it is compiled as an Action and wrapped in a
			// lambda that returns null.
			if (methodInfo.ReturnType == typeof(void))
			{
				Action<object, object[]> action = Expression.Lambda<Action<object, object[]>>(call, instance, parameters).Compile();
				return (o, p) =>
				{
					action(o, p);
					return null;
				};
			}

			return Expression.Lambda<Func<object, object[], object>>(
				Expression.Convert(call, typeof(object)), instance, parameters).Compile();
		}

		public object Invoke(object instance, params object[] parameters)
		{
			return this._invokeMethod(instance, parameters);
		}

		object IMethodInvoker.Invoke(object instance, params object[] parameters)
		{
			return this._invokeMethod(instance, parameters);
		}
	}

}
