/*
 * Reads and writes a property through compiled delegates: an expression tree calling the get
 * accessor, and a FastMethodInvoker over the set accessor. The constructor builds only the parts
 * the property allows, and GetValue or SetValue throws InvalidOperationException when its part is
 * missing.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DSkin.Common
{
    public class PropertyAccessor : IPropertyAccessor
    {
        private Func<object, object> _getter;
        private FastMethodInvoker _setter;

        public PropertyInfo PropertyInfo { get; private set; }

        public PropertyAccessor(PropertyInfo propertyInfo)
        {
            this.PropertyInfo = propertyInfo;

            // If the get accessor is not found on the given PropertyInfo, the property is looked
            // up again by name on its declaring type; that result replaces the local variable, so
            // the setter checks below use it too, while the PropertyInfo property keeps the
            // original.
            if (propertyInfo.CanRead && propertyInfo.GetGetMethod(true) == null)
            {
                propertyInfo = propertyInfo.DeclaringType.GetProperty(propertyInfo.Name);
                this.BuildGetterInternal(propertyInfo);
            }
            else if (propertyInfo.CanRead)
            {
                this.BuildGetterInternal(propertyInfo);
            }

            if (propertyInfo.CanWrite && propertyInfo.GetSetMethod(true) == null)
            {
                propertyInfo = propertyInfo.DeclaringType.GetProperty(propertyInfo.Name);
                this.BuildSetterInternal(propertyInfo);
            }
            else if (propertyInfo.CanWrite)
            {
                this.BuildSetterInternal(propertyInfo);
            }
        }

        private void BuildGetterInternal(PropertyInfo propertyInfo)
        {
            Type type = propertyInfo.DeclaringType;
            ParameterExpression param = Expression.Parameter(typeof(object));
            // Casts the object to the declaring type, calls the get accessor, including a
            // non-public one, and boxes the result.
            Expression<Func<object, object>> lambda
                = Expression.Lambda<Func<object, object>>(
                    Expression.Convert(
                        Expression.Call(
                            Expression.Convert(param, type), propertyInfo.GetGetMethod(true)), typeof(object)), param);
            this._getter = lambda.Compile();
        }

        private void BuildSetterInternal(PropertyInfo propertyInfo)
        {
            // FastMethodInvoker returns null for the void set accessor; SetValue discards that
            // result.
            this._setter = new FastMethodInvoker(propertyInfo.GetSetMethod(true));
        }

        public object GetValue(object o)
        {
            if (this._getter == null)
                throw new InvalidOperationException(String.Empty);

            return this._getter(o);
        }

        public void SetValue(object o, object value)
        {

            if (this._setter == null)
                throw new InvalidOperationException(String.Empty);

            this._setter.Invoke(o, new object[] { value });
        }

        /// <summary>
        /// The explicit interface getter skips the null check and calls the getter directly; the
        /// setter goes through SetValue.
        /// </summary>
        object IPropertyAccessor.GetValue(object instance)
        {
            return this._getter(instance);
        }

        void IPropertyAccessor.SetValue(object instance, object value)
        {
            this.SetValue(instance, value);
        }
    }

}
