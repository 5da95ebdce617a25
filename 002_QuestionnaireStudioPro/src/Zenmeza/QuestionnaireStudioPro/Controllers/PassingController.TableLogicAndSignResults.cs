/*
 * Part of the passing controller that turns questionnaire logic rules into jump strings used for
 * navigation, plus helpers and endpoints for answer records and result signing. Each logic helper
 * takes the value found so far and returns it untouched when it is non-empty, so calls can be
 * chained and an earlier result takes priority. The helpers differ in output format: some return
 * "GoTo N" or "preview"+id, while the matrix helper returns "action:target". Record removal and
 * the signing page work independently of the logic helpers.
 */
using System.Data.Common;
using System.Text;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Infrastructure;
using Serilog;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using HtmlAgilityPack;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using QuestionnaireStudioPro.Services.AppSettings;

namespace Zenmeza.QuestionnaireStudioPro.Controllers;

public partial class PassingController : Controller
{
    /// <summary>
    /// Returns the first rule whose condition holds against answerPairs. A rule's pair is built
    /// from the first answer option of the rule's question as "optionId|PublicBId" and tested as a
    /// substring of answerPairs.
    /// </summary>
    private string GetLogicByAnswerOptionTable(string questionId, string answerPairs,
           List<QuestionnaireLogic> logics, string oldValue, string viewMode)
    {
        if (oldValue != "")
            return oldValue;
        // One database query runs per logic rule, and the list keeps the rules in their original
        // order.
        var answerOptionLogics = new List<LogicTable>();
        foreach (var i in logics)
        {
            answerOptionLogics.Add(_context.AnswerOptions.Where(answer => answer.QuestionId == i.QuestionId).Select(item =>
               new LogicTable
               {
                   Pair = item.Id + "|" + item.PublicBId,
                   ActionWhen = i.ActionWhen,
                   ActionThen = i.ActionThen,
                   PageToJump = i.PageToJump,
                   QuestionToJump = i.QuestionToJump.ToString()
               }).FirstOrDefault());
        }
        // Example: pair "7|b" found in answerPairs, with "Равно", "Перейти на страницу",
        // PageToJump 3 and mode "run", yields "GoTo 3". "Не равно" rules fire when the pair is
        // absent instead. Page jumps apply only in run mode and question jumps only in preview
        // mode, while finish and forward apply in both.
        foreach (var s in answerOptionLogics)
        {
            if (s.ActionWhen == "Равно" && answerPairs.Contains(s.Pair) && s.ActionThen == "Перейти на страницу" && viewMode == "run")
                return "GoTo " + s.PageToJump.ToString();

            if (s.ActionWhen == "Равно" && answerPairs.Contains(s.Pair) && s.ActionThen == "Перейти на вопрос" && viewMode == "preview")
                return "preview" + s.QuestionToJump;

            if (s.ActionWhen == "Равно" && answerPairs.Contains(s.Pair) && s.ActionThen == "Завершить опрос")
                return "Завершить опрос";

            if (s.ActionWhen == "Равно" && answerPairs.Contains(s.Pair) && s.ActionThen == "Перейти вперед")
                return "Перейти вперед";

            if (s.ActionWhen == "Не равно" && !answerPairs.Contains(s.Pair) && s.ActionThen == "Перейти на страницу" && viewMode == "run")
                return "GoTo " + s.PageToJump.ToString();

            if (s.ActionWhen == "Не равно" && !answerPairs.Contains(s.Pair) && s.ActionThen == "Перейти на вопрос" && viewMode == "preview")
                return "preview" + s.QuestionToJump;

            if (s.ActionWhen == "Не равно" && !answerPairs.Contains(s.Pair) && s.ActionThen == "Завершить опрос")
                return "Завершить опрос";

            if (s.ActionWhen == "Не равно" && !answerPairs.Contains(s.Pair) && s.ActionThen == "Перейти вперед")
                return "Перейти вперед";
        }
        // No matching rule leaves the empty input value as the result.
        return oldValue;
    }

    /// <summary>
    /// Fires only for rules tied to this exact question id whose condition is "Наличие файла". The
    /// first match wins, and the action decides between a page jump in run mode and a question jump
    /// in preview mode.
    /// </summary>
    private string GetLogicByFile(string questionId, List<QuestionnaireLogic> logics, string oldValue, string viewMode)
    {
        if (oldValue != "")
            return oldValue;
        foreach (var i in logics)
        {
            if (i.QuestionId.ToString() == questionId && i.ActionWhen == "Наличие файла" && i.ActionThen == "Перейти на страницу" && viewMode == "run")
                return "GoTo " + i.PageToJump.ToString();

            if (i.QuestionId.ToString() == questionId && i.ActionWhen == "Наличие файла" && i.ActionThen == "Перейти на вопрос" && viewMode == "preview")
                return "preview" + i.QuestionToJump.ToString();
        }
        return oldValue;
    }

    /// <summary>
    /// Unlike the other helpers, this one does not return on the first match. Every rule is
    /// examined and a later match overwrites an earlier one, so the last matching rule in the list
    /// decides the result.
    /// </summary>
    private string GetLogicByQuestionnaireMatrix(string extendedQuestionId, string answer, List<QuestionnaireLogic> logics, string oldValue, string viewMode)
    {
        if (oldValue != "")
            return oldValue;
        foreach (var i in logics)
        {
            // ActionWhen holds "kind:extendedQuestionId" for table rules. Any rule without a colon
            // is ignored here.
            if (i.ActionWhen.Contains(':'))
            {
                var extendedQuestionData = i.ActionWhen.Split(':');
                switch (extendedQuestionData[0])
                {
                    case "Строка таблицы":
                        {
                            if (extendedQuestionData[1] == extendedQuestionId)
                            {
                                // Row rules fire when the evaluated answer equals the given
                                // answer. The page block runs after the question block, so a
                                // nonzero PageToJump can replace a question result; for example, a
                                // page of 4 gives "Перейти на страницу:4".
                                if (i.EvaluatedAnswer.ToString() == answer)
                                {
                                    var jumpQuestionIdAfter = i.QuestionToJump.ToString();
                                    if (!string.IsNullOrEmpty(jumpQuestionIdAfter))
                                    {
                                        if (i.ActionThen == "Завершить опрос")
                                            oldValue = i.ActionThen;
                                        if (i.ActionThen == "Перейти вперед")
                                            oldValue = i.ActionThen;
                                        if (i.ActionThen == "Перейти на вопрос")
                                            oldValue = i.ActionThen + ":" + jumpQuestionIdAfter;
                                    }
                                    var pageToJump = i.PageToJump;
                                    if (pageToJump != 0)
                                    {
                                        if (i.ActionThen == "Завершить опрос")
                                            oldValue = i.ActionThen;
                                        if (i.ActionThen == "Перейти на страницу")
                                            oldValue = $"{i.ActionThen}:{pageToJump}";
                                        if (i.ActionThen == "Перейти вперед")
                                            oldValue = i.ActionThen;
                                    }
                                }
                            }
                            break;
                        }
                    case "Столбец таблицы":
                        {
                            if (extendedQuestionData[1] == extendedQuestionId)
                            {
                                // Column rules fire on inequality with the answer, and they only
                                // produce question-jump or page-jump results.
                                if (i.EvaluatedAnswer.ToString() != answer)
                                {
                                    var jumpQuestionIdAfter = i.QuestionToJump.ToString();
                                    if (!string.IsNullOrEmpty(jumpQuestionIdAfter))
                                        if (i.ActionThen == "Перейти на вопрос")
                                            oldValue = i.ActionThen + ":" + jumpQuestionIdAfter;
                                    var pageToJump = i.PageToJump;
                                    if (pageToJump != 0)
                                        if (i.ActionThen == "Перейти на страницу")
                                            oldValue = $"{i.ActionThen}:{pageToJump}";
                                }
                            }
                            break;
                        }
                }
            }
        }
        return oldValue;
    }

    /// <summary>
    /// Deletes the stored file only when FileValidator, given the full path and the web root,
    /// reports IsBasePathRoot. Otherwise nothing is removed and no error is raised here.
    /// </summary>
    private void DeleteAnswerFile(string answerFileName)
    {
        var uploadPath = Path.Combine(hostingEnvironment.WebRootPath, StringHelper.StoreUploadPath, QuestionTypeProperty.STORE_UPLOAD_FOLDER_NAME, answerFileName);
        var fileValidator = new FileValidator(uploadPath, hostingEnvironment.WebRootPath);
        if (fileValidator.IsBasePathRoot())
            System.IO.File.Delete(uploadPath);
    }

    /// <summary>
    /// Form keys that SaveRecordData treats as non-answers. The match is exact, so only these
    /// literal names are skipped.
    /// </summary>
    private string[] GetNotQuestionsKeys()
    {
        return new string[] { QuestionTypeProperty.SINGLE_CHOICE, QuestionTypeProperty.MULTIPLE_CHOICE, QuestionTypeProperty.TEXT_BLOCK, QuestionTypeProperty.CONTACT_DETAILS, QuestionTypeProperty.NUMERIC, "Table", "FileManager","FileSending" };

    }

    /// <summary>
    /// Also returns a non-empty input unchanged, but every rule in the list is checked and the last
    /// match wins. With no match, the result is the empty string.
    /// </summary>
    private string HandleQuestionLogics(List<QuestionnaireLogic> logics, string[] questionInfo, string oldValue, string viewMode)
    {
        string targetJumpAnswer = "";
        if (oldValue != targetJumpAnswer)
            return oldValue;
        foreach (var i in logics)
        {
            // A four-part key ending in "TableRowColumn" selects the table rules, and any other
            // key selects the "QuestionSkipped" rules. Action codes here are English literals such
            // as "GoTo", "Preview", "Finish" and "Forward".
            if (questionInfo.Length == 4 && questionInfo[3] == "TableRowColumn")
            {
                if (i.ActionWhen == "TableRowColumn" && i.ActionThen == "GoTo" && viewMode == "run")
                    targetJumpAnswer = "GoTo " + i.PageToJump.ToString();
                if (i.ActionWhen == "TableRowColumn" && i.ActionThen == "Preview" && viewMode == "preview")
                    targetJumpAnswer = "Preview" + i.QuestionToJump.ToString();
                if (i.ActionWhen == "TableRowColumn" && i.ActionThen == "Finish")
                    targetJumpAnswer = "Finish";
                if (i.ActionWhen == "TableRowColumn" && i.ActionThen == "Forward")
                    targetJumpAnswer = "Forward";
            }
            else
            {
                if (i.ActionWhen == "QuestionSkipped" && i.ActionThen == "GoTo" && viewMode == "run")
                    targetJumpAnswer = "GoTo " + i.PageToJump.ToString();
                if (i.ActionWhen == "QuestionSkipped" && i.ActionThen == "Preview" && viewMode == "preview")
                    targetJumpAnswer = "Preview" + i.QuestionToJump.ToString();
                if (i.ActionWhen == "QuestionSkipped" && i.ActionThen == "Finish")
                    targetJumpAnswer = "Finish";
                if (i.ActionWhen == "QuestionSkipped" && i.ActionThen == "Forward")
                    targetJumpAnswer = "Forward";
            }

        }
        return targetJumpAnswer;
    }

    #region Record

    [HttpPost]
    [Route("/api/run/removerecord")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public async Task<IActionResult> RemoveRecordData(int respondentId, int recordId)
    {
        // The delete filter includes the respondent's owner, so anonymous callers can only remove
        // records of respondents stored with the empty-Guid user id.
        var userId = (await GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
        // ExecuteDeleteAsync issues the delete directly in the database without loading entities.
        // A filter that matches nothing deletes nothing and still returns the same empty result.
        await _context.RespondentExtendedRecords.Where(record => record.Id == recordId && record.RespondentId == respondentId && record.Respondent.UserId == userId).ExecuteDeleteAsync();
        await _context.SaveChangesAsync();
        return new EmptyResult();
    }

    #endregion

    #region Finish
    #endregion

    #region SignResults
    [HttpGet]
    [Route("/signresults")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public IActionResult SignResults(string questionnaireId, int respondentId, string type, string __RequestVerificationToken, string embedded, bool isMobile = false)
    {
        try
        {
            // The request values, including the antiforgery token, are passed to the view through
            // ViewData so the signing form can post them back.
            ViewData["questionnaireId"] = questionnaireId;
            ViewData["respondentId"] = respondentId;
            ViewData["type"] = type;
            ViewData["__RequestVerificationToken"] = __RequestVerificationToken;

            // The questionnaire id arrives as a string and is compared with the Id's string form.
            // The questionnaire's phone and email signature settings control what the view offers.
            var questionnaire = _context.Questionnaires.Where(q => q.Id.ToString() == questionnaireId).FirstOrDefault();
            ViewData["phoneSignature"] = questionnaire.PhoneSignature;
            ViewData["emailSignature"] = questionnaire.EmailSignature;
            ViewData["embedded"] = embedded;
            ViewData["isMobile"] = isMobile;

            // Application-wide settings are applied to the controller before the view renders.
            appSettingsService.SetApplicationSettings(this);
            return View();
        }
        catch (Exception ex)
        {
            // Any error is logged and answered with status 500 and an empty body.
            Serilog.Log.Error(ex, ex.Message);
            Response.StatusCode = 500;
            return new EmptyResult();
        }
    }

    #endregion

}
