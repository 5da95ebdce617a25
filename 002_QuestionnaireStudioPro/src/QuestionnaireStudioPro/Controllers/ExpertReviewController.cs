using System.Diagnostics.CodeAnalysis;
using Zenmeza.QuestionnaireStudioPro.Controllers;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ReportsManagerViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using QuestionnaireStudioPro.Controllers;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using static Zenmeza.QuestionnaireStudioPro.Controllers.ReportsManagerController;

namespace QuestionnaireStudioPro.Controllers
{
    [Authorize]
    public partial class ExpertReviewController : Controller
    {

        private readonly Serilog.ILogger logger;
        private readonly IHostingEnvironment hostingEnvironment;
        private readonly IMemoryCache memoryCache;
        private readonly AppSettingsService _appsettings;
        private readonly UserManager<ApplicationUser> userManager;
        private readonly UserProvider userProvider;
        private readonly IStringLocalizer localizer;
        private readonly ApplicationDbContext _context;
        private readonly SqlScriptsHelper sqlScriptsHelper;
        private readonly IEmailSender emailSender;


        public ExpertReviewController(
           IApplicationLifetime appLifetime,
           IHostingEnvironment env,
           UserProvider userProvider,
           UserManager<ApplicationUser> userManager,
           IMemoryCache mem,
           IStringLocalizerFactory factory,
           SqlScriptsHelper statisticChartsHelper,
           IEmailSender emailSender
           )
        {
            try
            {
                _context = new ApplicationDbContextFactory().CreateDbContext(null);

                hostingEnvironment = env;
                memoryCache = mem;
                this.userProvider = userProvider;
                this.userManager = userManager;
                var type = typeof(ExpertReviewController);
                var assemblyName = new AssemblyName(type.GetTypeInfo().Assembly.FullName);
                localizer = factory.Create("ReportsManagerController", assemblyName.Name);
                _appsettings = new AppSettingsService(mem);
                _appsettings.SetApplicationSettings(this);
                sqlScriptsHelper = statisticChartsHelper;
                this.emailSender = emailSender;
            }
            catch (OutOfMemoryException ex)
            {
                Log.Error(ex, ex.Message);
                appLifetime.StopApplication();
            }
        }






        [HttpGet("/expertreview/{questionnaireId}")]
        public async Task<IActionResult> Index(string questionnaireId)
        {
            var questionnaire = await _context.Questionnaires.Where(q => q.Id.ToString() == questionnaireId)
                .Include(q => q.Questions).FirstOrDefaultAsync();

            questionnaire.Questions = questionnaire.Questions.OrderBy(o => o.OrderId).ToList();
            var user = await GetCurrentUserAsync();
            var viewModel = new vmExpertChecks();
            var access = _context.QuestionnaireAuthors.Where(x => x.QuestionnaireId.ToString() == questionnaireId
                    && x.UserId == user.Id.ToString()).Select(x => x.AccessLevel).ToList();

            if (access.Contains(QuestionnaireAccessLevel.Admin) || access.Contains(QuestionnaireAccessLevel.Analyst))
            {

                var respondents = await _context.RespondentAnswerExpertReviews
                        .Include(x => x.Questionnaire)
                        .Include(x => x.User)
                        .Include(x => x.RespondentAnswers)
                        .ThenInclude(x => x.Respondent)
                        .ThenInclude(x => x.RespondentAnswers)
                        .Where(r => r.QuestionnaireId.ToString() == questionnaireId
                        && r.Status != (int)RespondentAnswerExpertReview.ReviewStatus.CheckAwaited
                        )
                        .ToListAsync();

                if (respondents != null)
                {
                    respondents = respondents
                        .GroupBy(x => new { x.RespondentAnswers.RespondentId, x.RespondentAnswers.QuestionId })
                        .Select(x => x.OrderByDescending(x => x.Date).First())
                        .ToList();
                }


                var grouping = respondents
                    .GroupBy(x => x.RespondentAnswers.RespondentId)
                    .ToDictionary(k => k.Key, v => v.ToList());

                var counter = 1;
                foreach (var resp in respondents)

                {
                    resp.Respondent.DisplayName = await TemplateService.Execute(questionnaire.Template, resp.Respondent, _appsettings.Options.AdminEmail, memoryCache, questionnaire.HideParameters);
                    if (string.IsNullOrEmpty(resp.Respondent.DisplayName))
                    {
                        resp.Respondent.DisplayName = $"{localizer["empty name"]} {counter}";
                    }
                    counter++;
                    resp.IsPublished = resp.Status != 0;

                }

                var pointByRespondent = 0.0;
                var maxPointByRespondent = 0.0;

                foreach (var respondentAnswer in respondents)
                {
                    var question = questionnaire.Questions.Where(x => x.Id.ToString() == respondentAnswer.RespondentAnswers.QuestionId).FirstOrDefault();
                    var point = GetPoints(question, respondentAnswer.RespondentAnswers);
                    pointByRespondent += point;
                    maxPointByRespondent += question.MaxWeight;
                }
                viewModel.Points = pointByRespondent;
                viewModel.MaxPoints = maxPointByRespondent;
                viewModel.Respondents = grouping;


                var anwers = _context.RespondentAnswerExpertReviews.Where(r => r.QuestionnaireId.ToString() == questionnaireId
                        && r.Status != (int)RespondentAnswerExpertReview.ReviewStatus.CheckAwaited).ToList();

                var questionIds = anwers.Select(x => x.RespondentAnswers.QuestionId).ToList();

                foreach (var id in questionIds)
                {
                    var value = anwers.Where(x => x.RespondentAnswers.QuestionId == id && x.User.Email == user.Email)
                        .Select(x => x.RespondentAnswers.AnswerValue).FirstOrDefault();
                    if (value != null)
                    {
                        ViewData[$"{id}"] = value;
                    }

                }

                return View(viewModel);
            }
            else
            {
                return View();
            }

        }

        [HttpGet("/reviewanswer/{questionnaireId}/{respondentId}")]
        public async Task<IActionResult> ReviewAnswer(string questionnaireId, int respondentId)
        {
            try
            {
                var user = await GetCurrentUserAsync();
                var isContains = _context.QuestionnaireAuthors.Where(x => x.QuestionnaireId.ToString() == questionnaireId
                && x.UserId == user.Id.ToString() &&
                (x.AccessLevel == QuestionnaireAccessLevel.Analyst || x.AccessLevel == QuestionnaireAccessLevel.Admin)).FirstOrDefault();

                if (isContains == null)
                {
                    return NotFound();
                }

                var questionnaire = await this._context.Questionnaires.Where(x => x.Id.ToString() == questionnaireId)
                    .Include(x => x.Questions)
                    .FirstOrDefaultAsync();

                var respondentAnswer = _context.RespondentAnswerExpertReviews.Where(x => x.RespondentAnswers.RespondentId == respondentId
                   && x.Status != (int)RespondentAnswerExpertReview.ReviewStatus.CheckAwaited)
                    .Include(x => x.RespondentAnswers)
                    .Include(x => x.Questionnaire)
                    .ThenInclude(q => q.Questions.OrderBy(q => q.OrderId))
                    .ThenInclude(q => q.AnswerOptions)
                    .Include(x => x.Respondent)
                    .ThenInclude(a => a.RespondentAnswers)
                    .ToList();

                if (respondentAnswer != null && respondentAnswer.Any())
                {
                    ViewData["title"] = questionnaire.Caption;
                    return View(respondentAnswer);
                }
                else
                    return new NotFoundResult();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }



        [HttpGet("/api/expertreview/getrespondent/{id}")]
        public async Task<Respondent> GetRespondent(int id)
        {
            var result = await _context.Respondents.FirstOrDefaultAsync(x => x.Id == id);
            return result;
        }

        [HttpPost("/api/saveexpertcomments")]
        public async Task<IActionResult> SaveExpertComments(string comments, string points, string maxPoints, string answerIds, string expertComment, int respondentId, int publish, int status)
        {
            try
            {
                var expertCommentString = expertComment == null ? "[]" : expertComment;
                var rcString = comments == null ? "[]" : comments;
                var pointsString = points == null ? "[]" : points;
                var maxPointsString = maxPoints == null ? "[]" : maxPoints;
                var answerIdsString = answerIds == null ? "[]" : answerIds;

                List<RespondentComment> respondentCommentsList =
                                JsonConvert.DeserializeObject<List<RespondentComment>>(rcString, new IsoDateTimeConverter() { DateTimeFormat = ReportsManagerController.isoDateTimeFormat });
                List<double> pointsList = JsonConvert.DeserializeObject<List<double>>(pointsString);
                List<double> maxPointsList = JsonConvert.DeserializeObject<List<double>>(maxPointsString);
                List<string> answerIdsList = JsonConvert.DeserializeObject<List<string>>(answerIdsString);
                List<string> expertCommentList = JsonConvert.DeserializeObject<List<string>>(expertCommentString);


                IQueryable<RespondentAnswerExpertReview> anwers = _context.RespondentAnswerExpertReviews.Where(x => x.RespondentAnswers.RespondentId == respondentId);

                var allAnswersInForm = _context.RespondentAnswers.Where(x => x.RespondentId == respondentId);

                IQueryable<QuestionSchedule> schedule = _context.QuestionSchedules.Where(x => x.RespondentId == respondentId);

                var respondent = _context.Respondents.Where(x => x.Id == respondentId).FirstOrDefault();

                if (respondent != null && respondent.ReviewStatus != status)
                {
                    respondent.ReviewStatus = status;
                    _context.Respondents.Update(respondent);
                }
                respondent = await _context.Respondents.Where(x => x.Id == respondentId).FirstOrDefaultAsync();
                var questionnaire = await _context.Questionnaires.Where(x => x.Id.ToString() == respondent.QuestionnaireId).FirstOrDefaultAsync();
                if (publish == 1)
                {
                    var answers = anwers.OrderByDescending(x => x.Date)
                        .ToList()
                      .GroupBy(x => new { x.RespondentAnswers.RespondentId })
                      .Select(c => c.First())
                      .ToList();

                    foreach (var answer in answers)
                    {
                        answer.Status = (int)RespondentAnswerExpertReview.ReviewStatus.Published;

                        _context.RespondentAnswerExpertReviews.Update(answer);
                    }
                    var allAnswersList = allAnswersInForm.Where(x => x.RespondentId == respondentId).ToList();
                    foreach (var answer in allAnswersList)
                    {
                        _context.RespondentAnswers.Update(answer);
                    }

                    await schedule.ForEachAsync(x => x.Used = true);

                    _context.SaveChanges();
                }
                else if (publish == 0)
                {
                    var answers = anwers.ToList()
                         .GroupBy(x => new { x.RespondentAnswers.RespondentId })
                        .Select(c => c.OrderByDescending(x => x.Date).First())
                        .ToList();
                    foreach (var answer in answers)
                    {
                        answer.Status = (int)RespondentAnswerExpertReview.ReviewStatus.NotPublished;
                        _context.Update(answer);
                    }

                    var allAnswersList = allAnswersInForm.ToList();
                    foreach (var answer in allAnswersList)
                    {
                        _context.RespondentAnswers.Update(answer);
                    }
                    await schedule.ForEachAsync(x => x.Used = false);

                    _context.SaveChanges();
                }

                if(publish == 1)
                {
                    await SendNotificationToRespondent(respondent, questionnaire);
                }
               


                for (int i = 0; i < respondentCommentsList.Count; i++)
                {
                    var respondentComment = new RespondentComment()
                    {
                        RespondentId = respondentId,
                        Comment = respondentCommentsList[i].Comment,
                        QuestionId = respondentCommentsList[i].QuestionId,
                        Points = pointsList[i],
                        MaxPoints = maxPointsList[i],
                    };

                    _context.RespondentComments.Add(respondentComment);
                    _context.SaveChanges();
                }

                List<ExpertComment> e = new List<ExpertComment>();

                for (int i = 0; i < answerIdsList.Count; i++)
                {

                    var respondentanswer = _context.RespondentAnswers.Where(x => x.Id.ToString() == answerIdsList[i]).FirstOrDefault();
                    var expert_comment = new ExpertComment()
                    {
                        RespondentAnswerId = int.Parse(answerIdsList[i]),
                        Comment = expertCommentList[i],
                        QuestionId = respondentanswer.QuestionId
                    };
                    e.Add(expert_comment);
                }

                _context.ExpertComments.RemoveRange(_context.ExpertComments.Where(x => x.RespondentAnswers.RespondentId == respondentId));
                _context.ExpertComments.AddRange(e);

                _context.SaveChanges();
                return Ok(new { message = "Answers saved!" });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return Ok(new { message = "Something went wrong!" });
            }
        }

        public async Task<ResultData<RespondentAnswerTable>> GetRespondentAnswers(Guid questionnaireId, int respondentId, string start, string end, List<string> questions, List<string> answers, int take, int skip)
        {
            var questionnaire = await _context.Questionnaires.Where(q => q.Id == questionnaireId).Include(q => q.Questions).FirstOrDefaultAsync();
            questionnaire.Questions = questionnaire.Questions.OrderBy(o => o.OrderId).ToList();
            IEnumerable<Respondent> respondentstTableRecords = sqlScriptsHelper.GetFiltredQuestionnarieRespondents(questionnaireId, questions, answers, DateTime.MinValue, DateTime.MinValue);
            respondentstTableRecords = respondentstTableRecords.Where(x => x.Id == respondentId);
            List<Respondent> respondentsTable = new List<Respondent>();

            respondentsTable = respondentstTableRecords.AsQueryable().GetFilteredItems(this.Request.Query).ToList();
            var respnondent = respondentsTable.First();


            var rea = _context.RespondentExtendedAnswers.Where(x => x.RespondentId == respondentId).ToList();
            var rer = _context.RespondentExtendedRecords.Where(x => x.RespondentId == respondentId).ToList();
            var eq = _context.ExtendedQuestions.ToList();
            var InnerAnswers = rea.Join(rer, rea => rea.RecordId, rer => rer.Id, (rea, rer) => new { REA = rea, RER = rer })
                .Join(eq, r => r.REA.ExtendedQuestionId, eq => eq.Id, (r, eq) => new { R = r, EQ = eq })
                .Select(d => new ReportsManagerController.InnerAnswer()
                {
                    AnswerId = d.R.REA.AnswerId,
                    AnswerValue = d.R.REA.AnswerValue,
                    OrderId = d.EQ.OrderId,
                    QuestionText = d.EQ.Text,
                    RecordId = d.R.RER.Id,
                    QuestionType = d.EQ.Type,
                    RespondentAnswerId = d.R.REA.Id,
                    QuestionId = d.EQ.Id
                });


            var respondentanswer = new ReportsManagerController.RespondentAnswer() { Answer = InnerAnswers.ToArray() };
            respnondent.IsPublished = respnondent.ReviewStatus != 0;
            var respres = new ReportsManagerController.RespondentAnswerTable()
            {
                R = respnondent,
                Answers = respondentanswer
            };

            return new ResultData<RespondentAnswerTable>()
            {
                data = new List<RespondentAnswerTable>() { respres },
                total = 1
            };
        }

        [NonAction]
        private async Task SendNotificationToRespondent(Respondent respondent, Questionnaire questionnaire)
        {
            var _user = _context.Respondents.Where(x => x.Id == respondent.Id)
                .Join(_context.Respondents, q => q.QuestionnaireId.ToString(),
                qa => qa.QuestionnaireId,
                (q, qa)
                => new { Email = q.Email, QuestionnaireId = qa.QuestionnaireId })
                .Join(_context.Questionnaires, x => x.QuestionnaireId,
                qe => qe.Id.ToString(),
                (x, qe) => new { Email = x.Email, QuestionnaireId = qe.Id }).FirstOrDefault();
            var user = await _context.Users.FirstOrDefaultAsync(u => u.Email == _user.Email);
            _context.Notifications.Add(new Notification()
            {
                UserId = user.Id,
                Checked = false,
                Date = DateTime.Now,
                Message = String.Format($"{localizer["Questionnaire"]} {{0}} {localizer["has been edited"]}", questionnaire.Caption),
                QuestionnaireId = questionnaire.Id
            });
            _context.SaveChanges();
            var emailsettings = _context.EmailSettings.Where(x => x.UserId == user.Id).FirstOrDefault();
            string message = "";
            if (emailsettings != null)
            {
                message = emailsettings.ExpertReviewSettings.Message.Replace("{questionnaire}", questionnaire.Caption);
                await emailSender.SendEmailAsync(user.Email, _appsettings.Options.AdminEmail, emailsettings.ExpertReviewSettings.Subject, message, questionnaire.HideParameters);

            }
            else
            {
                emailsettings = _context.EmailSettings.Where(x => x.UserId == questionnaire.CreatorId).FirstOrDefault();
                message = emailsettings.ExpertReviewSettings.Message.Replace("{questionnaire}", questionnaire.Caption);
                await emailSender.SendEmailAsync(user.Email, _appsettings.Options.AdminEmail, emailsettings.ExpertReviewSettings.Subject, message, questionnaire.HideParameters);
            }
        }

        [Microsoft.AspNetCore.Mvc.HttpGet("api/expertreview/GetFiltredQuestionnarieRespondents")]
        public ResultData<Respondent> GetFiltredQuestionnarieRespondents(Guid qId, string starts, string ends, List<string> questions, List<string> answers, int take, int skip)
        {
            try
            {
                if (string.IsNullOrEmpty(starts) || string.IsNullOrEmpty(ends))
                {
                    return new ResultData<Respondent>();
                }

                var startsParsed = starts.Split('.');
                var endsParsed = ends.Split('.');

                DateTime start = new DateTime(Convert.ToInt32(startsParsed[2]), Convert.ToInt32(startsParsed[1]), Convert.ToInt32(startsParsed[0]));
                DateTime end = new DateTime(Convert.ToInt32(endsParsed[2]), Convert.ToInt32(endsParsed[1]), Convert.ToInt32(endsParsed[0]));

                IEnumerable<Respondent> respondentsTableRecords = sqlScriptsHelper.GetFiltredQuestionnarieRespondents(qId, questions, answers, start, end);
                List<Respondent> respondentsTable = new List<Respondent>();
                if (start == DateTime.MinValue && end == DateTime.MinValue)
                {
                    respondentsTable = respondentsTableRecords.GetFilteredItems(this.Request.Query).ToList();
                }
                else
                {
                    respondentsTable = respondentsTableRecords.Where(r => r.EndDate != null).GetFilteredItems(this.Request.Query).ToList();
                }


                if (this.Request.Query != null)
                {
                    var sortColumn = this.Request.Query["sort[0][field]"];
                    var sortValue = this.Request.Query["sort[0][dir]"];

                    if (!string.IsNullOrEmpty(sortColumn))
                    {
                        PropertyInfo property = new RespondentGridViewModel().GetType().GetProperty(sortColumn);
                        if (property != null)
                        {
                            if (sortValue == "asc")
                            {
                                respondentsTable = respondentsTable.OrderBy(r => r.GetType().GetProperty(sortColumn).GetValue(r, null)).ToList();
                            }
                            else
                            {
                                respondentsTable = respondentsTable.OrderByDescending(r => r.GetType().GetProperty(sortColumn).GetValue(r, null)).ToList();
                            }
                        }
                    }
                }

                foreach (Respondent r in respondentsTable)
                {
                    if (string.IsNullOrEmpty(r.DisplayName))
                    {
                        r.DisplayName = $"{localizer["empty name"]}";
                    }
                    r.IsPublished = r.ReviewStatus != 0;
                }

                return new ResultData<Respondent>()
                {
                    data = respondentsTable.Skip(skip).Take(take),
                    total = respondentsTable.Count
                };
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return new ResultData<Respondent>();
            }
        }


        private double GetPoints(Question question, RespondentAnswers answer)
        {
            var value = answer.AnswerValue;
            var answerId = answer.AnswerId;

            double points = 0;

            var allAnswerOptions = _context.AnswerOptions.Where(x => x.QuestionId == question.Id);

            var expertReview = _context.RespondentAnswerExpertReviews
                .Where(x => x.RespondentAnswerId == answer.Id && x.Status == 1)
                .OrderBy(x => x.Date).LastOrDefault();
            if (expertReview != null)
            {
                return expertReview.Points;
            }

            switch (question.Type)
            {
                case Question.QuestionTypeCheckbox:
                    foreach (var option in allAnswerOptions)
                    {
                        if (option.Text != null && value.Trim().ToLower() == option.Text.Trim().ToLower())
                        {
                            points = points + option.Weight;
                        }
                    }
                    break;
                case Question.QuestionTypeRadiobutton:
                    foreach (var option in allAnswerOptions)
                    {
                        if (option.Id.ToString() ==
                            answerId)
                        {
                            points = points + option.Weight;
                        }
                    }
                    break;
                case Question.QuestionTypeMap:
                    foreach (var option in allAnswerOptions)
                    {
                        if (answerId.Contains(option.Id.ToString()))
                        {
                            points = points + option.Weight;
                        }
                    }
                    break;
                case Question.QuestionTypeAutomaticNumber:
                    var increasing = 0;
                    double valueInNum = 0;
                    double.TryParse(value, out valueInNum);
                    if (valueInNum == question.RightAnswer)
                    {
                        increasing = question.Weight;
                    }
                    points = points + increasing;
                    break;
                case Question.QuestionTypeMappingTable:
                    if (!string.IsNullOrEmpty(answerId))
                    {
                        var aIds = answerId.TrimEnd(';').Split(';');
                        var aIdsDictionary = new Dictionary<string, string>();
                        foreach (var q in aIds)
                        {
                            var currentQA = q.Split('=');
                            aIdsDictionary.Add(currentQA[0], currentQA[1]);
                        }
                        foreach (var option in allAnswerOptions)
                        {
                            if (answerId.Contains(option.Id + ":" + option.PublicBId))
                            {                        
                                points = points + option.Weight;

                            }
                        }
                    }
                    break;
                default:
                    if (question.Type != null && question.Type.StartsWith("~mask~")) 
                    {
                        var aIds = answerId.TrimEnd(';').Split(';');
                        var aIdsDictionary = new Dictionary<string, string>();
                        foreach (var q in aIds)
                        {
                            var currentQA = q.Split('=');
                            aIdsDictionary.Add(currentQA[0], currentQA[1]);
                            
                        }
                        foreach (var option in allAnswerOptions)
                        {
                            if (answerId.Contains(option.Id + ":"))
                            {
                                points = points + option.Weight;
                            }
                        }


                    }
                    break;
            }

            return points;
        }
    }
}
