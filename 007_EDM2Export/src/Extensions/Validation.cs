/*
 * Checks a property's current value against the validation attributes on that property, given a
 * lambda such as () => obj.Prop. GetPropertyInfo resolves the property from the lambda body,
 * GetValidationErrors compiles and evaluates the lambda and collects the error kinds, and Validate
 * reduces them to a pass or fail.
 */
namespace EDM2Export.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;

    using EHR.Import.Api.Validation;

    /// <summary>
    /// Provides extensions for validation.
    /// </summary>
    public static class Validation
    {
        public static IEnumerable<ValidationErrorKind> GetValidationErrors<TProperty>(this Expression<Func<TProperty>> expression)
        {
            var prop = expression.GetPropertyInfo();
            var func = expression.Compile();
            // The compiled lambda is invoked once per attribute, and attributes whose Validate
            // returns null count as passing and are dropped.
            return prop.GetValueValidationAttributes().Select(a => a.Validate(func())).Where(k => k.HasValue).Select(v => v.Value);
        }

        /// <summary>
        /// Validates the specified property.
        /// </summary>
        /// <typeparam name="TProperty">The type of the t property.</typeparam>
        /// <param name="expression">The expression.</param>
        public static bool Validate<TProperty>(this Expression<Func<TProperty>> expression)
        {
            // True when no attribute reports an error; Any stops at the first error.
            return !expression.GetValidationErrors().Any();
        }

        public static PropertyInfo GetPropertyInfo<TProperty>(this Expression<Func<TProperty>> expression)
        {
            MemberExpression memberExpression = expression.Body as MemberExpression;
            if (memberExpression == null)
            {
                UnaryExpression unaryExpression = expression.Body as UnaryExpression;
                // A Convert node appears when the property value is converted to TProperty, such
                // as a value-type property read through an object-typed lambda, and the member
                // access inside it is used.
                if (unaryExpression != null && unaryExpression.NodeType == ExpressionType.Convert && unaryExpression.Operand is MemberExpression)
                {
                    memberExpression = unaryExpression.Operand as MemberExpression;
                }
                else
                {
                    // Any other body shape is rejected with this message, even if it is not a
                    // method call.
                    throw new ArgumentException(string.Format("Expression '{0}' refers to a method, not a property.", expression.ToString()));
                }
            }

            PropertyInfo propertyInfo = memberExpression.Member as PropertyInfo;
            if (propertyInfo == null)
            {
                // Member accesses that resolve to fields are rejected, since only properties carry
                // the attributes read above.
                throw new ArgumentException(string.Format("Expression '{0}' refers to a field, not a property.", expression.ToString()));
            }

            return propertyInfo;
        }
    }
}
