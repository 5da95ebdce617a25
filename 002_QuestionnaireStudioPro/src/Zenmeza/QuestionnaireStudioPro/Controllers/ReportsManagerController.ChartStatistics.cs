/*
 * Serves the reports API for one questionnaire: it lists respondents or answer rows that match
 * answer filters and a date range, lists the questions that have answers, and fetches chart
 * statistics for each question. The list endpoints split comma-joined question and answer ids and
 * turn each pair into a RespondentId IN subquery, joined with AND. They run that SQL through
 * EFHelper, then narrow the rows with Filtering, dates, reflection-based sorting and Skip/Take
 * paging. The chart endpoints parse day.month.year strings and hand the work to sqlScriptsHelper;
 * the matrix variant also strips tag markup from answer ids.
 */
namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Zenmeza.QuestionnaireStudioPro.Data;
    using Zenmeza.QuestionnaireStudioPro.Filters;
    using Zenmeza.QuestionnaireStudioPro.Models;
    using Zenmeza.QuestionnaireStudioPro.Models.ReportsManagerViewModels;
    using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
    using Zenmeza.QuestionnaireStudioPro.Infrastructure;
    using Microsoft.AspNetCore.Mvc;
    using System.Text.RegularExpressions;
    using Newtonsoft.Json;
    using Serilog;

    public partial class ReportsManagerController : Controller
    {
        /// <summary>
        /// Returns the respondents of questionnaire qId who chose every listed answer, as JSON
        /// where rows is the count before paging and data is the page of take items after skipping
        /// skip. The route name differs from the method name.
        /// </summary>
        [HttpGet]
        [Route("api/reports/GetFiltredAttendanceClick")]
        public JsonResult GetFiltredAttendance(Guid qId, string starts, string ends, List<string> questions, List<string> answers, int take, int skip)
        {
            try
            {
                // The client sends the ids as one comma-joined value, so the first element is
                // split into a list. For example, "q1,q2" becomes two ids, matched by position
                // with the answers list. A null first entry becomes "", so the check below adds no
                // filter.
                if (questions[0] != null)
                {
                    questions = questions[0].Split(',').ToList();
                }
                else { questions[0] = ""; }
                if (answers[0] != null)
                {
                    answers = answers[0].Split(',').ToList();
                }
                else { answers[0] = ""; }
                string Select = "";
                if (questions.Count > 0)
                {
                    // The placeholders "null", "undefined" or an empty first slot mean there is no
                    // answer filter. Select then stays empty and the WHERE clause only restricts
                    // by questionnaire.
                    if (questions[0] != "null" && questions[0] != null && questions[0] != "undefined" && questions[0] != string.Empty)
                    {
                        Select = "AND (";
                        for (int i = 0; i < questions.Count; i++)
                        {
                            // Each pair i adds a subquery that requires a selected
                            // RespondentAnswer row for question i with answer i. The AND joins
                            // mean a respondent must satisfy every pair. Two pairs give "AND ((…
                            // IN …) AND (… IN …))".
                            Select = Select + "(RespondentAnswer.RespondentId IN (SELECT ra.RespondentId FROM RespondentAnswer ra WHERE ra.selected = 1 AND ra.QuestionId = '" + EscapeSqlLiteral(questions[i]) + "' AND ra.AnswerId = '" + EscapeSqlLiteral(answers[i]) + "'))";
                            if (i < questions.Count - 1)
                            {
                                Select += " AND ";
                            }
                        }
                        Select += ")";
                    }
                }

                List<Respondent> collection;
                // The join yields one row per answer; DISTINCT collapses these to one row per
                // respondent.
                collection = EFHelper.CollectionFromSql<Respondent>(_context, @"Select DISTINCT Respondent.* from RespondentAnswer
                                                                                left join Respondent on RespondentAnswer.RespondentId = Respondent.Id
                                                                                left join Question on RespondentAnswer.QuestionId = Question.Id
                                                                                WHERE Question.QuestionnaireId = '" + qId + "' " + Select).ToList();

                List<Respondent> filterCollection = Filtering.GetFilteredItems(collection, this.Request.Query).ToList();

                // Dates filter only when both bounds are present and neither is "undefined".
                // Otherwise the else branch sorts and pages the full filtered list.
                if (starts != null && ends != null && starts != "undefined" && ends != "undefined")
                {
                    string[] startParts = starts.Split('.');
                    string[] endParts = ends.Split('.');
                    // The strings are read as day.month.year split on dots: part 2 is the year,
                    // part 1 the month and part 0 the day. A missing or non-numeric part throws,
                    // which the catch turns into a 500.
                    DateTime start = new DateTime(Convert.ToInt32(startParts[2]), Convert.ToInt32(startParts[1]), Convert.ToInt32(startParts[0]));
                    // The end is moved to the last tick of its day, so respondents whose StartDate
                    // falls at any time on the end date are still included.
                    DateTime end = new DateTime(Convert.ToInt32(endParts[2]), Convert.ToInt32(endParts[1]), Convert.ToInt32(endParts[0])).AddDays(1).AddTicks(-1);

                    var filtered_collection = filterCollection.Where(a => Convert.ToDateTime(a.StartDate) >= start).Where(a => Convert.ToDateTime(a.StartDate) <= end).ToList();

                    if (this.Request.Query != null)
                    {
                        var query = this.Request.Query;
                        var order = query["order[dir]"];
                        var orderBy = query["orderBy"];
                        if (!String.IsNullOrEmpty(orderBy))
                        {
                            // orderBy must name a public property of Respondent, or the list keeps
                            // its order. The sort key is read by reflection for each item. Any
                            // order[dir] other than "asc", including a missing one, sorts
                            // descending.
                            var prop = new Respondent().GetType().GetProperty(orderBy);
                            if (prop != null)
                            {
                                filtered_collection = order == "asc" ? filtered_collection.OrderBy(x => x.GetType().GetProperty(orderBy).GetValue(x, null)).ToList() : filtered_collection.OrderByDescending(x => x.GetType().GetProperty(orderBy).GetValue(x, null)).ToList();
                            }
                        }
                    }
                    // rows counts the whole date-filtered list rather than the page, so the client
                    // can work out the number of pages.
                    var returnData_filtered = new { rows = filtered_collection.Count, data = filtered_collection.Skip(skip).Take(take) };

                    // MaxDepth of 2 limits how far the serializer follows nested objects inside
                    // each respondent.
                    var options_filtered = new JsonSerializerSettings { MaxDepth = 2 };
                    return new JsonResult(returnData_filtered, options_filtered);
                }
                else
                {
                    List<Respondent> respondents = filterCollection.ToList();

                    if (this.Request.Query != null)
                    {
                        var query = this.Request.Query;
                        var order = query["order[dir]"];
                        var orderBy = query["orderBy"];
                        if (!String.IsNullOrEmpty(orderBy))
                        {
                            var prop = new RespondentGridViewModel().GetType().GetProperty(orderBy);
                            if (prop != null)
                            {
                                respondents = order == "asc" ? respondents.OrderBy(x => x.GetType().GetProperty(orderBy).GetValue(x, null)).ToList() : respondents.OrderByDescending(x => x.GetType().GetProperty(orderBy).GetValue(x, null)).ToList();
                            }
                        }
                    }

                    var returnData = new { rows = respondents.Count, data = respondents.Skip(skip).Take(take) };

                    var options = new JsonSerializerSettings { MaxDepth = 2 };
                    return new JsonResult(returnData, options);
                }
            }

            catch (Exception ex)
            {
                // Any failure is logged and answered with status 500 and a body of result false.
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new JsonResult(new { result = false });
            }
        }

        /// <summary>
        /// Loads the question to choose a statistic. Matrix questions are passed, with the same
        /// arguments, to GetChartStatictics_Matrix; other types need both date strings.
        /// </summary>
        [HttpGet]
        [Route("api/reports/GetChartStatictics")]
        public List<RespondentAnswers> GetChartStatictics(Guid questionId, string starts, string ends, List<string> questions, List<string> answers, int take, int skip)
        {
            try
            {
                var question = _context.Questions.FirstOrDefault(a => a.Id == questionId);
                // An unknown questionId gives a null question, and the resulting exception ends in
                // the catch, which returns null.
                if (question.Type == "QuestionsMatrix")
                {
                    return GetChartStatictics_Matrix(questionId, starts, ends, questions, answers, take, skip);
                }
                else
                {
                    // A missing bound returns null rather than an empty list, so callers receive
                    // JSON null.
                    if (string.IsNullOrEmpty(starts) || string.IsNullOrEmpty(ends)) return null;

                    var startParts = starts.Split('.');
                    var endParts = ends.Split('.');
                    var start = new DateTime(Convert.ToInt32(startParts[2]), Convert.ToInt32(startParts[1]), Convert.ToInt32(startParts[0]));
                    // Unlike the list endpoints, the end stays at midnight of its day;
                    // sqlScriptsHelper decides how that bound is compared.
                    var end = new DateTime(Convert.ToInt32(endParts[2]), Convert.ToInt32(endParts[1]), Convert.ToInt32(endParts[0]));
                    // Only the CheckBoxes type sets the flag passed to GetChartStatictic; every
                    // other non-matrix type passes false.
                    var isSelect = question.Type == "CheckBoxes";
                    return sqlScriptsHelper.GetChartStatictic(question.Id, questions, answers, start, end, isSelect).ToList();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and return null with the default status code, unlike the list
                // endpoints, which set 500.
                Log.Error(ex, ex.Message);
                return null;
            }
        }

        [HttpGet]
        [Route("api/reports/GetChartStatictics_Extended")]
        public List<RespondentAnswers> GetChartStatictics_Extended(Guid questionId, string starts, string ends, List<string> questions, List<string> answers, int take, int skip)
        {
            try
            {
                // Same date handling as the other chart endpoints; the rows come from
                // GetExtendedQuestionsStatistic with the question and answer lists passed
                // unchanged.
                if (string.IsNullOrEmpty(starts) || string.IsNullOrEmpty(ends)) return null;

                var startParts = starts.Split('.');
                var endParts = ends.Split('.');
                var start = new DateTime(Convert.ToInt32(startParts[2]), Convert.ToInt32(startParts[1]), Convert.ToInt32(startParts[0]));
                var end = new DateTime(Convert.ToInt32(endParts[2]), Convert.ToInt32(endParts[1]), Convert.ToInt32(endParts[0]));
                return sqlScriptsHelper.GetExtendedQuestionsStatistic(questionId, questions, answers, start, end).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return null;
            }
        }

        [HttpGet]
        [Route("api/reports/GetChartStatictics_Table")]
        public List<RespondentAnswers> GetChartStatictics_Table(Guid questionId, string starts, string ends, List<string> questions, List<string> answers, int take, int skip)
        {
            try
            {
                // Same date handling, with the rows taken from GetTableChartStatistic; take and
                // skip are not passed on.
                if (string.IsNullOrEmpty(starts) || string.IsNullOrEmpty(ends)) return null;

                var startParts = starts.Split('.');
                var endParts = ends.Split('.');
                var start = new DateTime(Convert.ToInt32(startParts[2]), Convert.ToInt32(startParts[1]), Convert.ToInt32(startParts[0]));
                var end = new DateTime(Convert.ToInt32(endParts[2]), Convert.ToInt32(endParts[1]), Convert.ToInt32(endParts[0]));
                return sqlScriptsHelper.GetTableChartStatistic(questionId, questions, answers, start, end).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return null;
            }
        }

        [HttpGet]
        [Route("api/reports/GetChartStatictics_Matrix")]
        public List<RespondentAnswers> GetChartStatictics_Matrix(Guid questionId, string starts, string ends, List<string> questions, List<string> answers, int take, int skip)
        {
            try
            {
                if (string.IsNullOrEmpty(starts) || string.IsNullOrEmpty(ends)) return null;

                var startParts = starts.Split('.');
                var endParts = ends.Split('.');
                var start = new DateTime(Convert.ToInt32(startParts[2]), Convert.ToInt32(startParts[1]), Convert.ToInt32(startParts[0]));
                var end = new DateTime(Convert.ToInt32(endParts[2]), Convert.ToInt32(endParts[1]), Convert.ToInt32(endParts[0]));
                // Matrix rows come from GetMatrixChartStatistic and are cleaned in place before
                // returning.
                List<RespondentAnswers> returnData = sqlScriptsHelper.GetMatrixChartStatistic(questionId, questions, answers, start, end).ToList();
                for (int i = 0; i < returnData.Count; i++)
                {
                    // Null or empty ids are skipped because Regex.Replace throws on null input,
                    // and an empty id has nothing to strip.
                    if (returnData[i].AnswerId != null && returnData[i].AnswerId != "")
                    {
                        // The pattern removes each <…> run with no period inside, so "<b>Yes</b>"
                        // becomes "Yes". A bracketed run that contains a period is left as is.
                        returnData[i].AnswerId = Regex.Replace(returnData[i].AnswerId, "<[^.]*?>", String.Empty);
                    }
                }
                return returnData;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Works like GetFiltredAttendance but returns the answer rows themselves, and the date
        /// range is optional. The result carries the page in data and the pre-paging count in
        /// total.
        /// </summary>
        [HttpGet]
        [Route("api/reports/GetFiltredAnswers")]
        public ResultData<RespondentAnswers> GetFiltredAnswers(Guid qId, string start, string end, List<string> questions, List<string> answers, int take, int skip)
        {
            try
            {
                // Both dates start as DateTime.MinValue, which the check after parsing uses to
                // mean no range was given.
                DateTime startDate = new DateTime();
                DateTime endDate = new DateTime();
                if (questions[0] != null)

                {
                    questions = questions[0].Split(',').ToList();
                }
                else { questions[0] = ""; }
                if (answers[0] != null)
                {
                    answers = answers[0].Split(',').ToList();
                }
                else { answers[0] = ""; }
                string Select = "";
                if (questions.Count > 0)
                {
                    if (questions[0] != "null" && questions[0] != null && questions[0] != "undefined" && questions[0] != string.Empty)
                    {
                        Select = "AND (";
                        for (int i = 0; i < questions.Count; i++)
                        {
                            
                            // Same per-pair subquery as the attendance endpoint. The closing
                            // parenthesis here is added in the query below, only when Select is
                            // non-empty.
                            Select = Select + "(RespondentAnswer.RespondentId IN (SELECT ra.RespondentId FROM RespondentAnswer ra WHERE ra.selected = 1 AND ra.QuestionId = '" + EscapeSqlLiteral(questions[i]) + "' AND ra.AnswerId = '" + EscapeSqlLiteral(answers[i]) + "'))";
                            if (i < questions.Count - 1)
                            {
                                Select += " AND ";
                            }
                        }
                        
                    }
                }

                List<RespondentAnswers> collection;
                // There is no DISTINCT, so each matching answer is its own row, and a respondent
                // appears once per answer.
                collection = EFHelper.CollectionFromSql<RespondentAnswers>(_context, @"Select RespondentAnswer.* from RespondentAnswer
                                                                                left join Respondent on RespondentAnswer.RespondentId = Respondent.Id
                                                                                left join Question on RespondentAnswer.QuestionId = Question.Id
                                                                                WHERE Question.QuestionnaireId = '" + qId + "' " + Select + (Select.Length > 0 ? ")" : "")).ToList();

                if (!string.IsNullOrEmpty(start) && !string.IsNullOrEmpty(end))
                {
                    string[] startParts = start.Split('.');
                    string[] endParts = end.Split('.');
                    startDate = new DateTime(Convert.ToInt32(startParts[2]), Convert.ToInt32(startParts[1]), Convert.ToInt32(startParts[0]));
                    endDate = new DateTime(Convert.ToInt32(endParts[2]), Convert.ToInt32(endParts[1]), Convert.ToInt32(endParts[0])).AddDays(1).AddTicks(-1);
                }

                List<RespondentAnswers> filtered_collection = new List<RespondentAnswers>();
                // Both dates are still MinValue only when either date string was missing, so no
                // date filter applies.
                if (startDate == DateTime.MinValue && endDate == DateTime.MinValue)
                {
                    filtered_collection = Filtering.GetFilteredItems(collection, this.Request.Query).ToList();
                }
                else
                {
                   // Here the date filter runs on each answer's Date before Filtering, and the end
                   // bound is already moved to the last tick of its day.
                   filtered_collection = Filtering.GetFilteredItems(collection.Where(a => Convert.ToDateTime(a.Date) >= startDate).Where(a => Convert.ToDateTime(a.Date) <= endDate), this.Request.Query).ToList();
                }
                 
                if (this.Request.Query != null)
                {
                    var query = this.Request.Query;
                    var order = query["order[dir]"];
                    var orderBy = query["orderBy"];
                    if (!String.IsNullOrEmpty(orderBy))
                    {
                        // The sort property is looked up on RespondentGridViewModel, then read by
                        // reflection from each answer row; any order[dir] other than "asc" sorts
                        // descending.
                        var prop = new RespondentGridViewModel().GetType().GetProperty(orderBy);
                        if (prop != null)
                        {
                            filtered_collection = order == "asc" ? filtered_collection.OrderBy(x => x.GetType().GetProperty(orderBy).GetValue(x, null)).ToList() : filtered_collection.OrderByDescending(x => x.GetType().GetProperty(orderBy).GetValue(x, null)).ToList();
                        }
                    }
                }
                // total counts the filtered list before Skip and Take are applied.
                return new ResultData<RespondentAnswers> { data = filtered_collection.Skip(skip).Take(take), total = filtered_collection.Count() };
                
            }

            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                // A failure returns null with status 500.
                return null;
            }
        }

        /// <summary>
        /// Returns the questions of qId that have at least one RespondentAnswer. The subquery
        /// groups by QuestionId so each answered question is listed once, and the outer condition
        /// keeps the result to the same questionnaire.
        /// </summary>
        [HttpGet]
        [Route("api/reports/GetQuestionsByQuestionnarieId")]
        public List<Question> GetQuestionsByQuestionnarieId(Guid qId, string start, string end, List<string> questions, List<string> answers, int take, int skip)
        {
            try
            {
                if (questions[0] != null)
                {
                    questions = questions[0].Split(',').ToList();
                }
                else { questions[0] = ""; }
                if (answers[0] != null)
                {
                    answers = answers[0].Split(',').ToList();
                }
                else { answers[0] = ""; }
                var Query = @"SELECT * FROM Question WHERE Question.Id in (SELECT RespondentAnswer.QuestionId FROM RespondentAnswer
                                                                                left join Respondent on RespondentAnswer.RespondentId = Respondent.Id
                                                                                left join Question on RespondentAnswer.QuestionId = Question.Id
                                                                                WHERE Question.QuestionnaireId = '" + qId.ToString() + "' GROUP BY RespondentAnswer.QuestionId) AND Question.QuestionnaireId = '" + qId.ToString() + "'" ;
                List<Question> collection = EFHelper.CollectionFromSql<Zenmeza.QuestionnaireStudioPro.Models.Question>(_context, Query).ToList();

                string[] startParts = start.Split('.');
                string[] endParts = end.Split('.');
                DateTime startDate = new DateTime(Convert.ToInt32(startParts[2]), Convert.ToInt32(startParts[1]), Convert.ToInt32(startParts[0]));
                DateTime endDate = new DateTime(Convert.ToInt32(endParts[2]), Convert.ToInt32(endParts[1]), Convert.ToInt32(endParts[0]));

                // Questions are returned in ascending OrderId order.
                return collection.OrderBy(x => x.OrderId).ToList();

            }

            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return null;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the surrounding quoted SQL literal;
        /// for example, it's becomes it''s. A null input returns null, which string concatenation
        /// turns into an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

    }

}
