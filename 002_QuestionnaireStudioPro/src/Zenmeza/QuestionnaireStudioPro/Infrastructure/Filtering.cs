using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Filters a list by the conditions a grid sends in the query string: the n-th values of
    /// filterField, filterOperation and filterValue make one condition (operation codes as in
    /// ExpressionFiltering), and all conditions must hold. A field that is not a property of the
    /// items is ignored.
    /// </summary>
    public static class Filtering
    {
        public const string FieldKey = "filterField";
        public const string OperationKey = "filterOperation";
        public const string ValueKey = "filterValue";

        public static IEnumerable<T> GetFilteredItems<T>(this IEnumerable<T> items, IQueryCollection query)
        {
            var fields = query[FieldKey];
            var operations = query[OperationKey];
            var values = query[ValueKey];

            for (int i = 0; i < fields.Count && i < operations.Count; i++)
            {
                var property = typeof(T).GetProperty(fields[i] ?? "", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

                if (property == null)
                {
                    continue;
                }

                var value = i < values.Count ? values[i] : "";
                var predicate = ExpressionFiltering.GetFilterPredicate<T>(property.Name, operations[i], value).Compile();

                items = items.Where(predicate);
            }

            return items;
        }
    }
}
