using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using QuestionnaireStudioPro.Services.Scheduling;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// The services the reports manager's actions work with.
    /// </summary>
    public partial class ReportsManagerController : Controller
    {
        /// <summary>
        /// The date format of the expert comments the review page posts.
        /// </summary>
        public const string isoDateTimeFormat = "yyyy-MM-ddTHH:mm:ss";

        private readonly ApplicationDbContext _context;
        private readonly UserManager<ApplicationUser> _userManager;
        private readonly AppSettingsService _settingsService;
        private readonly JobsManager jobsManager;
        private readonly SqlScriptsHelper sqlScriptsHelper;

        public ReportsManagerController(ApplicationDbContext context, UserManager<ApplicationUser> userManager, IMemoryCache cache, JobsManager jobsManager, SqlScriptsHelper sqlScriptsHelper)
        {
            _context = context;
            _userManager = userManager;
            _settingsService = new AppSettingsService(context, cache);
            this.jobsManager = jobsManager;
            this.sqlScriptsHelper = sqlScriptsHelper;
        }

        /// <summary>
        /// The answers of one respondent's extended questions.
        /// </summary>
        public class RespondentAnswer
        {
            public InnerAnswer[] Answer { get; set; }
        }

        public partial class RespondentAnswerTable
        {
            /// <summary>
            /// The respondent the row belongs to, and the answers of the respondent's extended
            /// questions.
            /// </summary>
            public Respondent R { get; set; }

            public RespondentAnswer Answers { get; set; }
        }

        private async Task<ApplicationUser> GetCurrentUserAsync() => await _userManager.GetUserAsync(HttpContext.User);

        private Task<ResultData<RespondentAnswerTable>> GetFiltredRespondentAnswers(Guid questionnaireId, int respondentId)
        {
            return GetFiltredRespondentAnswers(questionnaireId, respondentId, "", "", null, null, 0, 0);
        }

        /// <summary>
        /// The answers one respondent gave to the questionnaire, one row a question in question
        /// order, with the points and maximum weight of each; a respondent of another
        /// questionnaire, or none, gives no rows. The grid's date, question and paging arguments
        /// come along with the call; the page shows all the respondent's answers.
        /// </summary>
        private async Task<ResultData<RespondentAnswerTable>> GetFiltredRespondentAnswers(Guid questionnaireId, int respondentId, string start, string end, List<string> questions, List<string> answers, int take, int skip)
        {
            var rows = await _context.RespondentAnswers
                .Where(a => a.RespondentId == respondentId && a.Respondent.QuestionnaireId == questionnaireId)
                .Join(_context.Questions, a => a.QuestionId, q => q.Id, (a, q) => new RespondentAnswerTable
                {
                    QuestionId = q.Id,
                    QuestionText = q.Text,
                    Type = q.Type,
                    InputType = q.InputType,
                    AnswerValue = a.AnswerValue,
                    AnswerId = a.AnswerId,
                    UserOwnAnswer = a.UserOwnAnswer,
                    OrderId = q.OrderId,
                    RespondentAnswerId = a.Id,
                    NeedExpertReview = q.ManualExpertise,
                    RespondentPoints = a.Points
                })
                .OrderBy(r => r.OrderId)
                .ToListAsync();

            foreach (var row in rows)
            {
                row.MaxWeight = RespondentAnswerTable.GetMaxWieght(row.QuestionId, _context);
            }

            return new ResultData<RespondentAnswerTable> { data = rows, total = rows.Count };
        }
    }
}
