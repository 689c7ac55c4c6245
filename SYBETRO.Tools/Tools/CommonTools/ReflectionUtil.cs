#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

#endregion

namespace SYBETRO.Tools.CommonTools
{
    /// <summary>
    /// Instances of every concrete class that implements a type.
    /// </summary>
    public static class ReflectionUtil
    {
        /// <summary>
        /// One instance, made with its parameterless constructor, of each concrete class in the
        /// type's assembly that is assignable to it.
        /// </summary>
        public static IEnumerable<T> CreateClassesFrom<T>()
        {
            return typeof(T).Assembly.GetTypes()
                .Where(t => typeof(T).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => (T)Activator.CreateInstance(t));
        }
    }

    /// <summary>
    /// Property lookup by expression or name.
    /// </summary>
    public static class PropertyUtil
    {
        /// <summary>
        /// The property a lambda such as x => x.Prop reads.
        /// </summary>
        public static PropertyInfo GetPropertyInfo(LambdaExpression expression)
        {
            var body = expression.Body is UnaryExpression u ? u.Operand : expression.Body;
            return (body as MemberExpression)?.Member as PropertyInfo
                   ?? throw new ArgumentException("Expression does not read a property: " + expression);
        }

        /// <summary>
        /// Sets the named property if the object has a writable one; false otherwise.
        /// </summary>
        public static bool TrySetValue(object obj, string propertyName, object value)
        {
            var p = obj?.GetType().GetProperty(propertyName);
            if (p == null || !p.CanWrite)
                return false;
            p.SetValue(obj, value);
            return true;
        }
    }

    /// <summary>
    /// A property of T, given as x => x.Prop, read and written through reflection.
    /// </summary>
    public class PropertyReference<T, TProp>
    {
        public PropertyReference(Expression<Func<T, TProp>> expression)
        {
            PropertyInfo = PropertyUtil.GetPropertyInfo(expression);
        }

        public PropertyInfo PropertyInfo { get; }

        public TProp GetValue(T obj) => (TProp)PropertyInfo.GetValue(obj);

        public void SetValue(T obj, TProp value) => PropertyInfo.SetValue(obj, value);
    }
}
