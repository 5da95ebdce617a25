/*
 * Exposes two anonymous POST endpoints and builds the answer review for one respondent, using the
 * shared `_context` database context and the request culture. One endpoint reports whether another
 * respondent of the same questionnaire already used the same phone. The other turns a JSON list of
 * zero-based cell coordinates into a `<Cells>` markup string, with `ColumnToLetter` producing the
 * column letters. `GetAnswers` loads each stored answer, looks up its question and options, marks
 * which options were given and which are correct according to the question type, and labels
 * weights through `GetPointsString`.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class PassingController : Controller
    {
        /// <summary>
        /// Returns true when some other respondent of the questionnaire has exactly the same
        /// `Phone` as `respondentId`, and false otherwise. Duplicates are only checked when the
        /// protection mode is "phone" and the questionnaire has `PhoneSignature` set.
        /// </summary>
        [HttpPost]
        [Route("/api/signresults/wasparticipatedbefore")]
        [SuppresXFrameOptionFilter]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public bool NotParticipateEarlier(string questionnaireId, int respondentId, string phone)
        {
            try
            {
                // Ids are compared through `ToString()`, so `questionnaireId` must be in the same
                // text form the `Id` produces. The settings row is matched on its own `Id`.
                var settings = _context
                .QuestionnaireRestrictionsSettings
                .Where(m => m.Id.ToString() == questionnaireId).FirstOrDefault();

                var selectedQuestionnaire = _context
                                .Questionnaires
                                .Where(m => m.Id.ToString() == questionnaireId).FirstOrDefault();
                // With any other protection mode, or without a phone signature, the method falls
                // through to the false at the end.
                if (settings.ReParticipationProtection == "phone" && selectedQuestionnaire.PhoneSignature)
                {
                    // Excluding `respondentId` stops the respondent from matching its own stored
                    // phone.
                    var respondents = _context.Respondents
                                .Where(m => m.QuestionnaireId.ToString() == questionnaireId
                                && m.Id != respondentId
                                ).ToList();

                    var respondent = _context.Respondents
                                .Where(m => m.Id == respondentId)
                                .FirstOrDefault();

                    foreach(var resp in respondents)
                    {
                        // This is plain string equality, so the same number written in two formats
                        // counts as different, while two null phones count as equal.
                        if (resp.Phone == respondent.Phone) 
                        {
                            return true;
                        }
                    }

                    return false;
                }

                return false;
            }
            catch (Exception ex)
            {
                // Any failure returns true, so to the caller an error looks the same as a found
                // duplicate.
                Log.Error(ex, ex.Message);
                return true;
            }
        }


        /// <summary>
        /// `conf` must be a JSON array of objects with zero-based `columnIndex` and `rowIndex`. For
        /// example, `[{"columnIndex":0,"rowIndex":4}]` gives
        /// `&lt;Cells&gt;&lt;Cell&gt;&lt;Column&gt;A&lt;/Column&gt;&lt;Row&gt;5&lt;/Row&gt;&lt;/Cell&gt;&lt;/Cells&gt;`.
        /// </summary>
        [HttpPost]
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        [Route("/api/getspreadsheetvalidationcells")]
        public async Task<string> GetSpreadsheetValidationCells(string conf)
        {
            JArray jarr = JsonConvert.DeserializeObject(conf) as JArray;
            string links = "<Cells>";
            foreach (JObject item in jarr)
            {
                links += "<Cell><Column>" + PassingController.ColumnToLetter((int)item["columnIndex"]) + "</Column>";
                // The row is shifted to one-based numbering, while the column stays zero-based for
                // `ColumnToLetter`.
                links += "<Row>" + ((int)item["rowIndex"] + 1).ToString() + "</Row>";

                links += "</Cell>";

            }

            links += "</Cells>";

            return links;

        }

        /// <summary>
        /// Converts a zero-based column index to spreadsheet letters by building them from the last
        /// letter to the first. Traces: 0 gives "A", 25 gives "Z", 26 gives "AA", 27 gives "AB". A
        /// negative index returns an empty string.
        /// </summary>
        public static String ColumnToLetter(int column)
        {
            string res = "";
            while (column >= 0)
            {
                // 65 is the character code of 'A', so remainders 0 to 25 map to 'A' to 'Z'.
                Char c = (Char)(column % 26 + 65);
                res = c + res;
                // Subtracting one is needed because this numbering has no zero digit. Without it,
                // 26 would become "BA" instead of "AA".
                column = column / 26 - 1;
            }
            return res;
        }

        /// <summary>
        /// Appends a points word to the number, choosing its form from the request's UI culture
        /// name.
        /// </summary>
        private string GetPointsString(int points)
        {
            string lang = this.HttpContext.Features.Get<IRequestCultureFeature>().RequestCulture.UICulture.Name ?? ApplicationConstants.DEFAULT_ENGLISH_LANGUAGE_SHORTCUT;
            string PointsString = "";
            if (lang == ApplicationConstants.DEFAULT_UKRAINIAN_LANGUAGE_SHORTCUT)
            {
                // In the Ukrainian branch, only 1 and -1 take `Litterals.Point`; every other value
                // takes `Litterals.Points`.
                if (Math.Abs(points) == 1)
                    PointsString = points.ToString() + Litterals.Point;
                else
                    PointsString = points.ToString() + Litterals.Points;
            }
            else
            {
                string[] titles = { Litterals.PointShBalls, Litterals.Points, Litterals.PointsSh };
                int idx;
                // Only the absolute value's last two digits matter. Values ending in 11 to 14 use
                // `titles[0]`; otherwise the last digit decides. A last digit of 1 uses
                // `titles[1]`, 2 to 4 use `titles[2]`, and 0 or 5 to 9 use `titles[0]`. For
                // example, 21 gives index 1, 112 gives index 0 and 3 gives index 2.
                int cases = Math.Abs(points) % 100;

                if (cases >= 11 && cases <= 14) idx = 0;
                else
                {
                    cases = cases % 10;
                    idx = cases < 5 ? (cases > 2 ? 2 : cases) : 0;
                }
                PointsString = points.ToString() + titles[idx];
            }
            return PointsString;
        }

        /// <summary>
        /// Builds one view model per stored answer row of the respondent. Each row triggers its own
        /// queries for the question and its options.
        /// </summary>
        private List<GivenAnswerViewModel> GetAnswers(string questionnaireId, int respondentId)
        {
            List<GivenAnswerViewModel> viewModel = new List<GivenAnswerViewModel>();

            var Answers = _context.RespondentAnswers.Where(m => m.RespondentId == respondentId).ToList();


            foreach (var answer in Answers)
            {
                var givenAnswerViewModel = new GivenAnswerViewModel();
                var question = _context
                    .Questions
                    .Where(m => m.Id == answer.QuestionId)
                    .FirstOrDefault();
                givenAnswerViewModel.IsUndefined = question.IsAnswerCorrectnessUndefined;
                givenAnswerViewModel.QuestionText = question.Text;
                givenAnswerViewModel.OrderId = question.OrderId;
                givenAnswerViewModel.Options = new List<GivenAnswerOptionViewModel>();
                // This query is deferred and only runs when a case below iterates it. A question
                // type that matches no case gets an entry with an empty option list.
                var options = _context
                    .AnswerOptions
                    .Where(m => m.QuestionId == question.Id);

                switch (question.Type)
                {
                    // In matrix questions, every option is shown as true. A pair counts as given
                    // when `AnswerId` contains the option `Id`, the separator and `PublicBId`. A
                    // given pair replaces `TableWrongMessage` with the option's own `Message`.
                    case QuestionType.Matrix:
                    case QuestionType.TestMatrix:
                        {
                            foreach (var option in options)
                            {
                                var givenOption = new GivenAnswerOptionViewModel();
                                givenOption.OptionTextA = option.TextA;
                                givenOption.OptionTextB = option.TextB;
                                givenOption.OptionWeightString = GetPointsString(option.Weight);
                                givenOption.IsTrue = true;
                                givenOption.Message = option.TableWrongMessage;

                                if (answer.AnswerId.Contains(option.Id.ToString() + ApplicationConstants.FIRST_SECOND_OPTION_TABLE_SEPERATOR + option.PublicBId))
                                {
                                    givenOption.IsGiven = true;
                                    givenOption.Message = option.Message;
                                }
                                givenAnswerViewModel.Options.Add(givenOption);
                            }
                            break;
                        }
                    case QuestionType.OpenQuestion:
                    case QuestionType.TestOpenQuestion:
                        {
                            var hasOption = false;
                            foreach (var option in options)
                            {
                                var givenOption = new GivenAnswerOptionViewModel();
                                givenOption.OptionText = option.Text;
                                givenOption.OptionWeightString = GetPointsString(option.Weight);
                                givenOption.IsTrue = true;
                                // The comparison trims and lowercases both sides, so " Paris"
                                // matches "paris". A matched option carries the question's
                                // `OpenWrongMessage`.
                                if (answer.AnswerValue.ToLower().Trim() == option.Text.ToLower().Trim())
                                {
                                    givenOption.IsGiven = true;
                                    hasOption = true;
                                    givenOption.Message = question.OpenWrongMessage;
                                }
                                givenAnswerViewModel.Options.Add(givenOption);
                            }
                            // If no option text matched, the respondent's raw text is added as a
                            // given option marked not true, with an empty weight label.
                            if (!hasOption)
                            {
                                givenAnswerViewModel.Options.Add(new GivenAnswerOptionViewModel
                                {
                                    IsTrue = false,
                                    IsGiven = true,
                                    OptionWeightString = "",
                                    OptionText = answer.AnswerValue
                                });

                            }
                            break;
                        }
                    case QuestionType.SingleChoice:
                    case QuestionType.MultipleChoice:
                    case QuestionType.TestSingleChoice:
                    case QuestionType.TestMultipleChoice:
                        {
                            foreach (var option in options)
                            {
                                var givenOption = new GivenAnswerOptionViewModel();
                                givenOption.OptionText = option.Text;
                                givenOption.OptionWeightString = GetPointsString(option.Weight);
                                givenOption.IsTrue = option.IsTrueAnswer;
                                // Selection is found by a substring search of `AnswerId`, which
                                // can hold several ids for multiple choice. Correctness comes from
                                // `IsTrueAnswer`, not from the selection.
                                if (answer.AnswerId.Contains(option.Id.ToString()))
                                {
                                    givenOption.IsGiven = true;
                                }
                                givenOption.Message = option.Message;
                                givenAnswerViewModel.Options.Add(givenOption);
                            }
                            break;
                        }
                    case QuestionType.TextOnly:
                        {
                            var givenOption = new GivenAnswerOptionViewModel();
                            givenOption.IsGiven = true;
                            // The question's `RightAnswer` and the answer value are compared as
                            // strings. A match shows the question's `Weight`; any other value
                            // shows zero points.
                            givenOption.IsTrue = question.RightAnswer.ToString() == answer.AnswerValue.ToString();
                            givenOption.OptionText = answer.AnswerValue;
                            givenOption.OptionWeightString = question.RightAnswer.ToString() == answer.AnswerValue.ToString() ? GetPointsString(question.Weight) : GetPointsString(0);
                            givenAnswerViewModel.Options.Add(givenOption);
                            break;
                        }
                    case QuestionType.DropdownList:
                    case QuestionType.ImageChoice:
                        {
                            foreach (var option in options)
                            {
                                var givenOption = new GivenAnswerOptionViewModel();
                                givenOption.OptionWeightString = GetPointsString(option.Weight);
                                givenOption.OptionText = option.Text;
                                givenOption.IsTrue = option.IsTrueAnswer;
                                givenOption.Message = option.Message;
                                // These types use exact equality, so `AnswerId` must hold exactly
                                // one option id.
                                if (answer.AnswerId == option.Id.ToString())
                                    givenOption.IsGiven = true;
                                givenAnswerViewModel.Options.Add(givenOption);
                            }
                            break;
                        }
                    default:
                        break;
                }

                viewModel.Add(givenAnswerViewModel);

            }

            // Answer rows are stored in any order, so the result is sorted by question `OrderId`.
            // `OrderBy` keeps ties in their loaded order.
            return viewModel.OrderBy(m => m.OrderId).ToList();


        }

    }
}
