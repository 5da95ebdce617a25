/*
 * Sends one email, or the same subject and message to a list of addresses; the sender display name
 * has a default.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Mail;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Services
{
    public interface IEmailSender
    {
        Task SendEmailAsync(string email, string subject, string message, string fromName = "Questionnaire Studio Pro");
        Task SendEmailsAsync(List<string> emails, string subject, string message, string fromName = "Questionnaire Studio Pro");
    }

}
