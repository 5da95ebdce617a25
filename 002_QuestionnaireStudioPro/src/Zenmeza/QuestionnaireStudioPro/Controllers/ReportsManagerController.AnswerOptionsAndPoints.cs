/*
 * Serves a question's answer options as JSON and holds private helpers for scoring and cleaning
 * answers. GetAnswerOptions picks a raw SQL query by question type and runs it through the
 * context. GetPoints scores one answer from its options' weights, but a latest approved expert
 * review overrides it. CleanAnswers trims string properties of answers in place, and
 * ChangeCellsColorSpreadsheet rewrites cell backgrounds in a spreadsheet JSON.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Extensions.Localization;
using Zenmeza.QuestionnaireStudioPro.Data;
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.Models;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Serilog;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using System.Text;
using Zenmeza.QuestionnaireStudioPro.Filters;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models.ReportsManagerViewModels;
using Microsoft.AspNetCore.Localization;
using Microsoft.Extensions.Primitives;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.CSharp;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Authorization;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.AspNetCore.Mvc.Rendering;
using QuestionnaireStudioPro.ModelHelpers;
using Microsoft.AspNetCore.SignalR;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ReportsManagerController : Controller
    {
        /// <summary>
        /// Only the exact, case-sensitive type strings below change the query; any other type reads
        /// distinct non-empty texts from AnswerOptions instead of QuestionOptions.
        /// </summary>
        [HttpGet, Route("api/reports/GetAnswerOptions")]
        public List<AnswerOption> GetAnswerOptions(Guid questionId, string questionType)
        {
            try
            {
                // The Guid is written in its default hyphenated form between quotes, so the value
                // compares as text in SQL.
                string query = "SELECT distinct(Text) FROM AnswerOptions WHERE QuestionId = '" + questionId +
                    "' AND Text IS NOT NULL AND Text <> ''";
                if (questionType == "QuestionnaireStudioPro.Models.QuestionTypes.RadioButtonsQuestionType")
                {
                    // Each option comes back twice: once with Order '0' and its QuestionId, once
                    // with Order '1' and an empty QuestionId. UNION keeps both because the Order
                    // column differs, and all '0' rows sort before the '1' rows.
                    query = "SELECT '0' As [Order], Id, QuestionId, Text" +
                            " FROM QuestionOptions as Id " +
                            " WHERE QuestionId = '" + questionId + "'" +
                            " UNION SELECT '1' As [Order], Id, '' As QuestionId, Text as Text from QuestionOptions" +
                            " WHERE QuestionId = '" + questionId + "'" +
                            " ORDER BY [Order]";
                }
                else if (questionType == "QuestionnaireStudioPro.Models.QuestionTypes.CheckBoxQuestionType")
                {
                    query = "SELECT Id, QuestionId, Text FROM QuestionOptions" +
                                " WHERE QuestionId = '" + questionId + "'";
                }

                // CollectionFromSql maps the selected columns onto AnswerOption.
                return _context.CollectionFromSql<AnswerOption>(query).ToList();
            }
            catch (Exception ex)
            {
                // On failure the client gets status 500 with a null body rather than an exception.
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;

                return null;
            }
        }

        /// <summary>
        /// Edits the given answers in place and returns them as a list. A missing property name, or
        /// one that is not a string, is skipped; a null string becomes empty.
        /// </summary>
        private List<RespondentAnswers> CleanAnswers(IEnumerable<RespondentAnswers> values,
            params string[] propertiesToClean)
        {
            try
            {
                PropertyInfo property;

                // Matches runs of whitespace and backslashes at the start or end of the value and
                // on either side of each '|' separator. For " a\ | b " the result is "a|b".
                Regex rxFindEdges = new Regex(@"((?<=^|\|)[\s\\]+|[\s\\]+(?=\||$))",
                   RegexOptions.Compiled
                 | RegexOptions.IgnoreCase
                 | RegexOptions.CultureInvariant);

                foreach (string propertyName in propertiesToClean)
                {
                    foreach (RespondentAnswers value in values)
                    {
                        property = value.GetType().GetProperty(propertyName);
                        if (property != null && property.PropertyType == typeof(string))
                        {
                            var val = property.GetValue(value);
                            string input = val != null ? val.ToString() : "";
                            // Backslashes left inside a segment become spaces after the edges are
                            // stripped, so "a\b" turns into "a b".
                            string output = rxFindEdges.Replace(input, string.Empty)
                                .Replace('\\', ' ');
                            property.SetValue(value, output);
                        }
                    }
                }
                return values.ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);

                // If anything fails, the answers come back as they stand, possibly partly cleaned.
                return values.ToList();
            }
        }

        /// <summary>
        /// Missing sheets, rows or cells arrays count as empty. There is no try here, so bad JSON
        /// or a row whose "index" is absent or not an integer makes the call throw.
        /// </summary>
        private string ChangeCellsColorSpreadsheet(string configuration)
        {
            JObject jsonSpreadsheet = Newtonsoft.Json.Linq.JObject.Parse(configuration);
            JArray sheets = jsonSpreadsheet["sheets"] as JArray ?? new JArray();

            StringBuilder rx = new StringBuilder();

            foreach (JToken sheet in sheets) // sheets based loops
            {
                JArray rows = sheet["rows"] as JArray ?? new JArray();

                foreach (JToken row in rows)
                {
                    int indexRow = int.Parse(row["index"].ToString());
                    JArray cells = row["cells"] as JArray ?? new JArray();

                    foreach (JToken cell in cells)
                    {
                        // ChangeColorValue
                        if (cell["background"] != null)
                        {
                            // Only cells that already have a background are changed; cells without
                            // one stay as they are.
                            cell["background"] = "#color";
                        }
                    }
                }
            }

            // JObject.ToString writes the JSON indented by default.
            return jsonSpreadsheet.ToString();
        }

        /// <summary>
        /// Options are loaded before the expert check, and the expert result, when present, is
        /// returned without looking at them.
        /// </summary>
        private double GetPoints(Question question, RespondentAnswers answer)
        {
            var tmpAnswerValue = answer.AnswerValue;
            var tmpAnswerId = answer.AnswerId;
            var responses = 0.0;

            var options = _context.AnswerOptions.Where(a => a.QuestionId == question.Id).ToList();

            // Among reviews with Status 1, the one with the latest Date wins, and its Points
            // replace the computed score.
            RespondentAnswerExpertReview expertAnswer = _context.RespondentAnswerExpertReviews.Where(e => e.RespondentAnswerId == answer.Id && e.Status == 1).OrderBy(e => e.Date).LastOrDefault();
            if (expertAnswer != null)
            {
                return expertAnswer.Points;
            }

            switch (question.Type)
            {
                case "QuestionnaireStudioPro.Models.QuestionTypes.TaskTextQuestionType":
                case "QuestionnaireStudioPro.Models.QuestionTypes.TaskFileQuestionType":
                    foreach (var tmpOption in options)
                    {
                        // Matching ignores case and surrounding spaces, and every option whose
                        // text matches adds its weight, so duplicate texts add up; a null
                        // AnswerValue scores 0.
                        if (tmpOption.Text != null && tmpAnswerValue != null && tmpAnswerValue.Trim().ToLower() == tmpOption.Text.Trim().ToLower())
                            responses += tmpOption.Weight;
                    }
                    break;
                // A radio answer stores one option Id as text, so at most the options with that
                // exact Id add weight.
                case "QuestionnaireStudioPro.Models.QuestionTypes.RadioButtonsQuestionType":
                    foreach (var tmpOption in options)
                    {
                        if (tmpOption.Id.ToString() == tmpAnswerId)
                            responses += tmpOption.Weight;
                    }
                    break;
                // Each option whose Id text appears anywhere in AnswerId adds its weight. With
                // "id1;id2", both options score, and the total is the sum of their weights.
                case "QuestionnaireStudioPro.Models.QuestionTypes.CheckBoxQuestionType":
                    foreach (var tmpOption in options)
                    {
                        if (tmpAnswerId != null && tmpAnswerId.Contains(tmpOption.Id.ToString()))
                            responses += tmpOption.Weight;
                    }
                    break;
                case "QuestionnaireStudioPro.Models.QuestionTypes.NumericalQuestionType":
                    int newResponse = 0;
                    // A failed parse leaves value at 0. An answer such as "abc" then earns the
                    // full weight when RightAnswer is 0.
                    Double.TryParse(tmpAnswerValue, out var value);
                    // The comparison is exact double equality, so 2.50 and 2.5 both match a
                    // RightAnswer of 2.5.
                    if (value == question.RightAnswer)
                    {
                        newResponse = question.Weight;
                    }
                    responses += newResponse;
                    break;
                case "QuestionnaireStudioPro.Models.QuestionTypes.NumericalRelativeQuestionType":
                case "QuestionnaireStudioPro.Models.QuestionTypes.NumericalRelativeNegativeDirectionQuestionType":
                case "QuestionnaireStudioPro.Models.QuestionTypes.NumericalRelativeMultiDirectionQuestionType":
                    if (!string.IsNullOrEmpty(tmpAnswerId))
                    {
                        // AnswerId is expected as "key=value;key=value;", and the trailing ';' is
                        // dropped before splitting.
                        string[] values = tmpAnswerId.TrimEnd(';').Split(';');
                        Dictionary<string, string> dictResponses = new Dictionary<string, string>();
                        foreach (var pair in values)
                        {
                            string[] keyValue = pair.Split('=');
                            // A pair without '=' throws IndexOutOfRangeException, and a repeated
                            // key throws ArgumentException.
                            dictResponses.Add(keyValue[0], keyValue[1]);
                        }

                        foreach (var option in options)
                        {
                            // Scoring checks only whether AnswerId contains "Id|PublicBId" for
                            // each option; every option that matches adds its weight.
                            if (tmpAnswerId.Contains(option.Id + "|" + option.PublicBId))
                            {
                                responses += option.Weight;
                            }
                        }
                    }

                    break;
            }

            // Question types with no case here score 0.
            return responses;
        }

        public partial class RespondentAnswerTable
        {
            /// <summary>
            /// A flat property bag with no logic of its own. ExpertPoints and RespondentPoints are
            /// doubles, like the score GetPoints returns, while MaxWeight is an int.
            /// </summary>
            public Guid QuestionId { get; set; }
            public string QuestionText { get; set; }
            public string Type { get; set; }
            public string InputType { get; set; }
            public string AnswerValue { get; set; }
            public string UserOwnAnswer { get; set; }
            public string AnswerId { get; set; }
            public string MessageWrong { get; set; }
            public string MessageRight { get; set; }
            public int OrderId { get; set; }
            public int RespondentAnswerId { get; set; }
            public bool NeedExpertReview { get; set; }
            public string ExpertComment { get; set; }
            public double ExpertPoints { get; set; }
            public int ExpertStatus { get; set; }
            public int MaxWeight { get; set; }
            public double RespondentPoints { get; set; }
        }
    }
}
