/*
 * Builds the SQL pieces of a flat table for one questionnaire, one row per survey, using
 * PostgreSQL crosstab. Each getter returns a select-list header and a FROM or JOIN body, covering
 * the answers, the points and each matrix question's rows. A header and its body are built from
 * the same question query, so their column names match. Every header item, the last one included,
 * ends with a comma. The answer and points bodies keep the literal <QuestionnaireId> inside their
 * inner queries, while the matrix bodies write in each question's id.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure.QuestionnaireTableViewsHelper
{
    /// <summary>
    /// The base part of the flat select: one column per question, the answers of each survey
    /// pivoted by the question's order.
    /// </summary>
    public class BaseCrosstabGetter
    {
        /// <summary>
        /// With questions of order 1, 2 and 5 this gives
        /// "surveys_FlatSelect_Base.panelist_survey_suid,surveys_FlatSelect_Base._1,surveys_FlatSelect_Base._2,surveys_FlatSelect_Base._5,".
        /// </summary>
        public string GetBaseCrosstabSelectHeader(string questionnaireId)
        {
            var header = "surveys_FlatSelect_Base.panelist_survey_suid,";
            foreach (var question in GetQuestions(questionnaireId))
            {
                header += $"surveys_FlatSelect_Base._{question.OrderId},";
            }

            return header;
        }

        public string GetBaseCrosstabBody(string questionnaireId)
        {
            var columns = "";
            foreach (var question in GetQuestions(questionnaireId))
            {
                // This gives one text column per question, as in ", _1 text, _2 text, _5 text".
                // The one-argument crosstab fills these columns left to right in the order the
                // source rows arrive, which ORDER BY 1, 2 sorts by survey and then by question
                // order.
                columns += $", _{question.OrderId} text";
            }

            // The quotes of the inner query are doubled because that query is itself a string
            // literal passed to crosstab.
            return $@"
                        SELECT * FROM crosstab(
                            'SELECT a.suid, a.question_order, a.answer FROM surveys_answers a WHERE a.questionnaire_id = ''<QuestionnaireId>'' ORDER BY 1, 2'
                        ) AS surveys_FlatSelect_Base(panelist_survey_suid text{columns})
                        ";
        }

        /// <summary>
        /// Each call opens its own context through the factory. new Guid throws FormatException
        /// when the id is not a GUID, and questions of type end_group get no column.
        /// </summary>
        internal static List<Question> GetQuestions(string questionnaireId)
        {
            var context = new ApplicationDbContextFactory().CreateDbContext(null);
            return context.Questions.Where(q => q.QuestionnaireId == new Guid(questionnaireId) && q.Type != "end_group")
                                    .OrderBy(q => q.OrderId).ToList();
        }
    }

    /// <summary>
    /// The points of each survey per question, joined to the base part by survey.
    /// </summary>
    public class PointsCrosstabGetter
    {
        public string GetPointsCrosstabSelectHeader(string questionnaireId)
        {
            var header = "";
            foreach (var question in BaseCrosstabGetter.GetQuestions(questionnaireId))
            {
                header += $"surveys_FlatSelect_Points._{question.OrderId}_points,";
            }

            return header;
        }

        public string GetPointsCrosstabBody(string questionnaireId)
        {
            var columns = "";
            foreach (var question in BaseCrosstabGetter.GetQuestions(questionnaireId))
            {
                columns += $", _{question.OrderId}_points numeric";
            }

            // LEFT JOIN with USING keeps every survey from the base part and adds its points, with
            // NULL where a survey has none.
            return $@"
                        LEFT JOIN crosstab(
                            'SELECT a.suid, a.question_order, a.points FROM surveys_answers a WHERE a.questionnaire_id = ''<QuestionnaireId>'' ORDER BY 1, 2'
                        ) AS surveys_FlatSelect_Points(panelist_survey_suid text{columns})
                        USING (panelist_survey_suid)
                        ";
        }
    }

    /// <summary>
    /// One column per row of each matrix question, joined to the base part by survey.
    /// </summary>
    public class MatrixQuestionsCrosstabGetter
    {
        public string GetMatrixQuestionsCrosstabHeader(List<Question> questions)
        {
            var header = "";
            var context = new ApplicationDbContextFactory().CreateDbContext(null);
            foreach (var question in questions)
            {
                // The rows are the ExtendedQuestions whose parent is this question, numbered from
                // 1 to their count; two rows under question 3 give _3_r1 and _3_r2.
                var rowsCount = context.ExtendedQuestions.Count(eq => eq.ParentQuestionId == question.Id);
                for (int i = 1; i < rowsCount + 1; i++)
                {
                    header += $"surveys_FlatSelect_Matrix_Stage_{question.OrderId}._{question.OrderId}_r{i},";
                }
            }

            return header;
        }

        public string GetMatrixQuestionsCrosstabBody(List<Question> questions)
        {
            var body = "";
            var context = new ApplicationDbContextFactory().CreateDbContext(null);
            foreach (var question in questions)
            {
                var columns = "";
                var rowsCount = context.ExtendedQuestions.Count(eq => eq.ParentQuestionId == question.Id);
                for (int i = 1; i < rowsCount + 1; i++)
                {
                    columns += $", _{question.OrderId}_r{i} text";
                }

                // Each matrix question gets its own join, aliased with its order. A question with
                // no rows still gets a join that carries only the survey key.
                body += $@"
                        LEFT JOIN crosstab(
                            'SELECT a.suid, a.row_order, a.answer FROM surveys_matrix_answers a WHERE a.question_id = ''{question.Id}'' ORDER BY 1, 2'
                        ) AS surveys_FlatSelect_Matrix_Stage_{question.OrderId}(panelist_survey_suid text{columns})
                        USING (panelist_survey_suid)
                        ";
            }

            return body;
        }
    }
}
