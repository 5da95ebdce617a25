/*
 * Gates the start of a questionnaire pass and records extra entries during it. A password and
 * captcha check keeps an attempt counter and a lockout start time in memory cache for each
 * settings id and client IP address. A sign-code check on a respondent allows a limited number of
 * wrong codes and then disqualifies. Numbered extended records for a question are inserted with
 * raw SQL. The last two actions only find respondents that belong to the current user, or to the
 * empty-Guid user when nobody is signed in.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Collections.Generic;
using System.Data.Common;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using System.Linq.Expressions;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;
using Microsoft.AspNetCore.Authentication;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Localization;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        [HttpPost]
        public async Task<IActionResult> SetCapchaSettings(string pswd, string rpHash, string rpCode, string _c)
        {
            var qrSettings = _context.QuestionnaireRestrictionsSettings.FirstOrDefault(x => x.Id.ToString() == _c);
            // 300 seconds are reported when no lockout is running.
            var timeout = TimeSpan.FromMinutes(5).TotalSeconds;
            var opt = new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(5));
            // Keys are scoped by settings id and remote IP, so each client and questionnaire keeps
            // its own counter and lockout.
            var cacheKeySuffix = $":{_c}:{HttpContext.Connection.RemoteIpAddress}";
            var captchaKey = "isShowingCaptcha" + cacheKeySuffix;
            var timeoutKey = "isTimeoutStarted" + cacheKeySuffix;
            var isLockedOut = memoryCache.TryGetValue(timeoutKey, out _);
            // True only when a password is set and either a lockout is active or the password
            // differs; while a lockout runs, even the right password counts as a failure.
            var timeoutEstablished = !string.IsNullOrEmpty(qrSettings.Password) && (isLockedOut || qrSettings.Password != pswd);
            // Set when captcha is enabled and the hash of rpCode differs from the posted rpHash.
            var isCorrectCapcha = qrSettings.CapchaEnabled && this.rpHash(rpCode) != rpHash;
            // With no failure the counter is never read, and 5 is returned as it stands.
            var attempsint = 5;

            // The first failure stores 4, and each later failure lowers it by one; the fifth
            // failure reaches 0, which is turned into -1, and a lockout with five-minute absolute
            // expiry starts, e.g. 4, 3, 2, 1, then -1.
            if (timeoutEstablished && memoryCache.TryGetValue(captchaKey, out attempsint))
            {
                if (attempsint > 0)
                {
                    attempsint--;
                    // Written without options, so the counter has no expiry until it is reset or
                    // replaced by the -1 entry.
                    memoryCache.Set(captchaKey, attempsint);
                }

                if (attempsint == 0)
                {
                    attempsint = -1;
                    memoryCache.Set(timeoutKey, DateTime.Now, opt);
                    memoryCache.Set(captchaKey, attempsint, opt);
                }

                if (memoryCache.TryGetValue(timeoutKey, out var timeoutRaw))
                {
                    var timeoutStart = (DateTime)timeoutRaw;
                    DateTime currentTime = DateTime.Now;
                    // Remaining seconds are 300 minus the time since the lockout began, e.g. two
                    // minutes in gives 180.
                    timeout = TimeSpan.FromMinutes(5).TotalSeconds - (currentTime - timeoutStart).TotalSeconds;
                }
            }
            else if (timeoutEstablished)
            {
                attempsint = 4;
                memoryCache.Set(captchaKey, attempsint);
            }

            // A pass with no password failure and no captcha mismatch clears both entries and
            // resets the count.
            if (!timeoutEstablished && !isCorrectCapcha)
            {
                memoryCache.Remove(timeoutKey);
                memoryCache.Remove(captchaKey);
            }

            var captchaState = (new { isCorrectCapcha, timeoutEstablished, timeout, attempsint });

            return new ObjectResult(captchaState);
        }

        [HttpPost]
        public async Task<IActionResult> SetRespondentAuth(int rid, string signCode)
        {
            var userId = (await GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
            var respondent = _context.Respondents.FirstOrDefault(x => x.Id == rid && x.UserId == userId);
            // Each wrong code raises CountAttempt and answers with status 500; once CountAttempt
            // reaches 5, every later call disqualifies, even with the right code, e.g. a fifth
            // wrong code sets it to 5 and the next call ends the pass.
            if (respondent.CountAttempt < 5 && signCode == respondent.SignCode)
            {
                respondent.IsSigned = true;
            }
            else
            {
                if (respondent.CountAttempt < 5)
                {
                    respondent.CountAttempt++;
                    HttpContext.Response.StatusCode = 500;
                }
                else
                {
                    respondent.FinalType = "disauth";
                    // The presentation settings share their Id with the respondent's
                    // QuestionnaireId.
                    var settings = _context.QuestionnairePresentationSettings.Where(x => x.Id == respondent.QuestionnaireId).FirstOrDefault();
                    var final = new FinishViewModel()
                    {
                        ResultMessage = settings.DisqualificationText,
                        QuestionnaireId = respondent.QuestionnaireId.ToString(),
                        ResultType = "disauth"
                    };

                    if (settings.ShowRelatedQuestionnaires)
                    {
                        final.MoreQuestionnaires = GetMoreAuthorsQuestionnaires(settings.Id);
                    }

                    final.IsResultsRestricted = settings.AccessToResult == 2;
                    // The disqualified state is saved before the restricted finish page is
                    // rendered.
                    await respondentsDataManager.UpdateAsync(respondent);
                    appSettingsService.SetApplicationSettings(this);
                    return View("Views/Passing/FinishRestricted.cshtml", final);
                }
                await respondentsDataManager.UpdateAsync(respondent);
                return new EmptyResult();
            }
            await respondentsDataManager.UpdateAsync(respondent);
            return new EmptyResult();
        }

        [HttpPost]
        public async Task<IActionResult> SaveRespondentExtendedRecord(int rid, string pid)
        {
            try
            {
                var userId = (await GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
                // Record names are numeric strings per respondent and question; the new name is
                // the highest existing one plus one, e.g. names 1, 2 and 5 give "6", and the first
                // record gets "1".
                var extendedPages = _context.RespondentExtendedRecords.Where(x => x.RespondentId == rid && x.QuestionId.ToString() == pid).ToList();
                var lastRecordNumber = 0;

                if (extendedPages.Count != 0)
                {
                    lastRecordNumber = extendedPages.Max(x => Convert.ToInt32(x.Name));
                }

                var record = new RespondentExtendedRecord
                {
                    Date = DateTime.Now,
                    RespondentId = _context.Respondents.First(x => x.Id == rid && x.UserId == userId).Id,
                    QuestionId = Guid.Parse(pid),
                    Name = (++lastRecordNumber).ToString()
                };

                // The insert runs directly on the context's connection, and RETURNING yields the
                // generated Id as the command's single scalar.
                var conn = _context.Database.GetDbConnection();
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = @" insert into ""RespondentExtendedRecords"" (""Name"", ""RespondentId"", ""QuestionId"", ""Date"") VALUES(@name, @respondentId, @questionId, @date) RETURNING ""Id"";";
                    AddParameter(cmd, "name", record.Name);
                    AddParameter(cmd, "respondentId", record.RespondentId);
                    AddParameter(cmd, "questionId", record.QuestionId);
                    AddParameter(cmd, "date", record.Date);
                    var response = await cmd.ExecuteScalarAsync();
                    record.Id = (int)response;
                }
                conn.Close();

                return new ObjectResult(record.Id);
            }
            catch (Exception exception)
            {
                Log.Error(exception, exception.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }

            // Values are bound as named parameters rather than written into the SQL text.
            void AddParameter(DbCommand command, string name, object value)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = name;
                parameter.Value = value;
                command.Parameters.Add(parameter);
            }
        }
    }
}
