/*
 * Builds the finish screens of a questionnaire pass. ClientFinish, which anonymous callers may
 * reach, checks a finish cookie set for the questionnaire; it then either shows a disqualification
 * page or redirects back to Passing. Finish takes the respondent id from a cookie or from the
 * posted PassClientsId, clears that cookie, and renders the PassingResult partial with the text
 * that resultType selects. Both actions set the "qs_cp_ccount_" cookie and call
 * SetPassingsCountToCookie before building their view, and both log any exception and answer with
 * an empty 500.
 */
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {

		[HttpPost]
		[AllowAnonymous]
		public async Task<IActionResult> ClientFinish(string pid)
		{
			try
			{
				// The disqualification page is only shown when this comparison finds the finish
				// cookie set; otherwise the caller is sent back to Passing.
				if (Request.Cookies["qs_cpfinish_" + pid] != StringValues.Empty)

				{
					// An expiry in the past makes the browser drop the finish cookie, so the page
					// is not reached again through it.
					Response.Cookies.Append("qs_cpfinish_" + pid, string.Empty,
						new CookieOptions() { Expires = DateTime.Now.AddDays(-1) }
					  );

					// Long-lived cookie that the browser sends only over HTTPS and hides from
					// scripts.
					Response.Cookies.Append("qs_cp_ccount_" + pid, "100",
						new CookieOptions() { Expires = DateTime.Now.AddYears(100),Secure = true,HttpOnly =true }
						);
					SetPassingsCountToCookie(pid);
					// A pid with no matching settings throws on the next use, which ends in the
					// catch with an empty 500.
					var presentation_settings = _context.QuestionnairePresentationSettings.FirstOrDefault(q => q.Id.ToString() == pid);

					FinishViewModel finishViewModel = new FinishViewModel()
					{
						ResultMessage = presentation_settings.DisqualificationText,
						QuestionnaireId = pid,
						ResultType = "disqualification"
					};

					if (presentation_settings.ShowRelatedQuestionnaires)
					{
						finishViewModel.MoreQuestionnaires = GetMoreAuthorsQuestionnaires(presentation_settings.Id);
					}

					finishViewModel.IsResultsRestricted = presentation_settings.AccessToResult == 2 ? true : false;

	                appSettingsService.SetApplicationSettings(this);

	                return View("ClientErrorLink", finishViewModel);
				}

				return RedirectToAction(nameof(Passing), new { id = pid });
			}
			catch (Exception ex)
			{
				Serilog.Log.Error(ex, ex.Message);
				Response.StatusCode = 500;
				return new EmptyResult();
			}
		}
		[HttpPost]
		public async Task<IActionResult> Finish(string id, string resultType, int PassClientsId)
		{
			try
			{
				int passingId = 0;

				var presentationSettings = _context.QuestionnairePresentationSettings.FirstOrDefault(q => q.Id.ToString() == id);

				var finishViewModel = new FinishViewModel();
				finishViewModel.ResultType = resultType;

				// The cookie takes priority over the posted PassClientsId, and a non-numeric
				// cookie value makes int.Parse throw, ending in a 500.
				if (Request.Cookies["QSpassingId_" + id] != StringValues.Empty)
				{
					passingId = int.Parse(Request.Cookies["QSpassingId_" + id]);
				}
				else
				{
					passingId = PassClientsId;
				}
						// A zero id, from neither the cookie nor the form, redirects back to
						// Passing.
						if (passingId != 0)
				    {

				    var userId = (await GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
				    // Only the not_passed and test_passed branches read lastPassing; when no
				    // respondent matches, they throw and the catch returns an empty 500.
				    var lastPassing = _context.Respondents.FirstOrDefault(x => x.Id == passingId && x.QuestionnaireId.ToString() == id && x.UserId == userId);
                    Response.Cookies.Append("QSpassingId_"+id, string.Empty,
					         new CookieOptions() { Expires = DateTime.Now.AddDays(-1) }
					         );

					Response.Cookies.Append("qs_cp_ccount_"+id, "100",
						new CookieOptions() { Expires = DateTime.Now.AddYears(100), Secure = true, HttpOnly = true }
						);
					SetPassingsCountToCookie(id);
                    #region Configure result page

					double score = 0;

					// An unlisted resultType leaves the message unset and still renders the
					// partial.
					switch (resultType)
					{                        
                        case "passed":
                        case "finished":
                            finishViewModel.ResultMessage = presentationSettings.FinalText;
                            // Passed and finished results are never restricted, while the
                            // not_passed and test_passed branches leave the flag at its default.
                            finishViewModel.IsResultsRestricted = false;
                            if (presentationSettings.ShowRelatedQuestionnaires)
                            {
                                finishViewModel.MoreQuestionnaires = GetMoreAuthorsQuestionnaires(presentationSettings.Id);
                            }
							break;
                        case "not_passed":
						    score = lastPassing.TotalPoints;
							// "[Points]" is replaced by the score cast to int, which drops the
							// fraction, e.g. 7.8 points shows as 7.
							finishViewModel.ResultMessage = presentationSettings.TestResultText.Replace("[Points]", GetPointsString((int)score));
							if (presentationSettings.ShowAnswersOnFinish)
							{
								finishViewModel.GivenAnswers = GetAnswers(id, lastPassing.Id);
							}
							if (presentationSettings.ShowRelatedQuestionnaires)
							{
								finishViewModel.MoreQuestionnaires = GetMoreAuthorsQuestionnaires(presentationSettings.Id);
							}
							break;
                        case "test_passed":
                            // For test_passed the score text is only shown when
                            // ShowTotalResultOnFinish is set; otherwise the message stays unset.
                            if (presentationSettings.ShowTotalResultOnFinish == true)
                            {
                                score = lastPassing.TotalPoints;
                                finishViewModel.ResultMessage = presentationSettings.TestResultText.Replace("[Points]", GetPointsString((int)score));
                            }
                            if (presentationSettings.ShowAnswersOnFinish)
                            {
                                finishViewModel.GivenAnswers = GetAnswers(id, lastPassing.Id);
                            }
                            if (presentationSettings.ShowRelatedQuestionnaires)
                            {
                                finishViewModel.MoreQuestionnaires = GetMoreAuthorsQuestionnaires(presentationSettings.Id);
                            }
                            break;
                        case "disqualification":
							finishViewModel.ResultMessage = presentationSettings.DisqualificationText;
                            if (presentationSettings.ShowRelatedQuestionnaires)
                            {
                                finishViewModel.MoreQuestionnaires = GetMoreAuthorsQuestionnaires(presentationSettings.Id);
                            }
                            finishViewModel.IsResultsRestricted = presentationSettings.AccessToResult == 2 ? true : false;
                            break;
                    }
                    finishViewModel.QuestionnaireId = id;

                    #endregion

                    appSettingsService.SetApplicationSettings(this);

                   // Returned as a partial view, not a full page.
                   return PartialView("PassingResult", finishViewModel);

                }
                else
                {
                    return RedirectToAction(nameof(Passing), new { id = id });
                }


            }
			catch (Exception ex)
            {
				Serilog.Log.Error(ex, ex.Message);
				Response.StatusCode = 500;
				return new EmptyResult();
			}
		}
	}
}
