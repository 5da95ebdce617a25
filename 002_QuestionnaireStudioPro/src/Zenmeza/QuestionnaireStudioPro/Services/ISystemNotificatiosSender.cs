/*
 * Sends system notifications to one user, from a prepared SystemsNotification, or to a role; each
 * call also states whether an email goes out.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Localization;
using Zenmeza.QuestionnaireStudioPro.Models;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Options;
using static Zenmeza.QuestionnaireStudioPro.Models.ApplicationUser;

namespace Zenmeza.QuestionnaireStudioPro.Services
{
    public interface ISystemNotificatiosSender
    {
        Task SendNotification(string subject, string body, string targetUserId, string senderUserId, bool sendEmail);
        Task SendNotification(SystemsNotification sn, bool sendEmail);
        /// <summary>
        /// Takes the role name first, while the user overload takes its target after the body.
        /// </summary>
        Task SendNofification(string roleName, string subject, string body, string senderUserId, bool sendEmail);
    }
}
