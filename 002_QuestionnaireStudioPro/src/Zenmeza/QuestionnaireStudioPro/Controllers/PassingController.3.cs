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

[GlobalErrorFilter]
[Authorize(Policy = "RequireAllSchemes")]
[SuppresXFrameOptionFilter]
public partial class PassingController : Controller
{
    private string GetLogicByAnswerOptionTable(string questionId, string answerPairs,
           List<QuestionnaireLogic> logics, string oldValue, string viewMode)
    {
        if (oldValue != "")
            return oldValue;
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
        return oldValue;
    }

    private string GetLogicByFile(string questionId, List<QuestionnaireLogic> logics, string oldValue, string viewMode)
    {
        if (oldValue != "")
            return oldValue;
        foreach (var i in logics)
        {
            if (i.QuestionId.ToString() == questionId && i.ActionWhen == "Наличие файла" && i.ActionThen == "Перейти на страницу" && viewMode == "run")
                return "GoTo " + i.PageToJump.ToString();

            if (i.QuestionId.ToString() == questionId && i.ActionWhen == "Наличие файла" && i.ActionThen == "Перейти на вопрос" && viewMode == "preview")
                return "preivew" + i.QuestionToJump.ToString();
        }
        return oldValue;
    }

    private string GetLogicByQuestionnaireMatrix(string extendedQuestionId, string answer, List<QuestionnaireLogic> logics, string oldValue, string viewMode)
    {
        if (oldValue != "")
            return oldValue;
        foreach (var i in logics)
        {
            if (i.ActionWhen.Contains(':'))
            {
                var extendedQuestionData = i.ActionWhen.Split(':');
                switch (extendedQuestionData[0])
                {
                    case "Строка таблицы":
                        {
                            if (extendedQuestionData[1] == extendedQuestionId)
                            {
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

    [HttpPost]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    [Route("/api/run/savequestionnairedata")]
    [SuppresXFrameOptionFilter]
    public async Task<IActionResult> SaveQuestionnaireData()
    {
        try
        {
            StreamReader reader = new StreamReader(Request.Body);
            string text = reader.ReadToEnd();
            if (text != null)
                if (text.Contains("phpSessionId"))
                {
                    var questionnaireData = Newtonsoft.Json.JsonConvert.DeserializeObject<SaveQuestionnaireAnswersDataModel>(text);
                    var pageNumber = 1;
                    var autoSave = false;
                    var cachedAnswers = HttpContext.Session.GetString("Answers");
                    var questionnaireAnswers = new Dictionary<int, Dictionary<string, string>>();
                    if (cachedAnswers != null)
                        questionnaireAnswers = cachedAnswers.Deserialization<Dictionary<int, Dictionary<string, string>>>();
                    if (questionnaireAnswers.ContainsKey(questionnaireData.RespondentId))
                    {
                        if (questionnaireData.PageNumber == -1)
                        {
                            questionnaireAnswers.Remove(questionnaireData.RespondentId);
                            HttpContext.Session.SetString("Answers", questionnaireAnswers.Serialize());
                        }
                        else
                        {
                            if (questionnaireData.Answers.Count == 0)
                            {
                                if (questionnaireData.TargetAnswer != null && questionnaireData.TargetAnswer.Contains("GoTo"))
                                {
                                    var tmpData = questionnaireData.TargetAnswer.Split(" ");
                                    pageNumber = Convert.ToInt32(tmpData[1]);
                                }
                            }
                            else
                            {
                                pageNumber = questionnaireData.PageNumber;
                            }
                            if (pageNumber != 0)
                            {
                                questionnaireAnswers[questionnaireData.RespondentId][pageNumber.ToString()] = questionnaireData.Answers.Serialize();
                                HttpContext.Session.SetString("Answers", questionnaireAnswers.Serialize());
                                if (questionnaireData.Uploader != "")
                                {
                                    var fileName = questionnaireData.FileName;
                                    if (fileName.Contains("/fileuploader/"))
                                    {
                                        var start = fileName.LastIndexOf(StringHelper.Slash) + 1;
                                        fileName = fileName[start..];
                                    }
                                    if (fileName.Contains("/filemanager/"))
                                    {
                                        var start = fileName.LastIndexOf("/") + 1;
                                        fileName = fileName[start..];
                                    }
                                    var answerFileName = questionnaireData.UploadingGuid + "_" + fileName;
                                    DeleteAnswerFile(answerFileName);
                                }


                                if (Request.Query["type"] == "run")
                                    autoSave = true;
                            }
                        }
                    }
                    else
                    {
                        questionnaireAnswers.Add(questionnaireData.RespondentId, new Dictionary<string, string>
                        {
                            {
                                questionnaireData.PageNumber.ToString(),
                                questionnaireData.Answers.Serialize()
                            }
                        });
                        HttpContext.Session.SetString("Answers", questionnaireAnswers.Serialize());
                        if (questionnaireData.Uploader != "")
                        {
                            var fileName = questionnaireData.FileName;
                            if (fileName.Contains("/fileuploader/"))
                            {
                                var start = fileName.LastIndexOf(StringHelper.Slash) + 1;
                                fileName = fileName[start..];
                            }
                            if (fileName.Contains("/filemanager/"))
                            {
                                var start = fileName.LastIndexOf("/") + 1;
                                fileName = fileName[start..];
                            }
                            var answerFileName = questionnaireData.UploadingGuid + "_" + fileName;
                            DeleteAnswerFile(answerFileName);
                        }

                        if (Request.Query["type"] == "run")
                            autoSave = true;
                    }
                    if (autoSave)
                        await QuestionService.SaveQuestionnaireDataSessionByAutoSave(questionnaireData.RespondentId,
                           questionnaireData.TargetAnswer, chat, HttpContext, _context);
                }
                else // temp run
                {
                    var questionnaireData = Newtonsoft.Json.JsonConvert.DeserializeObject<SaveQuestionnaireAnswersDataModel>(text);
                    TempData["answers"] = questionnaireData.Answers.Serialize();
                }
            return new EmptyResult();
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, $"PC_D_S: {ex.Message}");
            throw;
        }
    }

    private void DeleteAnswerFile(string answerFileName)
    {
        var uploadPath = Path.Combine(hostingEnvironment.WebRootPath, StringHelper.StoreUploadPath, QuestionTypeProperty.STORE_UPLOAD_FOLDER_NAME, answerFileName);
        var fileValidator = new FileValidator(uploadPath, hostingEnvironment.WebRootPath);
        if (fileValidator.IsBasePathRoot())
            System.IO.File.Delete(uploadPath);
    }

    [HttpPost]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    [SuppresXFrameOptionFilter]
    [Route("/api/run/savetestdata")]
    public async Task<IActionResult> SaveTestData()
    {
        try
        {
            StreamReader reader = new StreamReader(Request.Body);
            string text = reader.ReadToEnd();
            if (text != null)
            {
                var questionnaireData = Newtonsoft.Json.JsonConvert.DeserializeObject<SaveQuestionnaireAnswersDataModel>(text);
                var testSessionId = HttpContext.Session.Id.Substring(0, 15).Replace("-", "");
                var respondent = _context.Respondents.FirstOrDefault(res => res.PhpSessionId == testSessionId && res.QuestionnaireId.ToString() == questionnaireData.QuestionnaireId);

                if (respondent == null)
                {
                    respondent = new Respondent()
                    {
                        Id = 0,
                        PublicId = Guid.NewGuid(),
                        QuestionnaireId = new Guid(questionnaireData.QuestionnaireId),
                        PhpSessionId = testSessionId,
                        RecordingPage = false,
                        StartedOffline = questionnaireData.StartedOffline,
                        Test = true,
                        CreateDate = DateTime.Now,
                        CreateUser = "test",
                        UpdateDate = DateTime.Now,
                        UpdateUser = "test"
                    };

                    await _context.Respondents.AddAsync(respondent);
                    await _context.SaveChangesAsync();
                }

                await new SaveQuestionnaireDataService(_context).StartAsync(questionnaireData.QuestionnaireId, respondent.Id, respondent.PhpSessionId, questionnaireData.Answers.Serialize(), 1, 0);
            }
            return new EmptyResult();
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, $"{Enums.UnhadledErrorMessages.QUESTIONNAIRE_DATA_SAVE_ERROR.ToDescription()} Error: {ex.Message}");
            throw;
        }
    }

    [HttpPost]
    [Route("/api/run/previewrun")]
    public async Task<IActionResult> PreviewRun()
    {
        StreamReader reader = new StreamReader(Request.Body);
        string text = reader.ReadToEnd();
        var questionnaireData = Newtonsoft.Json.JsonConvert.DeserializeObject<SaveQuestionnaireAnswersDataModel>(text);
        var record = await _context.Questionnaires.Where(q => q.Id == Guid.Parse(questionnaireData.QuestionnaireId)).FirstOrDefaultAsync();
        return new JsonResult(record);
    }

    private string[] GetNotQuestionsKeys()
    {
        return new string[] { QuestionTypeProperty.SINGLE_CHOICE, QuestionTypeProperty.MULTIPLE_CHOICE, QuestionTypeProperty.TEXT_BLOCK, QuestionTypeProperty.CONTACT_DETAILS, QuestionTypeProperty.NUMERIC, "Table", "FileManager","FileSending" };

    }

    private string HandleQuestionLogics(List<QuestionnaireLogic> logics, string[] questionInfo, string oldValue, string viewMode)
    {
        string targetJumpAnswer = "";
        if (oldValue != targetJumpAnswer)
            return oldValue;
        foreach (var i in logics)
        {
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
    [Route("/api/run/createrecord")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public async Task<IActionResult> CreateRecord(string questionId, int respondentId, string questionnaireId)
    {
        int recordId = 0;
        string recordName = "Record" + " " + respondentId + ":" + questionId;
        var record = _context.Records.Where(record => record.RespondentId == respondentId && record.QuestionId == Guid.Parse(questionId));
        if (record.Count() != 0)
        {
            recordId = record.Select(id => id.Id).FirstOrDefault();
            recordName = record.Select(name => name.Name).FirstOrDefault();
            _context.Records.Where(record => record.RespondentId == respondentId && record.QuestionId == Guid.Parse(questionId)).OrderBy(r => r.Id).Last().Name = recordName;
            await _context.SaveChangesAsync();
        }

        else
        {
            var savingQuestionId = _context.QuestionnaireSavingQuestions.Where(q => q.RespondentId == respondentId).Select(q => q.Id);
            if (savingQuestionId.Count() == 0)
            {
                var savingQuestion = QuestionnaireSavingQuestion.Build(Guid.Parse(questionnaireId), respondentId);
                await _context.QuestionnaireSavingQuestions.AddAsync(savingQuestion);
                await _context.SaveChangesAsync();
                savingQuestionId = _context.QuestionnaireSavingQuestions.Where(q => q.RespondentId == respondentId).Select(q => q.Id);
            }
            Record createRecord = new Record
            {
                RespondentId = respondentId,
                QuestionId = Guid.Parse(questionId),
                Name = recordName,
                PublicId = Guid.NewGuid(),
                QSQId = savingQuestionId.FirstOrDefault()
            };
            await _context.Records.AddAsync(createRecord);
            await _context.SaveChangesAsync();
            recordId = _context.Records.Where(q => q.RespondentId == respondentId && q.QuestionId == Guid.Parse(questionId)).Select(q => q.Id).FirstOrDefault();
        }
        return Ok(recordId);
    }


    [HttpGet]
    [Route("/api/run/getrecord")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public async Task<IActionResult> GetRecordData(int recordId)
    {
        IEnumerable<string> data = await _context.Records.Where(r => r.Id == recordId).Select(q => q.JsonData).ToListAsync();
        var jsonData = new List<dynamic>();
        foreach (var d in data)
        {
            var model = new
            {
                data = d,
            };
            jsonData.Add(model);
        }
        return Json(jsonData);
    }


    [HttpPost]
    [Route("/api/run/saverecorddata")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public async Task<IActionResult> SaveRecordData(int respondentId, int recordId, string recordName)
    {
        StreamReader reader = new StreamReader(Request.Body);
        string text = reader.ReadToEnd();
        if (text != null)
        {
            var record = _context.Records.Where(r => r.Id == recordId).FirstOrDefault();
            var recordData = _context.Records.Where(r => r.Id == recordId).Select(r => r.JsonData).FirstOrDefault();
            var sessionId = HttpContext.Session.Id.Substring(0, 15).Replace("-", "");

            var crunchData = new Dictionary<string, dynamic>();
            var recordDataModel = new RecordDataModel();
            if (string.IsNullOrEmpty(recordData))
            {
                crunchData = new Dictionary<string, dynamic>
                {
                    {
                        sessionId, new
                        {
                            Answers = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, SaveQuestionnaireAnswersDataModel>>(text)
                        }
                    }
                };
                recordDataModel.Data = crunchData;
                recordDataModel.RecordName = recordName;
            }
            else
            {
                var questionCache = Newtonsoft.Json.JsonConvert.DeserializeObject<dynamic>(recordData);
                crunchData = new Dictionary<string, dynamic>
                {
                    {
                        sessionId, new
                        {
                            Answers = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, SaveQuestionnaireAnswersDataModel>>(text)
                        }
                    }
                };
                questionCache[respondentId.ToString()] = crunchData;
                recordDataModel.Data = questionCache;
                recordDataModel.RecordName = recordName;
            }
            record.JsonData = recordDataModel.Serialize();
            record.Name = recordName;

            _context.Records.Update(record);
            await _context.SaveChangesAsync();

        }
        return new EmptyResult();
    }


    [HttpPost]
    [Route("/api/run/removerecord")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public async Task<IActionResult> RemoveRecordData(int respondentId, int recordId)
    {
        await _context.Records.Where(record => record.Id == recordId).ExecuteDeleteAsync();
        await _context.SaveChangesAsync();
        return new EmptyResult();
    }
    #endregion

    #region Finish
    [HttpPost]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    [SuppresXFrameOptionFilter]
    [Route("/api/finish")]
    public async Task<IActionResult> Finish([FromServices] IEmailSender emailSender, [FromServices] ISmsSender smsSender, int respondentId, string questionnaireId, string endType, Guid lastQuestionId)
    {
        if (endType == QuestionnaireEndType.CRUNCH)
        {
            if (lastQuestionId != Guid.Empty)
            {
                var lastAnswers = CrunchHelper.GetCachedAnswers(HttpContext, respondentId.ToString());
                var lastKey = lastAnswers?.Last(i => i.Key != null).Key;
                if (lastKey == null)
                {
                    lastAnswers = new Dictionary<int, string>();

                    lastAnswers.Add(1, new SaveQuestionnaireAnswersDataModel().Serialize());
                    lastKey = lastAnswers.Keys.First();
                    if (lastAnswers.Any())
                    {
                        var pageNumber = int.Parse(lastKey.ToString());
                        await new SaveQuestionnaireDataService(_context).StartCrunchAsync(questionnaireId, respondentId, HttpContext.Session.Id.Substring(0, 15).Replace("-", "") ?? "DebugSession", lastAnswers[pageNumber], pageNumber, true, pageNumber + 1);
                    }
                }
                if (lastKey != null)
                {
                    var pageNumber = int.Parse(lastKey.ToString());
                    await new SaveQuestionnaireDataService(_context).StartCrunchAsync(questionnaireId, respondentId, HttpContext.Session.Id.Substring(0, 15).Replace("-", "") ?? "DebugSession", lastAnswers[pageNumber], pageNumber, true, pageNumber + 1);
                }
            }
        }

        var respondent = await _context.Respondents
                    .Where(respondent => respondent.QuestionnaireId == Guid.Parse(questionnaireId)
                    && respondent.Id == respondentId).FirstOrDefaultAsync();

        if (respondent != null && respondent.Finished)
            return Ok();

        respondent?.SetFinishedBy(User);

        var pageTimer = await RespondentPageTimer.GetByRespondentIdAsync(respondentId, bgContext, Log.Logger);
        if (pageTimer != null)
        {
            pageTimer.EndDate = DateTime.Now;
            bgContext.RespondentPageTimer.Update(pageTimer);
            await bgContext.SaveChangesAsync();
        }

        var questionnaire = await _context.Questionnaires.Where(questionnaire => questionnaire.Id == Guid.Parse(questionnaireId)).FirstOrDefaultAsync();

        if (questionnaire != null)
        {
            if (questionnaire.SendToEmail == true)
            {
                var service = new EmailingService(_context, smsSender, emailSender, hostingEnvironment);
                var emailSent = await service.SendingEmail(questionnaire.Id.ToString(), respondentId);

                if (!emailSent && respondent != null)
                {
                    respondent.ClearReportData();
                    _context.Respondents.Update(respondent);
                    await _context.SaveChangesAsync();
                }
            }
        }

        return Ok();
    }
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
            ViewData["questionnaireId"] = questionnaireId;
            ViewData["respondentId"] = respondentId;
            ViewData["type"] = type;
            ViewData["__RequestVerificationToken"] = __RequestVerificationToken;

            var record = _context.Questionnaires.Where(q => q.Id.ToString() == questionnaireId).FirstOrDefault();
            ViewData["phoneSignature"] = record.PhoneSignature;
            ViewData["emailSignature"] = record.EmailSignature;
            ViewData["embedded"] = embedded;
            ViewData["isMobile"] = isMobile;

            appSettingsService.SetApplicationSettings(this);
            return View();
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, ex.Message);
            Response.StatusCode = 500;
            return new EmptyResult();
        }
    }

    [HttpPost]
    [Route("/api/signresults/sendcodetoemail")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public async Task<IActionResult> SendCodeToEmail(int respondentId, string email, [FromServices] IEmailSender emailSender)
    {
        try
        {
            var respondent = await _context.Respondents.Where(respondent => respondent.Id == respondentId).FirstOrDefaultAsync();
            if (respondent != null)
            {
                respondent.Email = email;
                _context.Respondents.Update(respondent);
                await _context.SaveChangesAsync();
            }

            var service = new EmailingService(_context, sms, emailSender, hostingEnvironment);
            var result = await service.SendCodeToEmailAndSaveVerificationFromSignrun(email, respondentId, HttpContext);

            return new JsonResult(result);
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, ex.Message);
            return new EmptyResult();
        }
    }

    [HttpPost]
    [Route("/api/signresults/sendcodetophone")]
    [SuppresXFrameOptionFilter]
    [AllowAnonymous]
    [Tags("AllowAnonymous")]
    public async Task<IActionResult> SendCodeToPhone(int respondentId, string phone, [FromServices] ISmsSender smsSender)
    {
        try
        {
            var respondent = await _context.Respondents.Where(respondent => respondent.Id == respondentId).FirstOrDefaultAsync();
            if (respondent != null)
            {
                respondent.Phone = phone;
                _context.Respondents.Update(respondent);
                await _context.SaveChangesAsync();
            }

            var service = new EmailingService(_context, smsSender, eml, hostingEnvironment);
            var result = await service.SendCodeToPhoneAndSaveVerificationFromSignrun(phone, respondentId, HttpContext);

            return new JsonResult(result);
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, ex.Message);
            return new EmptyResult();
        }
    }
    #endregion

}
