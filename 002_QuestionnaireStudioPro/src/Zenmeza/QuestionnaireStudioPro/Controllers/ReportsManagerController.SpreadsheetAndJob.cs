/*
 * Two authorized actions return report data: a spreadsheet view model for a questionnaire, and the
 * last start time of that questionnaire's job from jobsManager. The spreadsheet uses the
 * respondent's stored answer if one exists, otherwise the question's configuration passed through
 * ChangeCellsColorSpreadsheet. Both actions catch any exception, set status 500, log it and return
 * a fallback value.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using QuestionnaireStudioPro.Models.ReportsManagerViewModels;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ReportsManagerController : Controller
    {
        [Authorize]
        public async Task<ReportsManagerSpreadsheetViewModel> GetQuestionnaireAnswerSpreadsheetAsync(string questionnaireId, int answerId)
        {
            try
            {
                // A malformed questionnaireId makes Guid.Parse throw, which the catch below turns
                // into a 500 response.
                var question = _context.Questions.FirstOrDefault(x => x.Id == Guid.Parse(questionnaireId));
                var answer = _context.RespondentAnswers.FirstOrDefault(x => x.Id == answerId);
                // If the question is not found, reading its members throws and ends in the catch.
                return new ReportsManagerSpreadsheetViewModel
                {
                    Configuration = answer?.AnswerValue ?? ChangeCellsColorSpreadsheet(question.SpreadsheetConfigurationJson),
                    RowsCount = question.SpreadsheetRowsCount,
                    ColumnsCount = question.SpreadsheetColumnsCount
                };
            }
            catch (Exception ex)
            {
                Response.StatusCode = 500;
                Log.Error(ex, ex.Message);

                // Callers get null together with status 500.
                return null;
            }
        }

        [Authorize]
        public async Task<DateTime> GetLastRunningJobResultAsync(Guid questionnaireId)
        {
            try
            {
                var job = jobsManager.GetQuestionnaireJob(questionnaireId);
                // A null job makes this line throw, which is also caught below.
                return job.LastStart;
            }
            catch (Exception ex)
            {
                Response.StatusCode = 500;
                Log.Error(ex, ex.Message);

                // DateTime.MinValue together with status 500 marks a failed lookup.
                return DateTime.MinValue;
            }
        }
    }
}
