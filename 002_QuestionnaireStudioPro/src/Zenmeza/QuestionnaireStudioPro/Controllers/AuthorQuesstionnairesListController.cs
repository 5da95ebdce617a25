/*
 * Lists the questionnaires owned by one author for display, using a different query helper
 * depending on whether the viewer is signed in. Index resolves a login name to a user Guid through
 * the UserManager. It then loads the list and the author's display name from a database context
 * that this controller creates itself rather than receiving by injection. GetQuestionnairesList
 * does the same lookup from a Guid in the query string. Failures are logged and returned as an
 * empty result or null instead of propagating.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using QuestionnaireStudioPro.Services.AppSettings;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [GlobalErrorFilter]
    public class AuthorQuesstionnairesListController : Controller
    {
        readonly UserManager<ApplicationUser> _userManager;
        /// <summary>
        /// Created in the constructor and disposed in Dispose, so its lifetime matches this
        /// controller instance.
        /// </summary>
        ApplicationDbContext _dbContext;
        IMemoryCache _memoryCache;
        AppSettingsService _appSettings;

        /// <summary>
        /// On OutOfMemoryException the error is logged and the whole application is asked to stop;
        /// no other exception is caught here.
        /// </summary>
        public AuthorQuesstionnairesListController(IApplicationLifetime appLifetime, UserManager<ApplicationUser> userManager, IMemoryCache mem)
        {
            try
            {
                _userManager = userManager;
                _dbContext = new ApplicationDbContextFactory().CreateDbContext(null);
                _memoryCache = mem;
                _appSettings = new AppSettingsService(mem);
            }
            catch (OutOfMemoryException ex)
            {
                Log.Error(ex, ex.Message);
                appLifetime.StopApplication();
            }
        }


        /// <summary>
        /// Falls back to Guid.Empty when the query value is missing or is not a valid Guid, and
        /// callers treat that as no author.
        /// </summary>
        System.Guid AuthorID => Guid.TryParse((string)Request.Query[ResourceStrings.bcoh(17772)], out var authorId) ? authorId : Guid.Empty;
        /// <summary>
        /// Empty for anonymous requests; for signed-in users the id string from UserManager is
        /// parsed into a Guid.
        /// </summary>
        System.Guid UserId => HttpContext.User.Identity.IsAuthenticated ? new Guid(_userManager.GetUserId(HttpContext.User)) : Guid.Empty;


        [HttpGet]
        [Route("/user/{userLogin}/questionnaires")]
        public async Task<IActionResult> Index(string userLogin)
        {
            try
            {
                _appSettings.SetApplicationSettings(this);
                var user = await _userManager.FindByNameAsync(userLogin);
                // Starts as Guid.Empty, so a login that matches no user skips the query branch
                // below.
                var userId = new Guid();
                if (user != null)
                {
                    userId = Guid.Parse(user.Id);
                }
                if (userId != Guid.Empty)
                {
                    // Anonymous viewers get the ForAnon helper and signed-in viewers get the other
                    // one; both receive the same author id and the literal 1.
                    var getAuthorQuestionnaires = UserId == Guid.Empty ? ModelHelpers.QuestionnaireController.GetAuthorQuestionnairesForAnon(_dbContext.Questionnaires, userId, 1)
                        : ModelHelpers.QuestionnaireController.GetAuthorQuestionnaires(_dbContext.Questionnaires, userId, 1);
                    ViewData[ResourceStrings.bcoh(11053)] = (from row in _dbContext.Users
                                                where row.Id == userId.ToString()
                                                select row).FirstOrDefault().DisplayName;
                    ViewData[ResourceStrings.bcoh(22036)] = false;
                    return View(getAuthorQuestionnaires);
                }
                // Reached only when no user matched the login, so the view is rendered without a
                // model.
                ViewData[ResourceStrings.bcoh(22036)] = true;
                return View();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }

        [HttpGet]
        [Tags("NotUsed")]
        public List<Zenmeza.QuestionnaireStudioPro.Models.Questionnaire> GetQuestionnairesList()
        {
            try
            {
                if (AuthorID != Guid.Empty)
                {
                    var getAuthorQuestionnaires = UserId == Guid.Empty ? ModelHelpers.QuestionnaireController.GetAuthorQuestionnairesForAnon(_dbContext.Questionnaires, AuthorID, 1)
                        : ModelHelpers.QuestionnaireController.GetAuthorQuestionnaires(_dbContext.Questionnaires, AuthorID, 1);
                    return getAuthorQuestionnaires;
                }
                return new List<Models.Questionnaire>();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // An error yields null while a missing author yields an empty list, so callers can
                // tell the two apart.
                return null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Uses a null check because the constructor may have stopped before the context
                // was assigned.
                _dbContext?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
