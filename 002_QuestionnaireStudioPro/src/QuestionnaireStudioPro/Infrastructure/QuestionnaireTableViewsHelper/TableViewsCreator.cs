/*
 * Builds one SQL script for a questionnaire id. It drops the view of that name if present and
 * appends the flat select query. It then drops the id's _analitics and _spreadsheet views.
 */
using Zenmeza.QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper;
using System;
namespace QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper;

public class TableViewsCreator
{
	public string GetCreateSQL(string qId)
	{
		string text = "";
		text += "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '@Name'  ) DROP VIEW [@Name];\n";
		text += new FlatTableQueryGetter().GetFlatSelectQuery(qId);
		// Every @Name becomes qId, including any inside the flat query.
		text = text.Replace("@Name", qId);
		text = text + "; IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '" + qId + "_analitics'  ) DROP VIEW [" + qId + "_analitics];\n    IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '" + qId + "_spreadsheet'  ) DROP VIEW [" + qId + "_spreadsheet];";
		return text;
	}
}
