/*
 * Builds readable labels for questionnaire logic rules. GetLogic turns each QuestionnaireLogic
 * into an anonymous object whose value is the rule id and whose label joins two phrases: a
 * condition phrase chosen by ActionWhen and an action phrase chosen by ActionThen. Both phrases
 * come from a localizer that the constructor creates under the "ConstructorController" resource
 * name. Several phrase builders query the controller's own database context for answer options and
 * questions, and use their order ids or texts. When a referenced row is missing, that phrase
 * becomes an empty string. Three service filters are resolved from dependency injection and
 * applied to every action of the class.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using System;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using QuestionnaireStudioPro.Services.AppSettings;
using QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation;
using Microsoft.Extensions.Caching.Memory;
using QuestionnaireStudioPro.Services.Scheduling;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [ServiceFilter(typeof(UnSharedAccessAttribute))]
    [ServiceFilter(typeof(AccessControlAttribute))]
    [ServiceFilter(typeof(EditNonDraftRestrictionFilter))]
    public partial class ConstructorController : Controller
    {
        /// <summary>
        /// The controller opens this context itself instead of receiving it by injection, and every
        /// logic label lookup below goes through it.
        /// </summary>
        private readonly ApplicationDbContext          _context;
        private readonly IHostingEnvironment           hostingEnvironment;
        private readonly UserManager<ApplicationUser>  userManager;
        private readonly UserProvider                  userProvider;
        private readonly UnSharedHelper                unSharedHelper;
        private readonly IStringLocalizer              localizer;
        private readonly QuestionValidatorsFactory     questionValidatorsFactory;
        private readonly IMemoryCache                  memoryCache;
        private readonly AppSettingsService            appSettingsService;
        private readonly JobsManager                   jobsManager;
        private readonly LicenseValidator              licenseValidator;

        public ConstructorController(
            IApplicationLifetime appLifetime,
            IHostingEnvironment env,
            UserManager<ApplicationUser> userManager,
            UserProvider userProvider,
            UnSharedHelper unSharedHelper,
            IMemoryCache mem,
            IStringLocalizerFactory factory,
            QuestionValidatorsFactory questionValidatorsFactory,
            JobsManager jobsManager,LicenseValidator licenseValidator)
        {
            this.licenseValidator = licenseValidator;
            this.jobsManager = jobsManager;
            // The factory is called with null arguments, and each controller instance gets a
            // context of its own.
            _context = new ApplicationDbContextFactory().CreateDbContext(null);
            hostingEnvironment = env; 
            memoryCache = mem;
            this.userManager = userManager;
            this.userProvider = userProvider;
            this.unSharedHelper = unSharedHelper;
            this.questionValidatorsFactory = questionValidatorsFactory;
            // The localizer is created from the assembly's short name, which AssemblyName parses
            // out of the full name. Version, culture and key token are left out, so resource
            // lookup uses the simple name.
            Type type = typeof(ConstructorController);
            var assemblyName = new System.Reflection.AssemblyName(
            type.GetTypeInfo().Assembly.FullName);
            localizer = factory.Create("ConstructorController", assemblyName.Name);
            // The settings service is built by hand on the same memory cache instance that was
            // injected.
            appSettingsService = new AppSettingsService(mem);
        }
        
        /// <summary>
        /// The Id is turned into text before it is compared, so questionnaireId must match that
        /// exact text form. The method returns null when no questionnaire matches.
        /// </summary>
        private Questionnaire GetQuestionnaire(string questionnaireId)
        {
            return _context.Questionnaires.FirstOrDefault(m => m.Id.ToString() == questionnaireId);
        }

        private async Task<ApplicationUser> GetCurrentUserAsync()
        {
            return await userManager.GetUserAsync(HttpContext.User);
        }

        /// <summary>
        /// Keeps the order of the input list. An empty list gives an empty result.
        /// </summary>
        private List<object> GetLogic(List<QuestionnaireLogic> logics)
        {            
            return logics.Select(GetLogicObject).ToList();
        }

        /// <summary>
        /// Nothing is put between the condition and the action text. For example, a number rule
        /// with Operation "eq", EvaluatedValue 5 and ActionThen "Page" with PageToJump 3 gives the
        /// localized "If_answer_for_number_pool", then "equal", " 5", and then "Go_to_page" with
        /// "3" in quotes.
        /// </summary>
        private object GetLogicObject(QuestionnaireLogic logic)
        {
            var logicString = GetLogicConditionString(logic);
            logicString += GetLogicActionString(logic);

            return new
            {
                label = logicString,
                value = logic.Id,
            };
        }

        private string GetLogicConditionString(QuestionnaireLogic logic)
        {
            // "select" and "be_selected" use the same builder. Any other value that contains a
            // colon is treated as a matrix rule. Any other unmatched value gives an empty
            // condition.
            switch (logic.ActionWhen)
            {
                case "select": return GetSelectLogicString(logic);
                case "be_selected": return GetSelectLogicString(logic);
                case "string": return GetStringLogicString(logic);
                case "number": return GetNumberLogicString(logic);
                case "date": return GetDateLogicString(logic);
                case "no_answer": return $"{localizer["If_there_no_answer"]}";
                case "is_answer": return $"{localizer["If_there_is_answer"]}";
                default:
                    if (logic.ActionWhen.Contains(':'))
                        return GetMatrixLogicString(logic);
                    else
                        return string.Empty;
            }
        }

        private string GetSelectLogicString(QuestionnaireLogic logic)
        {
            // Only the option's OrderId is shown, not its text. If the option has been deleted,
            // the whole condition becomes empty.
            var selectedAnswerOption = _context.AnswerOptions
                .FirstOrDefault(m => m.Id == logic.EvaluatedAnswer);
            if (selectedAnswerOption == null)
                return string.Empty;

            // Only "be_selected" gets the selected wording. "select" reaches this line too and
            // gets the no-answer-in-node wording.
            var logicKeyString = logic.ActionWhen == "be_selected" ? "If_item_selected" : "There_is_no_answer_in_node";

            return $"{localizer[logicKeyString]} {selectedAnswerOption.OrderId}";
        }

        private string GetStringLogicString(QuestionnaireLogic logic)
        {
            var operation = GetStringOperationString(logic.Operation);

            // The compared value is wrapped in double quotes. The operation phrase already ends
            // with a space, so the two don't run together.
            return $@"{localizer["If_answer_for_text_pool"]}{operation}""{logic.EvaluatedValue}""";
        }

        /// <summary>
        /// An unknown operation gives an empty string, so the label goes straight from the prefix
        /// to the value.
        /// </summary>
        private string GetStringOperationString(string operation)
        {
            switch (operation)
            {
                case "be_selected":
                    return $"{localizer["Is_by"]} ";

                case "contains":
                    return $"{localizer["String_Contains"]} ";

                case "starts_with":
                    return $"{localizer["String_Starts_With"]} ";

                case "ends_with":
                    return $"{localizer["String_Ends_With"]} ";

                default:
                    return string.Empty;
            }
        }

        private string GetNumberLogicString(QuestionnaireLogic logic)
        {
            var operation = GetNumberOperationString(logic.Operation);

            return $"{localizer["If_answer_for_number_pool"]}{operation}{logic.EvaluatedValue}";
        }

        /// <summary>
        /// The resource keys for "gte" and "lte" must match the resource file exactly as spelled
        /// here.
        /// </summary>
        private string GetNumberOperationString(string operation)
        {
            switch (operation)
            {
                case "eq":
                    return $"{localizer["equal"]} ";

                case "gt":
                    return $"{localizer["greater"]} ";

                case "lt":
                    return $"{localizer["less"]} ";

                case "gte":
                    return $"{localizer["greter_or_equel"]} ";

                case "lte":
                    return $"{localizer["less_or_equel"]} ";

                default:
                    return string.Empty;
            }
        }

        private string GetDateLogicString(QuestionnaireLogic logic)
        {
            var operation = GetDateOperationString(logic.Operation);

            // DateTime.Parse uses the current culture and throws FormatException on text it cannot
            // parse. The time part is then dropped and the date is shown with the culture's short
            // date pattern.
            DateTime date = DateTime.Parse(logic.EvaluatedValue);

            return $"{localizer["If_answer_for_date_pool"]}{operation}{date.Date.ToString("d")}";
        }

        /// <summary>
        /// Date rules use the codes "equ_gt" and "equ_lt" for the inclusive comparisons, while
        /// number rules use "gte" and "lte".
        /// </summary>
        private string GetDateOperationString(string operation)
        {
            switch (operation)
            {
                case "eq":
                    return $"{localizer["is"]} ";

                case "gt":
                    return $"{localizer["is_greater"]} ";

                case "lt":
                    return $"{localizer["is_less"]} ";

                case "equ_gt":
                    return $"{localizer["is_greater_or_equal"]} ";

                case "equ_lt":
                    return $"{localizer["is_less_or_equal"]} ";

                default:
                    return string.Empty;
            }
        }

        private string GetMatrixLogicString(QuestionnaireLogic logic)
        {
            // ActionWhen has the form prefix:rest. Only the prefix is read, to choose between the
            // selected and not-selected wording.
            var parts = logic.ActionWhen.Split(':');

            // The caller only routes here values that contain a colon, so Split gives at least two
            // parts on that path. The check guards any other caller.
            if (parts.Length < 2)
                return string.Empty;

            // The question is loaded together with its ExtendedQuestions so that the row can be
            // found in memory by EvaluatedAnswerExtendedQuestionId.
            var question = _context.Questions
                .Where(m => m.Id == logic.QuestionId)
                .Include(m => m.ExtendedQuestions)
                .FirstOrDefault();

            if (question == null)
                    return string.Empty;

            var extendedQuestion = question.ExtendedQuestions
                .FirstOrDefault(m => m.Id == logic.EvaluatedAnswerExtendedQuestionId);

            var answerOption = _context.AnswerOptions
                .FirstOrDefault(m => m.Id == logic.EvaluatedAnswer);

            if (extendedQuestion == null || answerOption == null)
                return string.Empty;

            // A prefix of exactly "sel" chooses the selected wording. Any other prefix chooses the
            // not-selected wording.
            var resourceKey = parts[0] == "sel" ? "Row_Option_Selected_Answer" : "Row_Option_Not_Selected_Answer";
            // If the row or the column has no text, its Id is shown instead, so the label is never
            // left without a name.
            var extendedQuestionResourceString = !string.IsNullOrEmpty(extendedQuestion.Text) ? extendedQuestion.Text : extendedQuestion.Id.ToString();
            var colResourceString              = !string.IsNullOrEmpty(answerOption.Text) ? answerOption.Text : answerOption.Id.ToString();
            // The non-greedy pattern removes each tag on its own. For example, "<b>Row 1</b>"
            // becomes "Row 1", and the text between tags stays.
            var cleanMatrixRowString = Regex.Replace(extendedQuestionResourceString, "<.*?>", string.Empty);
            var cleanMatrixColString = Regex.Replace(colResourceString, "<.*?>", string.Empty);

            // The row name is quoted, and the column name follows right after the closing quote
            // with no separator.
            return $@"{localizer[resourceKey]}""{cleanMatrixRowString}""{cleanMatrixColString}";
        }

        private string GetLogicActionString(QuestionnaireLogic logic)
        {
            // An unmatched ActionThen gives an empty action, and the label then holds only the
            // condition.
            switch (logic.ActionThen)
            {
                case "Page":
                    // PageToJump is shown as it is stored, without a database lookup.
                    return $@"{localizer["Go_to_page"]} ""{logic.PageToJump}""";

                case "Question":
                    // The target question is shown by its OrderId. If it no longer exists, the
                    // action part is empty but the condition is kept.
                    var question = _context.Questions.FirstOrDefault(m => m.Id == logic.QuestionToJump);

                    if (question == null)
                        return string.Empty;

                    return $@"{localizer["Go_to_question"]} ""{question.OrderId}""";
                    
                case "Answer"   : return $@"{localizer["Save_answer"]}""";
                case "Filter"   : return $@"{localizer["Save_answer_and_set_filter"]}""";
                default         : return string.Empty;
            }
        }
    }
}
