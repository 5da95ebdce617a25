/*
 * Builds SQL text for a spreadsheet-style crosstab of one questionnaire's results. Columns come
 * from its "Scenario" questions, read in OrderId order, with each question's pipe-separated
 * SpreadsheetAnaliticsCells sorted. The body query pivots [_analitics] rows on those columns and
 * joins them to the questionnaire's table by ResultId. Each column-list call opens its own
 * database context.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Text;
namespace QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper;

public class SpreadsheetCrosstabGetter
{
	public static string GetSpreadsheetBody(string questionnaireId)
	{
		// The column list is built twice, once for the select list and once for the PIVOT IN list,
		// so each comes from a separate database read. Trim(',') drops the trailing comma. For
		// example, question 3 with cells "B2|A1" gives [3.A1],[3.B2].
		return "SELECT [" + questionnaireId + "].* FROM [" + questionnaireId + "] JOIN (SELECT [ResultId],\r\n                                                                                                        " + GetSpreadsheetCrosstabCols(questionnaireId).Trim(',') + "\r\n                                                                                                        FROM(\r\n                                                                                                        SELECT[ResultId], [Key]\r\n                                                                                                        , [ValueCodes]\r\n                                                                                                        FROM [_analitics]\r\n                                                                                                        ) AS t\r\n                                                                                                        PIVOT(max(ValueCodes) FOR[Key] IN(" + GetSpreadsheetCrosstabCols(questionnaireId).Trim(',') + ")) as NewTable) AS analitics ON [" + questionnaireId + "].[ResultId] = analitics.[ResultId];";
	}

	public static string GetSpreadsheetHeader(string questionnaireId)
	{
		StringBuilder stringBuilder = new StringBuilder();
		ApplicationDbContext applicationDbContext = new ApplicationDbContextFactory().CreateDbContext(null);
		// new Guid throws if questionnaireId is not a valid GUID.
		foreach (Question question in (from q in applicationDbContext.Questions
			where q.QuestionnaireId == new Guid(questionnaireId) && q.Type == "Scenario"
			orderby q.OrderId
			select q).ToList())
		{
			foreach (string cell in question.SpreadsheetAnaliticsCells.Split('|').OrderBy((string x) => x))
			{
				// Removing ] stops a cell name from closing the bracketed identifier early.
				// Question 3 with cell A1 yields "[3_A1] as [3_A1_],", and the result keeps its
				// trailing comma.
				stringBuilder.Append($"[{question.OrderId}_{cell.Replace("]", "")}] as [{question.OrderId}_{cell.Replace("]", "")}_],");
			}
		}
		return stringBuilder.ToString();
	}

	private static string GetSpreadsheetCrosstabCols(string questionnaireId)
	{
		StringBuilder stringBuilder = new StringBuilder();
		ApplicationDbContext applicationDbContext = new ApplicationDbContextFactory().CreateDbContext(null);
		foreach (Question question in (from q in applicationDbContext.Questions.AsNoTracking()
			where q.QuestionnaireId == new Guid(questionnaireId) && q.Type == "Scenario"
			orderby q.OrderId
			select q).ToList())
		{
			foreach (string cell in question.SpreadsheetAnaliticsCells.Split('|').OrderBy((string x) => x))
			{
				// This uses a dot where the header uses an underscore.
				stringBuilder.Append($"[{question.OrderId}.{cell.Replace("]", "")}],");
			}
		}
		return stringBuilder.ToString();
	}
}
