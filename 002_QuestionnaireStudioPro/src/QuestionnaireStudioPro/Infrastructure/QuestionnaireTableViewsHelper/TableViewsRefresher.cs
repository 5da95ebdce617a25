/*
 * Builds one SQL Server script that empties a questionnaire's table and its "_analitics" table,
 * then refills both. The delete statements come first, so the inserts load into empty tables.
 */
using Zenmeza.QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper;
namespace QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper;

public class TableViewsRefresher
{
	public string GetRefreshScript(string questionnaireId)
	{
		string text = "";
		text += GenerateDeleteSQL(questionnaireId);
		return text + GenerateInsertSQL(questionnaireId);
	}

	private string GenerateDeleteSQL(string questionnaireId)
	{
		string text = "";
		// CHECKIDENT RESEED 0 on a table that has held rows makes the next inserted row take
		// identity 1.
		return text + "DELETE FROM [" + questionnaireId + "];\nDELETE FROM [" + questionnaireId + "_analitics];\nDBCC CHECKIDENT ('" + questionnaireId + "',RESEED, 0) WITH NO_INFOMSGS;\n";
	}

	private string GenerateInsertSQL(string questionnaireId)
	{
		string text = "";
		// The first table is filled from the SELECT text returned by FlatTableQueryGetter, and the
		// second from "_analitics_view".
		text = $"INSERT INTO [{questionnaireId}]\n{new FlatTableQueryGetter().GetFlatSelectQuery(questionnaireId)};\nINSERT INTO [{questionnaireId}_analitics]\nSELECT * FROM [_analitics_view];\n";
		return text;
	}
}
