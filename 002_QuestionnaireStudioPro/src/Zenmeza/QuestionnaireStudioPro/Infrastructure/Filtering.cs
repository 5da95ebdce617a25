using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Http;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Applies the grid filters of a request to a list of rows. The filters come in the query
    /// parameter "filter" as items "Property:operation:value" separated by ';' (for example
    /// "FinalType:cnt:end;TotalPoints:>=:5"), with the operation codes of ExpressionFiltering.
    /// An item whose property the row type does not have is ignored.
    /// </summary>
    public static class Filtering
    {
        public static IEnumerable<T> GetFilteredItems<T>(this IEnumerable<T> items, IQueryCollection query)
        {
            foreach (var (property, operation, value) in GetFilters<T>(query))
            {
                var predicate = ExpressionFiltering.GetFilterPredicate<T>(property, operation, value).Compile();
                items = items.Where(predicate);
            }
            return items;
        }

        public static IQueryable<T> GetFilteredItems<T>(this IQueryable<T> items, IQueryCollection query)
        {
            foreach (var (property, operation, value) in GetFilters<T>(query))
            {
                items = items.Where(ExpressionFiltering.GetFilterPredicate<T>(property, operation, value));
            }
            return items;
        }

        private static IEnumerable<(string Property, string Operation, string Value)> GetFilters<T>(IQueryCollection query)
        {
            if (query == null)
                yield break;

            foreach (var filter in query["filter"])
            {
                foreach (var item in (filter ?? "").Split(';', System.StringSplitOptions.RemoveEmptyEntries))
                {
                    // The value is what follows the second ':', so it may hold ':' itself (a time).
                    var parts = item.Split(':', 3);
                    if (parts.Length < 2 || typeof(T).GetProperty(parts[0]) == null)
                        continue;
                    yield return (parts[0], parts[1], parts.Length > 2 ? parts[2] : "");
                }
            }
        }
    }
}
