/*
 * Builds LINQ expression trees from string inputs: a filter predicate over one named property, and
 * a selector that returns a property boxed as object. GetFilterPredicate picks a helper by the
 * property's type name. For "==" and "!=" on nullable or string properties it builds a null check;
 * otherwise it builds a string, DateTime, Boolean or Int32 comparison against the filter text
 * parsed into that type. A helper returns null for an operation or value it does not know.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;


namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    public class ExpressionFiltering
    {
        public static Expression<Func<TEntity, bool>> GetFilterPredicate<TEntity>(string propertyName, string operation, string filter)
        {
            ParameterExpression p = Expression.Parameter(typeof(TEntity), "p");
            // Expression.Property throws if TEntity has no such property, so an unknown name fails
            // before GetProperty below.
            MemberExpression member = Expression.Property(p, propertyName);
            Expression body = null;
            Type propType = typeof(TEntity).GetProperty(propertyName).PropertyType;
            string propertyTypeName = propType.Name;
            bool isNullable = false;
            var underlyingType = Nullable.GetUnderlyingType(propType);
            isNullable = underlyingType != null;
            // For strings and nullable types, "==" and "!=" ignore the filter text and test for
            // null; comparing a string with the text uses "=" instead.
            if ((operation == "!=" || operation == "==") && (isNullable || propertyTypeName == "String"))
            {
                body = GetUniversalNullableOperation(operation, member); 
            }
            else
            {
                if (isNullable && propertyTypeName != "String")
                {
                    propertyTypeName = underlyingType.Name;
                    // Reading .Value unwraps int? or DateTime? so the helpers compare the
                    // underlying type; example: int? Age with ">=" and "18" gives p.Age.Value >=
                    // 18.
                    member = Expression.Property(member, "Value");
                }
                switch (propertyTypeName)
                {
                    case "String":
                        body = GetStringOperation(operation, member, filter);
                        break;
                    case "DateTime":
                        body = GetDateTimeOperation(operation, member, filter); 
                        break;
                    case "Boolean":
                        body = GetBooleanOperation(member, filter);
                        break;
                    case "Int32":
                        body = GetNumberOperation<int>(operation, member, filter);
                        break;
                }

            }
            // With an unknown type, operation or value, body is still null here, and
            // Expression.Lambda throws for a null body.
            return Expression.Lambda<Func<TEntity, bool>>(body, p);
        }
        /// <summary>
        /// cnt, sw, ew and !cnt call string Contains, StartsWith or EndsWith with the filter text;
        /// "=" and "!=" compare with it; "null" and "!null" compare with the empty string, not with
        /// null.
        /// </summary>
        private static Expression GetStringOperation(string operation, Expression propertyExpression, string filterValue)
        {
            MethodInfo method = null;
            Expression expr = null;
            switch (operation)
            {
                case "cnt":
                    method = typeof(string).GetMethod("Contains", new[] { typeof(string) });
                    expr = Expression.Call(propertyExpression, method, Expression.Constant(filterValue, typeof(string)));
                    break;
                case "sw":
                    method = typeof(string).GetMethod("StartsWith", new[] { typeof(string) });
                    expr = Expression.Call(propertyExpression, method, Expression.Constant(filterValue, typeof(string)));
                    break;
                case "ew":
                    method = typeof(string).GetMethod("EndsWith", new[] { typeof(string) });
                    expr = Expression.Call(propertyExpression, method, Expression.Constant(filterValue, typeof(string)));
                    break;
                case "!cnt":
                    method = typeof(string).GetMethod("Contains", new[] { typeof(string) });
                    expr = Expression.Call(propertyExpression, method, Expression.Constant(filterValue, typeof(string)));
                    expr = Expression.Not(expr);
                    break;
                case "=":
                    expr = Expression.Equal(propertyExpression, Expression.Constant(filterValue, typeof(string)));
                    break;
                case "!=":
                    expr = Expression.NotEqual(propertyExpression, Expression.Constant(filterValue, typeof(string)));
                    break;
                case "null":
                    expr = Expression.Equal(propertyExpression, Expression.Constant("", typeof(string)));
                    break;
                case "!null":
                    expr = Expression.NotEqual(propertyExpression, Expression.Constant("", typeof(string)));
                    break;
            }
            return expr;
        }
        private static Expression GetDateTimeOperation(string operation, Expression propertyExpression, string filterValue)
        {
            Expression expr = null;
            // Only the date part of the property is compared, so a value at 14:30 matches "=="
            // with a filter naming that day; "[>" and "[<" are the strict greater and less tests.
            propertyExpression = Expression.Property(propertyExpression, "Date");
            if (!DateTime.TryParse(filterValue, out DateTime value))
            {
                // Unparsable filter text becomes DateTime.MinValue, so ">=" then matches any date.
                value = DateTime.MinValue;
            }
            Expression constant = Expression.Constant(value, typeof(DateTime));
            switch (operation)
            {
                case ">=":
                    expr = Expression.GreaterThanOrEqual(propertyExpression, constant);
                    break;
                case "[>":
                    expr = Expression.GreaterThan(propertyExpression, constant);
                    break;
                case "<=":
                    expr = Expression.LessThanOrEqual(propertyExpression, constant);
                    break;
                case "[<":
                    expr = Expression.LessThan(propertyExpression, constant);
                    break;
                case "!=":
                    expr = Expression.NotEqual(propertyExpression, constant);
                    break;
                case "==":
                    expr = Expression.Equal(propertyExpression, constant);
                    break;
            }
            return expr;
        }
        private static Expression GetNumberOperation<TProp>(string operation, Expression propertyExpression, string filterValue)
        {
            Expression expr = null;
            // TryParse is found by reflection as the static overload taking (string, out TProp);
            // the out parameter must be given as a by-ref type to match.
            var tryParseParameterTypes = new[] { typeof(string), typeof(TProp).MakeByRefType() };
            MethodInfo tryParseMethod = typeof(TProp).GetMethod("TryParse", tryParseParameterTypes);
            TProp parsedValue = (TProp)Activator.CreateInstance(typeof(TProp));
            object[] parameters = new object[] { filterValue, parsedValue };
            // Invoke writes the out value back into the parameters array, which is why the result
            // is read from parameters[1]; a failed parse yields 0 for int, so "abc" with ">="
            // becomes >= 0.
            tryParseMethod.Invoke(null, parameters);
            parsedValue = (TProp)parameters[1];
            Expression constant = Expression.Constant(parsedValue, typeof(TProp));
            switch (operation)
            {
                case ">=":
                    expr = Expression.GreaterThanOrEqual(propertyExpression, constant);
                    break;
                case "[>":
                    expr = Expression.GreaterThan(propertyExpression, constant);
                    break;
                case "<=":
                    expr = Expression.LessThanOrEqual(propertyExpression, constant);
                    break;
                case "[<":
                    expr = Expression.LessThan(propertyExpression, constant);
                    break;
                case "!=":
                    expr = Expression.NotEqual(propertyExpression, constant);
                    break;
                case "==":
                    expr = Expression.Equal(propertyExpression, constant);
                    break;
            }
            return expr;
        }
        /// <summary>
        /// Only the exact lowercase texts "true" and "false" produce a comparison; the operation is
        /// not used.
        /// </summary>
        private static Expression GetBooleanOperation(Expression propertyExpression, string filterValue)
        {
            Expression expr = null;
            switch (filterValue)
            {
                case "true":
                    expr = Expression.Equal(propertyExpression, Expression.Constant(true, typeof(bool)));
                    break;
                case "false":
                    expr = Expression.Equal(propertyExpression, Expression.Constant(false, typeof(bool)));
                    break;
            }
            return expr;
        }
        /// <summary>
        /// The null constant is typed as the property's own type so Equal and NotEqual accept it
        /// against a string or Nullable&lt;T&gt; member.
        /// </summary>
        private static Expression GetUniversalNullableOperation(string operation, Expression propertyExpression)
        {
            Expression expr = null;
            object nullObj = null;
            switch (operation)
            {
                // "!=" keeps the rows that hold a value, "==" those that hold null.
                case "!=":
                    expr = Expression.NotEqual(propertyExpression, Expression.Constant(nullObj, propertyExpression.Type));
                    break;
                case "==":
                    expr = Expression.Equal(propertyExpression, Expression.Constant(nullObj, propertyExpression.Type));
                    break;
            }
            return expr;
        }
        /// <summary>
        /// Convert to object boxes value-type properties so a selector for any property fits
        /// Func&lt;TEntity, object&gt;; example: an int Age gives p =&gt; (object)p.Age.
        /// </summary>
        public static Expression<Func<TEntity, object>> GetPropPredicate<TEntity>(string propertyName)
        {
            var p = Expression.Parameter(typeof(TEntity), "p");
            var member = Expression.Property(p, propertyName);
            var lambda = Expression.Lambda<Func<TEntity, object>>(Expression.Convert(member, typeof(object)), p);
            return lambda;
        }
    }

}
