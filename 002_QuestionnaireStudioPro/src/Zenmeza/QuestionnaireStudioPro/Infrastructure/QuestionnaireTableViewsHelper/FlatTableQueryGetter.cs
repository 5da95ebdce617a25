/*
 * Builds the SQL text of a questionnaire's flat result table by filling placeholder tokens in one
 * SELECT template. It loads the questionnaire's questions, leaving out "end_group" rows, in
 * OrderId order. With no questions, every section token becomes empty. Otherwise the base and
 * points sections are always filled, while the match, matrix and spreadsheet sections are filled
 * only when questions of that type exist. The questionnaire id token is replaced last, so tokens
 * carried in by inserted fragments, such as the match body's, are resolved too.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper
{
    public class FlatTableQueryGetter
    {
        public string GetFlatSelectQuery(string questionnaireId)
        {
            var context = new ApplicationDbContextFactory().CreateDbContext(null);

            DbSet<Question> dbSetQuestions = context.Questions;

            // new Guid throws FormatException when questionnaireId is not a GUID string, before
            // any SQL is built. Sorting by OrderId fixes the order in which match and matrix
            // fragments are later concatenated.
            var questions = dbSetQuestions.Where(q => q.QuestionnaireId == new Guid(questionnaireId)
                                                      && q.Type != "end_group")
                                          .OrderBy(q => q.OrderId).ToList();

            // Header tokens sit side by side inside the SELECT list and body tokens inside the
            // derived table. The outer WHERE drops rows whose panelist_survey_suid equals the id
            // of a not-completed survey for this questionnaire.
            string baseQuery =

                    "SELECT <BaseCrosstabHeader><PointsCrosstabHeader><MatchQuestionsCrosstabHeader><MatrixQuestionsCrosstabHeader><SpreadsheetHeader> FROM " +
                    " (" +
                    "      <BaseCrosstabBody><PointsCrosstabBody><MatchQuestionsCrosstabBody><MatrixQuestionsCrosstabBody><SpreadsheetBody>" +
                    " ) AS surveys_FlatSelect" +
                    " WHERE panelist_survey_suid NOT IN " +
                    " (" +
                    "     SELECT s.id AS id" +
                    "     FROM surveys s" +
                    "     WHERE s.questionnaire_id = '<QuestionnaireId>' AND NOT s.completed" +
                    " )";

            // Every token must be replaced in this branch, because the early return skips all the
            // section logic below.
            if (questions.Count == 0)
            {
                baseQuery = baseQuery.Replace("<BaseCrosstabHeader>", "");
                baseQuery = baseQuery.Replace("<PointsCrosstabHeader>", "");
                baseQuery = baseQuery.Replace("<MatchQuestionsCrosstabHeader>", "");
                baseQuery = baseQuery.Replace("<MatrixQuestionsCrosstabHeader>", "");
                baseQuery = baseQuery.Replace("<SpreadsheetHeader>", "");

                baseQuery = baseQuery.Replace("<BaseCrosstabBody>", "");
                baseQuery = baseQuery.Replace("<PointsCrosstabBody>", "");
                baseQuery = baseQuery.Replace("<MatchQuestionsCrosstabBody>", "");
                baseQuery = baseQuery.Replace("<MatrixQuestionsCrosstabBody>", "");
                baseQuery = baseQuery.Replace("<SpreadsheetBody>", "");

                baseQuery = baseQuery.Replace("<QuestionnaireId>", questionnaireId);
                return baseQuery;
            }

            //  BasicCrosstab  ///////////////////////////////////////
            baseQuery = baseQuery.Replace("<BaseCrosstabHeader>", new BaseCrosstabGetter().GetBaseCrosstabSelectHeader(questionnaireId));
            baseQuery = baseQuery.Replace("<PointsCrosstabHeader>", new PointsCrosstabGetter().GetPointsCrosstabSelectHeader(questionnaireId));
            baseQuery = baseQuery.Replace("<BaseCrosstabBody>", new BaseCrosstabGetter().GetBaseCrosstabBody(questionnaireId));
            baseQuery = baseQuery.Replace("<PointsCrosstabBody>", new PointsCrosstabGetter().GetPointsCrosstabBody(questionnaireId));
            //  BasicCrosstab  ///////////////////////////////////////

            //  MatchQuestionsCrosstab  //////////////////////////////
            var questionsMatchTypes = questions.Where(q => q.Type.Contains("select_multi_special_select_with_count")).ToList();
            if (questionsMatchTypes.Count == 0)
            {
                baseQuery = baseQuery.Replace("<MatchQuestionsCrosstabHeader>", "");
                baseQuery = baseQuery.Replace("<MatchQuestionsCrosstabBody>", "");
            }
            else
            {
                baseQuery = baseQuery.Replace("<MatchQuestionsCrosstabHeader>", new MatchQuestionsCrosstabGetter().GetMatchQuestionsCrosstabHeader(questionsMatchTypes));
                baseQuery = baseQuery.Replace("<MatchQuestionsCrosstabBody>", new MatchQuestionsCrosstabGetter().GetMatchQuestionsCrosstabBody(questionsMatchTypes));
            }
            //  MatchQuestionsCrosstab  //////////////////////////////

            //  MatrixQuestionsCrosstab  //////////////////////////////
            var questionsMatrixTypes = questions.Where(q => q.Type.Contains("begin_scale")).ToList();
            if (questionsMatrixTypes.Count == 0)
            {
                baseQuery = baseQuery.Replace("<MatrixQuestionsCrosstabHeader>", "");
                baseQuery = baseQuery.Replace("<MatrixQuestionsCrosstabBody>", "");
            }
            else
            {
                baseQuery = baseQuery.Replace("<MatrixQuestionsCrosstabHeader>", new MatrixQuestionsCrosstabGetter().GetMatrixQuestionsCrosstabHeader(questionsMatrixTypes));
                baseQuery = baseQuery.Replace("<MatrixQuestionsCrosstabBody>", new MatrixQuestionsCrosstabGetter().GetMatrixQuestionsCrosstabBody(questionsMatrixTypes));
            }
            //  MatrixQuestionsCrosstab  //////////////////////////////

            //  SpreadsheetCrosstab  //////////////////////////////
            var questionsSpreadsheetTypes = questions.Where(q => q.Type.Contains("qbauer_spreadsheet")).ToList();
            if (questionsSpreadsheetTypes.Count == 0)
            {
                baseQuery = baseQuery.Replace("<SpreadsheetHeader>", "");
                baseQuery = baseQuery.Replace("<SpreadsheetBody>", "");
            }
            else
            {
                // The spreadsheet getters are static and take the id, so the filtered list here
                // only decides whether the section is included at all.
                baseQuery = baseQuery.Replace("<SpreadsheetHeader>", SpreadsheetCrosstabGetter.GetSpreadsheetHeader(questionnaireId));
                baseQuery = baseQuery.Replace("<SpreadsheetBody>", SpreadsheetCrosstabGetter.GetSpreadsheetBody(questionnaireId));
            }
            //  SpreadsheetCrosstab  //////////////////////////////

            baseQuery = baseQuery.Replace("<QuestionnaireId>", questionnaireId);
            return baseQuery;
        }
    }
}
