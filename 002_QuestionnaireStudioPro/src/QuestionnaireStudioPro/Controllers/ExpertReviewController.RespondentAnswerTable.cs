/*
 * Builds the table an expert reviews for one respondent, with one or more rows per question in
 * question order. Each row carries the question text with MessagePatternHelper replacements for
 * the respondent's user, the answer turned into readable text, the points from GetPoints and the
 * last expert review found for that answer. The question type picks the branch: matrix text boxes,
 * spreadsheets, extended inputs, extended lists of records, and a general branch that resolves
 * stored option ids to option texts. Every row finally gets its MaxWeight, and the rows come back
 * with their count.
 */
using Zenmeza.QuestionnaireStudioPro.Controllers;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.ModelHelpers;
using QuestionnaireStudioPro.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Controllers
{
    [Authorize]
    public partial class ExpertReviewController : Controller
{
        /// <summary>
        /// Returns null with status 403 when access is refused and null with status 500 on any
        /// exception.
        /// </summary>
        public async Task<ResultData<ReportsManagerController.RespondentAnswerTable>> GetResponedentAnswers(Guid id, int respondentId)
        {
            SetApplicationSettings();

            try
            {
                var userId = userManager.GetUserId(User);
                // Administrators may read any questionnaire; other users need an author entry for
                // this one.
                if (!User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) && !_context.QuestionnaireAuthors.Any(x => x.QuestionnaireId == id && x.UserId == userId))
                {
                    Response.StatusCode = 403;
                    return null;
                }

                // Questions and extended questions are loaded once with their options; the
                // branches below resolve stored option ids against these lists rather than
                // querying again.
                List<Question> questions = _context.Questions.Include(q => q.AnswerOptions).Where(x => x.QuestionnaireId == id).ToList();
                List<ExtendedQuestion> extendedQuestions = _context.ExtendedQuestions.Include(eq => eq.ExtendedAnswerOptions).Include(eq => eq.ParentQuestion).Where(x => x.ParentQuestion.QuestionnaireId == id).ToList();

                // A respondent id that matches nothing makes the next line throw, which ends in
                // status 500.
                Respondent respondent = _context.Respondents.FirstOrDefault(x => x.Id == respondentId);
                // The respondent's own user, with region and country, is what MessagePatternHelper
                // receives for every question text, not the caller.
                ApplicationUser user = _context.Users.Include(x => x.Region).Include(x => x.Country).FirstOrDefault(x => x.Id == respondent.UserId);
                List<ReportsManagerController.RespondentAnswerTable> respondentAnswerTables = new List<ReportsManagerController.RespondentAnswerTable>();
                List<string> pieAnswers = new List<string>()
                {
                    "-0", "1", "2", "3", "4", "5", "6", "7", "8", "9"
                };

                // This ordered list drives the output, so rows appear in question OrderId order.
                List<Question> questionsOrderBy = _context.Questions.Include(q => q.ExtendedQuestions).Where(x => x.QuestionnaireId == id).OrderBy(q => q.OrderId).ToList();
                foreach (var question in questionsOrderBy)
                {
                    // Only the first answer row of the question is used for the points and, in
                    // most branches, for the review lookup.
                    RespondentAnswers respondentAnswer = _context.RespondentAnswers.FirstOrDefault(x => x.RespondentId == respondentId && x.QuestionId == question.Id);
                    RespondentAnswerExpertReview respondentAnswerExpertReview = new RespondentAnswerExpertReview();

                    ApplicationUser appUser = await GetCurrentUserAsync();

                    // The current user and every review row in the table are fetched again on each
                    // pass; the reviews are then filtered in memory.
                    List<RespondentAnswerExpertReview> respondentAnswerExpertReviews = _context.RespondentAnswerExpertReviews.ToList();

                    // When the respondent has no answer to the question, points stays 0 and the
                    // review stays the empty object created above, so later branches copy its
                    // default values. Otherwise LastOrDefault takes the last matching review in
                    // the order the query returned them, or null when there is none.
                    double points = 0;
                    if (respondentAnswer != null)
                    {
                        respondentAnswerExpertReview = respondentAnswerExpertReviews.LastOrDefault(ra => ra.RespondentAnswerId == respondentAnswer.Id);
                        points = GetPoints(question, respondentAnswer);
                    }

                    // Types containing "extended-list" are handled as records in the else branch
                    // at the end.
                    if (!question.Type.Contains("extended-list"))
                    {
                        ReportsManagerController.RespondentAnswerTable answerTable = new ReportsManagerController.RespondentAnswerTable();
                        answerTable.RespondentPoints = points;
                        answerTable.QuestionText = MessagePatternHelper.GetReplacedString(question.Text, user);
                        answerTable.NeedExpertReview = question.ManualExpertise;
                        answerTable.QuestionId = question.Id;
                        answerTable.Type = question.Type;

                        answerTable.OrderId = question.OrderId;

                        string finalAnswerValue = "";
                        if (question.Type == "input-textbox")
                        {
                            // Matrix answers are joined to their row, an extended question, and to
                            // the chosen option, ordered by the row's OrderId and written as "[
                            // row ] : option " pairs. For example, rows Age and Member answered 30
                            // and Yes give "[ Age ] : 30 [ Member ] : Yes ".
                            IQueryable<RespondentMatrixAnswers> respMatrixAnswersList = _context.RespondentMatrixAnswers.Where(rma => rma.RespondentId == respondentId && rma.QuestionId == question.Id);
                            var answers = respMatrixAnswersList.Join(_context.ExtendedQuestions, rma => rma.ExtendedQuestionId, eq => eq.Id, (rma, eq) => new { R = rma, EQ = eq })
                                    .Join(_context.AnswerOptions, aux => aux.R.AnswerOptionId, ao => ao.Id, (aux, ao) => new { REQ = aux, AO = ao })
                                    .OrderBy(x => x.REQ.EQ.OrderId)
                                    .ToList();
                            foreach (var oneAnswer in answers)
                            {
                                finalAnswerValue += "[ " + oneAnswer.REQ.EQ.Text + " ] : " + oneAnswer.AO.Text + " ";
                            }
                            // RespondentAnswerId is 0 when the question was not answered.
                            answerTable.RespondentAnswerId = respondentAnswer != null ? respondentAnswer.Id : 0;
                            answerTable.AnswerValue = finalAnswerValue;

                            // Expert points are copied unrounded here, unlike in the other
                            // branches.
                            if (respondentAnswerExpertReview != null)
                            {
                                answerTable.ExpertPoints = respondentAnswerExpertReview.Points;
                                answerTable.ExpertComment = respondentAnswerExpertReview.Comment;
                                answerTable.ExpertStatus = respondentAnswerExpertReview.Status;
                            }

                            // A matrix question with no answers produces no row at all.
                            if (finalAnswerValue != "")
                            {
                                respondentAnswerTables.Add(answerTable);
                            }
                        }
                        else if (question.Type == "input-spreadsheet")
                        {
                            // Spreadsheet rows carry no answer value; they are always added, with
                            // expert points rounded to two decimals.
                            ReportsManagerController.RespondentAnswerTable answTable = new ReportsManagerController.RespondentAnswerTable();
                            answTable.RespondentPoints = points;
                            answTable.QuestionText = MessagePatternHelper.GetReplacedString(question.Text, user);
                            answTable.NeedExpertReview = question.ManualExpertise;
                            answTable.QuestionId = question.Id;
                            answTable.Type = question.Type;
                            answTable.InputType = question.InputType;

                            answTable.OrderId = question.OrderId;

                            if (respondentAnswer != null)
                            {
                                answTable.RespondentAnswerId = respondentAnswer.Id;
                            }

                            if (respondentAnswerExpertReview != null)
                            {
                                answTable.ExpertComment = respondentAnswerExpertReview.Comment;
                                answTable.ExpertPoints = Math.Round(respondentAnswerExpertReview.Points, 2);
                                answTable.ExpertStatus = respondentAnswerExpertReview.Status;
                            }

                            respondentAnswerTables.Add(answTable);
                        }
                        else if (question.Type == "input-extended")
                        {
                            // For extended inputs the answer value is the question's spreadsheet
                            // configuration JSON, and no expert review fields are set.
                            ReportsManagerController.RespondentAnswerTable answTable = new ReportsManagerController.RespondentAnswerTable();

                            Question ques = questions.FirstOrDefault(x => x.Id == question.Id);
                            answTable.QuestionId = ques.Id;
                            answTable.QuestionText = MessagePatternHelper.GetReplacedString(ques.Text, user);
                            answTable.NeedExpertReview = ques.ManualExpertise;
                            answTable.AnswerValue = question.SpreadsheetConfigurationJson;

                            answTable.OrderId = ques.OrderId;
                            answTable.AnswerId = "";
                            answTable.RespondentAnswerId = respondentAnswer != null ? respondentAnswer.Id : 0;
                            answTable.Type = ques.Type;
                            answTable.InputType = ques.InputType;
                            answTable.UserOwnAnswer = "";
                            answTable.RespondentPoints = points;

                            respondentAnswerTables.Add(answTable);
                        }
                        else
                        {
                            // Every answer row of the respondent for this question becomes a table
                            // row, so a multi-answer question can yield several rows.
                            List<ReportsManagerController.RespondentAnswerTable> answerTables = _context.RespondentAnswers.Where(x => x.RespondentId == respondentId && x.QuestionId == question.Id)
                                .Join(_context.Questions, r => r.QuestionId, q => q.Id, (r, q) => new ReportsManagerController.RespondentAnswerTable
                                {
                                    QuestionId = r.QuestionId,
                                    QuestionText = q.Text,
                                    NeedExpertReview = q.ManualExpertise,
                                    Type = q.Type,
                                    InputType = q.InputType,
                                    AnswerValue = r.AnswerValue,
                                    AnswerId = r.AnswerId,
                                    OrderId = q.OrderId,
                                    RespondentAnswerId = r.Id,
                                    UserOwnAnswer = r.UserOwnAnswer
                                }).OrderBy(x => x.OrderId).ToList();

                            // Each row looks up its review by its own answer id. Its points come
                            // from the first answer of the question, so all rows of one question
                            // show the same points.
                            for (int i = 0; i < answerTables.Count; i++)
                            {
                                respondentAnswerExpertReview = new RespondentAnswerExpertReview();
                                respondentAnswerExpertReview = respondentAnswerExpertReviews.LastOrDefault(ra => ra.RespondentAnswerId == answerTables[i].RespondentAnswerId);

                                if (respondentAnswerExpertReview != null)
                                {
                                    answerTables[i].ExpertComment = respondentAnswerExpertReview.Comment;
                                    answerTables[i].ExpertPoints = Math.Round(respondentAnswerExpertReview.Points, 2);
                                    answerTables[i].ExpertStatus = respondentAnswerExpertReview.Status;
                                }

                                // The first answer row is fetched again for each table row.
                                RespondentAnswers answer = _context.RespondentAnswers.FirstOrDefault(ra => ra.RespondentId == respondentId && ra.QuestionId == question.Id);

                                double pointsTemp = GetPoints(question, answer);

                                answerTables[i].RespondentPoints = pointsTemp;
                                answerTables[i].QuestionText = MessagePatternHelper.GetReplacedString(answerTables[i].QuestionText, user);
                            }

                            // With no answers, a placeholder row with empty values keeps the
                            // question in the table; its points are left at the default.
                            if (answerTables.Count == 0)
                            {
                                ReportsManagerController.RespondentAnswerTable answTable = new ReportsManagerController.RespondentAnswerTable();
                                Question ques = questions.FirstOrDefault(x => x.Id == question.Id);
                                answTable.QuestionId = ques.Id;
                                answTable.QuestionText = MessagePatternHelper.GetReplacedString(ques.Text, user);
                                answTable.NeedExpertReview = ques.ManualExpertise;
                                answTable.AnswerValue = "";

                                answTable.OrderId = ques.OrderId;
                                answTable.AnswerId = "";
                                answTable.RespondentAnswerId = respondentAnswer != null ? respondentAnswer.Id : 0;
                                answTable.Type = ques.Type;
                                answTable.InputType = ques.InputType;
                                answTable.UserOwnAnswer = "";
                                respondentAnswerTables.Add(answTable);
                            }
                            else
                            {
                                foreach (var answer in answerTables)
                                {
                                    // The question is looked up in the list loaded with its
                                    // options at the start.
                                    Question ques = questions.FirstOrDefault(x => x.Id == question.Id);

                                    switch (answer.Type)
                                    {
                                        case "input-extended":
                                            answer.AnswerValue = ques.SpreadsheetConfigurationJson;
                                            respondentAnswerTables.Add(answer);
                                            break;
                                        case "input-radiobutton":
                                            // Radiobutton answers store the option id in AnswerId.
                                            // The option whose Text equals the stored value
                                            // supplies a Message. When that Message is not empty,
                                            // an unmatched id becomes "Const {Message} is not
                                            // found"; otherwise it becomes an empty string. A row
                                            // with a null AnswerId is dropped from the table.
                                            if (answer.AnswerId != null)
                                            {
                                                string version = questions.FirstOrDefault(q => q.Id == answer.QuestionId)?.AnswerOptions.FirstOrDefault(ao => ao.Text == answer.AnswerValue)?.Message ?? "";
                                                if (version != "")
                                                {
                                                    answer.AnswerValue = questions.Where(q => q.Id == answer.QuestionId).FirstOrDefault().AnswerOptions.Where(ao => ao.Id.ToString() == answer.AnswerId).FirstOrDefault()?.Text ?? $@"Const {version} is not found";
                                                    respondentAnswerTables.Add(answer);
                                                }
                                                else
                                                {
                                                    answer.AnswerValue = questions.Where(q => q.Id == answer.QuestionId).FirstOrDefault().AnswerOptions.Where(ao => ao.Id.ToString() == answer.AnswerId).FirstOrDefault()?.Text ?? "";
                                                    respondentAnswerTables.Add(answer);
                                                }
                                            }

                                            break;
                                        case "input-checkbox":
                                            // An option id gives the option text. Without one, the
                                            // respondent's own answer is appended after "; ", so a
                                            // stored "Other" with own answer "blue" reads "Other;
                                            // blue".
                                            if (!string.IsNullOrEmpty(answer.AnswerId))
                                            {
                                                answer.AnswerValue = questions.Where(q => q.Id == answer.QuestionId).FirstOrDefault().AnswerOptions.Where(ao => ao.Id.ToString() == answer.AnswerId).FirstOrDefault()?.Text ?? "";
                                            }
                                            else if (!string.IsNullOrEmpty(answer.UserOwnAnswer))
                                            {
                                                answer.AnswerValue += "; " + answer.UserOwnAnswer;
                                            }

                                            respondentAnswerTables.Add(answer);
                                            break;
                                        case "input-multiple":
                                            List<string> asnswerVal = new List<string>();
                                            if (answer.AnswerId != null)
                                            {
                                                // AnswerId holds comma-separated option ids,
                                                // possibly ending in a comma. Each id becomes its
                                                // option text, or an empty entry when unknown, and
                                                // the parts are joined with ", ". Example: "4,7,"
                                                // with options Red and Green gives "Red, Green".
                                                string[] answerIds = answer.AnswerId.TrimEnd(',').Split(',');
                                                foreach (var answerV in answerIds)
                                                {
                                                    string textAMultiple = questions.Where(q => q.Id == answer.QuestionId).FirstOrDefault().AnswerOptions.Where(ao => ao.Id.ToString() == answerV).FirstOrDefault()?.Text ?? "";
                                                    asnswerVal.Add(textAMultiple);
                                                }
                                            }
                                            if (!string.IsNullOrEmpty(answer.UserOwnAnswer))
                                            {
                                                // The own answer is joined to the stored value, not
                                                // to the option texts.
                                                asnswerVal.Add(answer.AnswerValue + "; " + answer.UserOwnAnswer);
                                            }
                                            answer.AnswerValue = string.Join(", ", asnswerVal);
                                            respondentAnswerTables.Add(answer);
                                            break;

                                        case "input-pie":
                                            List<string> asnswerVals = new List<string>();

                                            // AnswerId holds pairs such as "3=5;4=6;". The left id
                                            // is shown with its option's TextA and the right id
                                            // with TextB, giving "TextA of 3 = TextB of 5, TextA
                                            // of 4 = TextB of 6". A pair without '=' makes the
                                            // index throw, which ends in the 500 response.
                                            string[] answerPies = string.IsNullOrEmpty(answer.AnswerId) ? new string[0] : answer.AnswerId.TrimEnd(';').Split(';');
                                            foreach (var answerVal in answerPies)
                                            {
                                                string[] pieAnsID = answerVal.Split('=');
                                                string textAPie1 = questions.Where(q => q.Id == answer.QuestionId).FirstOrDefault().AnswerOptions.Where(ao => ao.Id.ToString() == pieAnsID[0]).FirstOrDefault()?.TextA ?? "";
                                                string textAPie2 = questions.Where(q => q.Id == answer.QuestionId).FirstOrDefault().AnswerOptions.Where(ao => ao.Id.ToString() == pieAnsID[1]).FirstOrDefault()?.TextB ?? "";
                                                asnswerVals.Add(textAPie1 + " = " + textAPie2);
                                            }
                                            answer.AnswerValue = string.Join(", ", asnswerVals);

                                            respondentAnswerTables.Add(answer);
                                            break;

                                        case "input-textbox2":
                                            // An empty value becomes the fixed text {'value' : }.
                                            // Otherwise the value is wrapped as v{answer
                                            // id}@type{type}@value{value}? inside {' '}, so answer
                                            // 12 with value 7 gives
                                            // {'v12@typeinput-textbox2@value7?'} followed by a
                                            // space. When the text from the first '.' onward
                                            // equals an entry of pieAnswers, the same segment is
                                            // written twice.
                                            if (string.IsNullOrEmpty(answer.AnswerValue))
                                            {
                                                answer.AnswerValue = "{'value' : } ";
                                            }
                                            else
                                            {
                                                if (answer.AnswerValue.IndexOf('.') >= 0 && pieAnswers.Contains(answer.AnswerValue.Substring(answer.AnswerValue.IndexOf('.'))))
                                                {
                                                    answer.AnswerValue = "{'v" + answer.RespondentAnswerId + "@type" + answer.Type + "@value" + answer.AnswerValue + "?v" + answer.RespondentAnswerId + "@type" + answer.Type + "@value" + answer.AnswerValue + "?'} ";
                                                }
                                                else
                                                {
                                                    answer.AnswerValue = "{'v" + answer.RespondentAnswerId + "@type" + answer.Type + "@value" + answer.AnswerValue + "?'} ";
                                                }
                                            }

                                            respondentAnswerTables.Add(answer); break;
                                        // Other types keep the stored value as it is.
                                        default:
                                            respondentAnswerTables.Add(answer);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Extended lists are stored as records of this respondent, each holding
                        // answers to the list's extended questions.
                        List<RespondentExtendedRecord> records = _context.RespondentExtendedRecords.Where(rer => rer.RespondentId == respondentId && rer.QuestionId == question.Id).ToList();
                        List<ExtendedQuestion> extended = _context.ExtendedQuestions.ToList();
                        // AsEnumerable brings the whole extended answers table into memory before
                        // the joins to this question's records and to all extended questions.
                        List<ReportsManagerController.InnerAnswer> innerAnswers = _context.RespondentExtendedAnswers.AsEnumerable()
                                                            .Join(records, rea => rea.RecordId, rer => rer.Id, (rea, rer) => new { rea, rer })
                                                            .Join(extended, r => r.rea.ExtendedQuestionId, eq => eq.Id, (r, eq) => new { REA = r.rea, RER = r.rer, EQ = eq })
                                                            .Where(res => res.RER.RespondentId == respondentId)
                                                            .Select(d => new ReportsManagerController.InnerAnswer { AnswerId = d.REA.AnswerId, AnswerValue = d.REA.AnswerValue, OrderId = d.EQ.OrderId, QuestionText = d.EQ.Text, RecordId = d.RER.Id, QuestionType = d.EQ.Type, RespondentAnswerId = d.REA.Id, QuestionId = d.EQ.Id })
                                                            .ToList();

                        // One row stands for the whole question and holds one inner record per
                        // stored record, each with its own answers.
                        ReportsManagerController.RespondentAnswerTable answerTable = new ReportsManagerController.RespondentAnswerTable();

                        foreach (var record in records)
                        {
                            ReportsManagerController.InnerRecord innerRecord = new ReportsManagerController.InnerRecord();
                            innerRecord.RecordId = record.Id;
                            innerRecord.RecordName = record.Name;

                            // Answers are sorted into records by a nested scan that matches
                            // RecordId.
                            foreach (var innerAns in innerAnswers)
                            {
                                if (innerAns.RecordId == record.Id)
                                {
                                    // Option ids are resolved against the extended questions of
                                    // this questionnaire loaded at the start.
                                    ExtendedQuestion extendedQuestion = extendedQuestions.FirstOrDefault(eq => eq.Id == innerAns.QuestionId);
                                    switch (innerAns.QuestionType)
                                    {
                                        case "input-multiple":
                                            List<string> asnswerVal = new List<string>();
                                            // Same id-list handling as in the general branch; a
                                            // null AnswerId gives one empty entry.
                                            string[] answerIds = (innerAns.AnswerId ?? "").TrimEnd(',').Split(',');
                                            foreach (var answerV in answerIds)
                                            {
                                                string text = extendedQuestion.ExtendedAnswerOptions.Where(ao => ao.Id.ToString() == answerV).FirstOrDefault()?.Text ?? "";
                                                asnswerVal.Add(text);
                                            }
                                            innerAns.AnswerValue = string.Join(", ", asnswerVal);
                                            innerRecord.InnerAnswers.Add(innerAns);
                                            break;
                                        case "input-radiobutton":
                                            // A null id leaves the stored value in place.
                                            if (innerAns.AnswerId != null)
                                            {
                                                innerAns.AnswerValue = extendedQuestion.ExtendedAnswerOptions.Where(ao => ao.Id.ToString() == innerAns.AnswerId).FirstOrDefault()?.Text ?? "";
                                            }
                                            innerRecord.InnerAnswers.Add(innerAns);
                                            break;
                                        // Same wrapping as for a plain textbox2 answer, using the
                                        // extended answer's id and the extended question's type.
                                        case "input-textbox2":
                                            if (string.IsNullOrEmpty(innerAns.AnswerValue))
                                            {
                                                innerAns.AnswerValue = "{'value' : } ";
                                            }
                                            else
                                            {
                                                if (innerAns.AnswerValue.IndexOf('.') >= 0 && pieAnswers.Contains(innerAns.AnswerValue.Substring(innerAns.AnswerValue.IndexOf('.'))))
                                                {
                                                    innerAns.AnswerValue = "{'v" + innerAns.RespondentAnswerId + "@type" + innerAns.QuestionType + "@value" + innerAns.AnswerValue + "?v" + innerAns.RespondentAnswerId + "@type" + innerAns.QuestionType + "@value" + innerAns.AnswerValue + "?'} ";
                                                }
                                                else
                                                {
                                                    innerAns.AnswerValue = "{'v" + innerAns.RespondentAnswerId + "@type" + innerAns.QuestionType + "@value" + innerAns.AnswerValue + "?'} ";
                                                }
                                            }

                                            innerRecord.InnerAnswers.Add(innerAns);
                                            break;
                                        default:
                                            innerRecord.InnerAnswers.Add(innerAns);
                                            break;
                                    }
                                }
                            }
                            answerTable.InnerRecords.Add(innerRecord);
                        }

                        // This row has no answer value, points or review fields; only its records
                        // carry the answers.
                        answerTable.QuestionText = MessagePatternHelper.GetReplacedString(question.Text, user);
                        answerTable.QuestionId = question.Id;
                        answerTable.NeedExpertReview = question.ManualExpertise;
                        answerTable.OrderId = question.OrderId;
                        answerTable.Type = question.Type;
                        answerTable.AnswerId = "";
                        respondentAnswerTables.Add(answerTable);
                    }
                }

                // MaxWeight is fetched from the database once per row.
                foreach (var answerTable in respondentAnswerTables)
                {
                    answerTable.MaxWeight = ReportsManagerController.RespondentAnswerTable.GetMaxWieght(answerTable.QuestionId, _context);
                }

                // total counts rows, which can exceed the number of questions.
                var result = new ResultData<ReportsManagerController.RespondentAnswerTable>
                {
                    data = respondentAnswerTables,
                    total = respondentAnswerTables.Count()
                };

                return result;
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);

                Response.StatusCode = 500;
                return null;
            }
        }
    }
}
