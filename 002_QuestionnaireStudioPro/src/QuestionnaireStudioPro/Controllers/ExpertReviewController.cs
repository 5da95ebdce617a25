/*
 * Serves expert-review data over HTTP: a single respondent, one respondent's extended answers
 * joined with their question metadata, and a filtered, sorted and paged list of a questionnaire's
 * respondents. Each action first checks that the caller is an administrator or is listed in
 * QuestionnaireAuthors for the questionnaire, and sets status 403 otherwise. Respondent selection
 * goes through SqlScriptsHelper and is then narrowed again by GetFilteredItems using the request
 * query string. The database context is created once in the constructor and shared by every action
 * and by GetPoints. GetPoints scores one answer, preferring the newest expert review with status 1
 * over option weights.
 */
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
        /// <summary>
        /// Created by ApplicationDbContextFactory in the constructor, not injected, so this
        /// controller instance holds its own context.
        /// </summary>
        private readonly ApplicationDbContext _context;
        private readonly SqlScriptsHelper sqlScriptsHelper;
        private readonly IEmailSender emailSender;


        /// <summary>
        /// If an OutOfMemoryException occurs during setup, it is logged and the application is
        /// asked to stop, leaving the remaining fields unassigned. Any other exception propagates
        /// out of the constructor.
        /// </summary>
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
                // Uses the resource set named for ReportsManagerController, so lookups such as
                // "empty name" resolve against that controller's strings.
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








        /// <summary>
        /// Returns null for an unknown id without changing the status code, because the author
        /// check only runs when a respondent was found.
        /// </summary>
        [HttpGet("/api/expertreview/getrespondent/{id}")]
        public async Task<Respondent> GetRespondent(int id)
        {
            var respondent = await _context.Respondents.FirstOrDefaultAsync(x => x.Id == id);
            var userId = userManager.GetUserId(User);
            if (respondent != null && !User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) && !_context.QuestionnaireAuthors.Any(x => x.QuestionnaireId == respondent.QuestionnaireId && x.UserId == userId))
            {
                Response.StatusCode = 403;
                return null;
            }
            return respondent;
        }

        /// <summary>
        /// Builds a one-row table holding the respondent plus all of its extended answers. The
        /// result's total is always 1.
        /// </summary>
        public async Task<ResultData<RespondentAnswerTable>> GetRespondentAnswers(Guid questionnaireId, int respondentId, string start, string end, List<string> questions, List<string> answers, int take, int skip)
        {
            var userId = userManager.GetUserId(User);
            if (!User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) && !_context.QuestionnaireAuthors.Any(x => x.QuestionnaireId == questionnaireId && x.UserId == userId))
            {
                Response.StatusCode = 403;
                return null;
            }
            var questionnaire = await _context.Questionnaires.Where(q => q.Id == questionnaireId).Include(q => q.Questions).FirstOrDefaultAsync();
            questionnaire.Questions = questionnaire.Questions.OrderBy(o => o.OrderId).ToList();
            // Passing DateTime.MinValue for both bounds follows the same convention the list
            // action uses to mean "no date range".
            IEnumerable<Respondent> respondentstTableRecords = sqlScriptsHelper.GetFiltredQuestionnarieRespondents(questionnaireId, questions, answers, DateTime.MinValue, DateTime.MinValue);
            // Narrows the helper's result to the requested respondent before the query-string
            // filters run.
            respondentstTableRecords = respondentstTableRecords.Where(x => x.Id == respondentId);
            List<Respondent> respondentsTable = new List<Respondent>();

            respondentsTable = respondentstTableRecords.AsQueryable().GetFilteredItems(this.Request.Query).ToList();
            // First throws InvalidOperationException when the query-string filters leave no row
            // for this respondent.
            var respondent = respondentsTable.First();


            // The three sets are loaded into memory, with all extended questions and not only this
            // respondent's, so the joins below run as LINQ to Objects.
            var rea = _context.RespondentExtendedAnswers.Where(x => x.Record.RespondentId == respondentId).ToList();
            var rer = _context.RespondentExtendedRecords.Where(x => x.RespondentId == respondentId).ToList();
            var eq = _context.ExtendedQuestions.ToList();
            // Inner joins: answer to record by RecordId, then to the extended question by
            // ExtendedQuestionId. An answer missing either match is dropped. Evaluation is
            // deferred until ToArray below.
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
            // Any nonzero ReviewStatus counts as published.
            respondent.IsPublished = respondent.ReviewStatus != 0;
            var answerTable = new ReportsManagerController.RespondentAnswerTable()
            {
                R = respondent,
                Answers = respondentanswer
            };

            return new ResultData<RespondentAnswerTable>()
            {
                data = new List<RespondentAnswerTable>() { answerTable },
                total = 1
            };
        }

        [Microsoft.AspNetCore.Mvc.HttpGet("api/expertreview/GetFiltredQuestionnarieRespondents")]
        public ResultData<Respondent> GetFiltredQuestionnarieRespondents(Guid qId, string starts, string ends, List<string> questions, List<string> answers, int take, int skip)
        {
            try
            {
                var userId = userManager.GetUserId(User);
                // A denied caller gets 403 with an empty ResultData rather than null.
                if (!User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) && !_context.QuestionnaireAuthors.Any(x => x.QuestionnaireId == qId && x.UserId == userId))
                {
                    Response.StatusCode = 403;
                    return new ResultData<Respondent>();
                }

                // Both bounds are required. A missing one returns an empty result with the default
                // status.
                if (string.IsNullOrEmpty(starts) || string.IsNullOrEmpty(ends))
                {
                    return new ResultData<Respondent>();
                }

                // Dates arrive as day.month.year; parts [2], [1] and [0] become year, month and
                // day. A malformed string throws and is handled by the catch below.
                var startsParsed = starts.Split('.');
                var endsParsed = ends.Split('.');

                DateTime start = new DateTime(Convert.ToInt32(startsParsed[2]), Convert.ToInt32(startsParsed[1]), Convert.ToInt32(startsParsed[0]));
                DateTime end = new DateTime(Convert.ToInt32(endsParsed[2]), Convert.ToInt32(endsParsed[1]), Convert.ToInt32(endsParsed[0]));

                IEnumerable<Respondent> respondentsTableRecords = sqlScriptsHelper.GetFiltredQuestionnarieRespondents(qId, questions, answers, start, end);
                List<Respondent> respondentsTable = new List<Respondent>();
                // "1.1.1" for both bounds parses to DateTime.MinValue, which keeps respondents
                // without an EndDate. Any other range keeps only respondents whose EndDate is set.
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
                    // Sorting reads only the first sort field and direction from the query string.
                    var sortColumn = this.Request.Query["sort[0][field]"];
                    var sortValue = this.Request.Query["sort[0][dir]"];

                    if (!string.IsNullOrEmpty(sortColumn))
                    {
                        // The column name is checked against RespondentGridViewModel's properties,
                        // while the sort values are read reflectively from each Respondent's
                        // property of the same name.
                        PropertyInfo property = new RespondentGridViewModel().GetType().GetProperty(sortColumn);
                        if (property != null)
                        {
                            // Any direction other than exactly "asc" sorts descending.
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

                // Runs over the full filtered list before paging, so every row gets a placeholder
                // name and its IsPublished flag.
                foreach (Respondent r in respondentsTable)
                {
                    if (string.IsNullOrEmpty(r.DisplayName))
                    {
                        r.DisplayName = $"{localizer["empty name"]}";
                    }
                    r.IsPublished = r.ReviewStatus != 0;
                }

                // total counts all filtered rows before paging. For example, 45 rows with skip 20
                // and take 10 return rows 21 to 30, with total 45.
                return new ResultData<Respondent>()
                {
                    data = respondentsTable.Skip(skip).Take(take),
                    total = respondentsTable.Count
                };
            }
            catch (Exception ex)
            {
                // Any failure, including bad date strings, is logged and answered with an empty
                // result and no status change.
                Log.Error(ex, ex.Message);
                return new ResultData<Respondent>();
            }
        }


        /// <summary>
        /// Scores one answer against its question's answer options. A matching expert review's
        /// points replace the computed score entirely.
        /// </summary>
        private double GetPoints(Question question, RespondentAnswers answer)
        {
            var value = answer.AnswerValue;
            var answerId = answer.AnswerId;

            double points = 0;

            var allAnswerOptions = _context.AnswerOptions.Where(x => x.QuestionId == question.Id);

            // Among reviews with status 1, sorting by Date and taking the last picks the most
            // recent one.
            var expertReview = _context.RespondentAnswerExpertReviews
                .Where(x => x.RespondentAnswerId == answer.Id && x.Status == 1)
                .OrderBy(x => x.Date).LastOrDefault();
            if (expertReview != null)
            {
                return expertReview.Points;
            }

            switch (question.Type)
            {
                // Compares AnswerValue with each option's text after trimming and lower-casing.
                // Every matching option adds its Weight.
                case Question.QuestionTypeCheckbox:
                    foreach (var option in allAnswerOptions)
                    {
                        if (option.Text != null && value.Trim().ToLower() == option.Text.Trim().ToLower())
                        {
                            points = points + option.Weight;
                        }
                    }
                    break;
                // Matches the option whose Id, as a string, equals AnswerId exactly.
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
                        // Substring test, so every option whose Id text appears anywhere inside
                        // AnswerId adds its Weight.
                        if (answerId.Contains(option.Id.ToString()))
                        {
                            points = points + option.Weight;
                        }
                    }
                    break;
                case Question.QuestionTypeAutomaticNumber:
                    var increasing = 0;
                    double valueInNum = 0;
                    // An unparsable value leaves 0. For example, value "12" with RightAnswer 12
                    // adds the question's Weight, and any other number adds nothing.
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
                        // AnswerId holds "key=value" pairs separated by ';'. The trailing
                        // separator is trimmed first. A repeated key, or a pair without '=',
                        // throws while building the dictionary.
                        var aIds = answerId.TrimEnd(';').Split(';');
                        var aIdsDictionary = new Dictionary<string, string>();
                        foreach (var q in aIds)
                        {
                            var currentQA = q.Split('=');
                            aIdsDictionary.Add(currentQA[0], currentQA[1]);
                        }
                        foreach (var option in allAnswerOptions)
                        {
                            // An option scores when the text "Id:PublicBId" occurs anywhere in
                            // AnswerId.
                            if (answerId.Contains(option.Id + ":" + option.PublicBId))
                            {                        
                                points = points + option.Weight;

                            }
                        }
                    }
                    break;
                default:
                    // Question types beginning with "~mask~" are parsed like mapping tables. An
                    // option scores when "Id:" occurs in AnswerId.
                    if (question.Type != null && question.Type.StartsWith("~mask~") && !string.IsNullOrEmpty(answerId)) 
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

            // Stays 0 for unhandled types and for mapping or mask answers with an empty AnswerId.
            return points;
        }
    }
}
