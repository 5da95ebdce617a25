/*
 * Serves the page where a respondent takes a questionnaire, for both GET and POST. It loads the
 * questionnaire and its presentation and restriction settings, then runs a chain of gates: status,
 * password, captcha, respondent cap, registered-only, re-participation and schedule. Any failed
 * gate redirects to Close. It then resumes the respondent named by the "runAt{id}" cookie or
 * creates a new one, locating new ones by IP. Finally it builds the per-respondent question list
 * and renders the full view, or the "_Run" partial for pjax requests. Any exception is logged and
 * answered with an empty 500.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Serilog;
using HtmlAgilityPack;
using static Zenmeza.QuestionnaireStudioPro.Models.Enumerations.Enumerations;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using System.Collections.Specialized;

namespace Zenmeza.QuestionnaireStudioPro.Controllers;

public partial class PassingController : Controller
{
	[HttpGet]
	[HttpPost]
	[AllowAnonymous]
	[ResponseCache(NoStore = true, Duration = 0, Location = ResponseCacheLocation.None)]
	public async Task<IActionResult> Run(Guid id, string? password = null, string capchaKey = "", string capchaValue = "", bool pjax = false)
	{
		try
		{
			// Before start pass

			appSettingsService.SetApplicationSettings(this);

			// Every settings row is loaded and then filtered in memory by questionnaire id. When a
			// row is found it is attached to the questionnaire entity; otherwise the same id is
			// looked up again in the database.
			var presentationSettings = _context.QuestionnairePresentationSettings.ToList();
			var restrictionsSettings = _context.QuestionnaireRestrictionsSettings.ToList();

			var questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == id);
			if (questionnaire == null) return LocalRedirect("/.error/not-found");

			var questionCount = _context.Questions.Where(u => u.QuestionnaireId == id).Count();
			var questionnairePresentationSettings = presentationSettings.FirstOrDefault(qps => qps.Id == id);
			var questionnaireRestrictionsSettings = restrictionsSettings.FirstOrDefault(qrs => qrs.Id == id);

			if (questionnairePresentationSettings != null)
				questionnaire.QuestionnairePresentationSettings = questionnairePresentationSettings;
			else
				questionnairePresentationSettings = _context.QuestionnairePresentationSettings.FirstOrDefault(q => q.Id == questionnaire.Id);

			if (questionnaireRestrictionsSettings != null)
				questionnaire.QuestionnaireRestrictionsSettings = questionnaireRestrictionsSettings;
			else
				questionnaireRestrictionsSettings = _context.QuestionnaireRestrictionsSettings.FirstOrDefault(q => q.Id == questionnaire.Id);

			// Only Published or Scheduled questionnaires can be taken; every other status
			// redirects to Close.
			if (questionnaire.Status != (int)QuestionnaireStatus.Published && questionnaire.Status != (int)QuestionnaireStatus.Scheduled)
				return RedirectToAction("Close", new { id });

			// A password is required only when one is set, and it must match exactly. If no
			// restrictions row exists, this line throws NullReferenceException and the outer catch
			// answers 500.
			if (!string.IsNullOrEmpty(questionnaireRestrictionsSettings.Password) && questionnaireRestrictionsSettings.Password != password)
				return RedirectToAction("Close", new { id });

			// The captcha is checked only when it is enabled and a value was sent:
			// rpHash(capchaValue) must equal capchaKey. An empty capchaValue skips the check.
			if (questionnaireRestrictionsSettings.CapchaEnabled && !string.IsNullOrEmpty(capchaValue) && rpHash(capchaValue) != capchaKey)
				return RedirectToAction("Close", new { id });

			var respondentsCount = 0L;
			// A MaxRespondents of 0 or less means no cap. With a cap of 100 and 100 respondent
			// rows, finished or not, the visitor is sent to Close.
			if (questionnaireRestrictionsSettings.MaxRespondents > 0)
			{
				respondentsCount = _context.Respondents.LongCount(r => r.QuestionnaireId == id);
				if (questionnaireRestrictionsSettings.MaxRespondents <= respondentsCount) return RedirectToAction("Close", new { id });
			}


			var user = await userProvider.GetCurrentUser(HttpContext.User);

			if (questionnaireRestrictionsSettings.IsOnlyRegisteredUsers && user == null)
				return RedirectToAction("Close", new { id });

			var isReParticipationRestricted = IsReParticipationRestricted(questionnaireRestrictionsSettings, user, id);

			if (isReParticipationRestricted)
				return RedirectToAction("Close", new { id });

			// WITHOUT_LIMITATIONS skips the schedule lookup altogether.
			var isActiveNow = questionnaireRestrictionsSettings.ConductingTimeSpan == TIMESPANSCHEDULEENUM.WITHOUT_LIMITATIONS ||
				Infrastructure.QuestionnaireScheduleAvailabilityChecker.IsQuestionnaireAvailableNow(questionnaire.Id,_context);

			if (!isActiveNow)
				return RedirectToAction("Close", new { id });

			var viewMode = questionnairePresentationSettings.ViewMode;
			int pageCount = questionnaire.PageCount;

			// This count is reused from the cap check; it is recounted only when it is still 0.
			if (respondentsCount == 0)
				respondentsCount = _context.Respondents.LongCount(r => r.QuestionnaireId == id);

			// Page logic is any rule that jumps to a page, opens a web page or shows a message.
			// The next line applies the same test to question jumps.
			var thereIsLogic = _context.Logic.Count(q => q.QuestionnaireId == id && (q.PageToJump != 0 || q.ActionThen == "OpenWebPage" || q.ActionThen == "DisplayAMessage")) != 0;
			var thereIsQuestionLogic = _context.Logic.Count(q => q.QuestionnaireId == id && (q.QuestionToJump != Guid.Empty || q.ActionThen == "OpenWebPage" || q.ActionThen == "DisplayAMessage")) != 0;

			var respondentId = 0;
			// A missing or non-numeric cookie leaves respondentId at 0.
			int.TryParse(Request.Cookies["runAt" + id.ToString()], out respondentId);

			// The respondent must belong to this questionnaire and to the current user. Anonymous
			// visitors match rows whose UserId is the empty-GUID string.
			var respondent = _context.Respondents.Where(u => u.Id == respondentId && u.QuestionnaireId == id && u.UserId == (user != null ? user.Id : Guid.Empty.ToString())).FirstOrDefault();

			if (respondent != null)
			{
				// A finished respondent is not resumed. The runAt cookie is expired, the editing
				// cookie and the passings count are set, and respondentId is reset to 0 so that a
				// new respondent is created below.
				if (respondent.ReviewStatus != (int)Respondent.ReviewStatuses.CheckedOut && respondent.EndDate != DateTime.MinValue)
				{
					Response.Cookies.Append("runAt" + id.ToString(), "",
						new CookieOptions { Expires = DateTime.Now.AddDays(-1) });
					Response.Cookies.Append("axuserinfo" + id.ToString(), "editing",
						new CookieOptions { Expires = DateTime.Now.AddYears(100), Secure = true, HttpOnly = true });
					SetPassingsCountToCookie(id.ToString());
					respondentId = 0;
				}
			}
			if (respondent == null || respondentId == 0)
			{
				DateTime timeoutAt = DateTime.MinValue;
				// Only interview-type questionnaires get a timeout, Countdown minutes plus two
				// seconds. For example, Countdown 15 at 10:00:00 gives 10:15:02. DateTime.MinValue
				// means no timeout.
				if (questionnaire.Type == QUESTIONNAIREENUMTYPE.INTERVIEW)
				{
					if (questionnaireRestrictionsSettings.Countdown != 0)
					{
						timeoutAt = DateTime.Now.AddMinutes(Convert.ToDouble(questionnaireRestrictionsSettings.Countdown));
						timeoutAt = timeoutAt.AddSeconds(2);
					}
				}

				// If the connection has no remote address, ToString on null throws and the request
				// ends in the outer 500.
				var ip = Request.HttpContext.Connection.RemoteIpAddress.ToString();
				string country = "";
				string city = "";
				string region = "";
				try
				{
					// Loopback addresses and one fixed address skip the lookup, which leaves
					// country, region and city empty.
					if (ip != "127.0.0.1" && ip != "::1" && ip != "203.0.113.10")
					{
						// The configured URL gets the IP appended, and .Result blocks until the
						// response arrives. Each field may be a plain value or an object holding
						// an "en" entry. Any failure is only logged, and the respondent is still
						// created.
						var content = GetWebResponse(configuration["GeolocationUrl"] + ip, new NameValueCollection());
						if (content != null)
						{
							var geo = JObject.Parse(content.Result);
							region = geo["regionName"].Type == JTokenType.Object ? geo["regionName"]["en"]?.ToString() : geo["regionName"]?.ToString();
							city = geo["city"].Type == JTokenType.Object ? geo["city"]["en"]?.ToString() : geo["city"]?.ToString();
							country = geo["country"].Type == JTokenType.Object ? geo["country"]["en"]?.ToString() : geo["country"]?.ToString();
						}
					}

				}
				catch (Exception ex)
				{
					Log.Error(ex, ex.Message);
				}

				var respondentEntity = new Respondent
				{
					QuestionnaireId = id,
					UserId = user != null ? user.Id : Guid.Empty.ToString(),
					IP = ip,
					StartDate = DateTime.Now,
					Country = country,
					Region = region,
					City = city,
					FinalType = Respondent.FINALTYPES.CHECKED_OUT,
					TimeoutAt = timeoutAt
				};

				// CreateAsync returns the new respondent's id, which the cookie and the question
				// ordering below depend on.
				respondentId = await respondentsDataManager.CreateAsync(respondentEntity);
			}

			// The cookie is rewritten on every visit with a 100-year life, so a returning visitor
			// resumes the same unfinished respondent.
			Response.Cookies.Append("runAt" + id.ToString(), respondentId.ToString(),
				new CookieOptions { Expires = DateTime.Now.AddYears(100), Secure = true, HttpOnly = true });

			// Questions, with this respondent's order written to RespondentQuestions
			var questionsInfoGetter = new QuestionsInfoGetter(_context, memoryCache, user);
			// This must run after the respondent exists, because the order is stored per
			// respondentId.
			ViewBag.Questions = await questionsInfoGetter.GetQuestionnaireQuestionsInfo(id, respondentId, questionnairePresentationSettings.RandomOrderOfQuestions);

			// Page
			string keywords = "";

			var model = new RunViewModel
			{
				BackgroundImageFileName = questionnairePresentationSettings.BackgroundImgFileName,
				WatermarkImageFileName = questionnairePresentationSettings.WatermarkImgFileName,
				WatermarkOpacity = questionnairePresentationSettings.WatermarkOpacity,

				Title = questionnaire.Title,
				FileName = questionnaire.LogoFileName,
				QuestionnaireId = id.ToString(),
				RespondentId = respondentId,
				ViewMode = questionnairePresentationSettings.ViewMode,
				Type = questionnaire.Type,
				PageCount = pageCount,
				QuestionCount = questionCount,
				RespondentsCount = respondentsCount,
				Countdown = questionnaireRestrictionsSettings.Countdown,

				IsPageLogic = thereIsLogic,
				IsQuestionLogic = thereIsQuestionLogic,

				ShowOrderId = questionnairePresentationSettings.ShowQuestionsNumber,
				EnableSkipButton = questionnairePresentationSettings.SkipButtonEnabled,
				EnableBackButton = questionnairePresentationSettings.BackButtonEnabled,
				ShowAnswersWithMessages = questionnairePresentationSettings.ShowMessagesAndCorrectness,

				PhoneSignatureEnabled = questionnaire.PhoneSignature,
				EmailSignatureEnabled = questionnaire.EmailSignature,

				ShowRespondentsCount = questionnairePresentationSettings.ShowRespondentsCount,
				ShowQuestionsCount = questionnairePresentationSettings.ShowQuestionsCount,

				Skin = questionnairePresentationSettings.Skin,

				Description = questionnaire.Description,
				Keywords = keywords
			};

			// Both branches reapply the application settings just before rendering.
			if (pjax)
			{
				appSettingsService.SetApplicationSettings(this);

				return PartialView("_Run", model);
			}

			appSettingsService.SetApplicationSettings(this);

			return View(model);
		}
		catch (Exception ex)
		{
			Log.Error(ex, ex.Message);
			Response.StatusCode = 500;
			return new EmptyResult();
		}
	}
}
