/*
 * Serves a respondent-answering controller with four operations. One returns an extended
 * respondent record's name and answers, and one builds a string of cell references from an
 * uploaded JSON statistics file. One posts form-encoded values to a URI only when an application
 * setting is true. One reports the required questions still unanswered on an overview page. The
 * two actions share a pattern: they log any exception, set status 500 and return an empty body.
 * The positions action calls ValidateRequiredQuestions, then GetQuestionsPositions, and sorts the
 * result by the page's view mode.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        [HttpPost]
        public async Task<IActionResult> QuestionResponseHistory(int SurveyId)
        {
            try
            {
                // If no record matches SurveyId, this yields null and reading Name throws, which
                // the catch below turns into a 500 response.
                var extendedRecord = _context.RespondentExtendedRecords.Include(r => r.RespondentExtendedAnswers).FirstOrDefault(m => m.Id == SurveyId);
                return new ObjectResult(new
                {
                    RespondentExtendedName = extendedRecord.Name,
                    Answers = extendedRecord.RespondentExtendedAnswers.Select(a => new
                    {
                        Id = a.Id,
                        ExtendedQuestionId = a.ExtendedQuestionId,
                        AnswerId = a.AnswerId,
                        AnswerValue = a.AnswerValue
                    }).ToList()
                });
            }
            catch (Exception exp)
            {
                Log.Error(exp, exp.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// It contains no await, so it runs synchronously. It reads the first uploaded form file,
        /// so the request must carry at least one file or the indexer throws outside any handler.
        /// </summary>
        private async Task<string> AnMelnorioHis()
        {
            var file = HttpContext.Request.Form.Files[0];
            var result = new StreamReader(file.OpenReadStream()).ReadToEnd();
            var jObject = JObject.Parse(result);
            var array = jObject["questions"] as JArray;
            var colN = new StringBuilder();
            int rowI = 0;
            foreach (var question in array)
            {
                if (question["questionStatistics"] != null)
                {
                    var statisticInfo = question["questionStatistics"] as JArray;
                    foreach (var satatistic in statisticInfo)
                    {
                        if (satatistic["statisticValueAdditional"] != null)
                        {
                            var valueProperty = satatistic["statisticValueAdditional"] as JArray;
                            foreach (var property in valueProperty)
                            {
                                if (property["property_id"] != null)
                                {
                                    // Each entry is the question index, then ColumnToLetter of the
                                    // property's statistic_id, then the parent statistic's
                                    // statistic_id plus one, then a colon. For example, question 0
                                    // with property statistic_id 2 under statistic_id 4 gives "0",
                                    // ColumnToLetter(2), "5:".
                                    colN.Append($"{rowI}{ColumnToLetter(int.Parse(property["statistic_id"].ToString()))}{int.Parse(satatistic["statistic_id"].ToString()) + 1}:");
                                }
                            }
                        }
                    }
                }
                // This counts every question, including those without statistics, so rowI stays
                // equal to the question's index in the array.
                rowI++;
            }

            return colN.ToString().Trim(',');
        }

        private async Task<string> SendMelnorioSsPost(string uri, NameValueCollection values)
        {
            try
            {
                var applicationBrand = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "DeafultBrand");

                // The post is skipped with null when the setting is missing, empty or "false".
                // Text that is not a boolean makes bool.Parse throw, and the catch also turns that
                // into null.
                if (string.IsNullOrEmpty(applicationBrand?.SettingValue) || !bool.Parse(applicationBrand.SettingValue))
                {
                    return null;
                }

                HttpWebRequest hwr = (HttpWebRequest)WebRequest.Create(uri);
                hwr.ContentType = "application/x-www-form-urlencoded";
                hwr.Method = "POST";

                var postData = new StringBuilder();
                foreach (string key in values.AllKeys)
                {
                    postData.Append(key + "=" + values[key] + "&");
                }
                // This drops the trailing separator, so keys a=1 and b=2 give "a=1&b=2". With no
                // keys, the body stays empty.
                if (postData.Length > 0)
                    postData.Length = postData.Length - 1;

                byte[] bytes = Encoding.UTF8.GetBytes(postData.ToString());
                hwr.ContentLength = bytes.Length;
                using (var requestStream = hwr.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                }

                // .Result blocks this thread until the response arrives, and only the reading of
                // the body is awaited.
                using (var responseStreamInsert = Task.Factory.FromAsync<WebResponse>(hwr.BeginGetResponse, hwr.EndGetResponse, null).Result.GetResponseStream())
                {
                    var readerInsert = new StreamReader(responseStreamInsert);
                    var responseText = await readerInsert.ReadToEndAsync();

                    return responseText;
                }
            }
            catch (Exception exp)
            {
                Log.Error(exp, exp.Message);
            }
            // Any failure in the request, setting lookup or response reading ends here with null
            // instead of a thrown exception.
            return null;
        }

        [HttpPost]
        public async Task<ActionResult<UnansweredQuestionPositionsResponse>> GetUnansweredQuestionPositions(Guid id, int respondentId, Guid overviewPageId)
        {
            try
            {
                bool needValidateReqiredQ = false;

                // Only the first HIDE rule of question id counts. If the question is not found,
                // the rule is null and validation stays enabled.
                var questionnaireLogic = _context.Questions.Include(q => q.QuestionnaireLogics).FirstOrDefault(q => q.Id == id)?.QuestionnaireLogics.Where(ql => ql.ActionThen == "HIDE").FirstOrDefault();
                
                if (questionnaireLogic != null)
                { 
                    // Under AND, the required-question check is suppressed only when the
                    // respondent's stored answer equals EvaluatedValue. Any other operation always
                    // suppresses it.
                    if (questionnaireLogic.Operation == "AND")
                    {
                        var answerLogic = _context.RespondentAnswers.Where(x => x.QuestionId == id && x.RespondentId == respondentId).FirstOrDefault();
                        
                        if (answerLogic != null && answerLogic.AnswerValue != null)
                        {
                            needValidateReqiredQ = questionnaireLogic.EvaluatedValue == answerLogic.AnswerValue;
                        }
                    }
                    else
                    {
                        needValidateReqiredQ = true;
                    }
                }

                // A missing settings row leaves this null, and the next statement throws into the
                // 500 path.
                var presentationSettings = _context.QuestionnairePresentationSettings.FirstOrDefault(x => x.Id == overviewPageId);
                var resp = new UnansweredQuestionPositionsResponse
                {
                    ViewMode = presentationSettings.ViewMode,
                    RedirectToFirst = true
                };

                if (presentationSettings.ViewMode == "OPAGE" || presentationSettings.ShowQuestionsNumber)
                {
                    resp.ShowPositions = true;
                }

                var questions = await this.ValidateRequiredQuestions(overviewPageId, respondentId);
                // When the check is suppressed, UnansweredQuestions is never assigned, so the
                // response carries only the view mode and flags.
                if (questions.Count > 0 && !needValidateReqiredQ)
                { 
                    // Each returned question's Id must be present in this lookup for the
                    // projection below to find its position.
                    var positionsLookup = await this.GetQuestionsPositions(questions, overviewPageId, respondentId);
                    var unanswered = questions.Select(q => new UnansweredQuestionInfo
                    {
                        QuestionId = q.Id,
                        PageId = q.PageId,
                        Position = positionsLookup[q.Id]
                    });

                    // Multi-page mode sorts by page first. For example, pages 1 and 2 with
                    // positions 3 on page 1 and 1 on page 2 keep page 1 first, while other modes
                    // would put position 1 first.
                    if (presentationSettings.ViewMode == "MPAGE")
                    {
                        resp.UnansweredQuestions = unanswered.OrderBy(x => x.PageId).ThenBy(x => x.Position).ToArray();
                    }
                    else
                    {
                        resp.UnansweredQuestions = unanswered.OrderBy(x => x.Position).ToArray();
                    }
                }

                return resp;
            }
            catch (Exception exp)
            {
                Log.Error(exp, exp.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }
    }
}
