/*
 * Saves one posted batch of a respondent's answers and returns a status string produced by the
 * questions' logic rules. Each question field's key has the form "questionId:type:answerRecordId",
 * optionally followed by ":banner" or ":spreadsheetBanner". The value is parsed per type into
 * AnswerValue, AnswerId and UserOwnAnswer, scored with
 * CalculateQuestionnaireRespondentAnswerPoints, and matched against logic rules that overwrite the
 * shared status. Uploaded files are handled after all fields, using the same key format carried in
 * the Content-Disposition name. A failing field or file is logged and skipped; remaining tracked
 * changes are saved at the end.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json.Linq;
using Serilog;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using ApplicationDbContextExtensions = QuestionnaireStudioPro.Infrastructure.ApplicationDbContextExtensions;
using FileValidator = QuestionnaireStudioPro.Infrastructure.FileValidator;
using RespondentSpreadsheetAnswer = QuestionnaireStudioPro.Models.RespondentSpreadsheetAnswer;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        [HttpPost]
        public async Task<IActionResult> SaveAnswersAsync()
        {
            try
            {
                // Replaces the controller's _context with a new context. Every read and write in
                // this request goes through it.
                _context = new ApplicationDbContextFactory().CreateDbContext(null);

                string? respondentIdText = Request.Form["respondentId"];
                if (string.IsNullOrEmpty(respondentIdText))
                {
                    // A missing respondent id, an unknown respondent and a finished respondent all
                    // answer the literal "empty".
                    return new ObjectResult("empty");
                }

                var userId = (await GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
                // The respondent must belong to the current user; anonymous callers use the
                // empty-GUID string. A non-numeric id throws, and the outer catch answers 500.
                var respondent = _context.Respondents.Where(pr => pr.Id == int.Parse(respondentIdText) && pr.UserId == userId).FirstOrDefault();

                if (respondent == null)
                {
                    return new ObjectResult("empty");
                }

                // A finished respondent gets no answers saved. Here the stage cookie is expired
                // and then appended again with a fixed value and a 100-year life. Both headers are
                // sent, and the later one is the one that stays.
                if (respondent.ReviewStatus != (int)Respondent.ReviewStatuses.CheckedOut && respondent.EndDate != DateTime.MinValue)
                {
                    string stageCookiePrefix = "collegeFullTimeStage2";
                    if (Request.Cookies[stageCookiePrefix + respondent.QuestionnaireId] != StringValues.Empty)
                    {
                        Response.Cookies.Append(stageCookiePrefix + respondent.QuestionnaireId, string.Empty, new CookieOptions() { Expires = DateTime.Now.AddDays(-1) });
                        Response.Cookies.Append(stageCookiePrefix + respondent.QuestionnaireId, "8n2ZRabd89", new CookieOptions() { Expires = DateTime.Now.AddYears(100), Secure = true, HttpOnly = true });
                    }
                    return new ObjectResult("empty");
                }

                // These ids decide which form keys are treated as questions; any key whose first
                // part is not among them is skipped.
                var questionIds = _context.Questions
                    .AsNoTracking()
                    .Where(qr => qr.QuestionnaireId == respondent.QuestionnaireId)
                    .Select(s => s.Id.ToString())
                    .ToArray();

                // status is the response body. It starts at "questionlogic not found" and each
                // logic helper below may replace it.
                string? status = "questionlogic not found";
                string? resPage = Request.Form["resultPageId"];
                // Result questions are those of type "resultquestion" in this questionnaire.
                var resultQuestionIds = _context.Questions
                    .Where(pr => pr.Type == "resultquestion" && pr.QuestionnaireId == respondent.QuestionnaireId)
                    .Select(s => s.Id.ToString())
                    .ToList();

                // Records are filtered by result-question id only, not by respondent. As a result,
                // empty records of every respondent for these questions are deleted.
                var extendedRecords = _context.RespondentExtendedRecords
                    .Include(pr => pr.RespondentExtendedAnswers)
                    .Where(pr => resultQuestionIds.Contains(pr.QuestionId.ToString()))
                    .ToList();

                foreach (var extendedRecord in extendedRecords)
                {
                    if (extendedRecord.RespondentExtendedAnswers.Count == 0)
                    {
                        // The raw SQL runs immediately, outside the change tracker.
                        _context.Database.ExecuteSqlRaw("DELETE FROM respondent_extended_records WHERE rer_id = {0}", extendedRecord.Id);
                    }
                }

                // Loop through and save all form keys and values
                var notQuestionKeys = GetNotQuestionsKeys();
                foreach (var formField in Request.Form)
                {
                    try
                    {
                        // Keys listed by GetNotQuestionsKeys are not answers and are skipped.
                        if (notQuestionKeys.Contains(formField.Key))
                        { continue; }

                        // For example, "q:TextField:17" gives question id "q", type "TextField"
                        // and answer record id "17".
                        var key = formField.Key.Split(':');

                        if (Array.IndexOf(questionIds, key[0]) == -1)
                        {
                            // Once status is "logic not found", the check below skips
                            // HandleQuestionLogics for every later field. The per-type helpers
                            // still receive and may replace that status.
                            status = "logic not found";
                            continue;
                        }

                        string? resultValueId = null;
                        string? resultValue = null;
                        string answerValue = formField.Value.ToString();
                        // Rules are ordered newest id first.
                        var logics = _context.Logic
                            .AsNoTracking()
                            .Where(pr => pr.QuestionId.ToString() == key[0])
                            .OrderByDescending(pr => pr.Id)
                            .ToList();

                        if (status != "logic not found")
                        {
                            status = HandleQuestionLogics(logics, key, status, resPage);
                        }

                        // The ":banner" flag means the answer record key[2] of this respondent is
                        // removed, not saved. If that record is missing, Remove throws and the
                        // field's catch logs it.
                        if (key.Length == 4 && key[3] == "banner")
                        {
                            RespondentAnswers bannerSelectAnswer = _context.RespondentAnswers
                                .FirstOrDefault(pr => pr.Id.ToString() == key[2] && pr.RespondentId == respondent.Id);

                            if (key[1] == "FileUpload")
                            {
                                try
                                {
                                    // For a FileUpload question, the stored file is deleted only
                                    // when FileValidator.IsBasePathRoot passes. A failed delete is
                                    // logged, and the record is still removed.
                                    string answerFilePath = Path.Combine(hostingEnvironment.WebRootPath, "RespondentUploads", "FileUploads", bannerSelectAnswer.AnswerValue);
                                    var fileValidator = new FileValidator(answerFilePath, hostingEnvironment.WebRootPath);
                                    if (fileValidator.IsBasePathRoot())
                                    {
                                        System.IO.File.Delete(answerFilePath);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.Error(ex, ex.Message);
                                }
                            }

                            // The removal is only tracked here; it is written by the final save.
                            _context.RespondentAnswers.Remove(bannerSelectAnswer);
                            continue;
                        }

                        if (key.Length == 4 && key[3] == "spreadsheetBanner")
                        {
                            // ":spreadsheetBanner" removes every answer this respondent gave to
                            // the question and saves at once.
                            var questionSpreadsheetAnswers = await _context.RespondentAnswers
                                .AsNoTracking()
                                .Where(pr => pr.QuestionId == Guid.Parse(key[0]) && pr.RespondentId == respondent.Id)
                                .ToListAsync();

                            _context.RemoveRange(questionSpreadsheetAnswers);
                            await _context.SaveChangesAsync();
                            continue;
                        }

                        string? extendedAnswerResult = "";
                        // Points are computed from the key and the raw value before the type
                        // switch. A key with fewer than three parts throws there, so the field is
                        // skipped.
                        int logicPoint = CalculateQuestionnaireRespondentAnswerPoints(key, answerValue);
                        switch (key[1])
                        {
                            case "RedirectPageSelector":
                                {
                                    // The value's first ten characters are skipped, and the ids
                                    // run up to the '|'. After the '|', the own answer starts
                                    // eleven characters further on: the '|' plus ten more. For
                                    // "XXXXXXXXXXa,b,|YYYYYYYYYYtext", the ids are "a,b" and the
                                    // own answer is "text".
                                    if (answerValue.IndexOf('|') != -1)
                                    {
                                        resultValueId = answerValue.Substring(10, answerValue.IndexOf('|') - 10).Trim(',');
                                        resultValue = (string)localizer["redirectSelectorAnswerType"];
                                        extendedAnswerResult = answerValue.Substring(answerValue.IndexOf('|') + 11);

                                        status = GetLogicByAnswerOption(resultValueId, logics, status, resPage);
                                        break;
                                    }

                                    // Substring(10) drops "Option:" and the three characters after
                                    // it.
                                    if (answerValue.StartsWith("Option:"))
                                    {
                                        resultValueId = answerValue.Substring(10).Trim(',');
                                        status = GetLogicByAnswerOption(resultValueId, logics, status, resPage);
                                    }

                                    // "onLinePas:" is ten characters, so Substring(10) leaves
                                    // exactly the typed text.
                                    if (answerValue.StartsWith("onLinePas:"))
                                    {
                                        resultValue = (string)localizer["redirectSelectorAnswerType"];
                                        extendedAnswerResult = answerValue.Substring(10);
                                        status = GetLogicByUserAnswerOption(extendedAnswerResult, logics, status, resPage);
                                    }

                                    break;
                                }
                            case "OnlyOptionSelector":
                                {
                                    if (answerValue.StartsWith("onLinePas:"))
                                    {
                                        resultValue = (string)localizer["redirectSelectorAnswerType"];
                                        extendedAnswerResult = answerValue.Substring(10);
                                        status = GetLogicByUserAnswerOption(extendedAnswerResult, logics, status, resPage);
                                        break;
                                    }

                                    // The first nine characters are dropped. A shorter value
                                    // throws, and the field is skipped.
                                    resultValueId = answerValue.Substring(9);
                                    status = GetLogicByAnswerOption(resultValueId, logics, status, resPage);
                                    break;
                                }
                            // The whole value is taken as the id list, and the rule lookup also
                            // uses the question id.
                            case "OptionTableSelector":
                                {
                                    resultValueId = answerValue;
                                    status = GetLogicByAnswerOptionTable(key[0], resultValueId, logics, status, resPage);
                                    break;
                                }
                            case "TextField":
                                {
                                    resultValue = answerValue;
                                    status = GetLogicByAnswerValue(resultValue, logics, status, resPage);
                                    break;
                                }
                            case "NumberField":
                                {
                                    resultValue = answerValue;
                                    status = GetLogicByAnswerValue(resultValue, logics, status, resPage);
                                    break;
                                }
                            case "Spreadsheet":
                                {
                                    // The value must be "text|id". Without a '|', part[1] throws
                                    // and the field is skipped.
                                    var part = answerValue.Split('|');
                                    resultValue = part[0];
                                    resultValueId = part[1];
                                    status = GetLogicByAnswerValue(resultValue, logics, status, resPage);
                                    break;
                                }
                            case "spreadsheetAnaliticsAnswer":
                                {
                                    resultValue = answerValue;
                                    var question = _context.Questions
                                        .AsNoTracking()
                                        .FirstOrDefault(pr => pr.Id.ToString() == key[0]);

                                    // Cells are '|'-separated entries such as
                                    // "spreadsheetSheet-2_B3": a sheet reference, an underscore,
                                    // then a cell reference.
                                    string[] cells = question.SpreadsheetAnaliticsCells.Split('|');
                                    var spreadsheetAnswers = new List<RespondentSpreadsheetAnswer>();
                                    foreach (string cell in cells)
                                    {
                                        string[] cellProps = cell.Split('_');

                                        var cellRow = cellProps[0].Trim();

                                        var cellLetters = Regex.Match(cellProps[1], @"([A-Z]+)(\d+)");
                                        // The row is zero-based, so "B3" gives row 2.
                                        int row = int.Parse(cellLetters.Groups[2].Value) - 1;
                                        int col = 0;
                                        // Letters are read as base 26 and then made zero-based.
                                        // For "AB12", the steps are A = 1, then 1*26 + 2 = 28, and
                                        // subtracting 1 gives column 27.
                                        for (int i = 0; i < cellProps[1].Length && char.IsLetter(cellProps[1][i]); i++)
                                        {
                                            col = col * 26 + (char.ToUpper(cellProps[1][i]) - 'A' + 1);
                                        }
                                        col -= 1;

                                        // The posted JSON is parsed again for each cell. The
                                        // number after "spreadsheetSheet-" indexes the "sheets"
                                        // array.
                                        var answeredSpreadsheetData = JObject.Parse(answerValue);
                                        var spreadsheets = (JArray)answeredSpreadsheetData["sheets"];
                                        var currentSpreadsheet = spreadsheets[int.Parse(cellRow.Replace("spreadsheetSheet-", ""))] as JObject;
                                        var rows = currentSpreadsheet["data"]?.Children<JObject>();
                                        // Rows are matched by "index" and cells by "columnIndex".
                                        // A missing row or cell yields an empty value and an empty
                                        // comment.
                                        var currentSpreadsheetRow = rows.HasValue ? rows.Value.FirstOrDefault(r => (int)r["index"] == row) : null;
                                        var cellProperties = currentSpreadsheetRow?["cells"]?.Children<JObject>();
                                        var currentSpreadsheetCell = cellProperties.HasValue ? cellProperties.Value.FirstOrDefault(r => (int)r["columnIndex"] == col) : null;

                                        string cellValue = currentSpreadsheetCell?["value"] != null ? currentSpreadsheetCell["value"].ToString() : "";
                                        string cellComment = currentSpreadsheetCell?["comment"] != null ? currentSpreadsheetCell["comment"].ToString() : "";

                                        var spreadsheetAnswer = new RespondentSpreadsheetAnswer
                                        {
                                            CellName = cell,
                                            CellValue = cellValue,
                                            CellComment = cellComment,
                                            QuestionId = Guid.Parse(key[0]),
                                            RespondentId = respondent.Id
                                        };

                                        spreadsheetAnswers.Add(spreadsheetAnswer);
                                    }
                                    var spreadsheetQuestionId = Guid.Parse(key[0]);
                                    var previousSpreadsheetAnswers = await _context.RespondentSpreadsheetAnswers
                                        .Where(pr => pr.QuestionId == spreadsheetQuestionId && pr.RespondentId == respondent.Id)
                                        .ToListAsync();
                                    // This question's earlier cell answers for this respondent are
                                    // replaced as a whole and saved at once. The raw JSON also
                                    // stays in resultValue for the answer record.
                                    _context.RespondentSpreadsheetAnswers.RemoveRange(previousSpreadsheetAnswers);
                                    await _context.RespondentSpreadsheetAnswers.AddRangeAsync(spreadsheetAnswers);
                                    await _context.SaveChangesAsync();

                                    break;
                                }
                            case "TextAreaField":
                                {
                                    resultValue = answerValue;
                                    status = GetLogicByAnswerValue(resultValue, logics, status, resPage);
                                    break;
                                }
                            case "DropDownOptionSelector":
                                {
                                    if (answerValue.StartsWith("onLinePas:"))
                                    {
                                        resultValue = (string)localizer["redirectSelectorAnswerType"];
                                        extendedAnswerResult = answerValue.Substring(10);
                                        status = GetLogicByUserAnswerOption(extendedAnswerResult, logics, status, resPage);
                                        break;
                                    }

                                    resultValueId = answerValue.Substring(9);
                                    status = GetLogicByAnswerOption(resultValueId, logics, status, resPage);
                                    break;
                                }
                            case "DateField":
                                {
                                    resultValue = answerValue;
                                    status = GetLogicByAnswerValue(resultValue, logics, status, resPage);
                                    break;
                                }
                            case "ValueWithOwnAnswerField":
                                {
                                    // The value must be "value||own". Without "||", part[1] throws
                                    // and the field is skipped.
                                    var part = answerValue.Split("||").ToList();
                                    resultValue = part[0];
                                    extendedAnswerResult = part[1];
                                    status = GetLogicByAnswerValue(resultValue, logics, status, resPage);
                                    break;
                                }
                            case "EmailField":
                                {
                                    resultValue = answerValue;
                                    status = GetLogicByAnswerValue(resultValue, logics, status, resPage);
                                    break;
                                }
                            case "PhoneField":
                                {
                                    resultValue = answerValue;
                                    status = GetLogicByAnswerValue(resultValue, logics, status, resPage);
                                    break;
                                }
                            case "MatrixSelectQuestion":
                                {
                                    // Entries have the form "extendedQuestionId=answerOptionId".
                                    // List.Remove drops only the first empty entry, such as the
                                    // one left by a trailing ';'.
                                    var part = answerValue.Split(';').ToList();
                                    part.Remove("");

                                    foreach (var item in part)
                                    {
                                        var extendedQuestionId = Guid.Parse(item.Split('=')[0]);

                                        // Each respondent keeps one row per extended question: it
                                        // is inserted when absent and updated otherwise. Both
                                        // statements run at once as raw SQL.
                                        var matrixAnswerIsExist = _context.RespondentMatrixAnswers.Where(pr =>
                                        pr.RespondentId == respondent.Id
                                        && pr.ExtendedQuestionId == extendedQuestionId
                                        ).ToList();

                                        if (matrixAnswerIsExist.Count == 0)
                                        {
                                            var matrixRecord = new RespondentMatrixAnswers();
                                            matrixRecord.ExtendedQuestionId = extendedQuestionId;
                                            matrixRecord.AnswerOptionId = Guid.Parse(item.Split('=')[1]);
                                            matrixRecord.QuestionId = Guid.Parse(key[0]);
                                            matrixRecord.Date = DateTime.Now;
                                            matrixRecord.RespondentId = respondent.Id;

                                            // The date is sent as "dd.MM.yyyy HH:mm:ss", which
                                            // matches the to_timestamp pattern "DD.MM.YYYY
                                            // HH24:MI:SS".
                                            await _context.Database.ExecuteSqlRawAsync("insert into respondent_matrix_answers(fk_question_id, fk_extended_question_id, fk_answer_option_id, fk_respondent_id, rm_date) " +
                                                "values ({0}, {1}, {2}, {3}, to_timestamp({4}, 'DD.MM.YYYY HH24:MI:SS'))",
                                                matrixRecord.QuestionId, matrixRecord.ExtendedQuestionId, matrixRecord.AnswerOptionId, matrixRecord.RespondentId, matrixRecord.Date.ToString("dd.MM.yyyy HH:mm:ss"));
                                        }
                                        else
                                        {
                                            var matrixRecord = _context.RespondentMatrixAnswers.Where(pr =>
                                                                   pr.RespondentId == respondent.Id
                                                                   && pr.ExtendedQuestionId == extendedQuestionId
                                                                   ).FirstOrDefault();

                                            matrixRecord.ExtendedQuestionId = extendedQuestionId;
                                            matrixRecord.AnswerOptionId = Guid.Parse(item.Split('=')[1]);
                                            matrixRecord.QuestionId = Guid.Parse(key[0]);
                                            matrixRecord.Date = DateTime.Now;
                                            matrixRecord.RespondentId = respondent.Id;
                                            await _context.Database.ExecuteSqlRawAsync("UPDATE respondent_matrix_answers SET " +
                                            "fk_question_id={0}," +
                                            "fk_extended_question_id={1}," +
                                            "fk_answer_option_id={2}," +
                                            "fk_respondent_id={3}," +
                                            "rm_date=to_timestamp({4}, 'DD.MM.YYYY HH24:MI:SS') " +
                                            "WHERE rm_id={5}",
                                            matrixRecord.QuestionId, matrixRecord.ExtendedQuestionId, matrixRecord.AnswerOptionId, matrixRecord.RespondentId, matrixRecord.Date.ToString("dd.MM.yyyy HH:mm:ss"), matrixRecord.Id);
                                        }
                                    }

                                    // Rows are evaluated in posted order, and the loop stops at
                                    // the first result other than "questionlogic not found".
                                    foreach (var item in part)
                                    {
                                        var extendedQuestionId = Guid.Parse(item.Split('=')[0]);
                                        var extendedQuestionAnswerOptionId = Guid.Parse(item.Split('=')[1]);

                                        status = GetLogicByQuestionnaireMatrix(extendedQuestionId.ToString(), extendedQuestionAnswerOptionId.ToString(), logics, status, resPage);
                                        if (status != "questionlogic not found")
                                        {
                                            break;
                                        }
                                    }

                                    break;
                                }
                        }

                        var questionId = Guid.Parse(key[0]);
                        var answerRecordId = key[2];
                        var respondentId = int.Parse(respondentIdText);

                        // The record id from the key is tried first, then any answer of this
                        // respondent to the same question. Without either, a new answer is
                        // created.
                        var respondentQuestion = await _context.RespondentAnswers
                                .FirstOrDefaultAsync(pr => pr.Id.ToString() == answerRecordId && pr.RespondentId == respondentId);

                        if (respondentQuestion == null)
                        {
                            respondentQuestion = await _context.RespondentAnswers
                                .FirstOrDefaultAsync(pr => pr.QuestionId == questionId && pr.RespondentId == respondentId);
                        }

                        if (respondentQuestion != null)
                        {
                            // All fields are overwritten, so values a type leaves null replace
                            // earlier ones; a TextField update, for example, clears AnswerId.
                            respondentQuestion.AnswerValue = resultValue;
                            respondentQuestion.AnswerId = resultValueId;
                            respondentQuestion.Date = DateTime.Now;
                            respondentQuestion.UserOwnAnswer = extendedAnswerResult;
                            respondentQuestion.Points = logicPoint;

                            await respondentAnswersDataManager.Update(respondentQuestion); // Update an answer to the respondent
                        }
                        else
                        {
                            var respondentAnswer = new RespondentAnswers()
                            {
                                Date = DateTime.Now,
                                AnswerId = resultValueId,
                                AnswerValue = resultValue,
                                UserOwnAnswer = extendedAnswerResult,
                                QuestionId = questionId,
                                RespondentId = respondentId,
                                Points = logicPoint
                            };

                            await respondentAnswersDataManager.Create(respondentAnswer);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                        continue;
                    }

                }

                // save all uploaded files
                foreach (var postedFile in Request.Form.Files)
                {
                    try
                    {
                        // The part's name carries the same "questionId:type:answerRecordId" key
                        // that form fields use.
                        string contDisposition = ContentDispositionHeaderValue.Parse(postedFile.ContentDisposition).Name.Trim('"').ToString();
                        var key = contDisposition.Split(':');
                        string fileName = ContentDispositionHeaderValue.Parse(postedFile.ContentDisposition).FileName.Trim('"').ToString();
                        if (Array.IndexOf(questionIds, key[0]) == -1)
                        {
                            status = "logic not found";
                            continue;
                        }

                        // Extensions are comma-separated and trimmed. For "pdf, docx", a name must
                        // end with "pdf" or "docx", with case counting. A rejected file sets
                        // status to "logic not found".
                        var fileTypes = _context.Questions.FirstOrDefault(pr => pr.Id.ToString() == key[0]).FileExtensions.Split(',');
                        for (int i = 0; i < fileTypes.Length; i++)
                        {
                            fileTypes[i] = fileTypes[i].Trim();
                        }

                        if (!fileTypes.Any(fl => fileName.EndsWith(fl)))
                        {
                            status = "logic not found";
                            continue;
                        }

                        var logics = _context.Logic
                            .Where(pr => pr.QuestionId.ToString() == key[0])
                            .OrderByDescending(pr => pr.Id).ToList();

                        status = GetLogicByFile(key[0], logics, status, resPage);

                        // The file is stored as "respondentId|questionId|fileName" in the upload
                        // folder, and that name becomes the AnswerValue.
                        string storedFileName = Request.Form["respondentId"] + "|" + key[0] + "|" + fileName;

                        string uploadFolder = Path.Combine(hostingEnvironment.WebRootPath, "RespondentUploads", "FileUploads");
                        string filePath = Path.Combine(uploadFolder, storedFileName);

                        SaveFileHelper.TryCreateDirectory(uploadFolder);

                        var questionId = Guid.Parse(key[0]);
                        var answerRecordId = key[2];
                        var respondentId = int.Parse(respondentIdText);

                        // Unlike the field path, this first lookup filters by record id alone.
                        var respondentAnswersFile = await _context.RespondentAnswers
                            .FirstOrDefaultAsync(pr => pr.Id.ToString() == answerRecordId);

                        if (respondentAnswersFile == null)
                        {
                            respondentAnswersFile = await _context.RespondentAnswers
                                .FirstOrDefaultAsync(pr => pr.QuestionId == questionId && pr.RespondentId == respondentId);
                        }

                        if (respondentAnswersFile != null)
                        {
                            // The finally block saves the new file and updates the record even if
                            // deleting the old file throws. That exception then reaches the
                            // per-file catch and is logged.
                            try
                            {
                                DeleteAnswerFile(respondentAnswersFile.AnswerValue);
                            }
                            finally
                            {
                                respondentAnswersFile.Date = DateTime.Now;
                                respondentAnswersFile.AnswerValue = storedFileName;

                                await SaveFileHelper.SaveAsAsync(postedFile, filePath, hostingEnvironment.WebRootPath);

                                await respondentAnswersDataManager.Update(respondentAnswersFile);
                            }
                        }
                        else
                        {
                            var respondentAnswer = new RespondentAnswers()
                            {
                                Date = DateTime.Now,
                                AnswerValue = storedFileName,
                                QuestionId = questionId,
                                RespondentId = respondentId
                            };

                            await SaveFileHelper.SaveAsAsync(postedFile, filePath, hostingEnvironment.WebRootPath);

                            await respondentAnswersDataManager.Create(respondentAnswer);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                        continue;
                    }

                }

                // Changes still tracked in _context, such as banner removals, are handed over
                // here. The raw SQL and the earlier SaveChangesAsync calls have already been
                // applied.
                await new ApplicationDbContextExtensions().HandleSaveChangesAsync(_context);

                // The client receives the last status written by the logic helpers.
                return new ObjectResult(status);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // Any failure outside the per-field and per-file catches answers an empty 500.
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }
    }
}
