// Stand-in for the System.Linq.Dynamic package, which no registry serves: the two string query
// methods that MainForm calls on a List<T>, handed on to System.Linq.Dynamic.Core.
using System.Collections.Generic;
using System.Linq.Dynamic.Core;

namespace System.Linq.Dynamic
{
    public static class DynamicQueryable
    {
        /// <summary>
        /// Rows for which the Dynamic LINQ predicate holds.
        /// </summary>
        public static IQueryable<T> Where<T>(this IEnumerable<T> source, string predicate)
        {
            return DynamicQueryableExtensions.Where(source.AsQueryable(), predicate);
        }

        /// <summary>
        /// Rows in the order a Dynamic LINQ ordering such as "Upt12 DESC" gives.
        /// </summary>
        public static IOrderedQueryable<T> OrderBy<T>(this IEnumerable<T> source, string ordering)
        {
            return DynamicQueryableExtensions.OrderBy(source.AsQueryable(), ordering);
        }
    }
}
