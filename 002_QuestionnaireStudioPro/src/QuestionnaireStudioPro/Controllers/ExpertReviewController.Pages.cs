/*
 * Serves two expert-review pages for one questionnaire. Each page builds a bracketed access string
 * from the current user's author rows and administrator role. It renders a header view model only
 * when that string holds a granting tag; otherwise it sets status 403. Index first turns away
 * closed questionnaires before checking any user. IndexResponse also loads one respondent's
 * answers into the view bag. Both methods call reviewSettings.SetApplicationSettings first and
 * load the whole author table into memory before filtering it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.QuestionnaireHeaderViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using QuestionnaireStudioPro;
using QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Controllers;

public partial class ExpertReviewController : Controller
{
    public async Task<IActionResult> Index(string questionnaireId)
    {
        reviewSettings.SetApplicationSettings(this);

        // The lookup compares the id's string form with the argument, so the argument must use the
        // same text format or no questionnaire is found.
        var questionnaire = _context.Questionnaires.FirstOrDefault(x => x.Id.ToString() == questionnaireId);
        // This check runs before the user is resolved, so a closed questionnaire is refused for
        // every caller, administrators included.
        if (questionnaire != null && questionnaire.Status == QuestionnaireStatus.Closed)
        {
            Response.StatusCode = 403;

            return LocalRedirect("/AccessDenied");
        }

        var CurrentUser = await GetCurrentUserAsync();

        var questionnaireAuthors = _context.QuestionnaireAuthors.ToList();
        // Each author row for this user and questionnaire adds its level, so duplicate rows add
        // duplicate tags.
        var accessesLevels = questionnaireAuthors.Where(x => x.QuestionnaireId.ToString() == questionnaireId && x.UserId == CurrentUser.Id).Select(x => x.AccessLevel).ToArray();

        var pageAccess = "";

        foreach (var accessesLevel in accessesLevels)
        {
            // For example, levels Author and Full give "[Author][Full]".
            pageAccess += $"[{accessesLevel}]";
        }

        var ADMINISTRATORS = new int[] {
        (int)QuestionnaireAccessLevel.Author,
        (int)QuestionnaireAccessLevel.Full };

        // This is true for any author row of this user, whatever its access level.
        var isAuthor = questionnaireAuthors.Any(x => x.QuestionnaireId.ToString() == questionnaireId && x.UserId == CurrentUser.Id);
        if (isAuthor)
        {
            pageAccess += @"[isAuthor]";
        }

        if (User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR))
        {
            pageAccess += @"[SystemAdministrator]";
        }

        ViewData["pageAccess"] = pageAccess;
        ViewData["isAuthor"] = isAuthor;

        // Level tags alone grant nothing here, because any level tag comes with an author row and
        // so with "[isAuthor]".
        if (pageAccess.Contains("[isAuthor]") ||
            pageAccess.Contains("[SystemAdministrator]"))
        {

            // The questionnaire's type is passed to the view for choosing its stylesheet.
            ViewBag.CSSActiveFile = questionnaire.Type;

            var model = new QuestionnaireHeaderViewModel
            {
                AccessLevels = pageAccess,
                CurrentPageType = "ExpertReview",
                QuestionnaireId = questionnaire.Id.ToString(),
                QuestionnaireTitle = questionnaire.Title,
                QuestionnaireType = questionnaire.Type,
                Status = questionnaire.Status
            };

            return View(model);
        }

        Response.StatusCode = 403;

        return LocalRedirect("/AccessDenied");
    }

    public async Task<IActionResult> IndexResponse(string questionnaireId, int respondentId)
    {
        reviewSettings.SetApplicationSettings(this);

        var CurrentUser = await GetCurrentUserAsync();

        var questionnaireAuthors = _context.QuestionnaireAuthors.ToList();
        var accessesLevels = questionnaireAuthors.Where(x => x.QuestionnaireId.ToString() == questionnaireId && x.UserId == CurrentUser.Id).Select(x => x.AccessLevel).ToArray();

        var pageAccess = "";

        foreach (var accessesLevel in accessesLevels)
        {
            pageAccess += $"[{accessesLevel}]";
        }

        // The rules for building the tags match Index, except for the administrator tag below.
        var isAuthor = questionnaireAuthors.Any(x => x.QuestionnaireId.ToString() == questionnaireId && x.UserId == CurrentUser.Id);
        if (isAuthor)
        {
            pageAccess += @"[isAuthor]";
        }

        // Administrators get the same "[isAuthor]" tag, so they pass the check below without an
        // author row.
        if (User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR))
        {
            pageAccess += @"[isAuthor]";
        }

        ViewData["pageAccess"] = pageAccess;
        ViewData["isAuthor"] = isAuthor;

        // Any one of these three tags grants the page. For example, "[Edit]" alone is enough.
        if (pageAccess.Contains("[Owner]") || pageAccess.Contains("[Edit]") || pageAccess.Contains("[isAuthor]"))
        {
            // The questionnaire id is parsed as a Guid here, and the answers are handed to the
            // view through ViewBag.
            ViewBag.RespondentAnswers = await GetRespondentAnswers(new Guid(questionnaireId), respondentId, "SecondStepOfSelector", "SecondStepOfSelector", null, null, 20, 20);

            var questionnaire = _context.Questionnaires.FirstOrDefault(x => x.Id.ToString() == questionnaireId);
            var model = new QuestionnaireHeaderViewModel
            {
                AccessLevels = pageAccess,
                CurrentPageType = "IndexResponse",
                QuestionnaireId = questionnaire.Id.ToString(),
                QuestionnaireTitle = questionnaire.Title,
                QuestionnaireType = questionnaire.Type,
                RespondentId = respondentId.ToString(),
                Status = questionnaire.Status
            };
            return View(model);
        }

        Response.StatusCode = 403;

        // Unlike Index, a refused request gets an empty body instead of a redirect.
        return new EmptyResult();
    }
}
