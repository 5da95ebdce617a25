/*
 * Serves the settings page for adding or editing a questionnaire, chosen by settingType. For add,
 * it counts the current user's questionnaires against the licence limit and, once the limit is
 * reached, renders the view with either an administrator limit notice or an error message in
 * TempData. For edit, it validates the questionnaire first, then checks the user's access, and
 * only then loads the questionnaire for the title and an optional column warning. Any other
 * settingType redirects to go0_s2.
 */
namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    // Kept out of the build (README): a second copy of the Settings action on the settings route;
    // the built one is in SettingsController.SettingsPage.cs.
    public partial class SettingsController : Controller
    {
        [Route("/settings/{settingType}/{type}/{questionnaireId}")]
        [HttpGet]
        public async Task<IActionResult> Settings(string settingType, string type,
            string questionnaireId, [FromServices] QuestionnaireValidator questionnaireValidator,
            bool tooMuchTableColumns)
        {
            if (settingType == Constant.SETTING_TYPE_ADD)
            {
                var user = await GetCurrentUserAsync();
                // The count runs in the database, and reaching the limit exactly already blocks
                // adding: with a limit of 5, a fifth questionnaire stops the form.
                var count = _context.Questionnaires.Where(q => q.UserId == user.Id).Count();
                if (count >= licenseSettings.QuestionnairesLimit)
                {
                    if (User.IsInRole(Constant.ROLE_ADMINISTRATORS))
                    {
                        TempData["LimitExceeded"] = true;
                        int qLimit = 0;
                        // The figure shown to administrators is the licence limit only when
                        // hasPaidLgc is true, otherwise Constant.UNLICENSED_QUESTIONNAIRES_LIMIT.
                        if (jobsManager.hasPaidLgc)
                            qLimit = licenseSettings.QuestionnairesLimit;
                        else
                            qLimit = Constant.UNLICENSED_QUESTIONNAIRES_LIMIT;
                        // With qLimit 10 and count 12 the stored text is 10/12 ("active").
                        TempData["QuestionnairesLimit"] = $"{qLimit}/{$"{count} (\"active\")"}";
                        return View();
                    }
                    else
                    {
                        TempData["ErrorMessage"] = localizer.GetLocalizedHtmlString("exceed_questionnaire_limit");
                        return View();
                    }
                }
                ViewData["Title"] = localizer.GetLocalizedHtmlString(Constant.SETTINGS_HEADER_ADD)
                .RemoveTags().Value;
                return View();
            }
            else if (settingType == Constant.SETTING_TYPE_EDIT)
            {
                string validationMessage = questionnaireValidator.Validate(new QuestionnaireValidationRequest(questionnaireId, useBasicValidation: false)).FixesToBeDisplayed;
                // An empty FixesToBeDisplayed means validation passed; any other text stops the
                // page before access is checked.
                if (validationMessage != "")
                {
                    // Managers who are not administrators get a generic localized notice; everyone
                    // else sees the validator's fixes.
                    if (User.IsInRole(Constant.ROLE_QUESTIONNAIRE_MANAGERS) && !User.IsInRole(Constant.ROLE_ADMINISTRATORS))
                    {
                        TempData["NotCompleted"] = localizer.GetLocalizedHtmlString("nonadmin_questionnaire_not_available");
                        return View();
                    }
                    else
                    {
                        TempData["NotCompleted"] = validationMessage;
                        return View();
                    }
                }

                var user = await GetCurrentUserAsync();
                // Guid.Parse throws when questionnaireId is not a GUID.
                if (!questionnaireIsolationService.CheckIfHasAccess(user.Id, Guid.Parse(questionnaireId)))
                {
                    var redirectUrl = Request.Headers["Referer"].ToString();
                    // Without a Referer header the user gets an alert redirect; otherwise the
                    // referring URL becomes a GUID, URL-encoded, for the 403 error page.
                    if (string.IsNullOrEmpty(redirectUrl))
                    {
                        return RedirectToActionWithAlert(Constant.VIEW_GO_0, Constant.ALERT_HTTP_FORBIDDEN, routeValues: new { source = "sndv-1.6" });
                    }
                    return RedirectToErrorPage(Constant.REDIRECT_TO_ERROR_403_GUID, redirectUrlGuid: HttpUtility.UrlEncode(Generic.GenerateNonSequentialGuid(redirectUrl)));
                }
                // Matches on the string form of the Id against the route value.
                var questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id.ToString() == questionnaireId); // Retrieve the entire questionnaire
                if (tooMuchTableColumns)
                {
                    ViewData["Warning"] = localizer.GetLocalizedHtmlString("too_much_table_columns", questionnaire.Code);
                }
                ViewData["Title"] = $"{localizer.GetLocalizedHtmlString("settings_header_edit") + " " + questionnaire.Title}".RemoveTags().Value;
                return View();
            }
            else
                return RedirectToAction("go0_s2");
        }
    }
}
