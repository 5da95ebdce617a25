/*
 * Renders the settings page for one questionnaire, where the page's section is picked by the
 * settingType route segment. It loads the questionnaire and redirects when there is none or when
 * the type segment in the URL differs from the stored type. It copies several application-wide URL
 * settings and a cached script value into ViewData. It then checks the current user's author rows
 * or role, and builds a SettingsViewModel whose SettingsObject depends on the section. Users the
 * unshared helper rejects get a restricted view with no section data. Any exception inside the
 * action is logged and answered with an empty 500 response.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.SettingsViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Models;
using Serilog;
using System;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.QuestionnaireValidation;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class SettingsController : Controller
    {
        /// <summary>
        /// isNew is not part of the route template, so model binding takes it from the query
        /// string, or it is false when absent.
        /// </summary>
        [Route("/settings/{settingType}/{QuestionnaireType}/{questionnaireId}")]
        [HttpGet]
        public async Task<IActionResult> Settings(string questionnaireId, string QuestionnaireType, string settingType, [FromServices] QuestionnaireValidator questionnaireValidator, bool isNew)
        {
            try
            {
                // A null result stops the request here, before any settings or user lookups run.
                var questionnaire = GetQuestionnaire(questionnaireId);
                if (questionnaire == null)
                {
                    return LocalRedirect(Routes.GO_BACK_FORM_NOT_FOUND);
                }

                // Only the URL segment is lowercased. For example, "Survey" in the URL matches a
                // stored type of "survey", but a different type redirects to the same action with
                // the stored type in its place.
                if (QuestionnaireType.ToLower() != questionnaire.Type)
                {
                    return RedirectToAction("Settings", new { settingType = settingType, QuestionnaireType = questionnaire.Type, questionnaireId = questionnaireId });
                }
                // Each setting is a separate query by name, and a missing row becomes an empty
                // string in ViewData below.
                var notificationUrl = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "NotificationUrl");
                var assetUrl = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "AssetUrl");
                var mobileFacebookURL = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "MobileFacebookURL");
                var mobileWhatsappURL = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "MobileWhatsappURL");
                var mobileTwitterURL = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "MobileTwitterURL");
                // When the script settings are not in the cache, pageScriptSettings stays null and the helper
                // script value becomes empty.
                memoryCache.TryGetValue("QuestionnairePageScriptSettings", out IConfiguration pageScriptSettings);
                // The value is read only when the cached configuration exists; a missing key or
                // missing cache entry both end as "" in ViewData.
                var mobileEncodingHelperJavascript = pageScriptSettings == null ? "" : pageScriptSettings["MobileEncodingHelperJavascript"];
                ViewData["NotificationUrl"] = (notificationUrl != null) ? notificationUrl.SettingValue : "";
                ViewData["AssetUrl"] = (assetUrl != null) ? assetUrl.SettingValue : "";
                ViewData["MobileFacebookURL"] = (mobileFacebookURL != null) ? mobileFacebookURL.SettingValue : "";
                ViewData["MobileWhatsappURL"] = (mobileWhatsappURL != null) ? mobileWhatsappURL.SettingValue : "";
                ViewData["MobileTwitterURL"] = (mobileTwitterURL != null) ? mobileTwitterURL.SettingValue : "";
                ViewData["MobileEncodingHelperJavascript"] = !string.IsNullOrEmpty(mobileEncodingHelperJavascript) ? mobileEncodingHelperJavascript.ToLowerInvariant() : "";
                // The current user must hold an author row on this questionnaire with Full access
                // or the creator flag, or be in the respondents-manager role. For example, a
                // single row with a lower access level and IsCreator false, and no role, leads to
                // the 403 route.
                var user = await GetCurrentUserAsync();
                var questionnaireAuthors = _context.QuestionnaireAuthors.Where(x => x.QuestionnaireId == questionnaire.Id && x.UserId == user.Id).ToList();
                if (!questionnaireAuthors.Any(x => x.AccessLevel == QuestionnaireAccessLevel.Full || x.IsCreator) && !User.IsInRole(AppData.Role_RespondentsManager))
                {
                    return LocalRedirect(Routes.GO_BACK_ERROR_403);
                }
                // These base fields are filled for every section; only SettingsObject varies in
                // the switch below.
                var settingsViewModel = new SettingsViewModel
                {
                    QuestionnaireId = questionnaireId,
                    QuestionnaireTitle = questionnaire.Title,
                    QuestionnaireType = questionnaire.Type,
                    SettingType = settingType,
                    Status = questionnaire.Status,
                    UserFolder = user.Folder
                };
                // In restricted mode the section data is skipped entirely. The application
                // settings and access levels are still set here because this path returns before
                // the shared code at the end.
                if (!unSharedHelper.IsAccessable(user, questionnaire))
                {
                    settingsViewModel.IsRestricted = true;
                    settingsViewModel.LastUserName = questionnaire.LastUserName;
                    appSettingsService.SetApplicationSettings(this);
                    ViewData["QuestionnaireAccessLevels"] = GetQuestionnaireAccessLevels(questionnaire.Id, user.Id);
                    return View(settingsViewModel);
                }
                // The return URL reuses the request's own type segment, which has already passed
                // the comparison above.
                var returnPageURL = Url.Action("Settings", new { settingType = settingType, QuestionnaireType = QuestionnaireType, questionnaireId = questionnaire.Id });
                switch (settingType)
                {
                    case SettingType.Presentation:
                        // Presentation, restriction and notification settings rows share the
                        // questionnaire's Id. They are matched by comparing the Id's string form
                        // to the raw route value.
                        var presentationSettings = _context.QuestionnairePresentationSettings.FirstOrDefault(x => x.Id.ToString() == questionnaireId);
                        var backgroundImgFileName = presentationSettings.BackgroundImgFileName;
                        var numberOfQuestions = _context.Questions.Count(x => x.QuestionnaireId == presentationSettings.Id);
                        // The rows arrive ordered by OrderId and are re-sorted by BeginInterval
                        // below. Because LINQ OrderBy is stable, ties keep OrderId order. For
                        // example, (Begin 10, Order 2), (Begin 5, Order 3), (Begin 10, Order 1)
                        // become 5/3, 10/1, 10/2.
                        var randomIntervalQuestions = _context.RandomIntervalQuestions.Where(x => x.PresentationSettingId == presentationSettings.Id).OrderBy(x => x.OrderId).ToList();
                        settingsViewModel.SettingsObject = new PresentationSettingsViewModel
                        {
                            BackgroundImgFileName = backgroundImgFileName,
                            PresentationSettings = presentationSettings,
                            QuestionnaireId = questionnaireId,
                            QuestionnaireType = questionnaire.Type,
                            ReturnPageURL = returnPageURL,
                            RandomIntervalQuestions = randomIntervalQuestions.OrderBy(x => x.BeginInterval).ToList()
                        };
                        break;
                    case SettingType.Restriction:
                        var restrictionSettings = _context.QuestionnaireRestrictionsSettings.FirstOrDefault(x => x.Id.ToString() == questionnaireId);
                        // The signature flags live on the questionnaire, so they are copied onto
                        // the restrictions object the view binds to.
                        restrictionSettings.EmailSignatureEnabled = questionnaire.EmailSignature;
                        restrictionSettings.PhoneSignatureEnabled = questionnaire.PhoneSignature;
                        settingsViewModel.SettingsObject = new RestrictionSettingsViewModel
                        {
                            RestrictionsSettings = restrictionSettings,
                            MaxLicenseAllowedRespondents = licenseValidator.MaxRegisteredUsersCount,
                            QuestionnaireId = questionnaireId,
                            QuestionnaireType = questionnaire.Type,
                            ReturnPageURL = returnPageURL
                        };
                        break;
                    case SettingType.Access:
                        settingsViewModel.SettingsObject = new AccessSettingsViewModel
                        {
                            QuestionnaireId = questionnaireId,
                            ReturnPageURL = returnPageURL
                        };
                        break;
                    case SettingType.Sharing:
                        settingsViewModel.SettingsObject = new SharingSettingsViewModel
                        {
                            QuestionnaireId = questionnaire.Id,
                            ReturnPageURL = returnPageURL,
                            Embedded = $@"<iframe src=""{Request.Scheme + "://" + Request.Host.ToString()}/f/{questionnaire.Id}?embedded=1"" width=""100%"" height=""100%"" style=""border: none; overflow: hidden;"" ></iframe>"
                        };
                        break;
                    case SettingType.Notification:
                        var notificationSettingsobj = _context.QuestionnaireNotificationSettings.FirstOrDefault(x => x.Id.ToString() == questionnaireId);
                        settingsViewModel.SettingsObject = new NotificationSettingsViewModel
                        {
                            NotificationSettings = notificationSettingsobj,
                            QuestionnaireId = questionnaireId,
                            QuestionnaireType = questionnaire.Type,
                            ReturnPageURL = returnPageURL
                        };
                        break;
                    case SettingType.Embedding:
                        // The Embedding section receives the questionnaire entity itself rather
                        // than a dedicated view model.
                        settingsViewModel.SettingsObject = questionnaire;
                        break;
                    // Integration leaves SettingsObject null, so its view works from the base
                    // model and ViewData alone.
                    case SettingType.Integration:
                        break;
                    // The default branch serves the basic section and also any settingType value
                    // that matches no case above.
                    default:
                        var questionnaireTags = _context.QuestionnaireTags.Where(x => x.QuestionnaireId == questionnaire.Id).Select(x => x.TagName).ToArray();
                        // Tag names are comma-joined. For example, ["a","b"] becomes "a,b", and no
                        // tags give "".
                        var tags = string.Join(",", questionnaireTags);
                        var questionnaireIsValidResult = await questionnaireValidator.Validate(questionnaire.Id);
                        var isValidQuestionnaire = await licenseValidator.IsValidQuestionnaireAsync(questionnaire.Id);
                        // The license message is added only when the license check fails and the
                        // questionnaire is not in the NotActive status. An inactive questionnaire
                        // therefore never shows it.
                        if (!isValidQuestionnaire && questionnaire.Status != (int)QuestionnaireStatus.NotActive)
                        {
                            questionnaireIsValidResult.Errors.Add(localizer[ErrorMessages.InvitationExpirationDate]);
                        }
                        // A new questionnaire gets the free-trial message in the same error list
                        // the view shows.
                        if (isNew)
                        {
                            questionnaireIsValidResult.Errors.Add(localizer[ErrorMessages.FreeTrialVersionModeMessage]);
                        }
                        settingsViewModel.SettingsObject = new BasicSettingsViewModel
                        {
                            QuestionnaireId = questionnaireId,
                            Description = questionnaire.Description,
                            LogoFileName = questionnaire.LogoFileName,
                            QuestionnaireTitle = questionnaire.Title,
                            Status = questionnaire.Status,
                            Tags = tags,
                            RoleAssigmentMoment = questionnaire.RoleAssigmentMoment,
                            CanActivateQuestionnaire = licenseValidator.CanActivateQuestionnaire(),
                            IsLicenseActive = licenseValidator.IsLicenseActive(),
                            IsQuestionnaireValid = questionnaireIsValidResult.Successed,
                            QuestionnaireValidationResult = questionnaireIsValidResult
                        };
                        break;
                }
                // This is the same application-settings and access-level setup as in the
                // restricted branch, done once for every non-restricted section.
                appSettingsService.SetApplicationSettings(this);
                ViewData["QuestionnaireAccessLevels"] = GetQuestionnaireAccessLevels(questionnaire.Id, user.Id);
                return View(settingsViewModel);
            }
            catch (Exception ex)
            {
                // Failures produce a bare 500 with no body instead of a redirect, so the client
                // receives no page content.
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }
    }
}
