/*
 * Serves page-level question statistics for a questionnaire's settings screens: per-page question
 * counts, the first and last OrderId on each page, and the intervals used for presentation. Every
 * action reads _context.Questions directly, filters it by an id matched against QuestionnaireId,
 * and shapes the rows in memory. One action also reads RandomIntervalQuestions. No state is shared
 * between calls and no call order is required. Caught exceptions are logged through Serilog and
 * set the response status to 500.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class SettingsController : Controller
    {
        [HttpPost]
        [Route("/api/settings/getquestionscountbypage")]
        public IActionResult GetIntervalByPage(string questionnaireId, string pageNum)
        {
            try
            {
                // Non-numeric text makes Convert.ToInt32 throw, and the catch turns that into a
                // 500 response.
                int page = Convert.ToInt32(pageNum);
                // The id is compared as the Guid's string form, so the argument must match that
                // text exactly. For example, three questions on page 2 return 3.
                int intPageQuestionsCount = _context.Questions.Where(x => x.QuestionnaireId.ToString() == questionnaireId && x.PageId == page).Count();
                return new ObjectResult(intPageQuestionsCount);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                // The error body carries the exception message, unlike the other actions here,
                // which return no result.
                return new ObjectResult(ex.Message);
            }

        }
        [HttpGet]
        [Route("/api/settings/getquestionscountbypages")]
        public IActionResult GetQuestionsCountByPages(string questionnaireId)
        {
            try
            {
                // All of the questionnaire's questions are loaded once, so the per-page counts
                // below run in memory without further queries.
                var questions = _context.Questions.Where(x => x.QuestionnaireId.ToString() == questionnaireId).ToList();
                var listPagesIds = questions.Select(x => x.PageId).Distinct().ToList();
                var questionsNbrByPage = new List<Tuple<int, int>>();
                // Pages appear in first-seen order. For example, PageIds [1, 1, 2] produce (1, 2)
                // and (2, 1).
                foreach (var item in listPagesIds)
                {
                    var questionsOfPage = questions.Where(x => x.PageId == item).ToList();
                    var questionCount = questionsOfPage.Count();
                    var page = new Tuple<int, int>(item, questionCount);
                    questionsNbrByPage.Add(page);
                }
                return new ObjectResult(questionsNbrByPage);
            }
            catch (Exception ex)
            {

                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return null;
            }

        }

        [HttpGet]
        [Route("/api/settings/getquestionintervalbypage")]
        public IActionResult GetIntervalByPage(string questionnaireId, int page)
        {
            try
            {
                // Sorting by OrderId makes the first and last rows the page's smallest and largest
                // OrderId.
                var questions = _context.Questions.Where(x => x.QuestionnaireId.ToString() == questionnaireId && x.PageId == page).OrderBy(x => x.OrderId).ToList();

                // A page with no questions makes FirstOrDefault return null, so reading OrderId
                // throws and the catch answers 500.
                return new ObjectResult((questions.FirstOrDefault().OrderId, questions.LastOrDefault().OrderId));

            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return null;
            }
        }

        [HttpGet]
        [Route("/api/settings/getpagesminmaxintervals")]
        public IActionResult GetPagesMinMaxIntervals(string questionnaireId)
        {
            // Only a parseable Guid reaches the query. Other input gets status 500 without a log
            // entry.
            if (Guid.TryParse(questionnaireId, out Guid qId))
            {
                try
                {
                    var questions = _context.Questions.Where(x => x.QuestionnaireId == qId).OrderBy(x => x.OrderId).ToList();
                    var listPagesIds = questions.Select(x => x.PageId).Distinct().ToList();
                    var questionsNbrByPage = new List<Tuple<int, int, int>>();
                    foreach (var item in listPagesIds)
                    {
                        // Because the list is sorted by OrderId, the last match on a page is its
                        // maximum. For example, OrderIds 1, 2 and 3 on page 1 yield (1, 1, 3).
                        var maxValue = questions.LastOrDefault(x => x.PageId == item).OrderId;
                        var minValue = questions.FirstOrDefault(x => x.PageId == item).OrderId;
                        questionsNbrByPage.Add(new Tuple<int, int, int>(item, minValue, maxValue));
                    }
                    return new ObjectResult(questionsNbrByPage);
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                    Response.StatusCode = 500;
                    return null;
                }
            }
            else
            {
                Response.StatusCode = 500;
                return null;
            }

        }

        [HttpPost]
        [Route("/api/settings/getpagesintervals")]
        public IActionResult GetPagesIntervals(string presentationSettingsId)
        {
            try
            {

                // These are the stored random intervals for the given settings id, kept in OrderId
                // order.
                var randomIntervals = _context.RandomIntervalQuestions.Where(x => x.PresentationSettingId.ToString() == presentationSettingsId).OrderBy(x => x.OrderId).ToList();
                int questionnaireQuestionsNbr = _context.Questions.Where(x => x.QuestionnaireId.ToString() == presentationSettingsId).Count();
                List<Question> QuestionsList = _context.Questions.Where(x => x.QuestionnaireId.ToString() == presentationSettingsId).OrderBy(x => x.OrderId).ToList();
                if (QuestionsList.Count == 0)
                {
                    // With no questions, the response is the literal text "null" rather than an
                    // empty list.
                    return new ObjectResult("null");
                }
                else
                {
                    var maxPageInQuestion = QuestionsList.Select(x => x.PageId).Max();
                    var result = new List<object>();
                    // Stored random intervals replace the page-derived ones. value4 records the
                    // source: false means the entry was built from pages, true means it was
                    // stored.
                    if (randomIntervals.Count == 0)
                    {
                        // Pages are walked from 1 up to the highest PageId, and pages with no
                        // questions are skipped. For example, questions on pages 1 and 3 give two
                        // entries. PageIds below 1 are never reported.
                        for (int i = 1; i <= maxPageInQuestion; i++)
                        {
                            var pageQuestions = QuestionsList.Where(x => x.PageId == i);
                            if (!pageQuestions.Any())
                            {
                                continue;
                            }
                            var FirstQuestionOrder = pageQuestions.FirstOrDefault().OrderId;
                            var LastQuestionOrder = pageQuestions.LastOrDefault().OrderId;
                            result.Add(new { value1 = FirstQuestionOrder, value2 = LastQuestionOrder, value3 = i, value4 = false });
                        }
                    }
                    else
                    {
                        randomIntervals.ForEach(x =>
                        {
                            // For stored intervals, value3 holds the interval's OrderId instead of
                            // a page number.
                            result.Add(new
                            {
                                value1 = x.BeginInterval,
                                value2 = x.EndInterval,
                                value3 = x.OrderId,
                                value4 = true
                            });
                        });
                    }
                    return new ObjectResult(result);
                }


            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                // On failure the body is empty and only the 500 status signals the error.
                return new EmptyResult();
            }
        }

    }
}
