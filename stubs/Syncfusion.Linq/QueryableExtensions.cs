// Stand-in for the outside Linq library (namespace Syncfusion.Linq) that the mobile controls and
// the grid call: sorting an IQueryable by a property name, the non-generic Count and ForEach.
namespace Syncfusion.Linq
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Linq.Expressions;

    public static class QueryableExtensions
    {
        /// <summary>
        /// Sorts by the property (or dotted property path, e.g. "Customer.Name") of the element type.
        /// </summary>
        public static IQueryable OrderBy(this IQueryable source, string propertyName)
        {
            return Sort(source, propertyName, "OrderBy");
        }

        public static IQueryable OrderByDescending(this IQueryable source, string propertyName)
        {
            return Sort(source, propertyName, "OrderByDescending");
        }

        public static int Count(this IQueryable source)
        {
            return (int)source.Provider.Execute(Expression.Call(typeof(Queryable), "Count", new[] { source.ElementType }, source.Expression));
        }

        public static void ForEach<T>(this IEnumerable source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }

        private static IQueryable Sort(IQueryable source, string propertyName, string method)
        {
            ParameterExpression item = Expression.Parameter(source.ElementType, "item");
            Expression body = propertyName.Split('.').Aggregate((Expression)item, Expression.PropertyOrField);
            LambdaExpression key = Expression.Lambda(body, item);
            return source.Provider.CreateQuery(Expression.Call(typeof(Queryable), method, new[] { source.ElementType, body.Type }, source.Expression, Expression.Quote(key)));
        }
    }
}
