using System;
using System.Linq.Expressions;

namespace Blackbox.BusinessLogic
{
    public static class PropertyUtils
    {
        /// <summary>
        /// Name of the member the lambda ends in, e.g. r => r[0].UICC1 gives "UICC1". The lambda is
        /// never run. A value-type member comes wrapped in a Convert node, which is unwrapped.
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T, object>> expression)
        {
            Expression body = expression.Body;
            if (body is UnaryExpression unary && body.NodeType == ExpressionType.Convert)
                body = unary.Operand;
            return ((MemberExpression)body).Member.Name;
        }
    }
}
