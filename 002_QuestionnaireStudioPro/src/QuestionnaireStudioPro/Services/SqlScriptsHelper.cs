/*
 * Runs hand-built PostgreSQL queries for questionnaire statistics and respondent lists and maps
 * the rows into RespondentAnswers or Respondent via CollectionFromSql. Each public method
 * concatenates a fixed select, the question or questionnaire id and a WHERE tail from GetFilter,
 * which narrows rows to users whose answers match given question and answer pairs and to a date
 * range. Every public method logs any exception and returns an empty list, so a failed query looks
 * like one with no rows.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;

namespace QuestionnaireStudioPro.Services
{
    public class SqlScriptsHelper
    {
        private ApplicationDbContext _context;
        public SqlScriptsHelper()
        {
            _context = new ApplicationDbContextFactory().CreateDbContext(null);
        }
        /// <summary>
        /// res takes each filtered answer to the question and the respondent's age in whole years
        /// on the answer date; the outer query returns every answer_maps row of that user on that
        /// same date, whatever its question, ordered by age. With twoSlidersScale it adds LeftRow
        /// and RightRow as leftSlider plus width from settings_json, so 20 and 30 give 50.
        /// </summary>
        public IEnumerable<RespondentAnswers> GetChartStatictic(Guid questionId, List<string> questions, List<string> answers, DateTime start, DateTime end, bool twoSlidersScale = false)
        {
            try
            {
                string filter = GetFilter(questions, answers, start, end);
                string qeury = @"with res as (
select extract('year' from age(date, birth_date)) as birthday, date, user_id 
from answer_maps a
left outer join users u on u.id = a.user_id " + (twoSlidersScale ? @"LEFT OUTER JOIN list_row_minicards l ON l.id = a.list_row_minicard_id" : "") + @"
where question_id = '" + questionId.ToString() + "'" + filter + @"
) select user_id as RespId, birthday, date as EditDate" + (twoSlidersScale ? " ,list_row_minicard_id as LeftRow, (CAST(answer_maps.settings_json::json->>'leftSlider' as int) + CAST(answer_maps.settings_json::json->>'width' as int)) as RightRow" : "") + @" from answer_maps 
inner join res on res.user_id = answer_maps.user_id and res.date = answer_maps.date ORDER BY birthday;";
                return _context.CollectionFromSql<RespondentAnswers>(qeury);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new List<RespondentAnswers>();
            }
        }
        /// <summary>
        /// One row per filtered answer with its row and column minicard texts; the left joins keep
        /// answers lacking either, leaving that value null.
        /// </summary>
        public IEnumerable<RespondentAnswers> GetTableChartStatistic(Guid questionId, List<string> questions, List<string> answers, DateTime start, DateTime end)
        {
            try
            {
                string filter = GetFilter(questions, answers, start, end);
                string qeury = @"select user_id as RespId, l.text as RowValue, s.text as ColumnValue 
from answer_maps a 
left outer join users u on u.id = a.user_id
left outer join works w on w.user_id =  a.user_id  " +
"left join list_row_minicards l on l.id = a.list_row_minicard_id " +
"left join list_col_minicards s on s.id = a.list_col_minicard_id " +
"where a.question_id = '" + questionId.ToString() + "'" + filter + ";";
                var result = _context.CollectionFromSql<RespondentAnswers>(qeury);
                return result;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new List<RespondentAnswers>();
            }
        }
        /// <summary>
        /// Groups filtered answers by answer_text and divides each group's count by the distinct
        /// answering users, appending a percent sign; with 12 users and 3 Yes answers, Yes gets
        /// 25%. Users with several answers feed several groups, so totals may pass 100.
        /// </summary>
        public IEnumerable<RespondentAnswers> GetExtendedQuestionsStatistic(Guid questionId, List<string> questions, List<string> answers, DateTime start, DateTime end)
        {
            try
            {
                string filter = GetFilter(questions, answers, start, end);
                string qeury = @"with answers as(select answer_text, a.user_id from answer_maps a
left outer join users u on u.id = a.user_id
left outer join works w on w.user_id =  a.user_id 
where question_id = '" + questionId.ToString() + "'" + filter + "), userscount as(select count(distinct user_id) from answers) select *, (count::double precision /(select * from userscount))*100 || '%" +
"' as RespondentsPercentage from (select count(answer_text) as count, answer_text from answers " +
"group by answer_text) q;";
                return _context.CollectionFromSql<RespondentAnswers>(qeury);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new List<RespondentAnswers>();
            }
        }
        /// <summary>
        /// Returns the same columns as GetTableChartStatistic; the join to questions adds no
        /// selected column.
        /// </summary>
        public IEnumerable<RespondentAnswers> GetMatrixChartStatistic(Guid questionId, List<string> questions, List<string> answers, DateTime start, DateTime end)
        {
            try
            {
                string filter = GetFilter(questions, answers, start, end);
                string qeury = @"select user_id as RespId, l.text as RowValue, s.text as ColumnValue 
from answer_maps a 
left outer join questions q on q.id =  a.question_id
left outer join users u on u.id = a.user_id
left outer join works w on w.user_id =  a.user_id 
left join list_row_minicards l on l.id = a.list_row_minicard_id " +
"left join list_col_minicards s on s.id = a.list_col_minicard_id " +
"where a.question_id = '" + questionId.ToString() + "'" + filter + ";";
                return _context.CollectionFromSql<RespondentAnswers>(qeury);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new List<RespondentAnswers>();
            }

        }
        /// <summary>
        /// GetFilter gets isForRespondents here, so its conditions use w.user_id and w.date; rows
        /// come in no set order.
        /// </summary>
        public IEnumerable<Respondent> GetFiltredQuestionnarieRespondents(Guid qId, List<string> questions, List<string> answers, DateTime start, DateTime end)
        {
            try
            {
                string filter = GetFilter(questions, answers, start, end, true);
                string qeury = @"select work_id as Id, u.username as RespondentLabel, date, sys_label, buid, status, user_type, 
lil.image_label_1, lil.image_label_2, lil.image_label_3, children, u.life_status, w.questionnaire_language_code as LanguageCode  
from works w 
left outer join users u on u.id = w.user_id 
left outer join life_image_labels lil on lil.id = u.life_image_id 
where w.questionnaire_id = '" + qId.ToString() + "'" + filter;
                return _context.CollectionFromSql<Respondent>(qeury);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new List<Respondent>();
            }

        }
        /// <summary>
        /// Reads only the first element of each list as a comma-separated string, then pairs
        /// questions and answers by position. An empty first question, 0 or null adds no answer
        /// filter; an empty list or fewer questions than answers throws inside the try and yields
        /// an empty filter.
        /// </summary>
        private string GetFilter(List<string> questions, List<string> answers, DateTime start, DateTime end, bool isForRespondents = false)
        {
            try
            {
                string filter = string.Empty;
                if (!string.IsNullOrEmpty(questions[0]))
                {
                    questions = questions[0].Split(',').ToList();
                }
                else { questions[0] = ""; };
                if (!string.IsNullOrEmpty(answers[0]))
                {
                    answers = answers[0].Split(',').ToList();
                }
                else { answers[0] = ""; };
                if (questions.Count > 0 && questions[0] != "0" && questions[0] != null && questions[0] != "null" && !string.IsNullOrEmpty(questions[0]))
                {
                    filter += string.Format(" and {0} ", isForRespondents ? " w.user_id IN " : " a.user_id IN ");
                    filter += "( ";
                    // Each pair adds a subquery of users whose answer_text contains the answer or
                    // whose other ends with it, on the question's own row and column minicard
                    // unless its type code exempts that, not filled false and value not below 0.
                    // Questions q1,q2 with answers yes,no are joined by INTERSECT, so a user must
                    // match both.
                    for (int i = 0; i < answers.Count; i++)
                    {
                        filter += $" Select distinct answer_maps.user_id from answer_maps " +
                            $" inner join questions on questions.id = '{EscapeSqlLiteral(questions[i])}'" +
                            $" where(answer_text LIKE '%{EscapeSqlLiteral(answers[i])}%' or COALESCE(other, '') LIKE '%{EscapeSqlLiteral(answers[i])}') and " +
                            $" answer_maps.question_id = questions.id and" +
                            $" (answer_maps.list_row_minicard_id = questions.list_row_minicard_id or questions.type_question_code = 'N' ) and" +
                            $" (answer_maps.list_col_minicard_id = questions.list_col_minicard_id or questions.type_question_code in ('N', 'MD', 'M','MF') ) and" +
                            $" (filled IS NULL or filled <>'false') and" +
                            $" answer_maps.value >= 0";
                        if (i < answers.Count - 1)
                        {
                            filter += $" {(questions.Count > 1 ? " INTERSECT " : "")} ";
                        }
                    }
                    filter += ")";
                }
                // Applied only when both dates are set; start keeps just its date and end is
                // compared as below the next day, so the whole end day counts.
                if (start != DateTime.MinValue && end != DateTime.MinValue)
                {
                    filter += $" and ({(isForRespondents ? "w.date" : "a.date")} >= '{start.ToString("yyyy-MM-dd")}' and {(isForRespondents ? "w.date" : "a.date")} < '{end.Date.AddDays(1).ToString("yyyy-MM-dd")}')";
                }
                return filter;
            }
            catch (Exception ex)
            {
                // A failure here drops all filtering instead of failing the query.
                Log.Error(ex, ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Doubles each single quote, the SQL way to write a quote inside a literal; null stays
        /// null and interpolates as empty text.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

    }
}
