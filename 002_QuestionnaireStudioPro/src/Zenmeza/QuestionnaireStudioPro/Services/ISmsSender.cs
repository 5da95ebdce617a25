/*
 * Sends a text message to one number asynchronously and returns a string array, whose contents the
 * implementation defines.
 */
using AspNet.Security.OAuth.Vkontakte;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using System.Net.Mail;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Services
{
    public interface ISmsSender
    {
        Task<string[]> SendSmsAsync(string number, string message);
    }

}
