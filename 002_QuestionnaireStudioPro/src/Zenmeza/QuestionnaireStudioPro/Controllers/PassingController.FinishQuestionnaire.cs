/*
 * Closes a respondent's passing and returns a final-type string as the response body. It checks
 * that the respondent belongs to the caller, marks attempts-exhausted passings as failed, and may
 * stop early with an empty string while required questions remain. It then stamps the end date,
 * totals answer points, applies role changes and saves. It also sets the in-progress cookie that
 * the Finish action reads back. Email and SMS notices to authors are queued on the thread pool,
 * while system notifications and the respondent email are sent inline. Redirect settings can turn
 * the result into "redirect", and any exception returns the type reached so far.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.ModelHelpers;
using QuestionnaireStudioPro.Models;
using Serilog;
using Encryptor = QuestionnaireStudioPro.Infrastructure.Encryption;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        public async Task<IActionResult> FinishQuestionnaire(string questionnaireId, int respondentId, Guid questionId, [FromServices] IEmailSender emailSender, [FromServices] ISmsSender smsSender)
        {
            // The variable is declared outside the try so the catch can still return whatever type
            // was set before the failure.
            string? finalType = null;
            try
            {
                appSettingsService.SetApplicationSettings(this);

                var questionnaire = _context.Questionnaires.FirstOrDefault(p => p.Id.ToString() == questionnaireId);
                var userId = (await GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
                // Requiring the same questionnaire and user makes another person's respondent id
                // return NotFound; anonymous callers match the empty Guid string.
                var respondent = _context.Respondents.FirstOrDefault(p => p.Id == respondentId && p.QuestionnaireId.ToString() == questionnaireId && p.UserId == userId);

                if (respondent == null || questionnaire == null)
                    return NotFound();

                // This runs before the required-question check, so the respondent stops counting
                // as active even when the method returns early below.
                await lastPassingActivityService.RemoveActiveRespondentAsync(respondentId);

                // Five or more attempts mark the passing failed and skip the required-question
                // check entirely.
                if (respondent.CountAttempt >= 5)
                {
                    finalType = "failed";
                }

                if (finalType != "failed" && finalType != "properly")
                {
                    //Проверка на необходимости прохождения вопросов с настройкой SetRequiredManual

                    var requiredQuestions = await ValidateRequiredQuestions(questionnaire.Id, respondent.Id);

                    // Only the first logic rule of the given question with ActionThen
                    // "RequiredManual" is considered.
                    var question = _context.Questions.Include(q => q.QuestionnaireLogics).FirstOrDefault(q => q.Id == questionId);
                    var questionnaireLogic = question?.QuestionnaireLogics.Where(ql => ql.ActionThen == "RequiredManual").FirstOrDefault();

                    bool requiredManual = false;
                    // With an "IfEqual" rule, the requirement is waived only when the respondent's
                    // stored answer equals EvaluatedValue exactly. With any other operation, the
                    // mere presence of the rule waives it.
                    if (questionnaireLogic != null && questionnaireLogic.Operation == "IfEqual")
                    {
                        var respondentAnswer = _context.RespondentAnswers.Where(ra => ra.QuestionId == questionId && ra.RespondentId == respondentId).FirstOrDefault();
                        if (respondentAnswer != null && respondentAnswer.AnswerValue != null)
                            requiredManual = questionnaireLogic.EvaluatedValue == respondentAnswer.AnswerValue ? true : false;
                    }
                    else
                        requiredManual = (questionnaireLogic != null ? true : false);

                    // If required questions are still open and not waived, the empty-string result
                    // is returned before anything about the passing is saved.
                    if (requiredQuestions.Count != 0 && !requiredManual)
                    {
                        return new ObjectResult("");
                    }
                }

                respondent.EndDate = DateTime.Now;

                // FinalType is stored here, so a later change to "moreExpert" or "redirect"
                // affects only the returned value, not the saved record.
                respondent.FinalType = finalType;
                respondent.ReviewStatus = 0;


                var questionnairePresentationSettings =
                    _context.QuestionnairePresentationSettings.Where(p => p.Id.ToString() == questionnaireId)
                        .FirstOrDefault();

                // Only the first stored random-order record for this respondent is removed.
                var lastAttempt =
                    _context.RespondedRandomOrderQuestions.Where(p => p.RespondentId == respondentId)
                        .FirstOrDefault();
                if (lastAttempt != null)
                    _context.RespondedRandomOrderQuestions.Remove(lastAttempt);


                //compute points 
                double summAnswers = 0;
                // Points are summed only when the questionnaire has at least one question without
                // manual expertise; otherwise the total stays 0. The sum covers every answer of
                // the respondent, so answers worth 2, 3.5 and 0 give 5.5.
                if (_context.Questions.Count(p => p.QuestionnaireId == questionnaire.Id && !p.ManualExpertise) != 0)
                {
                    var answers = _context.RespondentAnswers.Where(p => p.RespondentId == respondentId).ToList();
                    foreach (var answer in answers)
                    {
                        summAnswers += answer.Points;
                    }
                }
                respondent.TotalPoints = summAnswers;


                if (questionnaire.Type == "education")
                {
                    // For education questionnaires that show the total on finish, the returned
                    // type becomes "moreExpert" unless an earlier step already set "properly".
                    if ((questionnairePresentationSettings.ShowTotalResultOnFinish == true) && finalType != "properly")
                        finalType = "moreExpert";
                }

                // With RoleAssigmentMoment 1, roles change at finish. Action 0 adds a role and
                // Action 1 removes it. Membership is checked against the request's current
                // principal, so a role added here is not yet reflected in User during this
                // request.
                if (questionnaire.RoleAssigmentMoment == 1)
                {
                    var questionnaireRoleAssigments = _context.QuestionnaireRoleAssigments.Include(p => p.ApplicationRole).Where(x => x.QuestionnaireId == questionnaire.Id)
                        .Select(ra => new QuestionnaireRoleAssigment
                        {
                            Id = ra.Id,
                            ApplicationRoleName = ra.ApplicationRole.Name!,
                            Action = ra.Action
                        })
                        .ToList();

                    var currentUser = await GetCurrentUserAsync();

                    if (questionnaireRoleAssigments.Count > 0 && currentUser != null)
                    {
                        var insertQuestionnaireRoleAssigments = questionnaireRoleAssigments.Where(x => (x.Action == 0)).ToList();
                        var deleteQuestionnaireRoleAssigments = questionnaireRoleAssigments.Where(x => (x.Action == 1)).ToList();

                        foreach (var roleToAdd in insertQuestionnaireRoleAssigments)
                        {
                            if (!User.IsInRole(roleToAdd.ApplicationRoleName))
                                await userManager.AddToRoleAsync(currentUser, roleToAdd.ApplicationRoleName);
                        }
                        foreach (var roleToRemove in deleteQuestionnaireRoleAssigments)
                        {
                            if (User.IsInRole(roleToRemove.ApplicationRoleName))
                                await userManager.RemoveFromRoleAsync(currentUser, roleToRemove.ApplicationRoleName);
                        }
                        deleteQuestionnaireRoleAssigments = null;
                    }
                    questionnaireRoleAssigments = null;
                    currentUser = null;
                }

                await respondentsDataManager.UpdateAsync(respondent);
                // This cookie holds the respondent id that Finish parses; it has no expiry, so it
                // lasts only for the browser session.
                Response.Cookies.Append($"{Constants.Cookies.PassingInc}{questionnaireId}", respondent.Id.ToString(), new CookieOptions { Secure = true, HttpOnly = true });

                ApplicationUser? appUserAuthors = null;
                QuestionnaireAuthors? appUserAuthorsData = null;

                // Without a request-culture feature, dates in notifications are formatted with the
                // invariant culture.
                CultureInfo uiCulture =
                    HttpContext.Features.Get<IRequestCultureFeature>()?.RequestCulture?.UICulture ?? CultureInfo.InvariantCulture;

                //send email
                var notificationSettings =
                    _context.QuestionnaireNotificationSettings.FirstOrDefault(
                        p => p.Id == respondent.QuestionnaireId);

                if (notificationSettings.SendNotificationsOnEmail)
                {
                    var emailAddressValidation = new EmailAddressAttribute();

                    List<string> emailAuthors = notificationSettings.Emails.Split(',').Select(e => e.Trim().ToLower()).Where(e => emailAddressValidation.IsValid(e)).ToList();
                    // The author with AccessLevel 0 is loaded here and reused by the SMS branch if
                    // that branch also runs.
                    appUserAuthorsData = _context.QuestionnaireAuthors.FirstOrDefault(qa => qa.QuestionnaireId == questionnaire.Id && qa.AccessLevel == 0);
                    appUserAuthors = _context.Users.FirstOrDefault(u => u.Id == appUserAuthorsData.UserId);

                    try
                    {
                        // The catch only covers failing to queue the work item; errors inside the
                        // queued sending run on the thread pool and are not caught here.
                        ThreadPool.QueueUserWorkItem(state => StartSendingEmails(emailAuthors, questionnaire, respondent, appUserAuthorsData, uiCulture, emailSender));
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                    }
                }

                // Every author of the questionnaire gets a system notification, sent one at a time
                // and awaited before moving on.
                var questionnaireAuthorsNotifications = _context.QuestionnaireAuthors.Where(qa => qa.QuestionnaireId == questionnaire.Id).ToList();
                var notificationService = new SystemNotificationsSender(null, userManager);
                for (var index = 0; index < questionnaireAuthorsNotifications.Count; index++)
                {
                    var notification = new SystemsNotification()
                    {
                        Body =
                            @$"Уважаемые коллеги!
                        Прошу обратить внимание, что в {questionnaire.Type + " " + questionnaire.Id} ""{questionnaire.Title}""
                        е закончил тестирование {localizer["RespondentFinished"].Value}){respondent.EndDate.ToString(uiCulture)}",
                        Subject = localizer["QuestionnaireConnect"].Value,
                        FromUserId = "",
                        ToUserId = questionnaireAuthorsNotifications[index].UserId,
                        CreationDate = DateTime.Now
                    };
                    await notificationService.SendNotification(notification, false);
                }

                if (notificationSettings.SendNotificationsOnPhone)
                {
                    var phonePersonal = "";
                    if (appUserAuthors == null)
                    {
                        appUserAuthorsData = _context.QuestionnaireAuthors.FirstOrDefault(qa => qa.QuestionnaireId == questionnaire.Id && qa.AccessLevel == 0);
                        appUserAuthors = _context.Users.FirstOrDefault(u => u.Id == appUserAuthorsData.UserId);
                    }
                    phonePersonal = appUserAuthors.PhoneNumber;
                    var phones = notificationSettings.Phones ?? "";

                    // The author's personal number is prepended with a ";" separator unless the
                    // list already contains it. For example, personal "+1999" and list "+1 (555)
                    // 123" give "+1999;+1 (555) 123", which normalizes to "+1999;+1555123".
                    if (!string.IsNullOrEmpty(phonePersonal) && !phones.Contains(phonePersonal))
                        phones = phonePersonal + (phones != "" ? ";" + phones : "");

                    //Нормализация телефонов, могут приходить в разных форматах
                    phones = phones.Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", "").Replace(",", "").Replace(")", "");
                    try
                    {
                        ThreadPool.QueueUserWorkItem(state => StartSendingSms(phones, questionnaire, respondent, appUserAuthorsData, uiCulture, smsSender));
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                    }
                }

                //email for responden
                try
                {
                    // This block has its own try, so a failed respondent email is logged without
                    // stopping the redirect handling below.
                    if (notificationSettings.SendNotificationsToRespondents)
                    {
                        var responden = _context.Respondents.FirstOrDefault(p => p.Id == respondent.Id);
                        var appUsers = _context.Users.Include(p => p.Region).Include(p => p.Country).FirstOrDefault(
                            p => p.Id == respondent.UserId);

                        var subject =
                            MessagePatternHelper.GetReplacedString(notificationSettings.Subject, appUsers);
                        // The navigation placeholder is kept and followed by the site's scheme and
                        // host, so the pattern can add a path after the placeholder.
                        var message =
                            MessagePatternHelper.GetReplacedString(notificationSettings.Message, appUsers)?.Replace("{{navigation_link}}", "{{navigation_link}}" + Request.Scheme.ToString() + "://" + Request.Host);
                        // The address entered during the passing takes precedence; the account
                        // email is used only when none was stored.
                        if (!String.IsNullOrEmpty(respondent.Email))
                            await emailSender.SendEmailAsync(respondent.Email, subject, message, ViewData["ActiveRespodent_Culture"].ToString());
                        else
                            if (appUsers != null) await emailSender.SendEmailAsync(appUsers.Email, subject, message, ViewData["ActiveRespodent_Culture"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }

                // A failed passing keeps "failed" even when redirect targets are configured.
                if (!string.IsNullOrEmpty(questionnairePresentationSettings.RedirectToLinkOnFinish) &&
                        (finalType != "failed"))
                {
                    finalType = "redirect";
                }
                if (!string.IsNullOrEmpty(questionnairePresentationSettings.RedirectToReportOnFinish) &&
                        (finalType != "failed"))
                {
                    finalType = "redirect";

                    // The respondent id is encrypted with the AppSecret setting before being
                    // placed in the cookie read by the report redirect.
                    Response.Cookies.Append("finished_respondent_ID", new Encryptor(configuration["AppSecret"]).Encrypt($"{respondent.Id}"));
                }
                return new ObjectResult(finalType);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new ObjectResult(finalType);
            }
        }
    }
}
