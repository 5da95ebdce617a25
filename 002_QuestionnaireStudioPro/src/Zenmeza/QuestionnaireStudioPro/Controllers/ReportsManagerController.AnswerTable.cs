/*
 * Builds the answer table for one respondent in one questionnaire as a flat list of display rows,
 * with at least one row per question in question order, and returns it with its count in a
 * ResultData. It first loads the questionnaire's questions with their options, its extended
 * sub-questions with their options, and the respondent's user record. It then walks the questions
 * and picks a branch by type: multi-section questions become one row of per-record inner answers,
 * matrix questions one HTML summary row, upload questions one row with points and expert review,
 * and every other type one row per stored answer with option ids turned into option texts. After
 * the walk each row gets its maximum weight; any exception is logged and yields a 500 status with
 * a null result.
 */
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Filters;
using QuestionnaireStudioPro.ModelHelpers;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using QuestionnaireStudioPro.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [GlobalErrorFilter]
    public partial class ReportsManagerController : Controller
    {
        /// <summary>
        /// Besides the returned rows, the method writes ReviewStatus into ViewData. An unknown
        /// respondent id does not fail: plain questions then get blank placeholder rows and
        /// multi-section questions get a row with no inner records.
        /// </summary>
        public async Task<ResultData<RespondentAnswerTable>> GetAnswerTable(int respondentId, Guid questionnaireId)
        {
            try
            {

                // Questions are loaded here with their AnswerOptions because the per-question loop
                // below includes only ExtendedQuestions. The option lookups for plain question
                // types read from this list.
                List<Question> questions = _context.Questions
                    .Include(q => q.AnswerOptions)
                    .Where(q => q.QuestionnaireId == questionnaireId)
                    .ToList();

                // Only extended questions whose parent belongs to this questionnaire are kept,
                // together with their ExtendedAnswerOptions. Multi-section answers resolve their
                // option ids against these.
                List<ExtendedQuestion> extendedQuestions = _context.ExtendedQuestions
                    .Include(q => q.ExtendedAnswerOptions)
                    .Include(q => q.ParentQuestion)
                    .Where(q => q.ParentQuestion.QuestionnaireId == questionnaireId)
                    .ToList();

                Respondent respondent = _context.Respondents.FirstOrDefault(r => r.Id == respondentId);

                // With no respondent the status falls back to 0; otherwise the respondent's own
                // ReviewStatus is exposed to the view.
                ViewData["ReviewStatus"] = respondent == null ? 0 : respondent.ReviewStatus;

                // It stays null when the respondent is missing, and is then passed as null to
                // every MessagePatternHelper.GetReplacedString call below.
                ApplicationUser respondentUser = null;

                if (respondent != null)
                {
                    // The user is matched on the respondent's UserId and loaded with Region and
                    // Country, so the text replacement helper can read those navigation
                    // properties.
                    respondentUser = _context.Users
                        .Include(u => u.Region)
                        .Include(u => u.Country)
                        .FirstOrDefault(x => x.Id == respondent.UserId);
                }


                List<RespondentAnswerTable> data = new List<RespondentAnswerTable>();
                // The likert branches compare these keys with the part of a stored answer that
                // starts at its first dot, including the dot itself.
                List<string> likertAnswers = new List<string>
                {
                    "sa.likert.answer-1",
                    "sa.likert.answer-2",
                    "sa.likert.answer-3",
                    "sa.likert.answer-4",
                    "sa.likert.answer-5",
                    "sa.likert.answer.agree",
                    "sa.likert.answer.slightlyAgree",
                    "sa.likert.answer.neitherDisagreeNorAgree",
                    "sa.likert.answer.notSureIDisagree",
                    "sa.likert.answer.stronglyDisagree"                };

                // Questions are queried again, ordered by OrderId, so the rows are appended in
                // questionnaire order.
                foreach (var question in _context.Questions
                    .Include(q => q.ExtendedQuestions)
                    .Where(q => q.QuestionnaireId == questionnaireId)
                    .OrderBy(q => q.OrderId)
                    .ToList())
                {
                    // The first stored answer for this question feeds the upload branch, the
                    // expert review lookup and the placeholder row's answer id.
                    RespondentAnswers respondentAnswer = _context.RespondentAnswers.FirstOrDefault(x => x.RespondentId == respondentId && x.QuestionId == question.Id);
                    var user = await GetCurrentUserAsync();

                    // Every expert review is read into memory on each pass. LastOrDefault then
                    // takes the last matching review in list order.
                    var expertReviews = _context.RespondentAnswerExpertReviews.ToList();

                    // If the respondent has no answer for this question, this empty review object
                    // stays in place, so an upload row copies its default comment, points and
                    // status. If there is an answer, the next line replaces it with the matching
                    // review or with null.
                    RespondentAnswerExpertReview expertReview = new RespondentAnswerExpertReview();

                    if (respondentAnswer != null) expertReview = expertReviews.LastOrDefault(rer => rer.RespondentAnswerId == respondentAnswer.Id);

                    // This is a substring test, so any type name that contains "-multi-section"
                    // takes this branch.
                    if (question.Type.Contains("-multi-section"))
                    {
                        // Each of these records becomes one InnerRecord in the row, even when no
                        // answers are joined to it.
                        List<RespondentExtendedRecord> records = _context.RespondentExtendedRecords
                            .Where(x => x.RespondentId == respondentId && x.QuestionId == question.Id)
                            .ToList();

                        // All extended questions are read without includes, because only their Id,
                        // OrderId, Text and Type are needed for the join.
                        List<ExtendedQuestion> allExtendedQuestions = _context.ExtendedQuestions.ToList();

                        // The join runs in memory after AsEnumerable. An extended answer is kept
                        // only if its RecordId is one of this respondent's records for the
                        // question and its ExtendedQuestionId names an existing extended question.
                        // The flattened InnerAnswer keeps the record id so answers can be grouped
                        // per record.
                        List<InnerAnswer> innerAnswers = _context.RespondentExtendedAnswers.AsEnumerable()
                            .Join(records,
                                rea => rea.RecordId,
                                rer => rer.Id,
                                (rea, rer) => new { REA = rea, RER = rer })
                            .Join(allExtendedQuestions,
                                r => r.REA.ExtendedQuestionId,
                                eq => eq.Id,
                                (r, eq) => new { R = r, EQ = eq })
                            .Where(d => d.R.RER.RespondentId == respondentId)
                            .Select(d => new InnerAnswer
                            {
                                AnswerId = d.R.REA.AnswerId,
                                AnswerValue = d.R.REA.AnswerValue,
                                OrderId = d.EQ.OrderId,
                                QuestionText = d.EQ.Text,
                                RecordId = d.R.RER.Id,
                                QuestionType = d.EQ.Type,
                                RespondentAnswerId = d.R.REA.Id,
                                QuestionId = d.EQ.Id
                            })
                            .ToList();

                        RespondentAnswerTable extendedTable = new RespondentAnswerTable();

                        foreach (var record in records)
                        {
                            InnerRecord innerRecord = new InnerRecord
                            {
                                RecordId = record.Id,
                                RecordName = record.Name
                            };

                            foreach (var innerAnswer in innerAnswers)
                            {
                                // innerAnswers holds the answers of all records, so each record
                                // picks out only its own.
                                if (innerAnswer.RecordId != record.Id) continue;

                                // The option texts come from the questionnaire-scoped list loaded
                                // at the top, which carries ExtendedAnswerOptions.
                                ExtendedQuestion extendedQuestion = extendedQuestions.FirstOrDefault(x => x.Id == innerAnswer.QuestionId);
                                switch (innerAnswer.QuestionType)
                                {
                                    case "sa-extended-multi-answer":
                                        List<string> optionTexts = new List<string>();
                                        // Ids are stored as a comma list with a trailing comma.
                                        // For example "12,15," becomes ["12","15"], and a null
                                        // AnswerId becomes one empty id. An id with no matching
                                        // option adds an empty text, so "12,99," with only option
                                        // 12 present gives "Red, ".
                                        foreach (var ansId in (innerAnswer.AnswerId ?? "").TrimEnd(',').Split(','))
                                        {
                                            optionTexts.Add(extendedQuestion.ExtendedAnswerOptions.FirstOrDefault(x => x.Id.ToString() == ansId)?.Text ?? "");
                                        }
                                        innerAnswer.AnswerValue = string.Join(", ", optionTexts);
                                        innerRecord.InnerAnswers.Add(innerAnswer);
                                        break;
                                    case "sa-extended-single-answer":
                                        // When AnswerId is null, the stored AnswerValue is shown
                                        // unchanged.
                                        if (innerAnswer.AnswerId != null)
                                        {
                                            innerAnswer.AnswerValue = extendedQuestion.ExtendedAnswerOptions.FirstOrDefault(x => x.Id.ToString() == innerAnswer.AnswerId)?.Text ?? "";
                                        }
                                        innerRecord.InnerAnswers.Add(innerAnswer);
                                        break;
                                    case "sa-extended-likert-answers":
                                        // Empty likert answers are shown as the literal "(no
                                        // answer)".
                                        if (string.IsNullOrEmpty(innerAnswer.AnswerValue))
                                        {
                                            innerAnswer.AnswerValue = "(no answer)";
                                        }
                                        else if (innerAnswer.AnswerValue.Contains('.') && likertAnswers.Contains(innerAnswer.AnswerValue.Substring(innerAnswer.AnswerValue.IndexOf('.'))))
                                        {
                                            // This branch runs when the text from the first dot
                                            // onward is one of the likert keys. The icon's id
                                            // attribute then repeats the answer id, the encoded
                                            // type and the encoded value.
                                            string encodedValue = System.Net.WebUtility.HtmlEncode(innerAnswer.AnswerValue);
                                            string encodedType = System.Net.WebUtility.HtmlEncode(innerAnswer.QuestionType);
                                            innerAnswer.AnswerValue = "<div style=\"text-align: center\">" + innerAnswer.RespondentAnswerId + ". " + encodedType + ". " + encodedValue + ". " + @"<i class='fa b1' id='likert-constructor-1-q" + innerAnswer.RespondentAnswerId + ". " + encodedType + ". " + encodedValue + @"' style='font-size: 18px'></i></br>.
</div>";
                                        }
                                        else
                                        {
                                            // In this branch the icon id holds only the encoded
                                            // value. Both branches HTML-encode the value and the
                                            // type before they are put into the markup.
                                            string encodedValue = System.Net.WebUtility.HtmlEncode(innerAnswer.AnswerValue);
                                            string encodedType = System.Net.WebUtility.HtmlEncode(innerAnswer.QuestionType);
                                            innerAnswer.AnswerValue = "<div style=\"text-align: center\">" + innerAnswer.RespondentAnswerId + ". " + encodedType + ". " + encodedValue + ". " + @"<i class='fa b1' id='likert-constructor-1-q" + encodedValue + "'" + @" style='font-size: 18px'></i></br>.
</div>";
                                        }
                                        innerRecord.InnerAnswers.Add(innerAnswer);
                                        break;
                                    case "sa-extended-open":
                                        innerRecord.InnerAnswers.Add(innerAnswer);
                                        break;
                                    // Answers of any other extended type are left out of the
                                    // record.
                                    default:
                                        break;
                                }
                            }

                            extendedTable.InnerRecords.Add(innerRecord);
                        }

                        // The row takes its text, id, order and type from the parent question. Its
                        // AnswerValue stays unset, and the answers live in InnerRecords.
                        extendedTable.QuestionText = MessagePatternHelper.GetReplacedString(question.Text, respondentUser);
                        extendedTable.QuestionId = question.Id;
                        extendedTable.OrderId = question.OrderId;
                        extendedTable.Type = question.Type;
                        extendedTable.AnswerId = "";
                        data.Add(extendedTable);
                    }
                    else if (question.Type == "sa-matrix")
                    {
                        // A matrix question always yields exactly one row, whose AnswerValue is
                        // built below as HTML.
                        RespondentAnswerTable inner = new RespondentAnswerTable
                        {
                            QuestionText = MessagePatternHelper.GetReplacedString(question.Text, respondentUser),
                            QuestionId = question.Id,
                            Type = question.Type,
                            OrderId = question.OrderId,
                        };
                        string innerString = "";
                        // Matrix answers are joined in the database to their row (an extended
                        // question) and their chosen AnswerOption, and are ordered by the row's
                        // OrderId. An answer whose row or option cannot be found is dropped by the
                        // inner joins.
                        foreach (var item in await _context.RespondentMatrixAnswers.Where(rma => rma.RespondentId == respondentId && rma.QuestionId == question.Id).Join(_context.ExtendedQuestions,
                                am => am.ExtendedQuestionId,
                                eq => eq.Id,
                                (am, eq) => new { R = am, EQ = eq })
                            .Join(_context.AnswerOptions, am => am.R.AnswerOptionId, ao => ao.Id, (am, ao) => new { REQ = am, AO = ao })
                            .OrderBy(t => t.REQ.EQ.OrderId).ToListAsync())
                        {
                            // Each row/choice pair becomes one h4 element, with the row text and
                            // the chosen option text split by a line break.
                            innerString += $"<h4>{item.REQ.EQ.Text}<br>{item.AO.Text}</h4>";
                        }

                        inner.AnswerValue = innerString;
                        data.Add(inner);
                    }
                    else if (question.Type == "upload")
                    {
                        // An upload row has no AnswerValue. It carries only identity, input type,
                        // points and review data.
                        RespondentAnswerTable inner = new RespondentAnswerTable
                        {
                            QuestionText = MessagePatternHelper.GetReplacedString(question.Text, respondentUser),
                            QuestionId = question.Id,
                            Type = question.Type,
                            InputType = question.InputType,
                            OrderId = question.OrderId
                        };

                        // Without a stored answer, RespondentAnswerId and RespondentPoints keep
                        // their defaults.
                        if (respondentAnswer != null)
                        {
                            inner.RespondentAnswerId = respondentAnswer.Id;
                            inner.RespondentPoints = respondentAnswer.Points;
                        }

                        // This is null only when an answer exists but has no review. See the
                        // initialisation of expertReview above.
                        if (expertReview != null)
                        {
                            inner.ExpertComment = expertReview.Comment;
                            // Expert points are rounded to two decimals, so 3.456 is shown as
                            // 3.46.
                            inner.ExpertPoints = Math.Round(expertReview.Points,2);
                            inner.ExpertStatus = expertReview.Status;
                        }

                        data.Add(inner);
                    }
                    else
                    {
                        // Every stored answer row for this question becomes one table row. The
                        // join to Questions only supplies the text, type and input type.
                        List<RespondentAnswerTable> results = _context.RespondentAnswers
                            .Where(x => x.RespondentId == respondentId && x.QuestionId == question.Id)
                            .Join(_context.Questions,
                                resA => resA.QuestionId,
                                qst => qst.Id,
                                (resA, qst) => new RespondentAnswerTable
                                {
                                    QuestionId = resA.QuestionId,
                                    QuestionText = qst.Text,
                                    Type = qst.Type,
                                    InputType = qst.InputType,
                                    AnswerValue = resA.AnswerValue,
                                    AnswerId = resA.AnswerId,
                                    OrderId = qst.OrderId,
                                    RespondentAnswerId = resA.Id,
                                    UserOwnAnswer = resA.UserOwnAnswer
                                })
                            .OrderBy(rat => rat.OrderId)
                            .ToList();

                        for(var i = 0; i < results.Count; i++)
                        {
                            // If a review exists for this exact answer row, its comment, points
                            // rounded to two decimals and status are copied onto the row.
                            var check = expertReviews.LastOrDefault(rer => rer.RespondentAnswerId == results[i].RespondentAnswerId);
                            if (check != null)
                            {
                                results[i].NeedExpertReview = true;
                                results[i].ExpertComment = check.Comment;
                                results[i].ExpertPoints = Math.Round(check.Points, 2);
                                results[i].ExpertStatus = check.Status;
                            }
                            

                            // Points are taken from the first stored answer for the question, so
                            // every row of a question with several answer rows shows the same
                            // RespondentPoints.
                            var questionAnswer = _context.RespondentAnswers.FirstOrDefault(x => x.RespondentId == respondentId && x.QuestionId == question.Id);

                            double points = GetPoints(question, questionAnswer);


                            results[i].RespondentPoints = questionAnswer.Points;
                            // The stored question text is passed through the replacement helper
                            // with the respondent's user record.
                            results[i].QuestionText = MessagePatternHelper.GetReplacedString(results[i].QuestionText, respondentUser);

                            // This overwrites the flag set from the review above, so the final
                            // value is the question's ManualExpertise setting alone.
                            results[i].NeedExpertReview = question.ManualExpertise;
                        }

                        // A question the respondent never answered still gets a row. It is typed
                        // as upload with blank answer fields and answer id 0 when no stored answer
                        // exists, and the loop then moves to the next question.
                        if (results.Count == 0)
                        {
                            RespondentAnswerTable answerTable = new RespondentAnswerTable();
                            var q = questions.FirstOrDefault(x => x.Id == question.Id);
                            answerTable.QuestionId = q.Id;
                            answerTable.QuestionText = MessagePatternHelper.GetReplacedString(q.Text, respondentUser);
                            answerTable.AnswerValue = "";
                            answerTable.OrderId = q.OrderId;
                            answerTable.AnswerId = "";
                            answerTable.RespondentAnswerId = respondentAnswer != null ? respondentAnswer.Id : 0;
                            answerTable.Type = "upload";
                            answerTable.InputType = "upload";
                            answerTable.UserOwnAnswer = "";
                            data.Add(answerTable);
                            continue;
                        }

                        foreach (var r in results)
                        {
                            // Option texts are looked up on the copy loaded with AnswerOptions at
                            // the top, because the loop's own question lacks them.
                            Question inner = questions.FirstOrDefault(x => x.Id == question.Id);
                            switch (r.Type)
                            {
                                case "sa-spreadsheet-table":
                                    // For spreadsheet tables the shown value is the question's
                                    // SpreadsheetConfigurationJson, not the respondent's stored
                                    // value.
                                    r.AnswerValue = inner.SpreadsheetConfigurationJson;
                                    break;
                                case "sa-single-answer":
                                case "sa-single-answer-select":
                                    if (r.AnswerId != null)
                                    {
                                        // An option that has a Message is looked up first. If that
                                        // option's Text is null, the Message with "(not
                                        // translate)" appended is shown instead.
                                        string optionMessage = inner.AnswerOptions.FirstOrDefault(x => x.Id.ToString() == r.AnswerId)?.Message ?? "";

                                        if (optionMessage != "")
                                        {
                                            r.AnswerValue = inner.AnswerOptions.FirstOrDefault(x => x.Id.ToString() == r.AnswerId)?.Text ?? optionMessage + "(not translate)";
                                            break;
                                        }

                                        // If no option matches, the value becomes empty. When
                                        // AnswerId is null, the stored AnswerValue is kept.
                                        r.AnswerValue = inner.AnswerOptions.FirstOrDefault(x => x.Id.ToString() == r.AnswerId)?.Text ?? "";
                                    }
                                    break;
                                case "sa-multi-answer":
                                case "sa-multi-answer-other":
                                    if (!string.IsNullOrEmpty(r.AnswerId))
                                    {
                                        // The whole AnswerId is matched as one option id here,
                                        // with no comma splitting.
                                        r.AnswerValue = inner.AnswerOptions.FirstOrDefault(x => x.Id.ToString() == r.AnswerId)?.Text ?? "";
                                    }
                                    else if (!string.IsNullOrEmpty(r.UserOwnAnswer))
                                    {
                                        // With no option id but an own answer, ", " plus the own
                                        // answer is added to the stored value; for "Other" and
                                        // "Blue" this gives "Other, Blue".
                                        r.AnswerValue += ", " + r.UserOwnAnswer;
                                    }
                                    break;
                                case "sa-multi-answer-equal-group":
                                case "sa-multi-select":
                                case "sa-multi-answer-ranking":
                                    List<string> strs = new List<string>();
                                    if (r.AnswerId != null)
                                    {
                                        // Same trailing-comma list as above: "4,9," gives the
                                        // texts of options 4 and 9, and an empty text for any id
                                        // with no option.
                                        foreach (var ansId in r.AnswerId.TrimEnd(',').Split(','))
                                        {
                                            var optionText = inner.AnswerOptions.FirstOrDefault(x => x.Id.ToString() == ansId)?.Text ?? "";
                                            strs.Add(optionText);
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(r.UserOwnAnswer))
                                    {
                                        // The own answer is added as the stored AnswerValue, ". ",
                                        // then the own text, read before AnswerValue is
                                        // overwritten on the next line.
                                        strs.Add(r.AnswerValue + ". " + r.UserOwnAnswer);
                                    }
                                    r.AnswerValue = string.Join(", ", strs);
                                    break;
                                case "sa-multi-answer-grid":
                                case "sa-matching":
                                    List<string> pairTexts = new List<string>();
                                    // Pairs are stored as "a=b;" entries. For example "3=7;4=8;"
                                    // yields "TextA of 3 - TextB of 7, TextA of 4 - TextB of 8". A
                                    // pair with no '=' makes optionIds[1] throw, which ends in the
                                    // catch block.
                                    string[] pairs = string.IsNullOrEmpty(r.AnswerId) ? new string[0] : r.AnswerId.TrimEnd(';').Split(';');

                                    foreach (string pair in pairs)
                                    {
                                        string[] optionIds = pair.Split('=');


                                        string textA = inner.AnswerOptions.FirstOrDefault(x => x.Id.ToString() == optionIds[0])?.TextA ?? "";
                                        string textB = inner.AnswerOptions.FirstOrDefault(x => x.Id.ToString() == optionIds[1])?.TextB ?? "";

                                        pairTexts.Add(textA + " - " + textB);
                                    }

                                    r.AnswerValue = string.Join(", ", pairTexts);
                                    break;
                                case "sa-likert-answers":
                                    // This likert formatting is the same as in the extended
                                    // branch, but it uses the row's RespondentAnswerId and type.
                                    if (string.IsNullOrEmpty(r.AnswerValue))
                                    {
                                        r.AnswerValue = "(no answer)";
                                    }
                                    else if (r.AnswerValue.Contains('.') && likertAnswers.Contains(r.AnswerValue.Substring(r.AnswerValue.IndexOf('.'))))
                                    {
                                        string encodedValue = System.Net.WebUtility.HtmlEncode(r.AnswerValue);
                                        string encodedType = System.Net.WebUtility.HtmlEncode(r.Type);
                                        r.AnswerValue = "<div style=\"text-align: center\">" + r.RespondentAnswerId + ". " + encodedType + ". " + encodedValue + ". " + @"<i class='fa b1' id='likert-constructor-1-q" + r.RespondentAnswerId + ". " + encodedType + ". " + encodedValue + @"' style='font-size: 18px'></i></br>.
</div>";
                                    }
                                    else
                                    {
                                        string encodedValue = System.Net.WebUtility.HtmlEncode(r.AnswerValue);
                                        string encodedType = System.Net.WebUtility.HtmlEncode(r.Type);
                                        r.AnswerValue = "<div style=\"text-align: center\">" + r.RespondentAnswerId + ". " + encodedType + ". " + encodedValue + ". " + @"<i class='fa b1' id='likert-constructor-1-q" + encodedValue + "'" + @" style='font-size: 18px'></i></br>.
</div>";
                                    }
                                    break;
                                case "sa-open":
                                    // The own answer is always appended after ". ", even when it
                                    // is empty, so "Yes" with no own text becomes "Yes. ".
                                    r.AnswerValue += ". " + r.UserOwnAnswer;
                                    break;
                                // Rows of any other type keep their stored AnswerValue and are
                                // still added.
                                default:
                                    break;

                            }
                            data.Add(r);
                        }
                    }
                    // Both are cleared before the next question, where they are assigned again
                    // anyway.
                    respondentAnswer = null;
                    expertReview = null;
                }



                foreach (RespondentAnswerTable ra in data)
                {
                    // The maximum weight is computed per row from its QuestionId through the
                    // static helper, using the same context.
                    ra.MaxWeight = RespondentAnswerTable.GetMaxWieght(ra.QuestionId, _context);
                }

                // total is the number of rows, not the number of questions, because one question
                // can contribute several rows.
                ResultData<RespondentAnswerTable> result = new ResultData<RespondentAnswerTable>
                {
                    data = data,
                    total = data.Count()
                };

                return result;
            }
            catch (Exception ex)
            {
                // On any failure the error is logged, the response status is set to 500 and null
                // is returned in place of a partial table.
                Log.Error(ex, ex.Message);
                Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                return null;
            }
        }
    }
}
