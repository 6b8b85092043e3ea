/*
 * Turns lambda expressions over the model type into property names, first removing one unary node
 * such as the boxing conversion a value-typed property gets in a Func<T, object> lambda.
 * ExpressionToName yields only the last member's name, while ExpressionToMember keeps the dotted
 * path below the lambda parameter.
 */
using System;
using System.Linq.Expressions;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Grid.MVC
{
    internal static class ExpressionExtension<T> where T : class
    {
        internal static string ExpressionToName(Expression<Func<T, object>> expression)
        {
            // A body that is not a member access after unwrapping, such as a method call, gives an
            // empty string.
            var member = RemoveUnary(expression.Body) as MemberExpression;
            return member == null ? string.Empty : member.Member.Name;
        }

        internal static Expression RemoveUnary(Expression body)
        {
            var unaryExpression = body as UnaryExpression;
            if (unaryExpression != null)
            {
                // Only one level is unwrapped, so x => (object)x.Age yields the x.Age member
                // expression.
                return unaryExpression.Operand;
            }

            return body;
        }

        internal static string ExpressionToMember<TProperty>(Expression<Func<T, TProperty>> expression)
        {
            var member = RemoveUnary(expression.Body) as MemberExpression;
            var info = member.Member;
            // For x => x.Address.City, ToString gives "x.Address.City"; the text before the first
            // dot is the parameter name "x", and the Substring drops it and the dot to return
            // "Address.City".
            if (member.Expression.NodeType == ExpressionType.MemberAccess)
            {
                var text = member.ToString().Split('.')[0];
                return member.ToString().Substring(text.Length + 1);
            }

            return member == null ? string.Empty : member.Member.Name;
        }

    }
}
