/*
 * Serves the preview of a questionnaire to users who are allowed to edit it: one action renders
 * the preview page, and the others answer its calls for question data, navigation order, the
 * finish screen and skin changes. Every request builds its own database context, loads rows by
 * questionnaire id and hands question loading to QuestionsInfoGetter, which is given the shared
 * memory cache and the current user. The page action and the finish action let a user in only if
 * they hold an author row with full access or the creator flag; the page action also admits users
 * in the Admins role. Most actions log any exception and return an empty 500 response.
 */
namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using Zenmeza.QuestionnaireStudioPro.Data;
    using Zenmeza.QuestionnaireStudioPro.Infrastructure;
    using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
    using Zenmeza.QuestionnaireStudioPro.Filters;
    using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
    using Zenmeza.QuestionnaireStudioPro.Models;
    using Zenmeza.QuestionnaireStudioPro.Models.PreviewViewModels;
    using Zenmeza.QuestionnaireStudioPro.Services;

    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Identity;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.Extensions.Caching.Memory;
    using global::QuestionnaireStudioPro.Services;
    using global::QuestionnaireStudioPro.Services.AppSettings;
    using Serilog;

    /// <summary>
    /// Requests must come from an authenticated user, and the two service filters are resolved from
    /// dependency injection and run before every action here.
    /// </summary>
    [Authorize]
	[ServiceFilter(typeof(AccessControlAttribute))]
    [ServiceFilter(typeof(UnSharedAccessAttribute))]
    [GlobalErrorFilter]
	public class PreviewController : Controller
    {
        private readonly ApplicationDbContext _context;
        private readonly UserManager<ApplicationUser> _userManager;
        private readonly UserProvider _userProvider;
        /// <summary>
        /// The same cache instance is given to the settings service and to every
        /// QuestionsInfoGetter that the actions create.
        /// </summary>
        private IMemoryCache _memory_cache;
        private readonly AppSettingsService _appSettingsService;
        private readonly DaDataAddressSuggest _daDataAddressSuggest;


        public PreviewController(
            IApplicationLifetime appLifetime,
            UserManager<ApplicationUser> userManager,
            IMemoryCache mem,
            UserProvider userProvider,
            DaDataAddressSuggest daDataAddressSuggest)
        {
            try
            {
                _daDataAddressSuggest = daDataAddressSuggest;
                _memory_cache = mem;

                // The context is made by the factory, with null arguments, rather than injected,
                // so each controller instance works on its own context for the whole request.
                _context = new ApplicationDbContextFactory().CreateDbContext(null);

                _userManager = userManager;
                _userProvider = userProvider;

                // Only OutOfMemoryException is caught below: it is logged and the application is
                // asked to stop, while any other constructor exception propagates to the
                // framework.
                _appSettingsService = new AppSettingsService(mem);
            }
            catch (OutOfMemoryException e)
            {
                Log.Error(e, e.Message);
                appLifetime.StopApplication();
            }
        }

        /// <summary>
        /// Resolves the user record through UserProvider from the claims principal of the current
        /// request.
        /// </summary>
        private async Task<ApplicationUser> GetCurrentUserAsync() => await _userProvider.GetCurrentUser(HttpContext.User);

        //-------------------------------------------------------------
        // PREVIEW
        //-------------------------------------------------------------

        [HttpGet]
        [Route("/preview/{questionnaireType}/{questionnaireId}")]
        public async Task<IActionResult> Preview(string questionnaireType, string questionnaireId)
        {
            try
            {
                // The id is matched as text, so the route value has to equal the Guid's string
                // form exactly; when nothing matches, the user is sent back to their questionnaire
                // list.
                var questionnaire = _context.Questionnaires.FirstOrDefault(m => m.Id.ToString() == questionnaireId);

                if (questionnaire == null)
                {
                    return LocalRedirect("/UserData/Questionnaires");
                }

                var user = await GetCurrentUserAsync();

                // The list is loaded into memory because it is used twice: once for the access
                // check and again for the levels string passed to the view.
                var authors = _context
                    .QuestionnaireAuthors.Where(x => x.QuestionnaireId == questionnaire.Id && x.UserId == user.Id)
                    .ToList();

                var haveCreatorRules = authors.Any(x =>
                    x.AccessLevel == QuestionnaireAccessLevel.Full || x.IsCreator);

                if (!haveCreatorRules && !User.IsInRole("Admins"))
                {
                    return LocalRedirect("/Error");
                }

                // Only the URL segment is lowercased. If it still differs from the stored type,
                // the browser is redirected to the same id under the stored type, so the view
                // always receives the canonical type.
                if (questionnaire.Type != questionnaireType.ToLower())
                {
                    return RedirectToAction("Preview", new { questionnaireType = questionnaire.Type, questionnaireId = questionnaireId });
                }

                // Presentation and restriction settings use the questionnaire's own Id as their
                // key, so each is looked up with the same id string.
                var thisQuestionnairePresentation = _context.QuestionnairePresentationSettings
                    .FirstOrDefault(m => m.Id.ToString() == questionnaireId);

                var thisQuestionnaireRestictions = _context.QuestionnaireRestrictionsSettings
                    .FirstOrDefault(m => m.Id.ToString() == questionnaireId);

                // Both flags stay false for every type except QType.TEST.
                bool isPageLogic = false, isQuestionLogic = false;

                // Признак типа логики в тесте.
                if (questionnaire.Type == QType.TEST)
                {
                    isPageLogic = _context.Logic.Count(m =>
                        m.QuestionnaireId.ToString() == questionnaireId &&
                        (m.PageToJump != 0 || m.ActionThen == QLogicActions.AnotherPage ||
                         m.ActionThen == QLogicActions.Finish)) > 0;


                    // A rule counts as question logic when its target question is not Guid.Empty.
                    isQuestionLogic = _context.Logic.Count(m =>
                        m.QuestionnaireId.ToString() == questionnaireId &&
                        (m.QuestionToJump != Guid.Empty || m.ActionThen == QLogicActions.AnotherPage ||
                         m.ActionThen == QLogicActions.Finish)) > 0;
                }

                var questionCount = _context.Questions.Count(m => m.QuestionnaireId.ToString() == questionnaireId);

                _appSettingsService.SetApplicationSettings(this);

                var accessLevels = authors.Select(x => x.AccessLevel).ToArray();
                // Each level is wrapped in its own commas, so the view can search for ",Level,".
                // For example, one Full row gives ",Full,", two rows give ",A,,B,", and an admin
                // with no author rows gets an empty string.
                string levels = "";
                foreach (var accessLevel in accessLevels)
                {
                    levels += $",{accessLevel},";
                }
                ViewData["levels"] = levels;

                // If either settings row is missing, reading its properties throws, and the catch
                // below turns that into a 500. IsCountdown is true for any nonzero Countdown.
                return this.View(new PreviewViewModel
                {
                    BackgroundImageFileName = thisQuestionnairePresentation.BackgroundImgFileName,
                    EnableBackButton = thisQuestionnairePresentation.BackButtonEnabled,
                    EnableSkipButton = thisQuestionnairePresentation.SkipButtonEnabled,
                    IsPageLogic = isPageLogic,
                    IsQuestionLogic = isQuestionLogic,
                    PageCount = questionnaire.PageCount,
                    QuestionnaireId = questionnaire.Id.ToString(),
                    QuestionnaireTitle = questionnaire.Title,
                    QuestionnaireType = questionnaire.Type,
                    ShowAnswersWithMessages = thisQuestionnairePresentation.ShowMessagesAndCorrectness,
                    ShowOrderId = thisQuestionnairePresentation.ShowQuestionsNumber,
                    Skin = thisQuestionnairePresentation.Skin,
                    ViewMode = thisQuestionnairePresentation.ViewMode,
                    Status = questionnaire.Status,
                    FileName = questionnaire.LogoFileName,
                    ShowQuestionsCount = thisQuestionnairePresentation.ShowQuestionsCount,
                    ShowRespondentsCount = thisQuestionnairePresentation.ShowRespondentsCount,
                    QuestionCount = questionCount,
                    IsCountdown = (thisQuestionnaireRestictions.Countdown != 0),
                    EmailSignatureEnabled = thisQuestionnaireRestictions.EmailSignatureEnabled,
                    PhoneSignatureEnabled = thisQuestionnaireRestictions.PhoneSignatureEnabled,
                    Countdown = thisQuestionnaireRestictions.Countdown,
                });
            }
            catch (Exception e)
            {
                // The failure is logged, and the client gets status 500 with no body instead of an
                // error page.
                Log.Error(e, e.Message);
                this.Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Страница результата прохождения анкеты.
        /// </summary>
        [HttpGet]
        [Route("/api/preview/finish")]
        public async Task<IActionResult> PreviewFinish(string questionnaireId, string endType)
        {
            // This action has no try/catch, so an exception here goes to the controller's error
            // filter.
            _appSettingsService.SetApplicationSettings(this);

            var questionnaire = _context.Questionnaires.FirstOrDefault(m => m.Id.ToString() == questionnaireId);

            if (questionnaire == null)
            {
                // An unknown questionnaire gets a dedicated error view rather than a redirect.
                return View("../Error/Something37");
            }

            var user = await GetCurrentUserAsync();

            var authors = _context.QuestionnaireAuthors.Where(x =>
                x.QuestionnaireId == questionnaire.Id && x.UserId == user.Id);
            if (!authors.Any(x => x.AccessLevel == QuestionnaireAccessLevel.Full || x.IsCreator))
            {
                return LocalRedirect("/Error");
            }

            // Missing settings are allowed here: the null-conditional reads leave Skin and
            // ResultMessage null.
            var presentation = _context.QuestionnairePresentationSettings
                .FirstOrDefault(m => m.Id.ToString() == questionnaireId);

            var vm = new PreviewFinishViewModel
            {
                Questionnaire = questionnaire,
                Skin = presentation?.Skin
            };

            // An endType that matches none of the three constants leaves ResultType unset and
            // shows no message. Success never carries a message.
            switch (endType)
            {
                case QParamsConsts.FinishResultTypes.Success:
                    vm.ResultType = QParamsConsts.FinishResultTypes.Success;
                    break;

                case QParamsConsts.FinishResultTypes.Disqualification:
                    // A disqualification shows DisqualificationText, and a fail shows FinalText.
                    vm.ResultMessage = presentation?.DisqualificationText;
                    vm.ResultType = QParamsConsts.FinishResultTypes.Disqualification;
                    break;

                case QParamsConsts.FinishResultTypes.Fail:
                    vm.ResultType = QParamsConsts.FinishResultTypes.Fail;
                    vm.ResultMessage = presentation?.FinalText;
                    break;
            }

            // The levels are separated by spaces, unlike the comma-wrapped string in Preview. For
            // example, a single Full row gives "Full".
            vm.AccessLevels = String.Join(' ', authors.Select(x => x.AccessLevel));

            return View(vm);
        }

        /// <summary>
        /// Загружает данные всех вопросов анкеты.
        /// </summary>
        [HttpGet]
        [Route("/api/preview/getalldata")]
        public async Task<IActionResult> GetAllData(Guid questionnaireId)
        {
            try
            {
                // The Guid is bound directly and compared without string conversion. If no
                // settings row exists, the next statement throws and the client gets a 500.
                var presentation = _context.QuestionnairePresentationSettings
                    .FirstOrDefault(m => m.Id == questionnaireId);

                var questionsInfoGetter = new QuestionsInfoGetter(_context, _memory_cache, await GetCurrentUserAsync());
                // The questionnaire's random-order setting is passed through unchanged, and the
                // getter decides how to apply it.
                var resultingItemsPrepared =
                    await questionsInfoGetter.GetQuestionsInfoAllMode(questionnaireId, presentation.RandomOrderOfQuestions);

                return new ObjectResult(resultingItemsPrepared);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                this.Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Получить массив ID вопросов для навигации вопросов.
        /// </summary>
        [HttpGet]
        [Route("/api/preview/getquestionsnavigations")]
        public async Task<IActionResult> GetQuestionsNavigation(string questionnaireId)
        {
            try
            {
                var presentation = _context.QuestionnairePresentationSettings
                    .FirstOrDefault(m => m.Id.ToString() == questionnaireId);

                var restrictions = _context.QuestionnaireRestrictionsSettings
                    .FirstOrDefault(m => m.Id.ToString() == questionnaireId);

                var questionnaire = _context.Questionnaires.FirstOrDefault(m => m.Id.ToString() == questionnaireId);

                // A new Random is created on every request, so each call to this endpoint can
                // produce a different order.
                var random = new Random();

                // By default the navigation follows each question's OrderId in ascending order.
                var query = _context
                    .Questions
                    .Where(m => m.QuestionnaireId.ToString() == questionnaireId)
                    .OrderBy(m => m.OrderId);

                var questionsInPage = await query
                    .Select(x => x.Id)
                    .ToArrayAsync();

                // Only the value 2 shuffles the ids. Ordering by a fresh random number for each
                // element gives a random permutation, and any other value keeps the OrderId order.
                if (presentation.RandomOrderOfQuestions == 2)
                {
                    questionsInPage = questionsInPage.OrderBy(x => random.Next()).ToArray();
                }

                return new ObjectResult(questionsInPage);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                this.Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// 
        /// Загружает все данные необходимые для старта и дальнейшей работы с анкетой;
        /// Вопросы, с учётом страницы; Страницы; Конкретную страницу; Конкретный вопрос.
        /// 
        /// </summary>
        [HttpGet]
        [Route("/api/preview/loadquestiondata")]
        public async Task<IActionResult> LoadQuestionData(Guid questionId, string questionnaireId)
        {
            try
            {
                // Each call builds a new getter from the request's context, the shared cache and
                // the current user.
                var questionsInfoGetter = new QuestionsInfoGetter(_context, _memory_cache, await GetCurrentUserAsync());
                var list = await questionsInfoGetter.GetQuestionInfoQuestionsMode(questionId, questionnaireId);

                // The result is wrapped in an anonymous object, so the client reads it under a
                // loadedQuestion property instead of as a bare value.
                return new ObjectResult(new { loadedQuestion = list });
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                this.Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// 
        /// Загружает все данные необходимые для старта и дальнейшей работы с анкетой;
        /// Вопросы, с учётом страницы; Страницы; Конкретную страницу; Конкретный вопрос.
        /// 
        /// </summary>
        [HttpGet]
        [Route("/api/preview/loadpagedata")]
        public async Task<IActionResult> LoadPageData(Guid questionnaireId, int pageId)
        {
            try
            {
                var questionsInfoGetter = new QuestionsInfoGetter(_context, _memory_cache, await GetCurrentUserAsync());
                // The page number is passed to the getter as given, without a range check here.
                var resultingItemsPrepared = await questionsInfoGetter.GetQuestionsInfoPageMode(questionnaireId, pageId);

                return new ObjectResult(resultingItemsPrepared);
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                this.Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Применить выбранный скин.
        /// </summary>
        [HttpPost]
        [Route("/api/preview/saveskin")]
        public async Task<IActionResult> SaveSkin(string questionnaireId, string skin, [FromServices] UnSharedHelper unsharedHelper)
        {
            try
            {
                var presentation = _context.QuestionnairePresentationSettings.FirstOrDefault(m =>
                m.Id.ToString() == questionnaireId);
                // The client sends the literal text "null" to clear the skin. Any other string,
                // including an empty one, is stored as is.
                presentation.Skin = skin == "null" ? null : skin;

                var repository = unsharedHelper;

                // The modified presentation row is tracked by _context, and that same context is
                // passed to UpdateDatabase. Whether the new skin is saved therefore depends on
                // that call.
                var currentQuestionnaire = _context.Questionnaires.FirstOrDefault(m =>
                    m.Id.ToString() == questionnaireId);
                // This action resolves the user through UserManager, while the others use
                // UserProvider.
                var currentUser = await _userManager.GetUserAsync(this.User);

                await repository.UpdateDatabase(this._context, currentQuestionnaire, currentUser);

                // On success the client gets status 200 with an empty body.
                return new EmptyResult();
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                this.Response.StatusCode = 500;
                return new EmptyResult();
            }
        }
    }
}
