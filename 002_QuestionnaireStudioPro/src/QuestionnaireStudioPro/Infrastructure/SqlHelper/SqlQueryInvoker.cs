/*
 * Runs user-supplied read-only SQL through Dapper and returns rows, column names or error messages
 * in a SqlQueryResult. ExecuteAsync first calls IsValid, which rejects blocked keywords and any
 * statement other than a plain SELECT. For SQL Server connections, parse errors are returned as
 * the result. Otherwise the query runs and each row becomes a JObject. Every failure is caught and
 * reported as a single message, so callers never receive an exception.
 */
using Dapper;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
namespace QuestionnaireStudioPro.Infrastructure.SqlHelper;

public class SqlQueryInvoker
{
	private IDbConnection _dbConnection;

	public SqlQueryInvoker(IDbConnection dbConnection)
	{
		_dbConnection = dbConnection;
	}

	public async Task<SqlQueryResult> ExecuteAsync(string sql)
	{
		try
		{
			if (!IsValid(sql))
			{
				throw new Exception("Unsuppoted operation");
			}
			// IsValid lets unparsable SQL through only for SqlConnection, so this branch reports
			// those parser messages instead of running the query.
			if (_dbConnection is SqlConnection && Parse(sql) is var source && source != null)
			{
				return new SqlQueryResult
				{
					Errors = source,
					Data = new List<JObject>(),
					Properties = new List<string>()
				};
			}
			IEnumerable<dynamic> rows = await _dbConnection.QueryAsync(sql);
			// An empty result is thrown on purpose and ends up as an error message through the
			// catch below.
			if (rows == null || rows.Count() == 0)
			{
				throw new Exception("No data returned from query execution. Query executed:" + sql);
			}
			List<JObject> jObjectList = Enumerable.Select<object, object>(rows, (object x) => x).Select((object x) => JObject.FromObject(x)).ToList();
			// Clears Dapper's cached query metadata after each run of ad hoc SQL.
			SqlMapper.PurgeQueryCache();
			return new SqlQueryResult
			{
				Properties = jObjectList.FirstOrDefault()?.Properties()
					.Select((JProperty x) => x.Name)
					.ToList(),
				Data = jObjectList
			};
		}
		catch (Exception ex)
		{
			return new SqlQueryResult
			{
				Errors = new List<string> { ex.Message },
				Data = new List<JObject>(),
				Properties = new List<string>()
			};
		}
	}

	/// <summary>
	/// Returns the T-SQL parser's messages, or null when the text parses cleanly.
	/// </summary>
	public List<string> Parse(string sql)
	{
		TSql100Parser val = new TSql100Parser(false);
		using (StringReader textReader = new StringReader(sql))
		{
			val.Parse(textReader, out IList<ParseError> errors);
			if (errors != null && errors.Count > 0)
			{
				List<string> list = new List<string>();
				foreach (ParseError item in errors)
				{
					list.Add(item.Message);
				}
				return list;
			}
		}
		return null;
	}

	private bool IsValid(string sql)
	{
		string[] array = new string[6] { "TRUNCATE", "DROP", "DELETE", "ALTER", "CREATE", "GRANT" };
		string[] array2 = array;
		foreach (string value in array2)
		{
			// The word boundaries mean "SELECT dropdown FROM t" passes, while any standalone DROP,
			// even inside a string literal, rejects the query.
			if (Regex.IsMatch(sql.ToUpperInvariant(), "\\b" + value + "\\b", RegexOptions.CultureInvariant))
			{
				return false;
			}
		}
		TSql100Parser parser = new TSql100Parser(false);
		using (StringReader textReader = new StringReader(sql))
		{
			TSqlFragment fragment = parser.Parse(textReader, out IList<ParseError> errors);
			if (errors != null && errors.Count > 0)
			{
				return _dbConnection is SqlConnection;
			}
			if (!(fragment is TSqlScript script))
			{
				return false;
			}
			// Every statement must be a SELECT without INTO. For example, "SELECT 1; SELECT 2"
			// passes, but "SELECT * INTO t FROM s" fails.
			return script.Batches
				.SelectMany((TSqlBatch b) => b.Statements)
				.All((TSqlStatement s) => s is SelectStatement select && select.Into == null);
		}
	}
}
