using System;
using System.Linq.Expressions;

namespace Velranex.Core.Shared.Helpers
{
    /// <summary>
    /// Reads names out of property selector lambdas.
    /// </summary>
    public static class ExpressionHelper
    {
        /// <summary>
        /// Name of the property the selector reads; a value-type property is reached through the
        /// boxing conversion to object.
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T, object>> selector)
        {
            Expression body = selector.Body is UnaryExpression conversion ? conversion.Operand : selector.Body;
            return ((MemberExpression)body).Member.Name;
        }
    }
}
