/*
 * Holds the shared state and query helpers for settings actions. Access is limited to users
 * passing the "Questionnairesmanagers" policy, and the two service filters run before each action.
 * The constructor creates its own database context from a factory, and Dispose releases that
 * context. Every helper reads through this context. GetQuestionnaire finds a questionnaire.
 * HaveAnyAnswers and HaveQuestionText check its questions for answer options and text.
 * GetQuestionnaireAccessLevels packs an author's access levels into one delimited string.
 * GetCurrentUserAsync depends on HttpContext, so it works only while a request is being handled.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Web;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Microsoft.Extensions.Localization;
using Serilog;
using System.IO;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Http;
using System.Text.Encodings.Web;
using Microsoft.Extensions.Configuration;
using System.Linq.Expressions;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using Quartz;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using QuestionnaireStudioPro.Services.QuestionnaireValidation;
using QuestionnaireStudioPro.Services.Scheduling;
using QuestionnaireStudioPro.Services.UserTasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [GlobalErrorFilter]
    [Authorize("Questionnairesmanagers")]
    [ServiceFilter(typeof(UnSharedAccessAttribute))]
    [ServiceFilter(typeof(AccessControlAttribute))]
    public partial class SettingsController : Controller
    {
        private readonly IHostingEnvironment hostingEnvironment;
        private readonly ApplicationDbContext _context;
        private readonly UserManager<ApplicationUser> userManager;
        private readonly RoleManager<ApplicationRole> roleManager;
        private readonly UnSharedHelper unSharedHelper;
        private readonly LicenseValidator licenseValidator;
        private readonly IStringLocalizer localizer;
        private readonly SitemapGenerator sitemapGenerator;
        private readonly IMemoryCache memoryCache;
        private readonly AppSettingsService appSettingsService;
        private readonly IEmailSender emailSender;
        private readonly JobsManager jobsManager;
        private readonly QuestionnaireIsolationService questionnaireIsolationService;
        private readonly UserTaskService userTaskService;

        /// <summary>
        /// Assignments run inside a try block. If an OutOfMemoryException occurs, it is logged and
        /// the host is asked to stop. Any field not yet assigned at that point stays null.
        /// </summary>
        public SettingsController(IApplicationLifetime appLifetime, IHostingEnvironment env, 
            UserManager<ApplicationUser> userManager, RoleManager<ApplicationRole> roleManager, 
            UnSharedHelper unSharedHelper, LicenseValidator licenseValidator, IMemoryCache memoryCache, 
            IStringLocalizerFactory factory, SitemapGenerator sitemapGenerator, IEmailSender emailSender,
            QuestionnaireIsolationService questionnaireIsolationService, JobsManager jobsManager,
            UserTaskService userTasks)
        {
            try
            {
                this.emailSender = emailSender;
                // The context is created here, not injected, so this controller owns it and must
                // dispose it in Dispose. The factory receives null as its argument array.
                _context = new ApplicationDbContextFactory().CreateDbContext(null);
                
                this.memoryCache = memoryCache;
                hostingEnvironment = env;
                this.userManager = userManager;
                this.unSharedHelper = unSharedHelper;
                this.roleManager = roleManager;
                this.licenseValidator = licenseValidator;
                // Localized strings are looked up under the "SharedResource" base name in this
                // controller's own assembly.
                localizer = factory.Create("SharedResource", typeof(SettingsController).GetTypeInfo().Assembly.GetName().Name);
                this.sitemapGenerator = sitemapGenerator;
                // The settings service is built over the same memory cache instance the controller
                // received.
                appSettingsService = new AppSettingsService(memoryCache);
                this.questionnaireIsolationService = questionnaireIsolationService;
                this.jobsManager = jobsManager;
                userTaskService = userTasks;
            }
            catch (OutOfMemoryException ex)
            {
                Log.Error(ex, ex.Message);
                appLifetime.StopApplication();
            }
        }

        /// <summary>
        /// Resolves the application user from the current request's claims principal. The user
        /// manager yields null when no stored user matches.
        /// </summary>
        private Task<ApplicationUser> GetCurrentUserAsync()
        {
            return userManager.GetUserAsync(HttpContext.User);
        }

        private Questionnaire GetQuestionnaire(string questionnaireId)
        {
            // Matches by comparing each Id's string form with the given text, not by parsing a
            // Guid. The id must therefore be written in the same textual form as Id.ToString() to
            // be found.
            Questionnaire questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id.ToString() == questionnaireId);
            // A missing questionnaire is only logged at Information level and null is returned, so
            // callers must check for null.
            if (questionnaire == null)
            {
                Log.Information($"Questionnaire is null. Id: {questionnaireId}");
            }
            return questionnaire;
        }

        /// <summary>
        /// Returns false as soon as one question of the given type lacks the options its type
        /// needs. Returns true when every such question has them, or when the questionnaire has no
        /// question of that type.
        /// </summary>
        private bool HaveAnyAnswers(Questionnaire questionnaire, string questionType)
        {
            // The type filter ignores case, so "Radio" and "radio" select the same questions.
            var questions = _context.Questions.Where(q => q.QuestionnaireId == questionnaire.Id && q.Type.ToLower() == questionType.ToLower()).ToList();

            if (questions.Count != 0)
            {
                foreach (var question in questions)
                {
                    // Switches on the questionType argument as passed, not on each question's
                    // stored Type. The case labels compare exact strings, so an argument in a
                    // different case matches no case and the method returns true.
                    switch (questionType)
                    {
                        case Constant.QUESTION_TYPE_RADIO:
                        case Constant.QUESTION_TYPE_CHECKBOX:
                        case Constant.QUESTION_TYPE_SELECT:
                            {
                                // Radio, checkbox and select questions each need at least one row
                                // in AnswerOptions.
                                var answerOption = _context.AnswerOptions.Where(a => a.QuestionId == question.Id).ToList();
                                if (answerOption.Count < 1)
                                {
                                    return false;
                                }
                                break;
                            }
                        case Constant.QUESTION_TYPE_SETOFRADIOS:
                            {
                                var extendedQuestions = _context.ExtendedQuestions.Where(a => a.ParentQuestionId == question.Id).ToList();
                                // A set-of-radios question with no extended questions passes this
                                // check.
                                if (extendedQuestions.Count == 0)
                                {
                                    break;
                                }

                                foreach (var extendedQuestion in extendedQuestions)
                                {
                                    // Only extended questions of the radio or checkbox subtype,
                                    // compared after lowercasing, must have extended answer
                                    // options. Other subtypes are not checked.
                                    if (extendedQuestion.Type.ToLower() == Constant.SETOFRADIOS_QUESTION_RADIO || extendedQuestion.Type.ToLower() == Constant.SETOFRADIOS_QUESTION_CHECKBOX)
                                    {
                                        var extendedAnswerOption = _context.ExtendedAnswerOptions.Any(a => a.ExtendedQuestionId == extendedQuestion.Id);
                                        if (!extendedAnswerOption)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                break;
                            }
                        case Constant.QUESTION_TYPE_TABLE:
                            {
                                // Table questions follow the same rule of at least one answer
                                // option, tested with Any instead of loading the list.
                                var answerOption = _context.AnswerOptions.Any(a => a.QuestionId == question.Id);
                                if (!answerOption)
                                {
                                    return false;
                                }
                                break;
                            }

                    }

                }

            }
            return true;
        }

        /// <summary>
        /// Returns false when any question of the questionnaire, or any of its extended questions,
        /// has null or empty text. Whitespace-only text passes. For example, a question "Age" with
        /// one extended question of "" returns false.
        /// </summary>
        private bool HaveQuestionText(Questionnaire questionnaire)
        {
            var questions = _context.Questions.Where(q => q.QuestionnaireId == questionnaire.Id).ToList();

            foreach (var question in questions)
            {
                // The extended questions are queried for every question before its own text is
                // checked, so there is one query per question.
                var extendedQuestions = _context.ExtendedQuestions.Where(q => q.ParentQuestionId == question.Id).ToList();
                if (string.IsNullOrEmpty(question.Text))
                    return false;

                if (extendedQuestions.Count != 0)
                {
                    foreach (var extendedQuest in extendedQuestions)
                    {
                        if (string.IsNullOrEmpty(extendedQuest.Text))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds a string in which each access level the user holds on the questionnaire is
        /// wrapped in carets. For example, levels Read and Write give "^Read^^Write^", and no rows
        /// give "". A substring search for "^Read^" therefore matches only a whole level name.
        /// </summary>
        private string GetQuestionnaireAccessLevels(Guid questionnaireId, string userId)
        {
            var accessLevels = _context.QuestionnaireAuthors.
                Where(u => u.QuestionnaireId == questionnaireId && u.UserId == userId).
                Select(t => t.AccessLevel).ToArray();
            string wrappedLevels = "";
            foreach (var level in accessLevels)
            {
                wrappedLevels += $"^{level}^";
            }
            return wrappedLevels;
        }

        /// <summary>
        /// Releases the context created in the constructor only on explicit disposal. The
        /// null-conditional call covers a constructor that stopped before the context was assigned.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _context?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
