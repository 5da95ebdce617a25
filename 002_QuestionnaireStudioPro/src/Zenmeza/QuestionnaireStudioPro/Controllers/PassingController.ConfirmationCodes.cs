/*
 * Issues a six-digit confirmation code to a respondent by email or by SMS. Each action finds the
 * respondent by the route id and the current user, or the empty Guid string when no one is signed
 * in. It stores the code, the time it was issued and the contact on the record, then sends the
 * code. A new code is issued only when none exists or the last one is at least ten minutes old;
 * otherwise a different localized message is returned. Errors are logged and answered with a third
 * localized message.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        [HttpGet("SendEmailConfirmationCode/{code}")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> SendEmailConfirmationCode(int code, string email, [FromServices] IEmailSender emailSender)
        {
	        try
	        {
		        var userId = (await GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
		        var respondent = _context.Respondents.FirstOrDefault(e => e.Id == code && e.UserId == userId);
		        // Never-issued codes have the default DateTime. With a code issued at 9:55, a
		        // request at 10:04 (9 minutes) gets no new code, while one at 10:05 (10 minutes)
		        // does.
		        if (respondent.SignDate == default(DateTime) ||
		            new TimeSpan(DateTime.Now.Ticks - respondent.SignDate.Ticks).TotalMinutes >= 10)
		        {
			        respondent.SignDate = DateTime.Now;
			        // The upper bound of GetInt32 is exclusive, so codes run from 100000 to 999998
			        // and always have six digits.
			        respondent.SignCode = RandomNumberGenerator.GetInt32(100000, 999999).ToString();
			        respondent.Email = email;
			        // The record is saved before sending, so if the send throws, the new SignDate
			        // already starts the ten-minute wait.
			        await respondentsDataManager.UpdateAsync(respondent);
                    await emailSender.SendEmailAsync(email, (string) localizer["181813"], (string) localizer["181817"] + respondent.SignCode,
				        "181882");
			        return Json(localizer["186601"]);
		        }

		        return Json(localizer["186648"]);
	        }
	        catch (Exception ex)
	        {
		        Log.Error(ex, ex.Message);
		        return Json(localizer["185030"]);
    }
}

        [HttpGet("SendMobileConfirmationCode/{code}")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> SendMobileConfirmationCode(int code, string mobil, [FromServices] ISmsSender smsSender)
        {
	        try
	        {
		        var userId = (await GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
		        var respondent = _context.Respondents.FirstOrDefault(e => e.Id == code && e.UserId == userId);
		        // Email and SMS codes share SignDate and SignCode, so a code sent by one channel
		        // also blocks the other for ten minutes and is replaced by the next one issued.
		        if (respondent.SignDate == default(DateTime) ||
		            new TimeSpan(DateTime.Now.Ticks - respondent.SignDate.Ticks).TotalMinutes >= 10)
		        {
			        respondent.SignDate = DateTime.Now;
			        respondent.SignCode = RandomNumberGenerator.GetInt32(100000, 999999).ToString();
			        // The mobile number goes into Phone, where the email action fills Email
			        // instead.
			        respondent.Phone = mobil;
			        await respondentsDataManager.UpdateAsync(respondent);
                    await smsSender.SendSmsAsync(mobil,(string) localizer["182005"] + respondent.SignCode);
			        return Json(localizer["180522"]);
		        }

		        return Json(localizer["180631"]);
	        }
	        catch (Exception ex)
	        {
		        Log.Error(ex, ex.Message);
                return Json(localizer["180489"]);
            }
        }
    }
}
