/*
 * Generates the SQL fragments for match-type questions: a column list for the outer SELECT and,
 * per question, a pair of LEFT JOINs. Each question's answer options are counted in the database,
 * and that count N yields columns _{OrderId}_1 to _{OrderId}_N. Header and body are built in
 * separate passes over the same list and each counts the options on its own, so both passes must
 * see the same questions and option counts. The body leaves the <QuestionnaireId> token in place
 * for the caller to replace.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper
{
    public class MatchQuestionsCrosstabGetter
    {
        /// <summary>
        /// Concatenates the per-question column lists in list order; an empty list gives an empty
        /// string.
        /// </summary>
        public string GetMatchQuestionsCrosstabHeader(List<Question> questions)
        {
            var matchSelectQuery = "";
            foreach (var question in questions)
            {
                matchSelectQuery += GetMatchQuestionsCrosstabHeaderByQuestion(question);
            }

            return matchSelectQuery;
        }

        public string GetMatchQuestionsCrosstabBody(List<Question> questions)
        {
            var matchSelectQuery = "";
            foreach (var question in questions)
            {
                matchSelectQuery += GetMatchQuestionsCrosstabBodyByQuestion(question);
            }

            return matchSelectQuery;
        }

        /// <summary>
        /// The first join attaches surveys_question_{Id}_FlatSelect through its A_1 column. The
        /// second builds a derived table from surveys, limited to suids of not-completed surveys of
        /// the questionnaire in enabled public projects, not last on the 'lightning' page and not
        /// terminated. USING needs the suid renamed to panelist_survey_suid. Example: OrderId 7
        /// gives alias surveys_FlatSelect_Match_Stage_7.
        /// </summary>
        private string GetMatchQuestionsCrosstabBodyByQuestion(Question question)
        {
            var matchSelectQuery = "";
            matchSelectQuery =
                $@"
                        LEFT JOIN surveys_question_{question.Id}_FlatSelect ON panelist_survey_suid = surveys_question_{question.Id}_FlatSelect.A_1
                        LEFT JOIN
                        (
                            SELECT
                                trimmed_pipe_string_{question.OrderId},
                                {GetMatchQuestionsCrosstabAsZoneByQuestion(question)}
                                suid AS panelist_survey_suid
                            FROM surveys AS surveys_raw
                                                                     WHERE suid IN (
                                                                                     SELECT suid
                                                                                            FROM surveys s
                                                                                            JOIN projects p on s.project_id = p.id
                                                                                            WHERE s.questionnaire_id = '<QuestionnaireId>'
                                                                                            AND NOT s.completed
                                                                                            AND NOT p.disabled
                                                                                            AND p.status = 'public'
                                                                                            AND s.last_called_internal_page <> 'lightning'
                                                                                            AND NOT (s.terminated_position IS NOT NULL AND s.terminated_position <> '')
                                                                     )
                        ) AS surveys_FlatSelect_Match_Stage_{question.OrderId}
                        USING (panelist_survey_suid)
                        ";

            return matchSelectQuery;
        }

        /// <summary>
        /// Columns are qualified with the stage alias from the body, which is keyed by OrderId, so
        /// each match question needs a distinct OrderId. Every entry ends with a comma.
        /// </summary>
        private string GetMatchQuestionsCrosstabHeaderByQuestion(Question question)
        {
            string matchQueue = "";
            var context = new ApplicationDbContextFactory().CreateDbContext(null);
            DbSet<AnswerOption> dbSetAnswerOptions = context.AnswerOptions;
            // With zero answer options the loop does not run, and the question adds no header
            // columns.
            var countOfAnswerOptions = dbSetAnswerOptions.Where(ao => ao.QuestionId == question.Id).Count();
            // Indices are 1-based. Example: OrderId 7 with 3 options gives Stage_7._7_1,
            // Stage_7._7_2 and Stage_7._7_3.
            for (int i = 1; i < countOfAnswerOptions + 1; i++)
            {
                matchQueue +=
                        $@"
                        surveys_FlatSelect_Match_Stage_{question.OrderId}._{question.OrderId}_{i},
                        ";
            }

            return matchQueue;
        }

        /// <summary>
        /// Column names are unqualified. The trailing comma of the last one is absorbed by the
        /// "suid AS panelist_survey_suid" line that follows in the body's SELECT.
        /// </summary>
        private string GetMatchQuestionsCrosstabAsZoneByQuestion(Question question)
        {
            string matchQueue = "";
            var context = new ApplicationDbContextFactory().CreateDbContext(null);
            DbSet<AnswerOption> dbSetAnswerOptions = context.AnswerOptions;
            var countOfAnswerOptions = dbSetAnswerOptions.Where(ao => ao.QuestionId == question.Id).Count();
            for (int i = 1; i < countOfAnswerOptions + 1; i++)
            {
                // Example: OrderId 7 with 2 options gives "_7_1,_7_2,", matching the header's
                // column names.
                matchQueue += $"_{question.OrderId}_{i},";
            }

            return matchQueue;
        }
    }
}
