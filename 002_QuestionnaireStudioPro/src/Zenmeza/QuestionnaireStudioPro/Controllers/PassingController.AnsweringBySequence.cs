/*
 * Saves one posted batch of questionnaire answers, scores each question field and can return
 * feedback for each option. The action first checks that the form's respondent belongs to the
 * current user, or to the empty-Guid user when nobody is signed in, and that the respondent's time
 * limit has not run out. Each remaining form field is split into question id, answer kind and
 * answer record id, and scored against the question's answer options. It then updates the stored
 * RespondentAnswers row or creates a new one, and uploaded files go through the same lookup and
 * are stored on disk. Pending context changes are saved once at the end, and a failing question
 * field or file turns the response into a data error.
 */
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Infrastructure;
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        [HttpPost]
        public async Task<IActionResult> AnsweringBySequenceQuestions()
        {
            var id = Request.Form[PQKeys.RespondentId];
            if (string.IsNullOrEmpty(id))
            {
                return new ObjectResult(Locals.Data_error);
            }
            // Anonymous callers use the empty-Guid string, so they only match respondents stored
            // with that UserId.
            var userId = (await GetCurrentUserAsync())?.Id ?? Guid.Empty.ToString();
            var respondent = _context.Respondents.FirstOrDefault(x => x.Id == int.Parse(id) && x.UserId == userId);
            if (respondent == null)
            {
                return new ObjectResult(Locals.Data_error);
            }
          

            // DateTime.MinValue means the respondent has no time limit; otherwise requests are
            // refused once the local clock passes TimeoutAt.
            if (respondent.TimeoutAt != DateTime.MinValue && DateTime.Now > respondent.TimeoutAt)
            {
                return new ObjectResult(Locals.Review_is_not_available_expired);
            }


            // Feedback objects are only added when the verification flag is set, and they are
            // returned as the response data.
            List<object> message = new List<object>();
            // Running sum for this request only; it is written to respondent.TotalPoints after
            // each saved field, so the respondent ends with the sum of this request's scores and
            // any earlier total is replaced.
            double requestTotalPoints = 0;


            // The form must carry the flag as "true" or "false"; bool.Parse throws otherwise,
            // before any answer is handled and outside the per-field catch.
            var isVerification = bool.Parse(Request.Form[PQKeys.IsVerification]);
            // Form keys in this set are skipped, so only answer fields reach the scoring and
            // saving code.
            var notQuestionsKeys = this.GetNotQuestionsKeys();
            var isSaveFailed = false;

            foreach (var item in Request.Form)
            {
                // A field that throws is logged and the loop goes on with the next field, so one
                // bad field does not stop the others from being saved.
                try
                {
                    if (notQuestionsKeys.Contains(item.Key))
                    {
                        continue;
                    }
                    // Key parts are question id, answer kind, answer record id and an optional
                    // reset marker; a key with too few parts throws at the first missing index and
                    // lands in the catch.
                    var arr = item.Key.Split(PQKeys.KeyValueSeparatorArrayJoin);
                    string Answer_Id = null;
                    double TotalPoint = 0;
                    string answerValue = null;

                    var value = item.Value;
                    var strAnswerValue = value.ToString();

                    // A reset field removes this respondent's stored answer with that record id
                    // and skips scoring and saving; the removal is only persisted by the final
                    // save after both loops.
                    if (arr.Length == 4 && arr[3]==PQKeys.QuestionResetAnswer) 
                    {
                        var answers = _context.RespondentAnswers.FirstOrDefault(x => x.Id.ToString() == arr[2] && x.RespondentId == respondent.Id);
                        if (answers != null)
                        {
                            _context.RespondentAnswers.Remove(answers);
                        }
                        continue;
                    }

               

                    // Read-only lookups, so they are not tracked; options are matched on the
                    // string form of QuestionId.
                    var question = _context.Questions.AsNoTracking().FirstOrDefault(x => x.Id.ToString() == arr[0]);
                    var allAnswerOptions = _context.AnswerOptions.AsNoTracking().Where(x => x.QuestionId.ToString() == arr[0]).ToList();


                   

                    // An answer kind not listed here adds no points and leaves both values null,
                    // but the field still goes on to be saved with zero points.
                    switch (arr[1])
                    {
                        // Open answers are compared trimmed and case-insensitively with every
                        // option text, and each matching option adds its weight, e.g. " Paris "
                        // matches an option "paris" of weight 2 and scores 2.
                        case PQKeys.OpenAnswer:
                            answerValue = strAnswerValue;
                            var isMatched = false;
                            foreach (var op in allAnswerOptions)
                            {
                                if (op.Text != null && answerValue.Trim().ToLower() == op.Text.Trim().ToLower())
                                {
                                    isMatched = true;
                                    TotalPoint = TotalPoint + op.Weight;
                                    if (isVerification)
                                    {
                                        message.Add(new { qid = arr[0], answer = Answer_Id, msg = op.Message, right = true, type = PQKeys.OpenAnswer });
                                    }
                                }
                            }
                            // The wrong-answer entry uses the question's own OpenWrongMessage,
                            // since no option matched.
                            if (isVerification &&isMatched==false) 
                            {
                                message.Add(new { qid = arr[0], answer = "", msg = question.OpenWrongMessage, right = false, type = PQKeys.OpenAnswer });
                            }
                            break;
                        case PQKeys.SingleAnswer:
                        case PQKeys.SingleAnswerList:
                            // The value is a single option id; only an exact string match adds
                            // that option's weight, and its IsTrueAnswer becomes the feedback's
                            // right flag.
                            Answer_Id = strAnswerValue;
                            foreach (var t in allAnswerOptions)
                            {
                                if (t.Id.ToString() == Answer_Id)
                                {
                                    TotalPoint = TotalPoint + t.Weight;
                                    if (isVerification)
                                    {
                                        message.Add(new { qid = arr[0], answer = Answer_Id, msg = t.Message, right = t.IsTrueAnswer, type = arr[1] });
                                    }
                                }
                            }
                            break;
                        case PQKeys.MultipleAnswer:
                        case PQKeys.MultipleAnswerList:
                            // The value holds all chosen option ids in one string; each option
                            // whose id occurs in it adds its weight and gets its own feedback
                            // entry, e.g. two chosen options of weights 1 and 2 score 3.
                            Answer_Id = strAnswerValue;
                            foreach (var t in allAnswerOptions)
                            {
                                if (Answer_Id.Contains(t.Id.ToString()))
                                {
                                    TotalPoint = TotalPoint + t.Weight;
                                    if (isVerification)
                                    {
                                        message.Add(new { qid = arr[0], answer = t.Id, msg = t.Message, right = t.IsTrueAnswer, type = arr[1] });
                                    }
                                }
                            }
                            break;

                        // The value is parsed as a number, and unparsable text counts as 0; only
                        // an exact match with the question's RightAnswer earns the question's
                        // Weight, e.g. "12" against 12 scores Weight, while "11.9" scores 0.
                        case PQKeys.CalculatedAnswer:
                            answerValue = strAnswerValue;
                            int calculatedPoints = 0;

                            double num = 0;
                            double.TryParse(strAnswerValue, out num);
                            if (num == question.RightAnswer)
                            {
                                calculatedPoints = question.Weight;
                            }
                            TotalPoint = TotalPoint + calculatedPoints;
                            break;
                        case PQKeys.TableAnswer:
                            Answer_Id = strAnswerValue;

                            // An empty table answer skips the field entirely, so nothing is saved
                            // and any earlier answer stays as it was.
                            if (string.IsNullOrEmpty(Answer_Id))
                            {
                                continue;
                            }
                           
                                                 
                            // Pairs are split on the table separator after one trailing separator
                            // is trimmed, then into key and text; a repeated key or a pair without
                            // the key separator throws and marks the save as failed.
                            var tablePairs = Answer_Id.TrimEnd(PQKeys.TableOptionSeparatorChar).Split(PQKeys.TableOptionSeparatorChar);
                            Dictionary<string, string> tableTexts = new Dictionary<string, string>();
                            foreach (var pair in tablePairs)
                            {
                                var pairParts = pair.Split(PQKeys.KeyValueSeparatorChar);
                                tableTexts.Add(pairParts[0], pairParts[1]);
                            }

                            // An option counts as right when the answer contains its Id and
                            // PublicBId joined by ObjectIdSeparator; in verification mode every
                            // option gets an entry, so tableTexts must hold each option's Id or
                            // the lookup throws.
                            foreach (var ma in allAnswerOptions)
                            {
                                if (Answer_Id.Contains(ma.Id + PQKeys.ObjectIdSeparator + ma.PublicBId))
                                {
                                    TotalPoint = TotalPoint + ma.Weight;
                                    if (isVerification)
                                    {
                                        message.Add(new { qid = arr[0], id = ma.Id, text = tableTexts[ma.Id.ToString()], msg = ma.Message, right = true, type = PQKeys.TableAnswer });
                                    }
                                }
                                else
                                {
                                    if (isVerification)
                                    {
                                        message.Add(new { qid = arr[0], id = ma.Id, text = tableTexts[ma.Id.ToString()], msg = ma.TableWrongMessage, right = false, type = PQKeys.TableAnswer });
                                    }
                                }
                            }
                            break;
                    }

                    // Saving needs the first key part to be a Guid and a third part to exist; the
                    // respondent id is parsed again from the form.
                    int respondentId = 0;
                    Guid QuestionId;
                    string answerRecordId;
                    QuestionId = Guid.Parse(arr[0]);
                    answerRecordId = arr[2];
                    respondentId = int.Parse(Request.Form[PQKeys.RespondentId]);


                    // The lookup tries the record id first and then the question, so a field whose
                    // record id is unknown still updates this respondent's existing answer for the
                    // question instead of adding a second row.
                    var answer = await _context.RespondentAnswers.FirstOrDefaultAsync(x => x.Id.ToString() == answerRecordId && x.RespondentId == respondentId);
                    if (answer == null)
                    {
                        answer = await _context.RespondentAnswers.FirstOrDefaultAsync(x => x.QuestionId == QuestionId && x.RespondentId == respondentId);
                    }

                    // All four values are overwritten, so answer kinds that set only AnswerValue
                    // or only AnswerId clear the other one.
                    if (answer != null)
                    {
                        answer.AnswerValue = answerValue;
                        answer.AnswerId = Answer_Id;
                        answer.Date = DateTime.Now;
                        answer.Points = TotalPoint;
                        await respondentAnswersDataManager.Update(answer);
                    }
                    else
                    {
                        var newAnswer = new RespondentAnswers
                        {
                            Date = DateTime.Now,
                            AnswerId = Answer_Id,
                            AnswerValue = answerValue,
                            QuestionId = QuestionId,
                            Points = TotalPoint,
                            RespondentId = respondentId,
                        };

                        await respondentAnswersDataManager.Create(newAnswer);
                    }
                    requestTotalPoints = requestTotalPoints + TotalPoint;
                    respondent.TotalPoints = requestTotalPoints;
                    // The respondent total is updated after every saved field, not once per
                    // request.
                    await respondentsDataManager.UpdateAsync(respondent);
                }
                catch (Exception e)
                {
                    Log.Error(e, e.Message);
                    // Only a question field ("questionId:answer kind:answer id") holds an answer;
                    // the respondent id and the verification flag fail here too and are no loss.
                    isSaveFailed |= item.Key.Contains(PQKeys.KeyValueSeparatorChar);
                }
            }



            // File field names use the same key layout as answer fields; the stored name is
            // respondent id, question id and client file name joined by dashes, e.g. "17-<question
            // id>-a.pdf".
            foreach (var file in Request.Form.Files)
            {
                try
                {
                    var name = ContentDispositionHeaderValue.Parse(file.ContentDisposition).Name.Trim('"').ToString();
                    var keys = name.Split(PQKeys.KeyValueSeparatorArrayJoin);
                    // Path.GetFileName keeps only the last segment of the client-supplied file
                    // name.
                    var filename = Path.GetFileName(ContentDispositionHeaderValue.Parse(file.ContentDisposition).FileName.Trim('"').ToString());
                    var answerValue = $"{Request.Form[PQKeys.RespondentId]}-{keys[0]}-{filename}";
                    var path = Path.Combine(hostingEnvironment.WebRootPath, PQKeys.StaticFiles, PQKeys.AnswersFolder);
                    var fileLocalPath = Path.Combine(path, answerValue);
                    // The answers folder under the web root is created before the first file is
                    // written into it.
                    SaveFileHelper.TryCreateDirectory(path);

                    var questionId = Guid.Parse(keys[0]);
                    var answerId = keys[2];
                    var respondentId = int.Parse(Request.Form[PQKeys.RespondentId]);

                    var existingAnswer = await _context.RespondentAnswers.FirstOrDefaultAsync(x => x.Id.ToString() == answerId && x.RespondentId == respondentId);
                    if (existingAnswer == null)
                    {
                        existingAnswer = await _context.RespondentAnswers.FirstOrDefaultAsync(x => x.QuestionId == questionId && x.RespondentId == respondentId);
                    }

                    if (existingAnswer != null)
                    {
                        // The finally block stores the new file and record even if deleting the
                        // previous file throws; that exception then reaches the outer catch and
                        // marks the save as failed.
                        try
                        {
                            DeleteAnswerFile(existingAnswer.AnswerValue);
                        }
                        finally
                        {
                            existingAnswer.Date = DateTime.Now;
                            existingAnswer.AnswerValue = answerValue;
                            await SaveFileHelper.SaveAsAsync(file, fileLocalPath, hostingEnvironment.WebRootPath);
                            await respondentAnswersDataManager.Update(existingAnswer);
                        }
                    }
                    else
                    {
                        // File answers keep only the stored file name in AnswerValue; they get no
                        // AnswerId and no points.
                        var newAnswer = new RespondentAnswers()
                        {
                            Date = DateTime.Now,
                            AnswerValue = answerValue,
                            QuestionId = questionId,
                            RespondentId = respondentId,
                        };
                        await SaveFileHelper.SaveAsAsync(file, fileLocalPath, hostingEnvironment.WebRootPath);
                        await respondentAnswersDataManager.Create(newAnswer);
                    }
                }
                catch (Exception e)
                {
                    Log.Error(e, e.Message);
                    isSaveFailed = true;
                }
            }
            // One save persists every change still pending on the context, including reset
            // removals.
            await new ApplicationDbContextExtensions().HandleSaveChangesAsync(_context);
            GC.Collect();
            // A failure takes priority, so in verification mode the collected feedback is dropped
            // and the data error is returned instead.
            if (isSaveFailed)
            {
                return new ObjectResult(Locals.Data_error);
            }
            if (isVerification)
            {
                return new ObjectResult(new { success = true, data = message });
            }
            return new ObjectResult(Locals.Answering_success);
        }
    }
}
