using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        [HttpPost]
        [Route("/api/signresults/wasparticipatedbefore")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public bool NotParticipateEarlier(string questionnaireId, int respondentId, string phone)
        {
            try
            {
                var settings = _context
                .QuestionnaireRestrictionsSettings
                .Where(m => m.Id.ToString() == questionnaireId).FirstOrDefault();

                var selectedQuestionnaire = _context
                                .Questionnaires
                                .Where(m => m.Id.ToString() == questionnaireId).FirstOrDefault();
                if (settings.ReParticipationProtection == "phone" && selectedQuestionnaire.PhoneSignature)
                {
                    var respondents = _context.Respondents
                                .Where(m => m.QuestionnaireId.ToString() == questionnaireId
                                && m.Id != respondentId
                                ).ToList();

                    var respondent = _context.Respondents
                                .Where(m => m.Id == respondentId)
                                .FirstOrDefault();

                    foreach(var resp in respondents)
                    {
                        if (resp.Phone == respondent.Phone) 
                        {
                            return true;
                        }
                    }

                    return false;
                }

                return false;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return true;
            }
        }

        [HttpPost]
        [Route("/api/signresults/confirmcode")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> ConfirmCode(int respondentId, string code)
        {
            var respondent = _context
                .Respondents
                .Where(m => m.Id == respondentId)
                .FirstOrDefault();

            var phoneConfirmations = _context.PhoneСonfirmation.Where(m => m.Phone == respondent.Phone).OrderByDescending(m => m.Stamp).ToList();

            if (phoneConfirmations.Count == 0)
                return BadRequest();

            var phoneConfirmation = phoneConfirmations[0];
            if (phoneConfirmation.Code != code)
            {
                return BadRequest();
            }
            respondent.IsConfirmed = true;
            _context.Respondents.Update(respondent);
            await _context.SaveChangesAsync();
            _context.SmsHistory.RemoveRange(_context.SmsHistory.Where(sms => sms.Sender == respondent.Phone));
            await _context.SaveChangesAsync();

            return Ok();
        }


        [HttpGet]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        [Route("/redirect/{questionnaireId}")]
        public async Task<IActionResult> RedirectOut(string questionnaireId)
        {
            var questionnaire = _context
                .Questionnaires
                .Where(m => m.Id == Guid.Parse(questionnaireId))
                .FirstOrDefault();

            if (questionnaire.StudioProVersionId >= 2)
                return View(questionnaire.Id.ToString().ToLower());
            if (questionnaire.CurrentParticipants == null)
                questionnaire.CurrentParticipants = 0;
            var currentloginId = this.HttpContext.User.FindFirst("LoginId").Value;
            var login = _context
                .UserLogins
                .Where(m => m.Id == Guid.Parse(currentloginId))
                .FirstOrDefault();
            if (questionnaire.CurrentParticipants + 1 > login.LicensePacket.Participants)
            {
                questionnaire.PublicationStatus = "inactive";
                questionnaire.CreatedUserId = (Guid)login.UserId;
                await _context.SaveChangesAsync();
                return RedirectToAction("Timeout", new
                {
                    questionnaireId = questionnaireId
                });
            }


            var newRespondent = new Respondents();

            var ua_full = Request.Headers["User-Agent"].ToString();
            var ua_bw = _context.Browsers.ToList().Where(m => ua_full.Contains(m.SearchString)).FirstOrDefault();
            var ua_os = _context.Operatingsystems.ToList().Where(m => ua_full.Contains(m.SearchString)).FirstOrDefault();
            newRespondent.BrowserInfo = new BrowserInfo { BrowserId = ua_bw.Id.ToString(), OSId = ua_os.Id.ToString() };
            newRespondent.Stamp = DateTime.UtcNow;
            newRespondent.RespondentStatus = "new";
            newRespondent.QuestionnaireId = Guid.Parse(questionnaireId);
            _context.Respondents.Add(newRespondent);
            await _context.SaveChangesAsync();

            var clientCookieValue = Request.Cookies["respondentIdentifier"];
            if (clientCookieValue != null)
                newRespondent.HashIdentifier = clientCookieValue;
            else
            {
                var respondentGUID = System.Guid.NewGuid().ToString().Replace("-", String.Empty);
               
                newRespondent.HashIdentifier = respondentGUID;
            }
            _context.Update(newRespondent);
            await _context.SaveChangesAsync();
            HttpContext.Response.Cookies.Append("respondentIdentifier", newRespondent.HashIdentifier, new Microsoft.AspNetCore.Http.CookieOptions { Expires = DateTime.Now.AddDays(30) });
            questionnaire.CurrentParticipants += 1;
            if (questionnaire.CurrentParticipants >= questionnaire.TotalParticipants)
                questionnaire.PublicationStatus = "inactive";
            _context.SaveChanges();

           
            if (questionnaire.QuestionnairePageType == (int)QuestionnairePageType.Gamification)
                return RedirectToAction("", "Gamification", new
                {
                    id = questionnaireId,
                    respondentId = newRespondent.Id
                });
            else
                return RedirectToAction("index", new
                {
                    id = questionnaireId,
                    respondentId = newRespondent.Id
                });
        }

        [HttpGet]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        [Route("/end/{questionnaireId}/{isMobile?}")]
        public async Task<IActionResult> End(string questionnaireId, bool isMobile = false)
        {
            var questionnaire = _context
                .Questionnaires
                .Where(m => m.Id == Guid.Parse(questionnaireId))
                .FirstOrDefault();

            ViewData["IsMobile"] = isMobile;
            ViewData["Message"] = _context
                .QuestionnaireWelcomeMessages
                .Where(m => m.QuestionnaireId == Guid.Parse(questionnaireId))
                .FirstOrDefault();
            return View();
        }

        [HttpGet]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        [Route("/result/{questionnaireId}")]
        public async Task<IActionResult> Result(string questionnaireId)
        {
            var respIndetifier = Request.Cookies["respondentIdentifier"];
            var currentRes = _context
                .Respondents
                .Where(m => m.HashIdentifier == respIndetifier
                && m.QuestionnaireId == Guid.Parse(questionnaireId))
                .OrderByDescending(m=>m.Stamp)
                .FirstOrDefault();

            var selectedQuestionnaire = _context
                .Questionnaires
                .Where(m => m.Id == Guid.Parse(questionnaireId))
                .FirstOrDefault();
            ViewData["userPage"] = false;
            if (selectedQuestionnaire.PassingSettings == null || !selectedQuestionnaire.PassingSettings.HideRightAnswers)
            {
                ViewData["IsDisableAccessResult"] = false;
            }
            else if (selectedQuestionnaire.PassingSettings.HideRightAnswers)
            {
                // Hide all access to results for restrict respondent result/answers
                ViewData["IsDisableAccessResult"] = true;
            }
            ViewData["HideResultCorrectAnswers"] = selectedQuestionnaire.HideResultCorrectAnswers;
            ViewData["HideCrmBlock"] = selectedQuestionnaire.HideCrmBlock;
            
            if (selectedQuestionnaire.ShowCriteria != null)
            {
                if (selectedQuestionnaire.PassingSettings == null || !selectedQuestionnaire.PassingSettings.HideRightAnswers)
                {
                    ViewData["HideResultCorrectAnswers"] = !selectedQuestionnaire.ShowCriteria.CorrectAnswer;
                    return View();
                }
            }

            {
                var usersLevel = (await _context.RespondentLevelResult.Where(m => m.RespondentId == currentRes.Id
                && m.QuestionnaireId == Guid.Parse(questionnaireId)).FirstOrDefaultAsync());
                if (usersLevel != null)
                {
                    if (usersLevel.GamificationLevel == null)
                    {
                        usersLevel.GamificationLevel = new GamificationLevel();
                    }
                 ViewData["RespondentMark"] = Math.Round((double)usersLevel.RespondentMark, 2);
                  ViewData["LevelTitle"] = usersLevel.GamificationLevel.Title;

                    /// parser for images
                    if (ViewData["LevelTitle"] != null)
                    {
                        string Title = ViewData["LevelTitle"].ToString();
                        var parsedHtml = WebUtility.HtmlDecode(Title);
                        var htmlDoc = new HtmlDocument();
                        htmlDoc.LoadHtml(parsedHtml);
                        var DocNodes = htmlDoc.DocumentNode.SelectNodes("//img | //div | //source | //span | //style");

                        if (DocNodes != null)
                        {
                            string headerTickles = parsedHtml;

                            HtmlNode[] nodes = htmlDoc.DocumentNode.SelectNodes("//img")?.ToArray();
                            if (nodes != null)
                            {
                                foreach (HtmlNode item in nodes)
                                {
                                    try
                                    {
                                        HtmlAttribute att = item.Attributes["src"];

                                        if (att != null)
                                        {
                                            if (att.Value != null)
                                            {
                                                if (!att.Value.Contains("meltaza.com"))
                                                {
                                                    att.Value = "https://meltaza.com" + att.Value;
                                                    headerTickles = htmlDoc.DocumentNode.OuterHtml;
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    { }
                                }
                            }
                            ViewData["LevelTitle"] = headerTickles;
                        }
                    }
                    /// end parser for images
                    ViewData["LevelId"] = Guid.Parse(usersLevel.GamificationLevel.Id.ToString());
                    if (usersLevel.GamificationLevel.LevelImage != null && usersLevel.GamificationLevel.LevelImage.Path != null)
                    {
                        ViewData["LevelImage"] = GetFullLevelPictureImagePath(usersLevel.GamificationLevel);
                    }
                    else
                    {
                        ViewData["LevelImage"] = ApplicationConstants.EMPTY_IMAGE;
                    }
                }
                else
                {
                    ViewData["RespondentMark"] = -1;
                    ViewData["LevelTitle"] = "";
                }
                ViewData["TotalMark"] = _context.Questionnaires
                .Where(m => m.Id == Guid.Parse(questionnaireId))
                .FirstOrDefault().DefaultAssessment;
            }
            ViewData["DefaultAssessmentScale"] = _context.Questionnaires.Where(m=>m.Id == Guid.Parse(questionnaireId)).FirstOrDefault().DefaultAssessmentScale;
            ViewData["EmailInvitationText"] = _context
                .RespondentMarkSettings
                .Where(m => m.QuestionnaireId == Guid.Parse(questionnaireId))
                .FirstOrDefault().EmailInvitationText;

            ViewData["LevelText"] = _context
                .RespondentMarkSettings
                .Where(m => m.QuestionnaireId == Guid.Parse(questionnaireId))
                .FirstOrDefault().LevelText;

            ViewData["SocialText"] = _context
                .RespondentMarkSettings
                .Where(m => m.QuestionnaireId == Guid.Parse(questionnaireId))
                .FirstOrDefault().SocialText;

            ViewData["Answers"] = GetAnswers(questionnaireId,
                _context.Respondents.Where(m => m.HashIdentifier == HttpContext.Request.Cookies["respondentIdentifier"]
                && m.QuestionnaireId == Guid.Parse(questionnaireId))
                .OrderByDescending(m => m.Stamp)
                .FirstOrDefault().Id
                );


            return View();
        }

        [HttpGet]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        [Route("/timeout/{questionnaireId}")]
        public async Task<IActionResult> Timeout(string questionnaireId)
        {
            var selectedQuestionnaire = await _context.Questionnaires
                .Where(m => m.Id == Guid.Parse(questionnaireId))
                .FirstOrDefaultAsync();
            string userId;
            if (this.HttpContext.User.Identity.IsAuthenticated)
            {
                userId = this.HttpContext.User.FindFirst("LoginId").Value;

            }
            else
                userId = selectedQuestionnaire.CreatedUserId.ToString();
            var login = await _context
               .UserLogins
               .Where(m => m.Id == Guid.Parse(userId))
               .FirstOrDefaultAsync();
            var user = await _context
                .Users
                .Where(m => m.Id == Guid.Parse(login.UserId.ToString()))
                .FirstOrDefaultAsync();

            ViewData["closetUser"] = user;
            ViewData["Message"] = _context
                .QuestionnaireWelcomeMessages
                .Where(m => m.QuestionnaireId == Guid.Parse(questionnaireId))
                .FirstOrDefault();

            return View();
        }

        [HttpGet]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [SuppresXFrameOptionFilter]
        [Route("/disqualificate/{questionnaireId}")]
        public async Task<IActionResult> Disqualificate(string questionnaireId)
        {
            ViewData["Message"] = _context
                .QuestionnairePassingSettings
                .Where(m => m.QuestionnaireId == Guid.Parse(questionnaireId))
                .FirstOrDefault();

            return View();
        }

        [HttpPost]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [Route("/api/getspreadsheetvalidationcells")]
        public async Task<string> GetSpreadsheetValidationCells(string conf)
        {
            JArray jarr = JsonConvert.DeserializeObject(conf) as JArray;
            string links = "<Cells>";
            foreach (JObject item in jarr)
            {
                links += "<Cell><Column>" + PassingController.ColumnToLetter((int)item["columnIndex"]) + "</Column>";
                links += "<Row>" + ((int)item["rowIndex"] + 1).ToString() + "</Row>";

                links += "</Cell>";

            }

            links += "</Cells>";

            return links;

        }

        public static String ColumnToLetter(int column)
        {
            string res = "";
            while (column >= 0)
            {
                Char c = (Char)(column % 26 + 65);
                res = c + res;
                column = column / 26 - 1;
            }
            return res;
        }

        [Route("/passinglimit")]
        public async Task<IActionResult> PassingLimit()
        {
            var currentQuestionnaireId = this.HttpContext.Features.Get<IQuestionnaireFeature>().Questionnaire.Id;

            var limitQuestinnaire = await _context.Questionnaires
               .Where(m => m.Id == currentQuestionnaireId)
               .FirstOrDefaultAsync();

            if (limitQuestinnaire.ParticipationLimit != null)
            {
                var actParticipantsCount = _context
                .Respondents
                .Where(m => m.QuestionnaireId == currentQuestionnaireId)
                .Count();

                if (limitQuestinnaire.ParticipationLimit <= actParticipantsCount)
                {
                    var userId = limitQuestinnaire.CreatedUserId.ToString();
                    var login = await _context
                    .UserLogins
                    .Where(m => m.Id == Guid.Parse(userId))
                    .FirstOrDefaultAsync();
                    var user = await _context
                        .Users
                        .Where(m => m.Id == Guid.Parse(login.UserId.ToString()))
                        .FirstOrDefaultAsync();

                    ViewData["closetUser"] = user;
                    ViewData["Message"] = _context
                        .QuestionnaireWelcomeMessages
                        .Where(m => m.QuestionnaireId == currentQuestionnaireId)
                        .FirstOrDefault();

                    return View();
                }
                return RedirectToAction("index", new
                {
                    id = currentQuestionnaireId
                });
            }
            else
            {
                return RedirectToAction("index", new
                {
                    id = currentQuestionnaireId
                });
            }


        }

        private string GetPointsString(int points)
        {
            string lang = this.HttpContext.Features.Get<IRequestCultureFeature>().RequestCulture.UICulture.Name ?? ApplicationConstants.DEFAULT_ENGLISH_LANGUAGE_SHORTCUT;
            string PointsString = "";
            if (lang == ApplicationConstants.DEFAULT_UKRAINIAN_LANGUAGE_SHORTCUT)
            {
                if (Math.Abs(points) == 1)
                    PointsString = points.ToString() + Litterals.Point;
                else
                    PointsString = points.ToString() + Litterals.Points;
            }
            else
            {
                string[] titles = { Litterals.PointShBalls, Litterals.Points, Litterals.PointsSh };
                int idx;
                int cases = Math.Abs(points) % 100;

                if (cases >= 11 && cases <= 14) idx = 0;
                else
                {
                    cases = cases % 10;
                    idx = cases < 5 ? (cases > 2 ? 2 : cases) : 0;
                }
                PointsString = points.ToString() + titles[idx];
            }
            return PointsString;
        }

        private List<GivenAnswerViewModel> GetAnswers(string questionnaireId, int respondentId)
        {
            List<GivenAnswerViewModel> viewModel = new List<GivenAnswerViewModel>();

            var Answers = _context.RespondentAnswers.Where(m => m.RespondentId == respondentId).ToList();


            foreach (var answer in Answers)
            {
                var givenAnswerViewModel = new GivenAnswerViewModel();
                var question = _context
                    .Questions
                    .Where(m => m.Id == answer.QuestionId)
                    .FirstOrDefault();
                givenAnswerViewModel.IsUndefined = question.IsAnswerCorrectnessUndefined;
                givenAnswerViewModel.QuestionText = question.Text;
                givenAnswerViewModel.OrderId = question.OrderId;
                givenAnswerViewModel.Options = new List<GivenAnswerOptionViewModel>();
                var options = _context
                    .AnswerOptions
                    .Where(m => m.QuestionId == question.Id);

                switch (question.Type)
                {
                    case QuestionType.Matrix:
                        {
                            foreach (var option in options)
                            {
                                var givenOption = new GivenAnswerOptionViewModel();
                                givenOption.OptionTextA = option.TextA;
                                givenOption.OptionTextB = option.TextB;
                                givenOption.OptionWeightString = GetPointsString(option.Weight);
                                givenOption.IsTrue = true;
                                givenOption.Message = option.TableWrongMessage;

                                if (answer.AnswerId.Contains(option.Id.ToString() + ApplicationConstants.FIRST_SECOND_OPTION_TABLE_SEPERATOR + option.PublicBId))
                                {
                                    givenOption.IsGiven = true;
                                    givenOption.Message = option.Message;
                                }
                                givenAnswerViewModel.Options.Add(givenOption);
                            }
                            break;
                        }
                    case QuestionType.OpenQuestion:
                        {
                            var hasOption = false;
                            foreach (var option in options)
                            {
                                var givenOption = new GivenAnswerOptionViewModel();
                                givenOption.OptionText = option.Text;
                                givenOption.OptionWeightString = GetPointsString(option.Weight);
                                givenOption.IsTrue = true;
                                if (answer.AnswerValue.ToLower().Trim() == option.Text.ToLower().Trim())
                                {
                                    givenOption.IsGiven = true;
                                    hasOption = true;
                                    givenOption.Message = question.OpenWrongMessage;
                                }
                                givenAnswerViewModel.Options.Add(givenOption);
                            }
                            if (!hasOption)
                            {
                                givenAnswerViewModel.Options.Add(new GivenAnswerOptionViewModel
                                {
                                    IsTrue = false,
                                    IsGiven = true,
                                    OptionWeightString = "",
                                    OptionText = answer.AnswerValue
                                });

                            }
                            break;
                        }
                    case QuestionType.SingleChoice:
                    case QuestionType.MultipleChoice:
                        {
                            foreach (var option in options)
                            {
                                var givenOption = new GivenAnswerOptionViewModel();
                                givenOption.OptionText = option.Text;
                                givenOption.OptionWeightString = GetPointsString(option.Weight);
                                givenOption.IsTrue = option.IsTrueAnswer;
                                if (answer.AnswerId.Contains(option.Id.ToString()))
                                {
                                    givenOption.IsGiven = true;
                                }
                                givenOption.Message = option.Message;
                                givenAnswerViewModel.Options.Add(givenOption);
                            }
                            break;
                        }
                    case QuestionType.TextOnly:
                        {
                            var givenOption = new GivenAnswerOptionViewModel();
                            givenOption.IsGiven = true;
                            givenOption.IsTrue = question.RightAnswer.ToString() == answer.AnswerValue.ToString();
                            givenOption.OptionText = answer.AnswerValue;
                            givenOption.OptionWeightString = question.RightAnswer.ToString() == answer.AnswerValue.ToString() ? GetPointsString(question.Weight) : GetPointsString(0);
                            givenAnswerViewModel.Options.Add(givenOption);
                            break;
                        }
                    case QuestionType.DropdownList:
                    case QuestionType.ImageChoice:
                        {
                            foreach (var option in options)
                            {
                                var givenOption = new GivenAnswerOptionViewModel();
                                givenOption.OptionWeightString = GetPointsString(option.Weight);
                                givenOption.OptionText = option.Text;
                                givenOption.IsTrue = option.IsTrueAnswer;
                                givenOption.Message = option.Message;
                                if (answer.AnswerId == option.Id.ToString())
                                    givenOption.IsGiven = true;
                                givenAnswerViewModel.Options.Add(givenOption);
                            }
                            break;
                        }
                    default:
                        break;
                }

                viewModel.Add(givenAnswerViewModel);

            }

            return viewModel.OrderBy(m => m.OrderId).ToList();


        }

        [HttpGet]
        [Route("/testresults/{respId}")]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public async Task<IActionResult> TEstFinish(int respId)
        {
            var questionnaireId = _context.Respondents.Where(m => m.Id == respId).FirstOrDefault().QuestionnaireId;
            var questionnaire = _context.Questionnaires.Where(m => m.Id == questionnaireId).FirstOrDefault();

            if (questionnaire.StudioProVersionId >= 2)
                return View(questionnaire.Id.ToString().ToLower());

            if (questionnaire.ShowCriteria != null)
            {
                if (questionnaire.PassingSettings == null || !questionnaire.PassingSettings.HideRightAnswers)
                    ViewData["HideResultCorrectAnswers"] = !questionnaire.ShowCriteria.CorrectAnswer;
            }

            var usersLevel = (await _context.RespondentLevelResult.Where(m => m.RespondentId == respId).FirstOrDefaultAsync());
            if (usersLevel != null)
            {
                if (usersLevel.GamificationLevel == null)
                {
                    usersLevel.GamificationLevel = new GamificationLevel();
                }
                ViewData["RespondentMark"] = Math.Round((double)usersLevel.RespondentMark, 2);
                ViewData["LevelTitle"] = usersLevel.GamificationLevel.Title;
                ViewData["LevelId"] = Guid.Parse(usersLevel.GamificationLevel.Id.ToString());
                if (usersLevel.GamificationLevel.LevelImage != null && usersLevel.GamificationLevel.LevelImage.Path != null)
                {
                    ViewData["LevelImage"] = GetFullLevelPictureImagePath(usersLevel.GamificationLevel);
                }
                else
                {
                    ViewData["LevelImage"] = ApplicationConstants.EMPTY_IMAGE;
                }


            }
            else
            {
                ViewData["RespondentMark"] = -1;
                ViewData["LevelTitle"] = "";
            }

            return View();
        }
    }
}
