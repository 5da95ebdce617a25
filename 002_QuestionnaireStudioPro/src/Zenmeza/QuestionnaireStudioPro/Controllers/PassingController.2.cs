using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services.AppSettings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using System.Text.Json;
using CaptchaGen;
using CaptchaChars = Zenmeza.QuestionnaireStudioPro.Utility.CaptchaChars;


namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        [HttpGet]
        [Route("/load/{questionnaireNameUrl}")]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        public IActionResult ShortLink([FromRoute] string questionnaireNameUrl)
        {
            try
            {
                appSettingsService.SetApplicationSettings(this);
                var nameUrl = _context.QuestionnaireNameUrls.AsEnumerable().Where(x => x.Url == questionnaireNameUrl).FirstOrDefault();
                if (nameUrl != null) {
                    if (nameUrl.LifeTimeFrom < DateTime.Now && nameUrl.LifeTimeTo > DateTime.Now)
                    {
                        var q = _context.Questionnaires.FirstOrDefault(i => i.Id == nameUrl.QuestionnaireId);
                        if (q != null)
                        {
                            HttpContext.Request.Path = ResourceStrings.Get(109567) + questionnaireNameUrl;
                            return RedirectToAction(ResourceStrings.Get(109577), new IdAndPathPair<Guid, string>(q.Id, ResourceStrings.Get(109567) + questionnaireNameUrl));
                        }
                    }
                }
                return RedirectToAction(ResourceStrings.Get(109940), ResourceStrings.Get(109922));
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        [HttpGet]
        [Route("/start/{questionnaireId}")]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        public async Task<IActionResult> Start(Guid questionnaireId, [FromServices] Zenmeza.QuestionnaireStudioPro.Services.License.LicenseValidator licenseValidator, string? NameUrl = null)
        {
            if (NameUrl != null)
            {
                return RedirectToAction(ResourceStrings.Get(106468), new {questionnaireId = questionnaireId});
            }

            return RedirectToAction(ResourceStrings.Get(106468), new { questionnaireId = questionnaireId });
        }



        /// <summary>
        /// Проверка пароля
        /// </summary>
        [Route("/api/start/checkpasswordcaptcha")]
        [HttpPost]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        public async Task<IActionResult> CheckPasswordCaptcha(string questionnaireId, string password = "", string captcha = "", string captchaHash = "")
        {
            Guid quId = new Guid(questionnaireId);
            Questionnaire q = _context.Questionnaires.FirstOrDefault(i => i.Id == quId);
            if (q != null)
            {
                var captchaChars = questionnaireService.GetUserQuestionnaireOption(ResourceStrings.Get(110808), q.DesignerSettings);
                if (q.UsePassword && q.Password == rpHash(password))
                {

                }
                else if (captchaChars != null && ((captcha != null && captcha != ResourceStrings.Get(110802)) || (captcha != null && captcha != ResourceStrings.Get(110802))))
                {
                    var cur = new CaptchaGen.CaptchaGenerator(captchaChars, ApplicationDbContext.cfg);
                    var captchaResult = cur.Validate(captcha, captchaHash);
                    if (!captchaResult.IsValid)
                    {
                        string ret = JsonConvert.SerializeObject(new
                        {
                            error = ResourceStrings.Get(110749)
                        });
                        return Ok(ret);
                    }
                }
                else if (q.UsePassword)
                {
                    string ret = JsonConvert.SerializeObject(new
                    {
                        error = ResourceStrings.Get(110749)
                    });
                    return Ok(ret);
                }
            }
            return Ok(new { });
        }

        private string rpHash(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return ResourceStrings.Get(113101);
            }

            var hash = 5381;

            value = value.ToUpper();

            for (var i = 0; i < value.Length; i++)
            {
                hash = ((hash << 5) + hash) + value[i];
            }
            return hash.ToString();
        }

        [HttpGet]
        [Route("/run/{questionnaireId}")]

        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        public async Task<IActionResult> Run(Guid questionnaireId)
        {
            var errors = new Dictionary<string, string>();
            var question = new Models.ViewModels.QuestionViewModel();
            var q = await questionnaireService.GetQuestionnaire(questionnaireId);
            if (q == null)
                return await Task.Run(() => RedirectToAction(ResourceStrings.Get(112880)));
            foreach (var p in q.Pages)
            {
                if (p.IsHidden || p.DeleteDate != null)
                    continue;
                foreach (var item in p.Questions.OrderBy(i => i.QuestionOrder))
                {
                    ViewFillQuestionVariant.SetQuestionVariant(ref question, item, p.Id, _context.Languages);
                    if (item.IsRequired && question.Answer == ResourceStrings.Get(110802))
                    {
                        errors.SetItemValue(item.Id.ToString(), Locale.GetString(ResourceStrings.Get(112884) + question.QuestionTypeString + ResourceStrings.Get(110802)) + question.QuestionText + ResourceStrings.Get(112882));
                        continue;
                    }

                    if (question.QuestionTypeString != ResourceStrings.Get(112430) && question.QuestionTypeString != ResourceStrings.Get(112467) && question.QuestionTypeString != ResourceStrings.Get(112484) && question.QuestionTypeString != ResourceStrings.Get(112496) && question.QuestionTypeString != ResourceStrings.Get(112484) && question.QuestionTypeString != ResourceStrings.Get(112050) && question.QuestionTypeString != ResourceStrings.Get(112453))
                        if (question.Answer == ResourceStrings.Get(110802))
                            continue;

                    if (question.QuestionTypeString == ResourceStrings.Get(112482))
                    {
                        if (!question.Answer.IsNumber())
                            errors.SetItemValue(item.Id.ToString(), Locale.GetString(ResourceStrings.Get(112518) + question.QuestionText + ResourceStrings.Get(112548)));
                    }
                }
            }
            ViewBag.LoadQuestionsProgress = ResourceStrings.Get(106229);
            ViewBag.viewmode = q.ReviewMode;
            ViewBag.ShowPageNumbers = q.ShowPageNumbers;
            ViewBag.LogicConstructorExists = q.HasBranchingLogic;
            ViewBag.errors = errors.Count == 0 ? (object)ResourceStrings.Get(108138) : errors;
            ViewBag.Edit = ResourceStrings.Get(127926);
            ViewBag.EditedRespondentId = 0;
            return View(ResourceStrings.Get(112844), q);
        }

        [HttpPost]
        [Route("/run")]
        [Route("/run/{questionnaireId?}")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> Run(Guid questionnaireId, [FromServices] Zenmeza.QuestionnaireStudioPro.Services.License.LicenseValidator licenseValidator, bool isEmbedded = false, string password = "", string captcha = "", string captchaHash = "")
        {
            if (withoutPassedPageQuestion)
            {
                var currentPageNumberSpan = HttpContext.Session.GetString(ResourceStrings.Get(110781));
                var pageId = Int32.Parse(currentPageNumberSpan);

                PageAnswer pageAnswer = new PageAnswer();
                pageAnswer.PageNumberFromUser = HttpContext.Session.GetString(ResourceStrings.Get(110760));
                pageAnswer.PageId = pageId;
                pageAnswer.RespondentId = respondent.Id;
                pageAnswer.Status = false;

                _context.PageAnswers.Add(pageAnswer);
                _context.SaveChanges();
            }
            else
            {
                withoutPassedPageQuestion = true;
                HttpContext.Session.SetString(ResourceStrings.Get(112079), ResourceStrings.Get(110802));
            }

            HttpContext.Session.SetString(ResourceStrings.Get(122020), ResourceStrings.Get(110802));

            string resultsPosition = HttpContext.Session.GetString(ResourceStrings.Get(103990));
            string audioPosition = HttpContext.Session.GetString(ResourceStrings.Get(128069));
            string videoPosition = HttpContext.Session.GetString(ResourceStrings.Get(128063));
            string[] videoReplayTimesMs = videoReplayTimes.Split(ResourceStrings.Get(128080));

            HttpContext.Session.SetString(ResourceStrings.Get(110803), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(109920), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(110801), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(109914), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(110801), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(109912), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(110781), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(105010), ResourceStrings.Get(110802));
            HttpContext.Session.SetString(ResourceStrings.Get(109749), ResourceStrings.Get(110802));

            currentPageNumber = new PassingConstructor() { PageNumber = 0 };

            var errors = new Dictionary<string, string>();
            Questionnaire q = await questionnaireService.GetQuestionnaire(questionnaireId);

            HttpContext.Session.SetString(ResourceStrings.Get(120290), questionnaireId.ToString());

            if (q == null)
            {
                return await Task.Run(() => RedirectToAction(ResourceStrings.Get(112880)));
            }

            if (q.ClosedByNumber || q.CloseDate < DateTime.Now || q.PublicationLevel == PublicationLevelsEnum.NONE)
            {
                return await Task.Run(() => RedirectToAction(ResourceStrings.Get(112880)));
            }

            if (q.UsePassword || q.DesignerSettings.Contains(ResourceStrings.Get(110808)))
            {
                if (q.UsePassword && q.Password == rpHash(password))
                {

                }
                else
                {
                    var captchaChars = questionnaireService.GetUserQuestionnaireOption(ResourceStrings.Get(110808), q.DesignerSettings);
                    if ((captchaChars != null && ((captcha != null && captcha != ResourceStrings.Get(110802)) || (captcha != null && captcha != ResourceStrings.Get(110802)))) || (q.UsePassword))
                    {
                        var cur = new CaptchaGen.CaptchaGenerator(captchaChars, ApplicationDbContext.cfg);
                        var captchaResult = cur.Validate(captcha, captchaHash);
                        if (!captchaResult.IsValid)
                        {
                            return await Task.Run(() => View(ResourceStrings.Get(122329)));
                        }
                    }
                    else if (q.UsePassword)
                    {
                        return await Task.Run(() => View(ResourceStrings.Get(122329)));
                    }
                }
            }
            if (q.Language != null && q.Language != ResourceStrings.Get(110802))
            {
                HttpContext.Response.Cookies.Append(ResourceStrings.Get(122087), q.Language);
            }
            else
            {
                var cookie = HttpContext.Request.Cookies[ResourceStrings.Get(122087)];
                if (cookie != null)
                {
                    HttpContext.Response.Cookies.Append(ResourceStrings.Get(122087), cookie);
                }
                else
                {
                    HttpContext.Response.Cookies.Append(ResourceStrings.Get(122087), ResourceStrings.Get(122748));
                }
            }

            var options = new CookieOptions()
            {
                Expires = DateTime.Now.AddDays(365)
            };

            string authCookieUserId = HttpContext.Request.Cookies[ResourceStrings.Get(127731)];
            string newAuthCookieUserId = ResourceStrings.Get(110802);
            string respId = ResourceStrings.Get(110802);

            if (q.RegistrationType != RegistrationTypeEnum.PER_ONE_DEVICE)
            {
                ////Create cookie for use it in different quonnaire using in DB.
                ////using this you can connect multiple questionnaire for same respondent.
                if (authCookieUserId == null || authCookieUserId == ResourceStrings.Get(110802))
                {
                    newAuthCookieUserId = Guid.NewGuid().ToString();
                    HttpContext.Response.Cookies.Append(ResourceStrings.Get(127731), newAuthCookieUserId, options);
                }
                else
                {
                    newAuthCookieUserId = authCookieUserId;
                }
            }

            HttpContext.Session.SetString(ResourceStrings.Get(123005), newAuthCookieUserId);
            HttpContext.Session.SetString(ResourceStrings.Get(121509), questionnaireId.ToString());

            if (q.AnonymousQuestionnaire)
            {
                UserActions.createAnonymousRespondent(q, _context, HttpContext);
                if (UserActions.respondent == null)
                    UserActions.getRespondent(authCookieUserId, _context, q.Id);
            }
            if (q.RegistrationType == RegistrationTypeEnum.PER_ONE_DEVICE)
            {
                //Get respondent for questionnaire if user ID is null.
                UserActions.getRespondent(HttpContext.Request.Cookies[ResourceStrings.Get(102137)], _context, q.Id);
            }
            else
            {
                //Get respondent for questionnaire if user ID is null.
                UserActions.getRespondent(authCookieUserId, _context, q.Id);
            }

            var question = new Models.ViewModels.QuestionViewModel();

            QuestionnaireAlert firstAlert = null;
            firstAlert = await Task.Run(() => licenseValidator.ValidateLicense());

            if (firstAlert != null)
            {
                return await Task.Run(() => Content(JsonConvert.SerializeObject(new { alert = firstAlert })));
            }

            if (respondent != null && (UserActions.mode == ResourceStrings.Get(109784) || UserActions.mode == ResourceStrings.Get(105167)))
            {
                respId = respondents.GetRespondentId(respondent.UserHash);
            }
            else
            {
                if (UserActions.respondent == null)
                {
                    UserActions.getRespondent(authCookieUserId, _context, q.Id);
                }
                else
                {
                    if (UserActions.respondent.Attachments == null && UserActions.respondent.Answers == null)
                    {
                        UserActions.getRespondent(authCookieUserId, _context, q.Id);
                    }
                }

                respondent = UserActions.respondent;
                respId = respondent.Id.ToString();
            }

            String deviceType = question.logsDevice();
            _context.AccountLogs.Add(new AccountLog() { DeviceType = deviceType, ActionTime = DateTime.Now, ActionName = AccountLogTypeEnum.SIGN_IN.ToString() });

            HttpContext.Session.SetString(ResourceStrings.Get(128006), (String.IsNullOrEmpty(resultsPosition) ? ResourceStrings.Get(110809) : resultsPosition) + ResourceStrings.Get(128080) +
                                      (String.IsNullOrEmpty(audioPosition) ? ResourceStrings.Get(110810) : audioPosition) + ResourceStrings.Get(128080) +
                                      (String.IsNullOrEmpty(videoPosition) ? ResourceStrings.Get(110810) : videoPosition) + ResourceStrings.Get(128080) +
                                      (String.IsNullOrEmpty(videoReplayTimesMs[0]) ? ResourceStrings.Get(128047) : videoReplayTimesMs[0]) + ResourceStrings.Get(128080) +
                                      (String.IsNullOrEmpty(videoReplayTimesMs[1]) ? ResourceStrings.Get(128047) : videoReplayTimesMs[1]) + ResourceStrings.Get(128080) +
                                      (String.IsNullOrEmpty(videoReplayTimesMs[2]) ? ResourceStrings.Get(128047) : videoReplayTimesMs[2]) + ResourceStrings.Get(128080) +
                                      (String.IsNullOrEmpty(videoReplayTimesMs[3]) ? ResourceStrings.Get(128047) : videoReplayTimesMs[3]));

            ViewData[ResourceStrings.Get(120448)] = await Task.Run(() => passingHelper.GetPagesCount() + (q.DoesntShowWelcomePage ? 0 : 1));

            var needReload = await Task.Run(() => HttpContext.Session.GetString(ResourceStrings.Get(110983)));
            
            if (needReload == ResourceStrings.Get(120722))
            {
                var questionnaireProgress = await Task.Run(() => HttpContext.Session.GetString(ResourceStrings.Get(111448)));
                var viewmode = await Task.Run(() => HttpContext.Session.GetString(ResourceStrings.Get(110981)));
                var closedByNumber = await Task.Run(() => HttpContext.Session.GetString(ResourceStrings.Get(110980)));
                var mode = await Task.Run(() => HttpContext.Session.GetString(ResourceStrings.Get(102637)));
                int pageNo = 0;
                if (questionnaireProgress == ResourceStrings.Get(120722))
                    await Task.Run(() => passingHelper.SaveAnswers(out errors, false, out pageNo));
                if (needReload == ResourceStrings.Get(120722))
                {
                    int thisPageNo = 0;


                    if (HttpContext.Session.GetString(ResourceStrings.Get(127662)) != null)
                    {
                        HttpContext.Session.SetString(ResourceStrings.Get(110983), ResourceStrings.Get(110802));
                    }

                    await Task.Run(() => passingHelper.LogicSkipForward(errors.Count == 0, out thisPageNo));

                    if (thisPageNo != 0)
                        pageNo = thisPageNo;
                }

                if (q.JumpToFirstAfteComplete)
                {
                    PageReform pp = _context.PageReforms.Where(x => x.PageId == q.Pages.First().Id && x.RespondentId == respondent.Id).OrderByDescending(x => x.CreateDate).FirstOrDefault();
                    if (pp != null && closedByNumber == ResourceStrings.Get(102712) && (pp.Reason == PageReformReasonsEnum.CUSTOM || pp.Reason == PageReformReasonsEnum.REEDIT))
                    {
                        HttpContext.Session.SetString(ResourceStrings.Get(110983), ResourceStrings.Get(102712));
                        HttpContext.Session.SetString(ResourceStrings.Get(111448), q.Pages.First().Id.ToString());
                        withoutPassedPageQuestion = false;
                        return await Task.Run(() => RedirectToAction(ResourceStrings.Get(107962)));
                    }
                }

                question = currentQuestion == null ? new Models.ViewModels.QuestionViewModel(q.Id) : new Models.ViewModels.QuestionViewModel(q.Id) { CurrentQuestion = currentQuestion };

                if (closedByNumber == ResourceStrings.Get(103603))
                {
                    await Task.Run(() => passingHelper.updatePage(q, ref question, out errors));
                    withoutPassedPageQuestion = false;
                    return await Task.Run(() => RedirectToAction(ResourceStrings.Get(120415)));
                }

                if (pageNo == q.Pages.Where(i => !i.IsHidden).Count() + 1)
                {
                    if (errors.Count == 0)
                    {
                        await Task.Run(() => UserActions.SetAllDataCounter(-1, q.Id, _context));
                        await Task.Run(() => UserActions.SetNewPassedTime(respondent.Id));
                        //when respondent finish to answer all questions, here is the open modal window program 'last page'
                        return await Task.Run(() => RedirectToAction(ResourceStrings.Get(120117)));
                    }
                    else
                    {
                        await Task.Run(() => passingHelper.updatePage(q, ref question, out errors));
                        return await Task.Run(() => RedirectToAction(ResourceStrings.Get(102642)));
                    }

                }

                Page curpage = null;
                if (questionnaireProgress != ResourceStrings.Get(120722))
                {
                    _context.Entry(q).Reload();
                    curpage = q.Pages.FirstOrDefault(i => i.Id == Guid.Parse(questionnaireProgress));
                    if (curpage != null)
                    {
                        _context.Entry(curpage).State = EntityState.Detached;   //In context update exception for current app
                        curpage = _context.Pages.FirstOrDefault(i => i.Id == Guid.Parse(questionnaireProgress));    //restart context objects
                    }
                }
                if ((questionnaireProgress != ResourceStrings.Get(120722) && q.Pages.Find(i => i.Id.ToString() == questionnaireProgress)?.VisiblePageDescriptionType == 3)
                     ||
                    (
                        curpage != null &&
                        curpage.AfterwardsJumpType == AfterwardsJumpTypeEnum.ModalWindow &&
                        curpage.AfterwardsJumpModalWindow != null &&
                        (
                           ResourceStrings.Get(124948).Equals(curpage.AfterwardsJumpModalWindow.ToString()) || ResourceStrings.Get(124946).Equals(curpage.AfterwardsJumpModalWindow.ToString())
                        )
                    )
                  )
                {
                    await Task.Run(() => passingHelper.updatePage(q, ref question, out errors, questionnaireProgress));
                    return await Task.Run(() => RedirectToAction(ResourceStrings.Get(123088)));
                }

                if (mode != null && mode == ResourceStrings.Get(109784) && viewmode == ResourceStrings.Get(128004))
                {
                    var pageForSave = _context.Pages.FirstOrDefault(x => x.Id == question.PageAnswer.PageId);
                    if (pageForSave != null)
                    {
                        if (pageForSave.PageGeoTagging != null && pageForSave.PageGeoTagging != ResourceStrings.Get(125139) && errors.Count == 0)
                        {
                            ViewBag.PageGeoTag = pageForSave.PageGeoTagging;
                            HttpContext.Session.SetString(ResourceStrings.Get(123955), ResourceStrings.Get(110802));
                            return await Task.Run(() => RedirectToAction(ResourceStrings.Get(123935), ResourceStrings.Get(109577)));
                        }
                        else
                        {
                            HttpContext.Session.SetString(ResourceStrings.Get(123955), ResourceStrings.Get(110802));
                        }
                    }
                }

                if (questionnaireProgress == ResourceStrings.Get(120722))
                {
                    await Task.Run(() => passingHelper.updatePage(q, ref question, out errors));
                }
                else
                {
                    await Task.Run(() => passingHelper.updatePage(q, ref question, out errors, questionnaireProgress));
                    PageSkipping pSkipForward = new PageSkipping();
                    bool skipForward = pSkipForward.LogicForward.Length > 0 || passingHelper.HasEmptyRequired;
                    if ((errors.Count == 0 || skipForward) && currentPageNumber.PageNumber > 1 && !isLogicForward && (q.Pages.Find(i => i.Id.ToString() == questionnaireProgress)?.ViewType == ResourceStrings.Get(128004)))
                    {
                        if (!question.IsChoiceLogic && !question.IsAnyLogic)
                        {
                            bool skipBackward = pSkipForward.PageSkipBackward != null && pSkipForward.PageSkipBackward != ResourceStrings.Get(125139) && pSkipForward.PageSkipBackward != ResourceStrings.Get(110803);
                            int pageSkipped = skipBackward
                                ? Int32.Parse(pSkipForward.PageSkipBackwardNumber) - 1
                                : currentPageNumber.PageNumber - pSkipForward.PageSkipForwardNumber - 1;
                            if (skipBackward)
                            {
                                var skipBackwardPages = new List<object>();
                                bool isEndAnswersIntervalPassed = false;
                                int passedPages = 0;
                                for (int endPageIndex = 0; endPageIndex < q.Pages.Count(); endPageIndex++)
                                {
                                    if (q.Pages[endPageIndex].IsHidden)
                                        continue;
                                    if (q.Pages[endPageIndex].AnswerInterval == pSkipForward.PageSkipBackward)
                                    {
                                        if (endPageIndex == 0)                          //First page of questionnaire backward skiped
                                            isEndAnswersIntervalPassed = true;
                                        for (int n = endPageIndex - 1; n >= 0; n--)     //This cycle set the end of answer interval page and then
                                        {                                               //cycle inversivly search all passed pages
                                            if (q.Pages[n].IsHidden)
                                                continue;
                                            passedPages++;
                                            skipBackwardPages.Add(new
                                            {
                                                PageId = q.Pages[n].Id,
                                                index = n,
                                                Answered = false
                                            });
                                            if (q.Pages[n].AnswerInterval != pSkipForward.PageSkipBackward &&
                                                q.Pages[n].AnswerInterval != null &&
                                                q.Pages[n].AnswerInterval != ResourceStrings.Get(125139))
                                            {
                                                isEndAnswersIntervalPassed = true;
                                                break;
                                            }
                                        }
                                        break;                                      //End of questionnaire pages exit from external main cycle
                                    }
                                }
                                if (!isEndAnswersIntervalPassed)      //If cycle not found any interval !IMPOSSIBLE IN CORRECT QUESTIONNAIRE DESIGN
                                {
                                    pageSkipped = 0;
                                    skipBackwardPages.Clear();
                                }
                                else
                                {
                                    pageSkipped = passedPages < pageSkipped ? passedPages : pageSkipped;
                                }
                                HttpContext.Session.SetString(ResourceStrings.Get(127042), JsonConvert.SerializeObject(skipBackwardPages));
                                foreach (var skipBackwardRetry in skipBackwardPages)
                                {
                                    UserActions.SetErrorPageSkipping(_context, respondent.Id, q.Id, Guid.Parse(skipBackwardRetry.GetType().GetProperty(ResourceStrings.Get(125278)).GetValue(skipBackwardRetry).ToString()), skipBackwardRetry.GetType().GetProperty(ResourceStrings.Get(127143)).GetValue(skipBackwardRetry).ToString(), PageErrorTypeEnum.SkipBackward);

                                }
                            }
                            for (int i = 0; i < pageSkipped; i++)
                            {
                                UserActions.SetPageSkipping(q.Id, q.Pages[currentPageNumber.PageNumber - (skipBackward ? 3 : 2) - (skipBackward ? 0 : pSkipForward.PageSkipForwardNumber) - i].Id, _context);
                            }
                        }
                        if (pSkipForward.PageSkipForwardNumber > 0 || (skipForward &&
                                                                     ((!question.IsChoiceLogic && !question.IsAnyLogic) ||
                                                                      q.Pages[currentPageNumber.PageNumber - (pSkipForward.PageSkipForwardNumber > 0 ? 2 : 1)].
                                                                      VisiblePageDescriptionType == 3 &&
                                                                      q.Pages[currentPageNumber.PageNumber - (pSkipForward.PageSkipForwardNumber > 0 ? 2 : 1)].
                                                                      AfterwardsJumpWindowShowDelay > -1 &&
                                                                      q.Pages[currentPageNumber.PageNumber - (pSkipForward.PageSkipForwardNumber > 0 ? 2 : 1)].
                                                                         AfterwardsJumpType == AfterwardsJumpTypeEnum.ModalWindow)))
                        {
                            HttpContext.Session.SetString(ResourceStrings.Get(109923), JsonConvert.SerializeObject(pSkipForward));
                        }
                    }
                    if (pSkipForward.PageSkipForwardNumber > 0)
                    {
                        var dict = new Dictionary<string, string>()
                        {
                            { ResourceStrings.Get(126466), q.Pages[currentPageNumber.PageNumber - pSkipForward.PageSkipForwardNumber - 2].Id.ToString() },
                            { ResourceStrings.Get(126450), q.Pages[currentPageNumber.PageNumber - pSkipForward.PageSkipForwardNumber - 2].VisiblePageName },
                            { ResourceStrings.Get(126451), pSkipForward.PageSkipForwardNumber.ToString() }
                        };
                        HttpContext.Session.SetString(ResourceStrings.Get(110801), JsonConvert.SerializeObject(dict));
                    }
                }

                currentPageNumbers = currentPageNumbers.Distinct().ToArray();

                if (question.QuestionType == QuestionTypeEnum.TRUEFALSE)
                {
                    question.AnswerOptions.AddRange(q.TrueFalseChoice.split());
                }

                question.CurrentQuestion = currentQuestion;
                if (errors.Count > 0 || (mode == ResourceStrings.Get(109784) && viewmode == ResourceStrings.Get(128004)) && HttpContext.Session.GetString(ResourceStrings.Get(127662)) == null)
                {
                    HttpContext.Session.SetString(ResourceStrings.Get(110983), ResourceStrings.Get(102712));
                    if (isMobileSafari)
                        return await Task.Run(() => Content(JsonConvert.SerializeObject(new { error = 1 })));
                    return await Task.Run(() => RedirectToAction(ResourceStrings.Get(106387)));
                }

                currentPageNumbers = currentPageNumbers.OrderBy(x => x).ToArray();
                return await Task.Run(() => RedirectToAction(ResourceStrings.Get(110828)));
            }
            else
            {
                await Task.Run(() => passingHelper.updatePage(q, ref question, out errors));
            }

            if (!isMobileSafari)
            {
                return await Task.Run(() => View(ResourceStrings.Get(123043), q));
            }
            else
            {
                return await Task.Run(() => Content(JsonConvert.SerializeObject(new { error = 0 })));
            }
        }

        [HttpGet]
        [Route("/api/run/getalldata")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> GetAllData(Guid questionnaireId, int respondentId)
        {
            gadm = await Task.Run(() => UserActions.GetAllData(_context));

            HttpContext.Session.SetString(ResourceStrings.Get(111448), ResourceStrings.Get(120722));

            //GET ALL DATA
            string json = JsonConvert.SerializeObject(gadm);
            return Content(json);
        }

        [HttpGet]
        [Route("/api/run/getquestionsnavigations")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> GetQuestionsNavigation(int respondentId, string questionnaireId)
        {
            List<object> questionInfoList = new List<object>();
            bool allowToJump = true;
            bool allowToJumpFwrd = true;
            bool allowToJumpBkwrd = true;

            Guid qid = Guid.Parse(questionnaireId);
            respondent = _context.Respondents.FirstOrDefault(r => r.Id == respondentId);
            selectedAnswerList.Clear();

            if (respondent == null)
                UserActions.getRespondent(HttpContext.Request.Cookies[ResourceStrings.Get(127731)], _context, qid);

            var q = _context.Questionnaires.FirstOrDefault(q => q.Id == qid);
            if (respondent != null)
            {
                int count = q.CommonQuestionnaireSettings.MaximumPassings;
                switch (count)
                {
                    case 9999:
                        allowToJump = true;
                        break;

                    case 1:
                        allowToJump = respondent.Status == RespondentStatusEnum.BROKEN.ToString() && respondent.PassingTimes.Count <= count;
                        break;

                    default:
                        allowToJump = respondent.PassingTimes.Count <= count;
                        break;
                }
            }
            else
            {
                allowToJump = false;
            }

            List<Page> pages = q.Pages;


            HttpContext.Session.SetString("selectedAnswerList", JsonConvert.SerializeObject(selectedAnswerList));

            foreach (Page item in pages)
            {

                if (item.IsHidden)
                    continue;
                if (q.MandatoryPagesNavigation)
                {
                    allowToJumpBkwrd = item.IsRequired ? allowToJump : true;
                    allowToJumpFwrd = item.IsRequired ? allowToJump : LoadQuestionDataForTipLines.HasEmptyRequiredForTipLines;
                }
                else
                {
                    allowToJumpBkwrd = true;
                    allowToJumpFwrd = true;
                }
                questionInfoList.Add(new
                {
                    id = item.Id.ToString(),
                    title = item.VisiblePageName,
                    number = item.PageNumberFromUser,
                    required = item.IsRequired,
                    answerinterval = item.AnswerInterval,
                    UseButtonNext = item.UseButtonNext,
                    allowJumpFwrd = allowToJumpFwrd,
                    allowJumpBkwrd = allowToJumpBkwrd
                });
            }
            return
                Content(JsonConvert.SerializeObject(new { pagesInfo = questionInfoList, questionnaireProgress = q.CommonQuestionnaireSettings.LastPagePassing.ToString(), useTimeLine = q.CommonQuestionnaireSettings.TimeLineNavigation, mandatoryNavigation = q.MandatoryPagesNavigation, useToc = q.UseToolbarTableOfContent, tocNav = q.ToolbarTableOfContentsStep, lastSelection = q.IsViewLastSelection, ju = q.JumpToFirstAfteComplete, pageDescriptionType = q.PageDescriptionType, qName = q.Name, useFullScreen = q.UseFullScreenSwitcher, userProgressQuestion = q.ViewUserProgress, qAllowedGoToList = q.AllowResultListNavigation, qAppearance = q.NumberingMethod, visibleListResults = q.NumberingMethod == NumberingMethodEnum.Result ? q.ListResultVisibilityEnum : ListResultVisibilityEnum.Always, qAllowBackwardsNav = q.CommonQuestionnaireSettings.AllowBackwardsNativeNavigation, qDisplayProgressScale = q.ProgressBarOptions.ShowProgressPanel, qDefaultPageResultsState = q.ProgressBarOptions.DefaultPageResultsState, qDisplayStatus = q.ProgressBarOptions.ProgressDisplayType, qPositionOnPage = q.ProgressBarOptions.ProgressLocationLeftRightCenter, qCoveringPages = q.ProgressBarOptions.ProgressLocationTopBottom, reviewMode = q.ReviewMode, allowHorizontalSwipe = q.AllowHorizontalSwipe, qEnableFontSizePanel = q.EnableFontSizePanel, qEnableLanguageSelector = q.EnableLanguageSelector, qEnableTextChanges = q.EnableTextChanges, useAnimationHints = q.UseAnimationHints, allowJumpBkwrd = allowToJumpBkwrd, allowJumpFwrd = allowToJumpFwrd }));
        }

        [HttpGet]
        [Route("/api/run/loadquestiondata")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> LoadQuestionData(Guid questionId, int respondentId, string questionnaireId)
        {
            LoadQuestionDataForTipLines = new LoadQuestionDataForTipLinesModel();

            var v = HttpContext.Session.GetString(ResourceStrings.Get(112079));
            string view = HttpContext.Session.GetString(ResourceStrings.Get(110981));
            var passed = v != null && v == ResourceStrings.Get(105167);

            bool userTransitions = view == ResourceStrings.Get(128004);

            string prevPageQu = HttpContext.Session.GetString("curPageQuestionsId");

            var logics = _context.QuestionnaireLogics.Where(i => (i.PageId == Guid.Parse(curpage)) || (i.PageId == null && i.LogicLevel == SettingsLevelEnum.Juxtaposition)).ToList();
            var logicSkipInfo = new LoadQuestionDataForTipLinesModel();

            if (passed)
            {
                Page p = _context.Pages.Include(i => i.Questions).FirstOrDefault(i => i.Id == Guid.Parse(curpage));
                if (p != null)
                {
                    var q = await Task.Run(() => _context.Questions.FirstOrDefault(x => x.Id == questionId));
                    if (p != null && p.AlreadyPassedSkipMode == AlreadyPassedSkipModeEnum.ONLY_FIRST_QUESTION)
                    {
                        Question firstQuestion = p.Questions.OrderBy(x => x.QuestionOrder).First();
                        if (firstQuestion.ToLogicJump())
                        {
                            return Content(this.QuestionLogicJump(firstQuestion, logics, p.Id.ToString()));
                        }
                        else
                        {
                            if (firstQuestion.ChoiceLogicJump)
                            {
                                logicSkipInfo.IsAnyLogic = firstQuestion.IsAnyLogic;
                                if (firstQuestion.IsAnyLogic)
                                {
                                    foreach (QuestionnaireLogic logicAnyLogic in logics)
                                    {
                                        int indexOfAnswer = firstQuestion.AnswerOptions.FindIndex(x => x.Id == logicAnyLogic.EvaluatedAnswer);
                                        if (indexOfAnswer == logicAnyLogic.EvaluatedAnswerOption || indexOfAnswer == logicAnyLogic.EvaluatedAnswerOption + 1)
                                        {
                                            if (logicAnyLogic.ActionWhen == LogicActionWhenEnum.SELECTED.ToString())
                                            {
                                                logicSkipInfo.RemoveFirstPage = true;
                                            }
                                            else
                                            {
                                                logicSkipInfo.RemoveFirstPage = false;
                                                return Content(JsonConvert.SerializeObject(logicSkipInfo));
                                            }
                                            break;
                                        }
                                        else
                                        {
                                            if (logicAnyLogic.ActionWhen == LogicActionWhenEnum.SELECTED.ToString())
                                            {
                                                logicSkipInfo.RemoveFirstPage = false;
                                            }
                                            else
                                            {
                                                logicSkipInfo.RemoveFirstPage = true;
                                                return Content(JsonConvert.SerializeObject(logicSkipInfo));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (QuestionnaireLogic logicChoiceLogic in logics)
                                    {
                                        if (Array.IndexOf((firstQuestion.AnswerOption == ResourceStrings.Get(110802) ? firstQuestion.ElementsAnswerOptions.Select(x => x.Value).ToArray() : firstQuestion.AnswerOption.Split(',')), logicChoiceLogic.EvaluatedAnswer.ToString()) > -1)
                                        {
                                            if (logicChoiceLogic.ActionWhen == LogicActionWhenEnum.SELECTED.ToString())
                                            {
                                                logicSkipInfo.RemoveFirstPage = true;
                                            }
                                            else
                                            {
                                                logicSkipInfo.RemoveFirstPage = false;
                                                return Content(JsonConvert.SerializeObject(logicSkipInfo));
                                            }
                                            break;
                                        }
                                        else
                                        {
                                            if (logicChoiceLogic.ActionWhen == LogicActionWhenEnum.SELECTED.ToString())
                                            {
                                                logicSkipInfo.RemoveFirstPage = false;
                                            }
                                            else
                                            {
                                                logicSkipInfo.RemoveFirstPage = true;
                                                return Content(JsonConvert.SerializeObject(logicSkipInfo));
                                            }
                                        }
                                    }
                                }
                                if (!logicSkipInfo.RemoveFirstPage)
                                {
                                    return Content(JsonConvert.SerializeObject(logicSkipInfo));
                                }
                                else
                                {
                                    UserActions.SetPageSkipping(Guid.Parse(questionnaireId), firstQuestion.PageId, _context);
                                    logicSkipInfo.RemoveFirstPage = false;
                                }
                            }
                        }
                    }
                    if (q == null)
                        return Content(JsonConvert.SerializeObject(LoadQuestionDataForTipLines));
                    var answerId = JsonConvert.SerializeObject(_context.Answers.Select(x => new { x.TextAnswerValue, x.QuestionId, x.Id, x.RespondentId, x.ErrorMessage, x.ErrorMessageSource }));
                    return Content(JsonConvert.SerializeObject(await Task.Run(() => LoadQuestionDataForTipLines.LoadData(q, q.Page, respondent, prevPageQu, _context, HttpContext, answerId, Convert.ToBoolean(questionnaire.IsLastAvailableAnswerReload), userTransitions))));
                }
                else
                {
                    var q = await Task.Run(() => _context.Questions.FirstOrDefault(x => x.Id == questionId));
                    if (q == null)
                        return Content(JsonConvert.SerializeObject(LoadQuestionDataForTipLines));
                    var answerId = JsonConvert.SerializeObject(_context.Answers.Select(x => new { x.TextAnswerValue, x.QuestionId, x.Id, x.RespondentId, x.ErrorMessage, x.ErrorMessageSource }));
                    return Content(JsonConvert.SerializeObject(await Task.Run(() => LoadQuestionDataForTipLines.LoadData(q, q.Page, respondent, prevPageQu, _context, HttpContext, answerId, Convert.ToBoolean(questionnaire.IsLastAvailableAnswerReload), userTransitions))));
                }
            }
            else
            {
                var q = await Task.Run(() => _context.Questions.FirstOrDefault(x => x.Id == questionId));
                if (q == null)
                    return Content(JsonConvert.SerializeObject(LoadQuestionDataForTipLines));
                var answerId = JsonConvert.SerializeObject(_context.Answers.Select(x => new { x.TextAnswerValue, x.QuestionId, x.Id, x.RespondentId, x.ErrorMessage, x.ErrorMessageSource }));
                return Content(JsonConvert.SerializeObject(await Task.Run(() => LoadQuestionDataForTipLines.LoadData(q, q.Page, respondent, prevPageQu, _context, HttpContext, answerId, Convert.ToBoolean(questionnaire.IsLastAvailableAnswerReload), userTransitions))));
            }
        }

        [HttpGet]
        [Route("/api/run/loadpagedata")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> LoadPageData(Guid questionnaireId, int pageId, int respondentId)
        {
            curpage = pageId.ToString();
            return await Task.Run(() => Content(JsonConvert.SerializeObject(gadm.gapmList[pageId])));
        }
        private string GetLogicByUserAnswerOption(string useranswerOption, List<QuestionnaireLogic> logics, string oldValue, string viewMode)
        {
            if (oldValue != ResourceStrings.Get(113092))
                return oldValue;
            foreach (var item in logics)
            {
                string actionWhen = item.ActionWhen;
                if (actionWhen == ResourceStrings.Get(112662))
                {
                    if (useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(106583) && viewMode == ResourceStrings.Get(107325))
                        oldValue = ResourceStrings.Get(107063) + item.PageToJump.ToString();
                    if (useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(119930) && viewMode == ResourceStrings.Get(119849))
                        oldValue = ResourceStrings.Get(119866) + item.QuestionToJump.ToString();
                    if (useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120592))
                        oldValue = ResourceStrings.Get(120592);
                    if (useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120493))
                        oldValue = ResourceStrings.Get(120493);
                }
                else if (actionWhen == ResourceStrings.Get(113299))
                {
                    if (!useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(106583) && viewMode == ResourceStrings.Get(107325))
                        oldValue = ResourceStrings.Get(107063) + item.PageToJump.ToString();
                    if (!useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(119930) && viewMode == ResourceStrings.Get(119849))
                        oldValue = ResourceStrings.Get(119866) + item.QuestionToJump.ToString();
                    if (!useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120592))
                        oldValue = ResourceStrings.Get(120592);
                    if (!useranswerOption.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120493))
                        oldValue = ResourceStrings.Get(120493);
                }
                else if (actionWhen == ResourceStrings.Get(108042))
                {
                    if (item.ActionThen == ResourceStrings.Get(106583) && viewMode == ResourceStrings.Get(107325))
                        return ResourceStrings.Get(107063) + item.PageToJump.ToString();
                    if (item.ActionThen == ResourceStrings.Get(119930) && viewMode == ResourceStrings.Get(119849))
                        return ResourceStrings.Get(119866) + item.QuestionToJump.ToString();
                    if (item.ActionThen == ResourceStrings.Get(120592))
                        return ResourceStrings.Get(120592);
                    if (item.ActionThen == ResourceStrings.Get(120493))
                        return ResourceStrings.Get(120493);
                }
            }
            return oldValue;
        }
        private string GetLogicByAnswerOption(string answerOptionId, List<QuestionnaireLogic> logics, string oldValue, string viewMode)
        {
            if (oldValue != ResourceStrings.Get(119636))
                return oldValue;
            foreach (var item in logics)
            {
                string actionWhen = item.ActionWhen;
                if (actionWhen == ResourceStrings.Get(122116))
                {
                    if (answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(122318) && viewMode == ResourceStrings.Get(122553))
                        oldValue = ResourceStrings.Get(121184) + item.PageToJump.ToString();
                    if (answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(121208) && viewMode == ResourceStrings.Get(120921))
                        oldValue = ResourceStrings.Get(121000) + item.QuestionToJump.ToString();
                    if (answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120961))
                        oldValue = ResourceStrings.Get(120961);
                    if (answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120965))
                        oldValue = ResourceStrings.Get(120965);
                }
                else if (actionWhen == ResourceStrings.Get(122363))
                {
                    if (!answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(122318) && viewMode == ResourceStrings.Get(122553))
                        oldValue = ResourceStrings.Get(121184) + item.PageToJump.ToString();
                    if (!answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(121208) && viewMode == ResourceStrings.Get(120921))
                        oldValue = ResourceStrings.Get(121000) + item.QuestionToJump.ToString();
                    if (!answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120961))
                        oldValue = ResourceStrings.Get(120961);
                    if (!answerOptionId.Split(',').Contains(item.EvaluatedAnswer.ToString()) && item.ActionThen == ResourceStrings.Get(120965))
                        oldValue = ResourceStrings.Get(120965);
                }
                else if (actionWhen == ResourceStrings.Get(122357))
                {
                    if (item.ActionThen == ResourceStrings.Get(122318) && viewMode == ResourceStrings.Get(122553))
                        return ResourceStrings.Get(121184) + item.PageToJump.ToString();
                    if (item.ActionThen == ResourceStrings.Get(121208) && viewMode == ResourceStrings.Get(120921))
                        return ResourceStrings.Get(121000) + item.QuestionToJump.ToString();
                    if (item.ActionThen == ResourceStrings.Get(120961))
                        return ResourceStrings.Get(120961);
                    if (item.ActionThen == ResourceStrings.Get(120965))
                        return ResourceStrings.Get(120965);
                }
            }
            return oldValue;
        }
        private string GetLogicByAnswerValue(string answerValue, List<QuestionnaireLogic> logics, string oldValue, string viewMode)
        {
            if (oldValue != ResourceStrings.Get(121440))
                return oldValue;
            foreach (var item in logics)
            {
                string actionWhen = item.ActionWhen;
                if (actionWhen == ResourceStrings.Get(121521))
                {
                    string operation = item.Operation;
                    if (operation == ResourceStrings.Get(121491))
                    {
                        if (item.EvaluatedValue.ToLower().Trim() == answerValue.ToLower().Trim())
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(116602))
                    {
                        if (answerValue.ToLower().Trim().StartsWith(item.EvaluatedValue.ToLower().Trim()))
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(115369))
                    {
                        if (answerValue.ToLower().Trim().Contains(item.EvaluatedValue.ToLower().Trim()))
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(115377))
                    {
                        if (answerValue.ToLower().Trim().EndsWith(item.EvaluatedValue.ToLower().Trim()))
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                }
                else if (actionWhen == ResourceStrings.Get(121480))
                {
                    double numeric, numberAnswerUser;
                    try
                    {
                        numeric = double.Parse(item.EvaluatedValue.Replace('.', ','));
                        numberAnswerUser = double.Parse(answerValue.Replace('.', ','));
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Error(ex, ex.Message);
                        return oldValue;
                    }
                    string operation = item.Operation;
                    if (operation == ResourceStrings.Get(121491))
                    {
                        if (numeric == numberAnswerUser)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(115381))
                    {
                        if (numeric != numberAnswerUser)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(115356))
                    {
                        if (numeric < numberAnswerUser)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(117748))
                    {
                        if (numeric <= numberAnswerUser)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(128478))
                    {
                        if (numeric > numberAnswerUser)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(128465))
                    {
                        if (numeric >= numberAnswerUser)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                }
                else if (actionWhen == ResourceStrings.Get(121487))
                {
                    DateTime numDateTime, datUs;
                    try
                    {
                        numDateTime = DateTime.Parse(item.EvaluatedValue);
                        datUs = DateTime.Parse(answerValue);
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Error(ex, ex.Message);
                        return oldValue;
                    }
                    string operation = item.Operation;
                    if (operation == ResourceStrings.Get(121491))
                    {
                        if (datUs == numDateTime)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(115381))
                    {
                        if (datUs != numDateTime)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(115356))
                    {
                        if (datUs > numDateTime)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(117748))
                    {
                        if (datUs >= numDateTime)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(128478))
                    {
                        if (datUs < numDateTime)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                    else if (operation == ResourceStrings.Get(128465))
                    {
                        if (datUs <= numDateTime)
                            return ChooseLogic(item, oldValue, viewMode);
                    }
                }
            }
            return oldValue;
        }
        private string ChooseLogic(QuestionnaireLogic logic, string oldValue, string viewMode)
        {
            if (logic.ActionThen == ResourceStrings.Get(128036) && viewMode == ResourceStrings.Get(128004))
                return ResourceStrings.Get(130475) + logic.PageToJump.ToString();
            if (logic.ActionThen == ResourceStrings.Get(130253) && viewMode == ResourceStrings.Get(130264))
                return ResourceStrings.Get(129381) + logic.QuestionToJump.ToString();
            if (logic.ActionThen == ResourceStrings.Get(129783))
                return ResourceStrings.Get(129783);
            if (logic.ActionThen == ResourceStrings.Get(129739))
                return ResourceStrings.Get(129739);
            return oldValue;
        }
        private bool HasLogic(List<Question> questions)
        {
            return questions.Any(HasLogicForQuestion);
        }

        List<int> StringListToIntList(List<string> list)
        {
            List<int> newlist = new List<int>();
            list.ForEach(delegate (string item)
            {
                newlist.Add(Convert.ToInt32(item));
            });
            return newlist;
        }
    }
}
