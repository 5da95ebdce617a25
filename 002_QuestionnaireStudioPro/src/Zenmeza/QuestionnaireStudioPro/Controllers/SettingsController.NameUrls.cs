/*
 * Serves JSON endpoints for questionnaire settings: random-interval rows for presentation
 * settings, a question-based page count, and create, read, update, delete and uniqueness checks
 * for share URLs, plus a role list. Every action works through the shared _context database
 * context. Most actions catch exceptions, log them with Serilog and return an empty or default
 * value, often with a 500 status. Create and update keep a single IsNameUrl row per questionnaire
 * by clearing the flag on the other rows with raw SQL before saving the incoming row.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Localization;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json.Linq;
using QuestionnaireStudioPro.Models;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class SettingsController : Controller
    {
        /// <summary>
        /// Builds the interval rows for one presentation settings id. Questions are matched by
        /// comparing their QuestionnaireId with that same id string, using ToString on each key.
        /// </summary>
        [HttpPost("/api/settings/getinterval")]
        public IActionResult GetInterval(string presentationSettingsId)
        {
            try
            {
                var presentationSettings = _context.QuestionnairePresentationSettings.FirstOrDefault(x => x.Id.ToString() == presentationSettingsId);
                var intervalQuestionsFrom = _context.RandomIntervalQuestions.Where(x => x.PresentationSettingId.ToString() == presentationSettingsId).OrderBy(x => x.OrderId).ToList();
                var questionCount = _context.Questions.Where(x => x.QuestionnaireId.ToString() == presentationSettingsId).Count();
                var questions = _context.Questions.Where(x => x.QuestionnaireId.ToString() == presentationSettingsId).ToList();
                // With no questions, a plain message string is returned with the default status
                // instead of a list, so callers must handle either shape.
                if (questions.Count == 0)
                {
                    return new ObjectResult("Please add some questions to questionnaire");
                }
                var count = questions.Select(x => x.PageId).Max();
                List<object> somelist = new List<object>();

                // With no stored intervals, one default row is sent whose Question is the question
                // count. For example, 7 questions give Question = 7.
                if (!intervalQuestionsFrom.Any())
                {
                    somelist.Add(new
                    {
                        Id = 1,
                        Question = questionCount > 0 ? questionCount : 1,
                        Ids = 1,
                        Checked = false,
                    });
                }
                else
                {
                    intervalQuestionsFrom.ForEach(interval =>
                    {
                        // Id is the 1-based position in OrderId order, so the third interval gets
                        // Id 3. Ids carries the stored database id, and defFrom and defTo carry
                        // the stored bounds.
                        var intervalItem = new
                        {
                            Id = intervalQuestionsFrom.IndexOf(interval) + 1,
                            Question = interval.BeginInterval,
                            defFrom = interval.BeginInterval,
                            defTo = interval.EndInterval,
                            Ids = interval.Id,
                            Checked = false,
                        };
                        somelist.Add(intervalItem);

                    });
                }
                
                return new ObjectResult(somelist);
            }
            catch (Exception ex)
            {
                // On failure the error is logged and an empty body is sent with status 500.
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Returns the number of the questionnaire's questions plus one. For example, 4 questions
        /// yield 5 and none yields 1. All matching rows are loaded into memory just to be counted.
        /// </summary>
        [HttpPost("/api/presentationsettings/getpagescount")]
        public IActionResult GetPagesCount(string questionnaireId)
        {
            try
            {
                int count = 1;

                _context.Questions.Where(x => x.QuestionnaireId.ToString() == questionnaireId).ToList().ForEach(qq => { 
                    count++; 
                });

                return new ObjectResult(count);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return null;
            }
        }

        /// <summary>
        /// Requires an antiforgery token and passes both the controller and the posted settings to
        /// the shared save routine.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> ViewSettings_NotificationSettings_Save(QuestionnaireNotificationSettings QNS)
        {

            return await ViewSettings_SaveSettings(this, QNS);
        }

        public async Task<IActionResult> SendTestEmail(string message, string subject)
        {
            return Ok();
        }
        [HttpGet]
        [Route("/api/sharingsettings/geturls/{questionnaireid}")]
        public List<QuestionnaireNameUrl> GetQuestionnaireNameUrls(string questionnaireid)
        {
            try
            {
                // Guid.Parse throws on a malformed id, which reaches the catch and yields status
                // 500 with an empty list.
                var urls = _context.QuestionnaireNameUrls.Where(w => w.QuestionnaireId == Guid.Parse(questionnaireid)).ToList();
                Response.StatusCode = StatusCodes.Status200OK;
                // Descending order on the bool puts any row with IsNameUrl = true ahead of the
                // rest.
                return urls.OrderByDescending(x => x.IsNameUrl).ToList();
            }
            catch (Exception ex)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                Log.Error(ex, ex.Message);
                return new List<QuestionnaireNameUrl>();
            }
        }

        [HttpPost]
        [Route("/api/sharingsettings/createurl")]
        public QuestionnaireNameUrl CreateQuestionnaireNameUrl(QuestionnaireNameUrl nameUrl)
        {

            try
            {
                // A name URL gets a lifetime that ends in year 2099 at the current month, day and
                // time, because the current year is subtracted back out of the added years.
                if (nameUrl.IsNameUrl)
                {
                    nameUrl.LifeTimeTo = DateTime.Now.AddYears(2099 - DateTime.Now.Year);
                    var cmdTextForDefaultUrl = @"UPDATE ""QuestionnaireNameUrls"" SET ""IsNameUrl"" = false WHERE ""QuestionnaireId"" = {0} AND ""Id"" != {1}";
                    // ExecuteSqlRaw turns {0} and {1} into parameters. The statement runs at once,
                    // separately from the SaveChanges below, and clears IsNameUrl on every other
                    // row of the same questionnaire.
                    _context.Database.ExecuteSqlRaw(cmdTextForDefaultUrl, nameUrl.QuestionnaireId, nameUrl.Id);
                }

                // The tracked entity is returned after SaveChanges, so any values the store
                // generates are filled in.
                var savedItem = _context.QuestionnaireNameUrls.Add(nameUrl).Entity;
                _context.SaveChanges();

                Response.StatusCode = StatusCodes.Status200OK;
                return savedItem;
            }
            catch (Exception e)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                Log.Error(e, e.Message);
                return new QuestionnaireNameUrl();
            }
        }

        [HttpPost]
        [Route("/api/sharingsettings/updateurl")]
        public QuestionnaireNameUrl UpdateQuestionnaireNameUrl(QuestionnaireNameUrl nameUrl)
        {
            try
            {
                if (nameUrl.IsNameUrl)
                {
                    nameUrl.LifeTimeTo = DateTime.Now.AddYears(2099 - DateTime.Now.Year);
                    var cmdTextForDefaultUrl = @"UPDATE ""QuestionnaireNameUrls"" SET ""IsNameUrl"" = false WHERE ""QuestionnaireId"" = {0} AND ""Id"" != {1}";
                    _context.Database.ExecuteSqlRaw(cmdTextForDefaultUrl, nameUrl.QuestionnaireId, nameUrl.Id);
                }
                // Update marks every property as modified, so the whole row is overwritten from
                // the posted object.
                _context.QuestionnaireNameUrls.Update(nameUrl);
                _context.SaveChanges();

                Response.StatusCode = StatusCodes.Status200OK;
                return nameUrl;
            }
            catch (Exception e)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                Log.Error(e, e.Message);
                return new QuestionnaireNameUrl();
            }
        }

        [HttpPost]
        [Route("/api/sharingsettings/removeurl")]
        public QuestionnaireNameUrl RemoveQuestionnaireNameUrl(QuestionnaireNameUrl nameUrl)
        {
            try
            {
                // Remove uses the posted object's key. No status is set here, so a failure returns
                // an empty object with the default status.
                _context.QuestionnaireNameUrls.Remove(nameUrl);
                _context.SaveChanges();

                return nameUrl;
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return new QuestionnaireNameUrl();
            }
        }

        [HttpGet]
        [Route("/api/sharingsettings/isurlavailible/{url}/{modelid}")]
        public bool IsUrlAvailible(string url, string modelid)
        {
            try
            {
                // The literal "undefined" from the client means there is no row to exclude.
                // Otherwise the row with that id is skipped, so a URL may keep its own value.
                // AsEnumerable loads the whole table, so the comparison runs in memory.
                var models = modelid != "undefined" ? _context.QuestionnaireNameUrls.AsEnumerable().Where(w => w.Id.ToString() != modelid) : _context.QuestionnaireNameUrls.AsEnumerable();

                Response.StatusCode = StatusCodes.Status200OK;
                // Returns true only when no other row has exactly this URL, using case-sensitive
                // comparison. Any error returns false.
                return models.All(w => w.Url != url);
            }
            catch (Exception e)
            {
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                Log.Error(e, e.Message);
                return false;
            }
        }

        /// <summary>
        /// Open to anonymous callers and returns every stored role. On failure it returns null
        /// without setting a status.
        /// </summary>
        [HttpGet]
        [Tags("AllowAnonymous")]
        [AllowAnonymous]
        public List<ApplicationRole> GetRoles()
        {
            try
            {
                Response.StatusCode = StatusCodes.Status200OK;
                return _context.Roles.ToList();
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return null;
            }
        }
    }
}
