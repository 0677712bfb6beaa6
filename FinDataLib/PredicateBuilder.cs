/*
 * Builds a filter one condition at a time. And joins two conditions into one lambda over the
 * first one's parameter, so the result runs both in a database query and, compiled, on a list.
 */
using System;
using System.Linq.Expressions;

namespace FinDataLib
{
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T>()
        {
            return x => true;
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            Expression body = new Rebind(right.Parameters[0], left.Parameters[0]).Visit(right.Body);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(left.Body, body), left.Parameters);
        }

        sealed class Rebind : ExpressionVisitor
        {
            readonly ParameterExpression from;
            readonly ParameterExpression to;

            public Rebind(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == from ? to : node;
            }
        }
    }
}
