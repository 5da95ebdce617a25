/*
 * Evaluates a submitted questionnaire form in one pass over its fields. Each field key is split on
 * ':' into a question id, a control type and sometimes further parts. The mode field then either
 * sends the value through the GetLogicBy helpers, which pass a single result string from field to
 * field, or scores it against the question's stored answer options and can gather report entries.
 * Uploaded files are checked after all fields, against the question's allowed extensions, and can
 * set the same result. The response is the report object when scoring with a report requested, and
 * the result string otherwise.
 */
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using static Zenmeza.QuestionnaireStudioPro.Infrastructure.Constants;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Routing;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        // <summary>
        // Method calculate logic  
        // </summary>
        // <returns>Return passing result</returns>
        async Task<IActionResult> IntroLogicV2()
        {
            // Two modes share this loop, chosen by the mode field: ActionLogics resolves which
            // branching rule applies, IntroQuestions scores answers and can build a report. Any
            // other value skips both branches and only the uploaded-file pass runs.
            try
            {
                // Both values are read as raw strings. A missing key gives a null string, so a
                // missing mode matches neither branch below.
                var questionnaireId = (string)Request.Form["a75743c4daf3"];
                var mode = (string)Request.Form["e6253781af5a"];
                // Starts empty. Each helper receives the current value and returns the new one, so
                // a later field can overwrite what an earlier field produced.
                var result = "";
                // Gets entries only when createReport is true, and is sent back only in
                // IntroQuestions mode.
                var openErrors = new List<dynamic>();
                // A missing or non-boolean value makes TryParse fail and leaves createReport
                // false, so no report is built.
                bool.TryParse((string)Request.Form["save_report_after_exam"], out var createReport);
                var notQuestionKeys = GetNotQuestionsKeys(); //Массив название полей которые не являються вопросами
                // Only plain form fields are enumerated here; uploaded files are handled in the
                // second loop below.
                foreach (var item in Request.Form)
                {
                    // Each field has its own try, so a short key, a bad Guid or a missing split
                    // part is logged and the loop moves on to the next field.
                    try
                    {
                        if (notQuestionKeys.Contains(item.Key)) continue;

                        // arrKey[0] is compared with the string form of question ids and arrKey[1]
                        // selects the control type. A four-part key can carry a marker in
                        // arrKey[3]; for example "id:type" gives length 2.
                        var arrKey = item.Key.Split(':');

                        string answerIds = null,
                            answerValue = null;

                        var value = item.Value.ToString();

                        if (mode == Constants.ActionLogics)
                        {
                            // The Logic rows are ordered with the highest Id first, so helpers
                            // that scan the list meet newer rows before older ones.
                            var logicsList = _context.Logic
                                .AsNoTracking()
                                .Where(x => x.QuestionId.ToString() == arrKey[0])
                                .OrderByDescending(x => x.Id)
                                .ToList();
                            // HandleQuestionLogics runs before the per-type switch, so the helper
                            // called in that switch can still replace its result. Once result
                            // equals ResultObjectTrue, HandleQuestionLogics is no longer called
                            // for later fields.
                            result = result != Constants.ResultObjectTrue ? HandleQuestionLogics(logicsList, arrKey, result, questionnaireId) : result;

                            // A four-part key whose last part is ResultObjectTrue skips the
                            // per-type matching and keeps the result that HandleQuestionLogics
                            // set.
                            if (arrKey.Length == 4)
                            {
                                if (arrKey[3] == Constants.ResultObjectTrue)
                                    continue;
                            }

                            // Only the user-option helpers read extraKey. The range case fills it
                            // without passing it on.
                            var extraKey = "";
                            switch (arrKey[1])
                            {
                                case Constants.CbxShowById:
                                    // Checkbox values take three forms: a mixed value with '|',
                                    // ids after AnswerOptionsSelectStart, or free text after
                                    // UserAnswerOptionsSelect.
                                    if (value.IndexOf('|') != -1)
                                    {
                                        // The value has a fixed 10-character prefix, then option
                                        // ids, then '|' and a free-text part. For
                                        // "XXXXXXXXXXa,b,|YYYYYYYYYYtext", answerIds becomes
                                        // "a,b" and extraKey becomes "text". The "+ 11" skips the
                                        // '|' and a second 10-character prefix.
                                        answerIds = value.Substring(10, value.IndexOf('|') - 10).Trim(',');
                                        answerValue = (string)localizer[Constants.IntroSetingsExtraKeyJs];
                                        extraKey = value.Substring(value.IndexOf('|') + 11);
                                        result = GetLogicByAnswerOption(answerIds, logicsList, result, questionnaireId);
                                        break;
                                    }
                                    else if (value.StartsWith(Constants.AnswerOptionsSelectStart))
                                    {
                                        // The ids follow a 10-character prefix. Trim(',') strips
                                        // the trailing comma, so "XXXXXXXXXXa,b," becomes "a,b".
                                        answerIds = value.Substring(10).Trim(',');
                                        result = GetLogicByAnswerOption(answerIds, logicsList, result, questionnaireId);
                                    }

                                    // After the ids branch, control still reaches this check. A
                                    // value without the user-option prefix stops here, and one
                                    // with it is matched by its text after the 10-character
                                    // prefix.
                                    if (!value.StartsWith(Constants.UserAnswerOptionsSelect))
                                        break;

                                    answerValue = (string)localizer[Constants.IntroSetingsExtraKeyJs];
                                    extraKey = value.Substring(10);
                                    result = GetLogicByUserAnswerOption(extraKey, logicsList, result, questionnaireId);
                                    break;
                                case Constants.JQuerySelectOptionById:
                                    // User-option values are handled as in the checkbox case.
                                    // Otherwise the ids are taken after a 9-character prefix, one
                                    // character shorter than the checkbox one, and no commas are
                                    // trimmed.
                                    if (value.StartsWith(Constants.UserAnswerOptionsSelect))
                                    {
                                        answerValue = (string)localizer[Constants.IntroSetingsExtraKeyJs];
                                        extraKey = value.Substring(10);
                                        result = GetLogicByUserAnswerOption(extraKey, logicsList, result, questionnaireId);
                                    }
                                    else
                                    {
                                        answerIds = value.Substring(9);
                                        result = GetLogicByAnswerOption(answerIds, logicsList, result, questionnaireId);
                                    }
                                    break;
                                case Constants.MtfGroupById:
                                    // The whole raw matrix value and the question id go to the
                                    // table helper unparsed.
                                    answerIds = value;
                                    result = GetLogicByAnswerOptionTable(arrKey[0], answerIds, logicsList, result, questionnaireId);
                                    break;
                                // Open answer, radio, star rating and open question all pass the
                                // raw value to GetLogicByAnswerValue, as the file case does below.
                                case Constants.OpenAnswerById:
                                    answerValue = value;
                                    result = GetLogicByAnswerValue(answerValue, logicsList, result, questionnaireId);
                                    break;
                                case Constants.RadioQuestionById:
                                    answerValue = value;
                                    result = GetLogicByAnswerValue(answerValue, logicsList, result, questionnaireId);
                                    break;
                                case Constants.StarRatingById:
                                    answerValue = value;
                                    result = GetLogicByAnswerValue(answerValue, logicsList, result, questionnaireId);
                                    break;
                                case Constants.OpenQuestionById:
                                    answerValue = value;
                                    result = GetLogicByAnswerValue(answerValue, logicsList, result, questionnaireId);
                                    break;
                                case Constants.JqueryRangeById:
                                    {
                                        // The first piece is the value that gets matched and the
                                        // second goes to extraKey. A value without the separator
                                        // has no temp[1], so the indexer throws and the per-field
                                        // catch logs it.
                                        var temp = value.Split(Constants.SpaceStrNoB, StringSplitOptions.None).ToList();
                                        answerValue = temp[0];
                                        extraKey = temp[1];
                                        result = GetLogicByAnswerValue(answerValue, logicsList, result, questionnaireId);
                                        break;
                                    }
                                case Constants.FileQuestionById:
                                    answerValue = value;
                                    result = GetLogicByAnswerValue(answerValue, logicsList, result, questionnaireId);
                                    break;
                                case Constants.MechanicalMatrixById:
                                    {
                                        // A value such as "q1=o1;q2=o2;" splits into two pairs
                                        // plus one empty entry from the trailing ';'. Remove drops
                                        // only the first empty entry.
                                        var values = value.Split(';').ToList();
                                        values.Remove("");
                                        foreach (var str in values)
                                        {
                                            // Parsing to Guid and back turns both ids into the
                                            // lowercase hyphenated form before they are passed on.
                                            // A part that is not a Guid throws and is logged by
                                            // the per-field catch.
                                            var questionId = Guid.Parse(str.Split('=')[0]);
                                            var answerOptionId = Guid.Parse(str.Split('=')[1]);
                                            result = GetLogicByQuestionnaireMatrix(questionId.ToString(), answerOptionId.ToString(), logicsList, result, questionnaireId);
                                            // Stops at the first pair that yields a non-empty
                                            // result, so later pairs in the same value are not
                                            // checked.
                                            if (result != "") break;
                                        }
                                        break;
                                    }
                            }
                        }
                        else if (mode == Constants.IntroQuestions)
                        {

                            // Resets to zero for each form field, so weights are not carried
                            // across fields.
                            int resultWeightSum = 0;
                            var currentQuestion = _context.Questions.AsNoTracking().Where(x => x.Id.ToString() == arrKey[0]).FirstOrDefault();
                            var questionAnswerOptions = _context.AnswerOptions.AsNoTracking().Where(x => x.QuestionId.ToString() == arrKey[0]).ToList();

                            switch (arrKey[1])
                            {
                                // In scoring mode, checkbox answers are compared as text, trimmed
                                // and case-insensitive. For example " Paris " matches an option
                                // "paris". Every matching option adds its weight and a report
                                // entry with isTrue true.
                                case Constants.CbxShowById:
                                    answerValue = value;
                                    var isSuccess = false;
                                    foreach (var answerOption in questionAnswerOptions)
                                    {
                                        if (answerOption.Text != null && answerValue.Trim().ToLower() == answerOption.Text.Trim().ToLower())
                                        {
                                            isSuccess = true;
                                            resultWeightSum += answerOption.Weight;
                                            if (createReport)
                                                openErrors.Add(new
                                                {
                                                    questionId = arrKey[0],
                                                    answerValue,
                                                    message = answerOption.Message,
                                                    isTrue = true,
                                                    type = arrKey[1]
                                                });
                                        }
                                    }
                                    // If no option text matched, one entry with an empty answer
                                    // and the question's OpenWrongMessage is recorded.
                                    if (createReport && isSuccess == false)
                                        openErrors.Add(new
                                        {
                                            questionId = arrKey[0],
                                            answerValue = "",
                                            message = currentQuestion.OpenWrongMessage,
                                            isTrue = false,
                                            type = arrKey[1]
                                        });
                                    break;
                                case Constants.FileQuestionById:
                                    answerValue = value;
                                    foreach (var answerOption in questionAnswerOptions)
                                    {
                                        // File answers need an exact match between the value and
                                        // the option id string.
                                        if (answerOption.Id.ToString() == answerValue)
                                        {
                                            resultWeightSum += answerOption.Weight;
                                            if (createReport)
                                                openErrors.Add(new
                                                {
                                                    questionId = arrKey[0],
                                                    answerValue,
                                                    message = answerOption.Message,
                                                    isTrue = answerOption.IsTrueAnswer,
                                                    type = arrKey[1]
                                                });

                                        }
                                    }
                                    break;
                                case Constants.RadioQuestionById:
                                    answerValue = value;
                                    foreach (var answerOption in questionAnswerOptions)
                                    {
                                        // Contains means the value may hold extra text or several
                                        // ids, and every option whose id appears counts. The
                                        // report stores the option id, not the raw value.
                                        if (answerValue.Contains(answerOption.Id.ToString()))
                                        {
                                            resultWeightSum += answerOption.Weight;
                                            if (createReport)
                                                openErrors.Add(new
                                                {
                                                    questionId = arrKey[0],
                                                    answerValue = answerOption.Id,
                                                    message = answerOption.Message,
                                                    isTrue = answerOption.IsTrueAnswer,
                                                    type = arrKey[1]
                                                });
                                        }
                                    }
                                    break;
                                case Constants.OpenAnswerById:
                                    answerValue = value;
                                    int tempWeight = 0;
                                    double userAnswer = 0;
                                    // An unparseable value leaves userAnswer at 0, so it still
                                    // scores when RightAnswer is 0. The comparison is on parsed
                                    // doubles, so "2.50" equals 2.5. This type adds no report
                                    // entry.
                                    double.TryParse(value, out userAnswer);
                                    if (userAnswer == currentQuestion.RightAnswer)
                                        tempWeight = currentQuestion.Weight;
                                    resultWeightSum += tempWeight;
                                    break;
                                case Constants.MtfGroupById:
                                    answerValue = value;
                                    // continue skips to the next form field, so an empty matrix
                                    // adds no report entries.
                                    if (string.IsNullOrEmpty(answerValue))
                                        continue;

                                    // "r1=c1;r2=c2;" becomes {r1: c1, r2: c2}. A duplicate row key
                                    // makes Add throw, and a pair without '=' fails at [1]; both
                                    // are logged by the per-field catch.
                                    var arr = answerValue.TrimEnd(';').Split(';');
                                    var dict = new Dictionary<string, string>();

                                    foreach (var keyValuePairStr in arr)
                                    {
                                        var keyValuePair = keyValuePairStr.Split('=');
                                        dict.Add(keyValuePair[0], keyValuePair[1]);
                                    }

                                    // With a report requested, every row produces exactly one
                                    // entry, marked right or wrong.
                                    foreach (var row in questionAnswerOptions)
                                    {
                                        // A row is correct when the raw answer contains
                                        // "rowId_PublicBId". The report lookup gives null when
                                        // the respondent left that row unanswered.
                                        if (answerValue.Contains(row.Id + "_" + row.PublicBId))
                                        {
                                            resultWeightSum += row.Weight;
                                            if (createReport)
                                                openErrors.Add(new
                                                {
                                                    questionId = arrKey[0],
                                                    tableAnswerOptionId = row.Id,
                                                    tableAnswerValue = dict.GetValueOrDefault(row.Id.ToString()),
                                                    message = row.Message,
                                                    isTrue = true,
                                                    type = arrKey[1]
                                                });
                                        }
                                        else if (createReport)
                                        {
                                            openErrors.Add(new
                                            {
                                                questionId = arrKey[0],
                                                tableAnswerOptionId = row.Id,
                                                tableAnswerValue = dict.GetValueOrDefault(row.Id.ToString()),
                                                message = row.TableWrongMessage,
                                                isTrue = false,
                                                type = arrKey[1]
                                            });
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // The failing field adds nothing more, and result keeps whatever value it
                        // had before.
                        Serilog.Log.Error(e, e.Message);
                    }
                }

                // The file pass runs after the fields in every mode, including any mode other than
                // the two above.
                foreach (IFormFile file in Request.Form.Files)
                {
                    // The part name carries the same "questionId:..." key as the form fields, with
                    // its surrounding quotes stripped.
                    var arrKey = ContentDispositionHeaderValue.Parse(file.ContentDisposition).Name.Trim('"').ToString().Split(':');
                    var fileName = ContentDispositionHeaderValue.Parse(file.ContentDisposition).FileName.Trim('"').ToString();
                    // FileExtensions is a comma-separated list. After the trim loop, ".pdf, .docx"
                    // becomes ".pdf" and ".docx".
                    var filesAllowed = _context.Questions.FirstOrDefault(x => x.Id.ToString() == arrKey[0]).FileExtensions.Split(',');

                    for (var i = 0; i < filesAllowed.Length; ++i)
                    {
                        filesAllowed[i] = filesAllowed[i].Trim();
                    }

                    // EndsWith is case-sensitive here, so "a.PDF" does not match ".pdf". A
                    // rejected file sets result to ResultObjectTrue and skips that file's logic,
                    // but a later file can still overwrite result.
                    if (!filesAllowed.Any(x => fileName.EndsWith(x)))
                    {
                        result = Constants.ResultObjectTrue;
                        continue;
                    }

                    // Logic rows for the file's question are ordered newest first, the same way as
                    // the field logic above.
                    var fileLogics = _context.Logic.Where(x => x.QuestionId.ToString() == arrKey[0]).OrderByDescending(x => x.Id).ToList();
                    result = GetLogicByFile(arrKey[0], fileLogics, result, questionnaireId);
                }

                // The report is returned only in scoring mode with the flag set, even when
                // openErrors is empty. In that case the logic result string is not sent.
                if (mode == Constants.IntroQuestions && createReport)
                {
                    var logicResult = new { success = true, openErrors };
                    return new ObjectResult(logicResult);
                }

                // Sends the result string, which stays empty when nothing matched.
                return new ObjectResult(result);
            }
            catch (Exception e)
            {
                // Reached when something fails outside the per-field catch, for example during the
                // file pass. The client gets status 500 with an empty body.
                Serilog.Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }
    }
}
