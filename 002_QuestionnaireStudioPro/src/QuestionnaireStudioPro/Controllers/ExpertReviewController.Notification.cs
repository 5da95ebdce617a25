/*
 * Notificate tells a respondent that their questionnaire answers received an expert evaluation. It
 * acts only when the respondent has a user id other than the empty Guid string and the
 * questionnaire has at least one question flagged for manual expertise. One HTML body, linking to
 * the respondent's MyAnswers page built from the current request's scheme and host, is used both
 * for a SystemsNotification row and for the email. The row is saved before the address is looked
 * up, so it stays stored even when no address is found or sending fails.
 */
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Quartz;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Controllers
{
    [Authorize]
    public partial class ExpertReviewController : Controller
    {
        /// <summary>
        /// Отправка уведомления пользователю
        /// </summary>
        protected async Task Notificate(Questionnaire questionnaire, Respondent respondent)
        {
            // The check queries the stored questions by questionnaire id rather than reading the
            // questionnaire object's own data.
            bool isManualExpert = _context.Questions.Any(q => q.QuestionnaireId == questionnaire.Id && q.ManualExpertise);
            if (respondent.UserId != Guid.Empty.ToString()  && isManualExpert)
            {
                string body = "Вам поставлена экспертная оценка по результатам ответов на анкету "
                    + $"<a href='{Request.Scheme}://{Request.Host}/Anketirovanie/MyAnswers/{respondent.Id}'>{localizer["ForQuestionnarieExpertization"].Value}</a>"
                    + $".<br><br>{localizer["Подробнее"]}: <a href='{Request.Scheme}://{Request.Host}/Anketirovanie/MyAnswers/{respondent.Id}'>{Request.Scheme}://{Request.Host}/Anketirovanie/MyAnswers/{respondent.Id}</a>"
                    + ".";
                // FromUserId is an empty string, so the sender is not a user account.
                var notification = new SystemsNotification { Body = body, Subject = localizer["ForQuestionnarieExpertization"].Value, FromUserId = "", ToUserId = respondent.UserId,  CreationDate = DateTime.Now };
                _context.SystemsNotifications.Add(notification);
                _context.SaveChanges();

                // The address starts from the linked account and is null when no user matches.
                string email = _context.Users.FirstOrDefault(u => u.Id == respondent.UserId)?.Email;

                // A non-empty address stored on the respondent wins over the account's address.
                if (!string.IsNullOrEmpty(respondent.Email) && email != respondent.Email)
                {
                    email = respondent.Email;
                }

                if (!string.IsNullOrEmpty(email))
                {
                    await emailSender.SendEmailAsync(email, localizer["ForQuestionnarieExpertization"], body, "notify");
                }
            }
        }
    }
}
