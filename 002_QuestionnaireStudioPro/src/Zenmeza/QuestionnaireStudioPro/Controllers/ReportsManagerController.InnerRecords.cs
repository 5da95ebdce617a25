/*
 * Holds the nested data behind a respondent report table and works out a weight for a single
 * question. RespondentAnswerTable keeps a list of InnerRecord rows, and each row keeps its own
 * list of InnerAnswer cells that name a question, its type and text, and the stored answer.
 * GetMaxWieght is static and reads everything it needs from the database context it is given. It
 * loads one question together with its answer options and respondent answers, then picks a weight
 * based on the question type.
 */
using System.Data;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuestionnaireStudioPro.Models;
using System.Diagnostics.CodeAnalysis;
using static Zenmeza.QuestionnaireStudioPro.Infrastructure.Filtering;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ReportsManagerController : Controller
    {
        public partial class RespondentAnswerTable
        {
            /// <summary>
            /// Each entry is one row of the table, and each row holds its answers in
            /// InnerRecord.InnerAnswers.
            /// </summary>
            public List<InnerRecord> InnerRecords = new List<InnerRecord>();

            /// <summary>
            /// qId is expected to match a stored question, because the result of the lookup is read
            /// without a null check. Both includes are needed: the options supply the weights, and
            /// the respondent answers supply the selection for the "With Other" and rating types.
            /// </summary>
            public static int GetMaxWieght(Guid qId, ApplicationDbContext _context)
            {
                var question = _context.Questions
                    .Include(x => x.AnswerOptions)
                    .Include(x => x.RespondentAnswers)
                    .FirstOrDefault(x => x.Id == qId);

                int weight = 0;
                // A question with no answer options, or of type "Combo Box", skips the switch and
                // takes the question's own Weight in the else branch.
                if (question.AnswerOptions.Count != 0 && question.Type != "Combo Box")
                {
                    switch (question.Type)
                    {
                        case "Multiple Choice":
                        case "Dropdown List":
                        case "Combo Box":
                        case "Checkbox List":
                        case "Reorder List":
                        case "Select Matrix":
                        case "Assign list":
                        case "Category List":
                        case "Select image list":
                        case "Guess picture":
                            weight = question.Weight;
                            break;
                        case "Multiple Choice With Other":
                        case "Dropdown List With Other":
                            // Only the first loaded respondent answer is read. Its AnswerId is
                            // split on commas, and each piece is compared with the string form of
                            // each option Id. For example, "3,7" against options 3 and 7 weighted
                            // 2 and 5 gives 7.
                            var answerIds = question.RespondentAnswers?.FirstOrDefault()?.AnswerId?.Split(',');
                            if (answerIds != null && answerIds.Length > 0)
                            {
                                weight = question.AnswerOptions.Where(x => answerIds.Contains(x.Id.ToString()))
                                .Sum(x => x.Weight);
                            }
                            break;
                        case "Star Rating - Level":
                        case "Star Rating - Ideas":
                        case "Slider - Level":
                        case "Slider - Ideas":
                        case "Number Rating - Level":
                        case "Number Rating - Ideas":
                        case "Smiley - Level":
                        case "Smiley - Ideas":
                            var answerValue = question.RespondentAnswers?.FirstOrDefault()?.AnswerValue;

                            // The option is chosen by exact text match against the stored answer
                            // value. If there is no answer or no option matches, the weight is 0.
                            // For example, the value "4" against an option with text "4" and
                            // weight 3 gives 3.
                            var matchingOption = question.AnswerOptions
                                .FirstOrDefault(x => x.Text == answerValue);
                            weight = matchingOption == null ? 0 : matchingOption.Weight;
                            break;
                        default:
                            // Any other type that has options adds up every option's weight
                            // whatever was answered, so options weighted 1, 2 and 3 give 6.
                            weight = question.AnswerOptions.Sum(x => x.Weight);
                            break;
                    }
                }
                else
                {
                    weight = question.Weight;
                }

                return weight;
            }
        }

        /// <summary>
        /// One row of the report, identified by RecordId and labelled by RecordName.
        /// </summary>
        public class InnerRecord
        {
            private int recordId;

            public int RecordId
            {
                get => recordId;
                set => recordId = value;
            }

            private string recordName;

            public string RecordName
            {
                get => recordName;
                set => recordName = value;
            }

            public List<InnerAnswer> InnerAnswers = new List<InnerAnswer>();
        }

        /// <summary>
        /// One answer cell in a row. It keeps the question's id, type and text next to the raw
        /// AnswerValue and AnswerId.
        /// </summary>
        public class InnerAnswer
        {
            private string answerValue;

            public string AnswerValue
            {
                get => answerValue;
                set => answerValue = value;
            }

            private Guid questionId;

            public Guid QuestionId
            {
                get => questionId;
                set => questionId = value;
            }

            private string questionType;

            public string QuestionType
            {
                get => questionType;
                set => questionType = value;
            }

            private string answerId;

            public string AnswerId
            {
                get => answerId;
                set => answerId = value;
            }

            private int orderId;

            public int OrderId
            {
                get => orderId;
                set => orderId = value;
            }

            private int recordId;

            public int RecordId
            {
                get => recordId;
                set => recordId = value;
            }

            private string questionText;

            public string QuestionText
            {
                get => questionText;
                set => questionText = value;
            }

            private int respondentAnswerId;

            public int RespondentAnswerId
            {
                get => respondentAnswerId;
                set => respondentAnswerId = value;
            }
        }
    }
}
