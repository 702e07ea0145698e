/*
 * Extension helpers that link lambda expressions to property names and read custom attributes off
 * properties, fields and types. GetPropertyName relies on GetPropertyBase to unwrap a lambda body
 * down to its PropertyInfo, and GetPropertyExpression does the reverse, building a typed lambda
 * from a property name. The attribute helpers all pass inherit as false, so attributes declared
 * only on base classes are not found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace PineCone.Helper
{
    public static class ReflectionUtils
    {
        /// <summary>
        /// For x =&gt; x.Age the body is a Convert around the member access, because the lambda
        /// returns object; GetPropertyBase strips that Convert. A null expression, or a body that
        /// is a method call or a field access, yields an empty string.
        /// </summary>
        public static String GetPropertyName<T>(this Expression<Func<T, Object>> exp)
        {
            if (exp == null)
                return String.Empty;

            var pi = exp.Body.GetPropertyBase();
            if (pi != null)
            {
                return pi.Name;
            }
            return String.Empty;
        }

        /// <summary>
        /// Builds p =&gt; (object)p.Name, boxing value-type properties so the lambda fits
        /// Func&lt;T, object&gt;. Type.GetProperty with default binding finds only public
        /// properties and matches the name case-sensitively.
        /// </summary>
        public static Expression<Func<T, Object>> GetPropertyExpression<T>(this string propertyName)
        {
            PropertyInfo propInfo = typeof(T).GetProperty(propertyName);

            if (propInfo == null)
                throw new ArgumentException("No such property: " + propertyName);

            ParameterExpression parameter = Expression.Parameter(typeof(T));
            Expression func = Expression.Lambda(
                    Expression.Convert(
                        Expression.Property(parameter, propInfo), typeof(object)
                    ),
                    parameter
                );

            // Expression.Lambda without a delegate type infers Func<T, object> from the single
            // parameter and the object-typed body, which lets this cast succeed.
            return (Expression<Func<T, object>>)func;
        }

        public static bool HasAttribute<TAttr>(this PropertyInfo pi) where TAttr : Attribute
        {
            var attr = pi.GetCustomAttributes(typeof(TAttr), false);
            return attr.Length > 0;
        }

        public static bool HasAttribute<TAttr>(this Type type) where TAttr : Attribute
        {
            var attr = type.GetCustomAttributes(typeof(TAttr), false);
            return attr.Length > 0;
        }

        /// <summary>
        /// When several matching attributes exist, the one returned is whichever
        /// GetCustomAttributes lists first.
        /// </summary>
        public static TAttr FirstAttributeOrNull<TAttr>(this PropertyInfo pi) where TAttr : Attribute
        {
            var attr = pi.GetCustomAttributes(typeof(TAttr), false);
            if (attr.Length > 0)
                return (TAttr)attr[0];

            return null;
        }

        public static TAttr FirstAttributeOrNull<TAttr>(this FieldInfo fi) where TAttr : Attribute
        {
            var attr = fi.GetCustomAttributes(typeof(TAttr), false);
            if (attr.Length > 0)
                return (TAttr)attr[0];

            return null;
        }

        public static TAttr FirstAttributeOrNull<TAttr>(this Type type) where TAttr : Attribute
        {
            var attr = type.GetCustomAttributes(typeof(TAttr), false);
            if (attr.Length > 0)
                return (TAttr)attr[0];

            return null;
        }

        public static IEnumerable<TAttr> GetAttributes<TAttr>(this PropertyInfo pi) where TAttr : Attribute
        {
            return pi.GetCustomAttributes(typeof(TAttr), false).OfType<TAttr>().ToList();
        }

        public static IEnumerable<TAttr> GetAttributes<TAttr>(this Type type) where TAttr : Attribute
        {
            return type.GetCustomAttributes(typeof(TAttr), false).OfType<TAttr>().ToList();
        }

        /// <summary>
        /// Only one level of UnaryExpression is unwrapped, such as a boxing Convert. A member
        /// access that targets a field returns null.
        /// </summary>
        public static PropertyInfo GetPropertyBase(this System.Linq.Expressions.Expression exp)
        {
            if (exp == null)
                return null;

            if (exp is UnaryExpression)
                exp = ((UnaryExpression)exp).Operand;

            if (!(exp is MemberExpression))
                return null;

            var me = (MemberExpression)exp;

            if (me.Member is PropertyInfo)
                return (PropertyInfo)me.Member;

            return null;
        }

        /// <summary>
        /// Answers whether t can hold null: any reference type, or a Nullable&lt;T&gt; such as
        /// int?; plain structs such as int return false.
        /// </summary>
        public static bool IsNullable(this Type t)
        {
            if (!t.IsValueType)
            {
                return true; // ref-type
            }

            if (Nullable.GetUnderlyingType(t) != null)
            {
                return true; // Nullable<T>
            }

            return false; // value-type
        }


        /// <summary>
        /// Only public properties are searched, and the query is lazy, so the attribute check runs
        /// again each time the result is enumerated.
        /// </summary>
        public static IEnumerable<PropertyInfo> GetPropertiesWithAttribute<TAttr>(this Type t) where TAttr : Attribute
        {
            return t.GetProperties().Where(p => p.HasAttribute<TAttr>());
        }
    }
}
