/*
 * Holds the expert review pages and their save action. Index is for authors with Admin or Analyst
 * access. It keeps the newest review for each respondent and question, names each respondent
 * through TemplateService, totals points against the questions' maximum weights, and puts the
 * current user's earlier review answers in ViewData by question id. ReviewAnswer shows one
 * respondent's reviews to the same roles. SaveExpertComments updates the respondent's review
 * status and publishes or unpublishes the newest review. It then stores comments and points from
 * parallel JSON arrays and replaces the respondent's expert comments. On publish it calls
 * SendNotificationToRespondent, which adds an in-app notification and sends an email.
 */
using System.Diagnostics.CodeAnalysis;
using Zenmeza.QuestionnaireStudioPro.Controllers;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ReportsManagerViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using QuestionnaireStudioPro.Controllers;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using static Zenmeza.QuestionnaireStudioPro.Controllers.ReportsManagerController;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class ExpertReviewController : Controller
    {
        [HttpGet("/expertreview/{questionnaireId}")]
        public async Task<IActionResult> Index(string questionnaireId)
        {
            // The questionnaire is matched on the string form of its Guid id, so questionnaireId
            // must use the same formatting.
            var questionnaire = await _context.Questionnaires.Where(q => q.Id.ToString() == questionnaireId)
                .Include(q => q.Questions).FirstOrDefaultAsync();

            // Questions are put in OrderId order in memory, so later lookups and the view see them
            // sorted.
            questionnaire.Questions = questionnaire.Questions.OrderBy(o => o.OrderId).ToList();
            var user = await GetCurrentUserAsync();
            var viewModel = new vmExpertChecks();
            var access = _context.QuestionnaireAuthors.Where(x => x.QuestionnaireId.ToString() == questionnaireId
                    && x.UserId == user.Id.ToString()).Select(x => x.AccessLevel).ToList();

            // A caller without Admin or Analyst access gets the view with no model.
            if (access.Contains(QuestionnaireAccessLevel.Admin) || access.Contains(QuestionnaireAccessLevel.Analyst))
            {

                // Reviews still waiting for a check are left out. The includes bring each
                // respondent's answers so the display-name template can use them.
                var respondents = await _context.RespondentAnswerExpertReviews
                        .Include(x => x.Questionnaire)
                        .Include(x => x.User)
                        .Include(x => x.RespondentAnswers)
                        .ThenInclude(x => x.Respondent)
                        .ThenInclude(x => x.RespondentAnswers)
                        .Where(r => r.QuestionnaireId.ToString() == questionnaireId
                        && r.Status != (int)RespondentAnswerExpertReview.ReviewStatus.CheckAwaited
                        )
                        .ToListAsync();

                if (respondents != null)
                {
                    // Only the newest review by Date is kept for each respondent and question
                    // pair. For example, two reviews of the same answer on different days leave
                    // only the later one.
                    respondents = respondents
                        .GroupBy(x => new { x.RespondentAnswers.RespondentId, x.RespondentAnswers.QuestionId })
                        .Select(x => x.OrderByDescending(x => x.Date).First())
                        .ToList();
                }


                // The grouping is built after that reduction, so each respondent maps to at most
                // one review per question.
                var grouping = respondents
                    .GroupBy(x => x.RespondentAnswers.RespondentId)
                    .ToDictionary(k => k.Key, v => v.ToList());

                // The counter advances once per review row, not once per respondent. So the third
                // row with an empty name is labelled with the localized "empty name" text followed
                // by 3.
                var counter = 1;
                foreach (var resp in respondents)

                {
                    resp.Respondent.DisplayName = await TemplateService.Execute(questionnaire.Template, resp.Respondent, _appsettings.Options.AdminEmail, memoryCache, questionnaire.HideParameters);
                    if (string.IsNullOrEmpty(resp.Respondent.DisplayName))
                    {
                        resp.Respondent.DisplayName = $"{localizer["empty name"]} {counter}";
                    }
                    counter++;
                    // Any status other than 0 counts as published.
                    resp.IsPublished = resp.Status != 0;

                }

                var pointByRespondent = 0.0;
                var maxPointByRespondent = 0.0;

                // Points and maximum points are summed over every kept review of every respondent.
                // Each review adds its question's MaxWeight to the maximum.
                foreach (var respondentAnswer in respondents)
                {
                    var question = questionnaire.Questions.Where(x => x.Id.ToString() == respondentAnswer.RespondentAnswers.QuestionId).FirstOrDefault();
                    var point = GetPoints(question, respondentAnswer.RespondentAnswers);
                    pointByRespondent += point;
                    maxPointByRespondent += question.MaxWeight;
                }
                viewModel.Points = pointByRespondent;
                viewModel.MaxPoints = maxPointByRespondent;
                viewModel.Respondents = grouping;


                // This second read applies the same status filter without the reduction to the
                // newest review, so several rows can share a question.
                var anwers = _context.RespondentAnswerExpertReviews.Where(r => r.QuestionnaireId.ToString() == questionnaireId
                        && r.Status != (int)RespondentAnswerExpertReview.ReviewStatus.CheckAwaited).ToList();

                var questionIds = anwers.Select(x => x.RespondentAnswers.QuestionId).ToList();

                foreach (var id in questionIds)
                {
                    // Only the review answer from a review whose user email equals the current
                    // user's is stored, under the question id as the ViewData key. A question id
                    // that repeats in the list simply rewrites the same key.
                    var value = anwers.Where(x => x.RespondentAnswers.QuestionId == id && x.User.Email == user.Email)
                        .Select(x => x.RespondentAnswers.AnswerValue).FirstOrDefault();
                    if (value != null)
                    {
                        ViewData[$"{id}"] = value;
                    }

                }

                return View(viewModel);
            }
            else
            {
                return View();
            }

        }

        [HttpGet("/reviewanswer/{questionnaireId}/{respondentId}")]
        public async Task<IActionResult> ReviewAnswer(string questionnaireId, int respondentId)
        {
            try
            {
                var user = await GetCurrentUserAsync();
                // Only an author row with Analyst or Admin access for this questionnaire lets the
                // request through; anything else gets 404.
                var isContains = _context.QuestionnaireAuthors.Where(x => x.QuestionnaireId.ToString() == questionnaireId
                && x.UserId == user.Id.ToString() &&
                (x.AccessLevel == QuestionnaireAccessLevel.Analyst || x.AccessLevel == QuestionnaireAccessLevel.Admin)).FirstOrDefault();

                if (isContains == null)
                {
                    return NotFound();
                }

                var questionnaire = await this._context.Questionnaires.Where(x => x.Id.ToString() == questionnaireId)
                    .Include(x => x.Questions)
                    .FirstOrDefaultAsync();

                // The rows are chosen by respondent id alone, leaving out reviews awaiting a
                // check. The questionnaire read above only supplies the page title. The filtered
                // include returns each questionnaire's questions in OrderId order.
                var respondentAnswer = _context.RespondentAnswerExpertReviews.Where(x => x.RespondentAnswers.RespondentId == respondentId
                   && x.Status != (int)RespondentAnswerExpertReview.ReviewStatus.CheckAwaited)
                    .Include(x => x.RespondentAnswers)
                    .Include(x => x.Questionnaire)
                    .ThenInclude(q => q.Questions.OrderBy(q => q.OrderId))
                    .ThenInclude(q => q.AnswerOptions)
                    .Include(x => x.Respondent)
                    .ThenInclude(a => a.RespondentAnswers)
                    .ToList();

                // An empty result gives 404 rather than an empty view.
                if (respondentAnswer != null && respondentAnswer.Any())
                {
                    ViewData["title"] = questionnaire.Caption;
                    return View(respondentAnswer);
                }
                else
                    return new NotFoundResult();
            }
            catch (Exception ex)
            {
                // Any exception, including a missing user or questionnaire, is logged and ends the
                // request with an empty response.
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }

        [HttpPost("/api/saveexpertcomments")]
        public async Task<IActionResult> SaveExpertComments(string comments, string points, string maxPoints, string answerIds, string expertComment, int respondentId, int publish, int status)
        {
            try
            {
                // Each missing argument becomes "[]", so it deserializes to an empty list and its
                // loop below does nothing.
                var expertCommentString = expertComment == null ? "[]" : expertComment;
                var rcString = comments == null ? "[]" : comments;
                var pointsString = points == null ? "[]" : points;
                var maxPointsString = maxPoints == null ? "[]" : maxPoints;
                var answerIdsString = answerIds == null ? "[]" : answerIds;

                // Dates in the comment objects are parsed using the ISO date-time format defined
                // on ReportsManagerController.
                List<RespondentComment> respondentCommentsList =
                                JsonConvert.DeserializeObject<List<RespondentComment>>(rcString, new IsoDateTimeConverter() { DateTimeFormat = ReportsManagerController.isoDateTimeFormat });
                List<double> pointsList = JsonConvert.DeserializeObject<List<double>>(pointsString);
                List<double> maxPointsList = JsonConvert.DeserializeObject<List<double>>(maxPointsString);
                List<string> answerIdsList = JsonConvert.DeserializeObject<List<string>>(answerIdsString);
                List<string> expertCommentList = JsonConvert.DeserializeObject<List<string>>(expertCommentString);


                // These three queries are deferred and run only when enumerated in the branch that
                // uses them.
                IQueryable<RespondentAnswerExpertReview> anwers = _context.RespondentAnswerExpertReviews.Where(x => x.RespondentAnswers.RespondentId == respondentId);

                var allAnswersInForm = _context.RespondentAnswers.Where(x => x.RespondentId == respondentId);

                IQueryable<QuestionSchedule> schedule = _context.QuestionSchedules.Where(x => x.RespondentId == respondentId);

                var respondent = _context.Respondents.Where(x => x.Id == respondentId).FirstOrDefault();

                // The review status is written only when it differs; the change is stored by the
                // next SaveChanges call.
                if (respondent != null && respondent.ReviewStatus != status)
                {
                    respondent.ReviewStatus = status;
                    _context.Respondents.Update(respondent);
                }
                // Reading the respondent again through the same context returns the same tracked
                // row, which is then used to find its questionnaire by the stored id string.
                respondent = await _context.Respondents.Where(x => x.Id == respondentId).FirstOrDefaultAsync();
                var questionnaire = await _context.Questionnaires.Where(x => x.Id.ToString() == respondent.QuestionnaireId).FirstOrDefaultAsync();
                if (publish == 1)
                {
                    // All rows share one respondent id, so grouping by it after the descending
                    // Date sort marks only the single newest review Published. For example, with
                    // three reviews only the latest changes.
                    var answers = anwers.OrderByDescending(x => x.Date)
                        .ToList()
                      .GroupBy(x => new { x.RespondentAnswers.RespondentId })
                      .Select(c => c.First())
                      .ToList();

                    foreach (var answer in answers)
                    {
                        answer.Status = (int)RespondentAnswerExpertReview.ReviewStatus.Published;

                        _context.RespondentAnswerExpertReviews.Update(answer);
                    }
                    var allAnswersList = allAnswersInForm.Where(x => x.RespondentId == respondentId).ToList();
                    foreach (var answer in allAnswersList)
                    {
                        _context.RespondentAnswers.Update(answer);
                    }

                    // Publishing marks the respondent's question schedules as used; unpublishing
                    // below sets them back to unused.
                    await schedule.ForEachAsync(x => x.Used = true);

                    _context.SaveChanges();
                }
                else if (publish == 0)
                {
                    // The same newest-review rule applies here, with the sort done inside the
                    // group. A publish value other than 0 or 1 skips both branches.
                    var answers = anwers.ToList()
                         .GroupBy(x => new { x.RespondentAnswers.RespondentId })
                        .Select(c => c.OrderByDescending(x => x.Date).First())
                        .ToList();
                    foreach (var answer in answers)
                    {
                        answer.Status = (int)RespondentAnswerExpertReview.ReviewStatus.NotPublished;
                        _context.Update(answer);
                    }

                    var allAnswersList = allAnswersInForm.ToList();
                    foreach (var answer in allAnswersList)
                    {
                        _context.RespondentAnswers.Update(answer);
                    }
                    await schedule.ForEachAsync(x => x.Used = false);

                    _context.SaveChanges();
                }

                // The respondent is notified only on publish, after the review status has been
                // saved.
                if(publish == 1)
                {
                    await SendNotificationToRespondent(respondent, questionnaire);
                }
               


                // The comment, points and max-points lists are read in parallel by index. For
                // example, comment 2 takes points[2] and maxPoints[2]. A shorter points list
                // throws, and the catch answers "Something went wrong!" with status 200. Each
                // comment is saved as soon as it is added.
                for (int i = 0; i < respondentCommentsList.Count; i++)
                {
                    var respondentComment = new RespondentComment()
                    {
                        RespondentId = respondentId,
                        Comment = respondentCommentsList[i].Comment,
                        QuestionId = respondentCommentsList[i].QuestionId,
                        Points = pointsList[i],
                        MaxPoints = maxPointsList[i],
                    };

                    _context.RespondentComments.Add(respondentComment);
                    _context.SaveChanges();
                }

                List<ExpertComment> e = new List<ExpertComment>();

                for (int i = 0; i < answerIdsList.Count; i++)
                {

                    // Each answer id string is both matched against the string form of the answer
                    // id and parsed as an int, and it is paired with the expert comment at the
                    // same index.
                    var respondentanswer = _context.RespondentAnswers.Where(x => x.Id.ToString() == answerIdsList[i]).FirstOrDefault();
                    var expert_comment = new ExpertComment()
                    {
                        RespondentAnswerId = int.Parse(answerIdsList[i]),
                        Comment = expertCommentList[i],
                        QuestionId = respondentanswer.QuestionId
                    };
                    e.Add(expert_comment);
                }

                // Removing the respondent's old expert comments and adding the new ones in the
                // same SaveChanges replaces the whole set in one save.
                _context.ExpertComments.RemoveRange(_context.ExpertComments.Where(x => x.RespondentAnswers.RespondentId == respondentId));
                _context.ExpertComments.AddRange(e);

                _context.SaveChanges();
                // Both success and failure come back as 200 OK and differ only in the message
                // text.
                return Ok(new { message = "Answers saved!" });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return Ok(new { message = "Something went wrong!" });
            }
        }

        [NonAction]
        private async Task SendNotificationToRespondent(Respondent respondent, Questionnaire questionnaire)
        {
            // The join runs respondents to respondents by questionnaire id and then to
            // questionnaires. Its first row gives the email of the respondent being reviewed,
            // which is then used to find the matching user account.
            var _user = _context.Respondents.Where(x => x.Id == respondent.Id)
                .Join(_context.Respondents, q => q.QuestionnaireId.ToString(),
                qa => qa.QuestionnaireId,
                (q, qa)
                => new { Email = q.Email, QuestionnaireId = qa.QuestionnaireId })
                .Join(_context.Questionnaires, x => x.QuestionnaireId,
                qe => qe.Id.ToString(),
                (x, qe) => new { Email = x.Email, QuestionnaireId = qe.Id }).FirstOrDefault();
            var user = await _context.Users.FirstOrDefaultAsync(u => u.Email == _user.Email);
            // The message template is built with the localized words and a {0} slot from escaped
            // braces, which String.Format then fills with the caption. In English, a caption of
            // "Survey A" gives "Questionnaire Survey A has been edited".
            _context.Notifications.Add(new Notification()
            {
                UserId = user.Id,
                Checked = false,
                Date = DateTime.Now,
                Message = String.Format($"{localizer["Questionnaire"]} {{0}} {localizer["has been edited"]}", questionnaire.Caption),
                QuestionnaireId = questionnaire.Id
            });
            _context.SaveChanges();
            // The recipient's own email settings are preferred; otherwise the questionnaire
            // creator's subject and message are used. In both cases {questionnaire} is replaced by
            // the caption and the email goes to the recipient.
            var emailsettings = _context.EmailSettings.Where(x => x.UserId == user.Id).FirstOrDefault();
            string message = "";
            if (emailsettings != null)
            {
                message = emailsettings.ExpertReviewSettings.Message.Replace("{questionnaire}", questionnaire.Caption);
                await emailSender.SendEmailAsync(user.Email, _appsettings.Options.AdminEmail, emailsettings.ExpertReviewSettings.Subject, message, questionnaire.HideParameters);

            }
            else
            {
                emailsettings = _context.EmailSettings.Where(x => x.UserId == questionnaire.CreatorId).FirstOrDefault();
                message = emailsettings.ExpertReviewSettings.Message.Replace("{questionnaire}", questionnaire.Caption);
                await emailSender.SendEmailAsync(user.Email, _appsettings.Options.AdminEmail, emailsettings.ExpertReviewSettings.Subject, message, questionnaire.HideParameters);
            }
        }
    }
}
