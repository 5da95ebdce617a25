/*
 * Supports the passing flow with four helpers: suggesting other questionnaires, scoring a
 * respondent's answer from option weights, issuing a cached verification token, and mapping
 * question ids to positions. The suggestion lookup tries the creator's questionnaires first and
 * falls back to those of a user with Author access. Scoring reads the question and its answer
 * options without tracking, then chooses the options to sum according to the question type.
 * Positions come from RunTarget rows that are read by reflection into a dictionary.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Npgsql;
using Microsoft.AspNetCore.Html;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        /// <summary>
        /// Returns at most three suggestions and never includes the questionnaire being passed;
        /// with no creator row the result is an empty list.
        /// </summary>
        private List<AnotherQuestionnaireLinkViewModel> GetMoreAuthorsQuestionnaires(Guid questionnaireId)
        {
            var author = _context.QuestionnaireAuthors.FirstOrDefault(q => q.IsCreator && q.QuestionnaireId == questionnaireId);
            if (author == null)
            {
                return new List<AnotherQuestionnaireLinkViewModel>();
            }
            var creatorQuestionnaires = QuestionnaireController.GetCreatorActiveQuestionnaires(_context.Questionnaires, Guid.Parse(author.UserId)).Where(q => q.Id != questionnaireId).Take(3).Select(q => new AnotherQuestionnaireLinkViewModel
            {
                Id = q.Id,
                Title = q.Title,
                Type = q.Type,
                LogoFileName = q.LogoFileName,
                Status = q.Status
            }).ToList();
            // The Author-level fallback is reached only when the creator has no other
            // questionnaire passing the filters above.
            if (creatorQuestionnaires.Count > 0)
                return creatorQuestionnaires;

            var authorId = _context.QuestionnaireAuthors.FirstOrDefault(q => q.AccessLevel == QuestionnaireAccessLevel.Author && q.QuestionnaireId == questionnaireId).UserId;
            // Joins that user's authorship rows to their questionnaires and keeps only Active
            // ones.
            return _context.QuestionnaireAuthors.Where(q => q.UserId == authorId).Join(_context.Questionnaires, q => q.QuestionnaireId, q => q.Id,
                                    (q, qr) => new AnotherQuestionnaireLinkViewModel
                                    {
                                        Id = qr.Id,
                                        Title = qr.Title,
                                        Type = qr.Type,
                                        LogoFileName = qr.LogoFileName,
                                        Status = qr.Status
                                    }).Where(q => q.Id != questionnaireId && q.Status == (int)QuestionnaireStatus.Active).Take(3).ToList();
        }

        /// <summary>
        /// questionInfo must hold at least three items (id, type, code), otherwise the
        /// IndexOutOfRangeException is rethrown to the caller; the result is the summed Weight of
        /// the selected options.
        /// </summary>
        private int CalculateQuestionnaireRespondentAnswerPoints(string[] questionInfo, string value)
        {
            try
            {
                var questionId = questionInfo[0];
                var type = questionInfo[1];
                var questionCode = questionInfo[2];

                var question = _context.Questions.AsNoTracking().FirstOrDefault(q => q.Id.ToString() == questionId);
                var answerOptions = _context.AnswerOptions.AsNoTracking().Where(s => s.QuestionId.ToString() == questionInfo[0]).ToList();

                List<AnswerOption> calculatedOptions = new List<AnswerOption>();

                switch (type)
                {
                    case QuestionType.OpenText:
                    case QuestionType.OpenTextarea:
                    case QuestionType.DatePicker:
                    case QuestionType.TimePicker:
                    case QuestionType.TextBox:
                    case QuestionType.TextArea:
                    case QuestionType.Numeric:
                    case QuestionType.DateAndTimePicker:
                    case QuestionType.HiddenAnswer:
                    case QuestionType.Email:
                    case QuestionType.Mobile:
                    case QuestionType.Phone:
                    case QuestionType.DateOfBirthday:
                        {
                            // Free-input types have no options to choose from, so the question's
                            // own Weight is the score whatever was typed.
                            calculatedOptions.Add(new AnswerOption { Weight = question.Weight });

                            break;
                        }
                    case QuestionType.Checkbox:
                        {
                            // Unless value already starts with "[answer_", the code is taken from
                            // value after its first nine characters; an option counts when the
                            // code starts with "[answer_" + its id + "]".
                            if (!value.StartsWith("[answer_"))
                            {
                                questionCode = value.Substring(9);
                            }

                            calculatedOptions = answerOptions.Where(a => questionCode.StartsWith("[answer_" + a.Id.ToString() + "]")).ToList();

                            break;
                        }
                    case QuestionType.Radio:
                    case QuestionType.Dropdown:
                        {
                            // Exact string match against option ids, so at most one option is
                            // selected and an unknown value scores 0.
                            calculatedOptions = answerOptions.Where(a => value == a.Id.ToString()).ToList();

                            break;
                        }
                    case QuestionType.PickFromGrid:
                        {
                            // With a '|', the comma list lies between index 10 and the first '|';
                            // e.g. ten prefix characters then "a,b|x" gives "a,b", summing options
                            // a and b. If neither branch matches, questionInfo[2] is split
                            // instead.
                            if (value.IndexOf('|') != -1)
                            {
                                questionCode = value.Substring(10, value.IndexOf('|') - 10).Trim(',');
                            }
                            else if (value.StartsWith("[answer_"))
                            {
                                questionCode = value.Substring(10).Trim(',');
                            }


                            calculatedOptions = answerOptions.Where(s => questionCode.Split(',').Contains(s.Id.ToString())).ToList();

                            break;
                        }
                    case QuestionType.SingleSelectTable:
                        {
                            // The value itself is the comma-separated list of chosen option ids.
                            questionCode = value;

                            calculatedOptions = answerOptions.Where(s => questionCode.Split(',').Contains(s.Id.ToString())).ToList();

                            break;
                        }
                }

                // Any type not handled above leaves the list empty, which sums to 0.
                return calculatedOptions.Sum(x => x.Weight);
            }
            catch (IndexOutOfRangeException)
            {
                throw;
            }
        }

        /// <summary>
        /// Each call caches a fresh random value under a fresh random key and returns both as one
        /// string; every Guid string is 36 characters, so the split point between key and value is
        /// fixed.
        /// </summary>
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [HttpGet("/api/getverificationtoken")]
        public IActionResult GetVerificationToken([FromServices] IMemoryCache cache)
        {
            var tokenKey = Guid.NewGuid().ToString();
            var tokenValue = Guid.NewGuid().ToString();
            // The entry lapses after twenty minutes, like the other verification entries kept in
            // the cache, so tokens asked for and never used do not pile up.
            cache.Set(tokenKey, tokenValue, TimeSpan.FromMinutes(20));
            return new ObjectResult(tokenKey.ToString() + tokenValue.ToString());
        }

        /// <summary>
        /// Builds a map from question id to position for this respondent; a duplicate id in the
        /// results makes Add throw.
        /// </summary>
        private async Task<Dictionary<Guid, int>> GetQuestionsPositions(List<Question> questions, Guid questionnaireId, int respondentId)
        {
            var runTarget = new RunTarget(_context);
            var results = await runTarget.GetQuestionsPositionsAsync(questions.Select(q => q.Id).ToList(), questionnaireId, respondentId);

            var questionPositionsDict = new Dictionary<Guid, int>();
            foreach (var row in results)
            {
                // Rows are read by property name, so each must expose "id" as a Guid and
                // "question_position" as an int, or the lookup or the casts below fail.
                var questionId = row.GetType().GetProperty("id");
                var questionPosition = row.GetType().GetProperty("question_position");

                questionPositionsDict.Add((Guid)questionId.GetValue(row), (int)questionPosition.GetValue(row));
            }

            return questionPositionsDict;
        }
    }
}
