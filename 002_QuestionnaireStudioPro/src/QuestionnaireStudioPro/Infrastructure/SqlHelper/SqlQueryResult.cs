/*
 * A plain holder for one query run: column names, rows as JObjects, and error messages.
 * SqlQueryInvoker fills Data and Properties on success, and Errors on failure.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
namespace QuestionnaireStudioPro.Infrastructure.SqlHelper;

public class SqlQueryResult
{
	private List<string> _properties;

	private List<JObject> _data;

	private List<string> _errors;

	public List<string> Properties
	{
		get
		{
			return _properties;
		}
		set
		{
			_properties = value;
		}
	}

	public List<JObject> Data
	{
		get
		{
			return _data;
		}
		set
		{
			_data = value;
		}
	}

	public List<string> Errors
	{
		get
		{
			return _errors;
		}
		set
		{
			_errors = value;
		}
	}
}
