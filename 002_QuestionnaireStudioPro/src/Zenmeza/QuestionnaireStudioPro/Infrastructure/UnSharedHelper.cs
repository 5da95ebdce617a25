using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Keeps a questionnaire with one editor at a time: every saved change records its author and
    /// time on the questionnaire, and another user may edit it only once that author has left it
    /// alone for the lock period.
    /// </summary>
    public class UnSharedHelper
    {
        /// <summary>
        /// How long the last editor keeps the questionnaire after his last change.
        /// </summary>
        public static readonly TimeSpan EditLockPeriod = TimeSpan.FromMinutes(10);

        /// <summary>
        /// Texts (localizer keys) of the notification a user gets when a questionnaire is shared
        /// with him: the subject by access level, then the body, which names the sharing user,
        /// and its ending by access level.
        /// </summary>
        public const string CreateAssessmentsNotificationViewPermisionSubject = "A questionnaire was shared with you for viewing:";
        public const string CreateAssessmentsNotificationFullPermisionSubject = "A questionnaire was shared with you for expert review:";
        public const string CreateAssessmentsNotificationEditPermisionSubject = "A questionnaire was shared with you for editing:";
        public const string CreateAssessmentsNotificationAnalyticPermisionSubject = "A questionnaire was shared with you for analysis:";
        public const string YouHaveBeenGivenEditPermisionBody = "You have been given access by ";
        public const string YouHaveBeenGivenViewPermisionBody2 = " to view the questionnaire";
        public const string YouHaveBeenGivenFullPermisionBody2 = " to review the answers of the questionnaire";
        public const string YouHaveBeenGivenEditPermisionBody2 = " to edit the questionnaire";
        public const string YouHaveBeenGivenAnalyticPermisionBody2 = " to analyse the answers of the questionnaire";

        private readonly QuestionnaireProvider _questionnaireProvider;

        public UnSharedHelper(QuestionnaireProvider questionnaireProvider)
        {
            _questionnaireProvider = questionnaireProvider;
        }

        /// <summary>
        /// True when the user may edit the questionnaire now: nobody has edited it yet, the user
        /// was its last editor, or the last editor's lock has run out.
        /// </summary>
        public bool IsAccessable(ApplicationUser user, Questionnaire questionnaire)
        {
            if (user == null || questionnaire == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(questionnaire.LastUserId) || questionnaire.LastUserId == user.Id)
            {
                return true;
            }

            return DateTime.Now - questionnaire.LastUserEditTime >= EditLockPeriod;
        }

        /// <summary>
        /// Records the user as the questionnaire's last editor and saves every pending change of
        /// the context; the cached copy of the questionnaire is dropped so the next check reads
        /// the new editor.
        /// </summary>
        public async Task UpdateDatabase(ApplicationDbContext context, Questionnaire questionnaire, ApplicationUser user)
        {
            if (questionnaire != null && user != null)
            {
                SetLastUser(questionnaire, user);

                // A questionnaire read outside this context (e.g. the cached copy) is saved
                // through the tracked instance if there is one, else attached as modified.
                var tracked = context.Questionnaires.Local.FirstOrDefault(q => q.Id == questionnaire.Id);

                if (tracked == null)
                {
                    context.Entry(questionnaire).State = EntityState.Modified;
                }
                else if (!ReferenceEquals(tracked, questionnaire))
                {
                    SetLastUser(tracked, user);
                }
            }

            await context.SaveChangesAsync();

            if (questionnaire != null)
            {
                _questionnaireProvider.ClearQuestionnaire(questionnaire.Id);
            }
        }

        private static void SetLastUser(Questionnaire questionnaire, ApplicationUser user)
        {
            questionnaire.LastUserId = user.Id;
            questionnaire.LastUserName = user.UserName;
            questionnaire.LastUserEditTime = DateTime.Now;
        }
    }
}
