/*
 * Stops changes to questionnaires whose status forbids them, for requests of one HTTP method. A
 * request flagged by a header and carrying an id header gets a 500 and a message in two cases. The
 * first is when the questionnaire is neither Draft nor Published. The second is when it is
 * Published and the action is one of seven named actions. Other requests carrying the id as a form
 * field are redirected when the questionnaire is not Draft. When no rule matches, the action runs.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters
{
    public class EditNonDraftRestrictionFilter : ActionFilterAttribute
    {
        #region [-Property-]

        private ApplicationDbContext _context; private readonly QuestionnaireProvider _questionnaireProvider;

        #endregion //[-Property-]

        #region [-Constructor-]

        public EditNonDraftRestrictionFilter(ApplicationDbContext context, QuestionnaireProvider questionnaireProvider)
        {
            _context = context;
            _questionnaireProvider = questionnaireProvider;
        }

        #endregion //[-Constructor-]

        public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            #region [-Any(Edit Button), Modify Published (GET Header)-]

            if (context.HttpContext.Request.Method == StringTable.bcoh(5447))
            {
                if (context.HttpContext.Request.Headers[StringTable.bcoh(6192)] == StringTable.bcoh(6145) && context.HttpContext.Request.Headers.ContainsKey(StringTable.bcoh(6160)))
                {
                    // A malformed id header makes Guid.Parse throw out of this filter.
                    Guid id = Guid.Parse((string)context.HttpContext.Request.Headers[StringTable.bcoh(6160)]);

                    Questionnaire questionnaire = _questionnaireProvider.GetQuestionnaire(id);

                    // Taken from the route and lowercased before the comparisons below. Without an
                    // action route value, a fixed StringTable entry is used instead.
                    string nameofaction = context.ActionDescriptor.RouteValues.ContainsKey(StringTable.bcoh(6370)) ? context.ActionDescriptor.RouteValues[StringTable.bcoh(6370)].ToLower() : StringTable.bcoh(6395);

                    /* Requirements Document (v1.14 - 09/04/2020)
                     * 12. Clicking the Edit button is not possible in the following circumstances.
                     * a. When the status of the selected questionnaire is other than Draft or Published
                     */
                    if (questionnaire?.Status != QuestionnaireStatus.Draft && questionnaire?.Status != QuestionnaireStatus.Published)
                    {
                        // A missing questionnaire yields a null status through ?., which is
                        // neither Draft nor Published, so it is refused here too.
                        context.HttpContext.Response.StatusCode = 500;
                        context.Result = new ObjectResult(StringTable.bcoh(6393));
                    }
                    /* Requirements Document (v1.14 - 09/04/2020)
                     * 16. After selecting the Design Question Items tab on the basic information modification screen, the user can add, modify, delete and view question items, but a screen error occurs when the following operations are processed.
                     * a. When the status of the questionnaire is other than Draft
                     */
                    else if (questionnaire?.Status == QuestionnaireStatus.Published && (nameofaction == StringTable.bcoh(6340) ||
                        nameofaction == StringTable.bcoh(6312) || nameofaction == StringTable.bcoh(6335) || nameofaction == StringTable.bcoh(6284) || nameofaction == StringTable.bcoh(6301) ||
                        nameofaction == StringTable.bcoh(1216) || nameofaction == StringTable.bcoh(1176)))
                    {
                        // Published questionnaires still pass for any action outside the seven
                        // listed names.
                        context.HttpContext.Response.StatusCode = 500;
                        context.Result = new ObjectResult(StringTable.bcoh(6393));
                    }
                }
                #endregion //[-Any(Edit Button), Modify Published (GET Header)-]

                #region [-Update Details, Update Questionnaire-]

                else if (context.HttpContext.Request.Form.Keys.Contains(StringTable.bcoh(1884)))
                {
                    // Reached only when the header test above fails, so the two paths never both
                    // apply to one request.
                    Guid id = Guid.Parse((string)context.HttpContext.Request.Form[StringTable.bcoh(1884)]);

                    // Looked up directly in the injected context rather than through the provider.
                    Questionnaire questionnaire = _context.Questionnaires.Where(q => q.Id == id).FirstOrDefault();

                    if (questionnaire.Status != QuestionnaireStatus.Draft)
                    {
                        // Redirects to an action and controller of the same StringTable name,
                        // passing the questionnaire's id and Type as route values.
                        context.Result = new RedirectToActionResult(StringTable.bcoh(1800), StringTable.bcoh(1800), new Dictionary<string, object>() { { StringTable.bcoh(1884), questionnaire.Id }, { StringTable.bcoh(629), questionnaire.Type } });
                    }
                }
            }
            #endregion //[-Update Details, Update Questionnaire-]

            // Setting context.Result above makes the base implementation skip the action.
            await base.OnActionExecutionAsync(context, next);
        }
    }
}
