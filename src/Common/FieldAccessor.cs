/*
 * Reads a field's value through a delegate compiled once from an expression tree, instead of
 * reflecting on every read. The constructor stores the FieldInfo and builds the getter at once, so
 * the accessor is ready when constructed. The public GetValue and the explicit interface GetValue
 * both call that same delegate.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DSkin.Common
{
    public class FieldAccessor : IFieldAccessor
    {
        private Func<object, object> _getter;

        public FieldInfo FieldInfo { get; private set; }

        public FieldAccessor(FieldInfo fieldInfo)
        {
            this.FieldInfo = fieldInfo;
            this.BuildGetterInternal(fieldInfo);
        }

        private void BuildGetterInternal(FieldInfo fieldInfo)
        {
            Type type = fieldInfo.DeclaringType;
            ParameterExpression param = Expression.Parameter(typeof(object));
            // The lambda casts the object argument to the declaring type, reads the field and
            // boxes the value to object; a static field is read with no instance.
            Expression<Func<object, object>> lambda
                = Expression.Lambda<Func<object, object>>(
                    Expression.Convert(
                        Expression.Field(
                            fieldInfo.IsStatic ? null : Expression.Convert(param, type), fieldInfo), typeof(object)), param);
            this._getter = lambda.Compile();
        }

        public object GetValue(object instance)
        {
            return this._getter(instance);
        }

        object IFieldAccessor.GetValue(object instance)
        {
            return this._getter(instance);
        }
    }

}
