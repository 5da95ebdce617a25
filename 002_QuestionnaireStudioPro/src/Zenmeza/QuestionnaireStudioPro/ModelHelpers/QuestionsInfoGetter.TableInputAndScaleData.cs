/*
 * Builds the data objects that describe one questionnaire question of a given type to a
 * respondent, together with anything that respondent has already answered. Every method first
 * calls GetRespondentAnswer for the question and respondent. It then copies the question's
 * settings into a generic model object, adding the saved value and the answer row's Id, or null
 * and 0 when no answer exists. Several methods also read answer options, questionnaires or
 * presentation settings through the shared _context. The result is returned as object, so each
 * caller receives a model whose shape depends on the question type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public partial class QuestionsInfoGetter
    {
        /// <summary>
        /// Returns a MatrixQuestion whose two lists are filled in two different ways. If an answer
        /// exists, they are rebuilt from the saved pairs in saved order. Otherwise they are read
        /// from the question's options. The two branches put different item types in columnNames,
        /// so consumers must handle both.
        /// </summary>
        private object GetQTableData(Question question, int respondentId)
        {
            var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);
            
            // A new Random is made on each call, so the shuffled column order below changes every
            // time an unanswered matrix is loaded.
            var rnd = new Random();
            var columnNames = new List<object>();
            var rowNames = new List<object>();
            
            if (respondentAnswer != null)
            {
                var answerOptions = question.AnswerOptions.ToList();
                // AnswerId holds entries such as "g1=2;g2=1;". Trimming the final ';' keeps Split
                // from producing an empty last entry, which gives ["g1=2", "g2=1"].
                var arr = respondentAnswer.AnswerId.TrimEnd(';').Split(';');
                
                for (int i = 0; i < arr.Length; i++)
                {
                    // pairIds[0] is an option Id written as text and pairIds[1] is a PublicBId.
                    // Each entry is expected to contain '=' because index 1 is read without a
                    // check.
                    string[] pairIds = arr[i].Split('=');

                    // Option Ids are compared through Guid.ToString(), which gives the lowercase
                    // hyphenated form, so the saved Ids must be written in exactly that form to
                    // match.
                    if (!answerOptions.Any(ao => ao.Id.ToString() == pairIds[0])) continue;
                    string rowName = answerOptions.Where(ao => ao.Id.ToString() == pairIds[0]).Select(ao => ao.TextA).FirstOrDefault();
                    // An Id in the answer that no longer matches any option is skipped above, so
                    // FirstOrDefault() below always finds an option.
                    columnNames.Add(new AnswerOption4<string, string, List<AnswerOptionFile>>(
                        pairIds[0],
                        rowName,
                        answerOptions.Where(ao => ao.Id.ToString() == pairIds[0]).FirstOrDefault().AnswerOptionFiles
                    ));

                    // This lookup searches every option of the question by PublicBId, not only the
                    // option from pairIds[0]. If nothing matches, colName is null and the entry is
                    // still added.
                    string colName = answerOptions.Where(ao => ao.PublicBId == pairIds[1]).Select(ao => ao.TextB).FirstOrDefault();
                    // One row entry is added for each saved pair. If several pairs share a
                    // PublicBId, the same row appears several times.
                    rowNames.Add(new ShortAnswerOption<string, string>(
                        pairIds[1],
                        colName
                    ));
                }
            }
            else
            {
                // With no answer, items carry the Guid Id and OrderId, unlike the answered branch,
                // which carries the Id as a string and no OrderId.
                columnNames = _context.AnswerOptions.Where(ao => ao.QuestionId == question.Id).Select(ao => new AnswerOption5<Guid, string, int, List<AnswerOptionFile>>(ao.Id, ao.TextA, ao.OrderId, ao.AnswerOptionFiles)).ToList<object>();
                // OrderBy on a random key shuffles the columns.
                columnNames = columnNames.OrderBy(ao => rnd.Next()).ToList();

                rowNames = _context.AnswerOptions.Where(ao => ao.QuestionId == question.Id).Select(ao => new ShortAnswerOption<string, string>(ao.PublicBId, ao.TextB)).ToList<object>();
                // Rows are sorted by PublicBId read as an integer, with empty text treated as 0,
                // so the non-empty values must be numeric. For example, "3", "", "1" sort as "",
                // "1", "3".
                rowNames = rowNames.OrderBy(ao => ((ao as ShortAnswerOption<string, string>).AnswerOptionId.Length > 0) ? int.Parse((ao as ShortAnswerOption<string, string>).AnswerOptionId) : 0).ToList();
            }
            
            // The final argument is the saved answer's Id, or 0 when the respondent has not
            // answered.
            return new MatrixQuestion<Guid, int, string, string, List<QuestionFile>, bool, List<object>, List<object>, int>(question.Id, question.OrderId, question.Type, question.Text, question.QuestionFiles, question.IsAnswerRequired, columnNames, rowNames, respondentAnswer != null ? respondentAnswer.Id : 0);
        }

        /// <summary>
        /// Offers every option text of the question, sorted alphabetically, as autocomplete
        /// suggestions, along with the respondent's saved free text.
        /// </summary>
        private object GetQAutocompleteData(Question question, int respondentId)
        {
            var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);
            
            // In this constructor AllowUserOption comes before IsAnswerRequired, so the argument
            // order must follow the generic parameters exactly.
            return new ChoiceQuestion3<Guid, int, string, string, List<QuestionFile>, bool, bool, string[], string, int>(
                question.Id,
                question.OrderId,
                question.Type,
                question.Text,
                question.QuestionFiles,
                question.AllowUserOption,
                question.IsAnswerRequired,
                _context.AnswerOptions.Where(ao => ao.QuestionId == question.Id).OrderBy(ao => ao.Text).Select(ao => ao.Text).ToArray(),
                respondentAnswer != null ? respondentAnswer.AnswerValue : null, respondentAnswer != null ? respondentAnswer.Id : 0);
        }

        /// <summary>
        /// Passes the input type, mask and From/To limits unchanged, together with the saved value.
        /// </summary>
        private object GetQInputData(Question question, int respondentId)
        {
            var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);

            return new TextInputQuestion<Guid, int, string, string, List<QuestionFile>, bool, string, string, int, int, string, int>(
                question.Id,
                question.OrderId,
                question.Type,
                question.Text,
                question.QuestionFiles,
                question.IsAnswerRequired,
                question.InputType,
                question.InputMask,
                question.From,
                question.To,
                respondentAnswer != null ? respondentAnswer.AnswerValue : null, respondentAnswer != null ? respondentAnswer.Id : 0);
        }

        /// <summary>
        /// Same shape as GetQInputData, except that the input type comes from DaDataInputType.
        /// </summary>
        private object GetQDaDataInputData(Question question, int respondentId)
        {
            var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);

            return new DaDataQuestion2<Guid, int, string, string, List<QuestionFile>, bool, string, string, int, int, string, int>(
                question.Id,
                question.OrderId,
                question.Type,
                question.Text,
                question.QuestionFiles,
                question.IsAnswerRequired,
                question.DaDataInputType,
                question.InputMask,
                question.From,
                question.To,
                respondentAnswer != null ? respondentAnswer.AnswerValue : null, respondentAnswer != null ? respondentAnswer.Id : 0);
        }

        private object GetQSpreadsheetData(Question question, int respondentId)
        {
            var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);
            // The stored configuration JSON is passed through
            // GetSpreadsheetConfigurationForPassing, and its string result is sent in place of the
            // raw JSON.
            string valuesFromSpreadsheetConfiguration = GetSpreadsheetConfigurationForPassing(question.SpreadsheetConfigurationJson);

            return new SpreadsheetAnswerRow<Guid, int, string, string, List<QuestionFile>, bool, string, int, int, string, string, int, int, string, int>(
                question.Id,
                question.OrderId,
                question.Type,
                question.Text,
                question.QuestionFiles,
                question.IsAnswerRequired,
                question.SpreadsheetAnaliticsCells,
                question.SpreadsheetColumnsCount,
                question.SpreadsheetRowsCount,
                valuesFromSpreadsheetConfiguration,
                question.InputMask,
                question.From,
                question.To,
                respondentAnswer != null ? respondentAnswer.AnswerValue : null, respondentAnswer != null ? respondentAnswer.Id : 0
            );
        }

        private object GetQDateData(Question question, int respondentId)
        { 
            var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);

            // Here IsAnswerRequired comes before QuestionFiles, unlike the other constructors. The
            // ?. and ?? operators give the same null and 0 results as the explicit checks
            // elsewhere.
            return new DateQuestion<Guid, int, string, string, bool, List<QuestionFile>, string, string, string, string, string, string, string, int>(
                question.Id,
                question.OrderId,
                question.Type,
                question.Text,
                question.IsAnswerRequired,
                question.QuestionFiles,
 
                question.InputType,
                question.InputMask,

                question.MinDate,
                question.MaxDate,
                question.MinDateScale,
                question.MaxDateScale,

                respondentAnswer?.AnswerValue,
                respondentAnswer?.Id ?? 0
            );
        }

        private object GetQDropdownData(Question question, int respondentId)
        {
            var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);
            
            var rnd = new Random();
            // The options are materialised with ToList first, so the random shuffle on the next
            // line runs in memory rather than in the database query.
            var answerOptions = _context.AnswerOptions.Where(ao => ao.QuestionId == question.Id).ToList();
            answerOptions = answerOptions.OrderBy(ao => rnd.Next()).ToList();

            // Each option is sent as a text and Guid pair. The displayed value prefers
            // UserOwnAnswer and falls back to AnswerValue when UserOwnAnswer is null or empty.
            return new OptionQuestion<Guid, int, string, string, List<QuestionFile>, bool, TextValuePair<string, Guid>[], bool, string, string, int>(
                question.Id,
                question.OrderId,
                question.Type,
                question.Text,
                question.QuestionFiles,
                question.IsAnswerRequired,
                answerOptions.Select(ao => new TextValuePair<string, Guid>(ao.Text, ao.Id)).ToArray(),
                question.AllowUserOption,
                respondentAnswer != null ? respondentAnswer.AnswerId : null,
                respondentAnswer != null ? string.IsNullOrEmpty(respondentAnswer.UserOwnAnswer) ? respondentAnswer.AnswerValue : respondentAnswer.UserOwnAnswer : null, 
                respondentAnswer != null ? respondentAnswer.Id : 0
            );
        }

        /// <summary>
        /// Sends the scale's float bounds and step together with the end labels. The saved value is
        /// passed as stored text.
        /// </summary>
        private object GetQScaleData(Question question, int respondentId)
        {
            var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);

            return new RangeQuestion<Guid, int, string, string, List<QuestionFile>, bool, float, float, float, string, string, string, int>(
                question.Id,
                question.OrderId,
                question.Type,
                question.Text,
                question.QuestionFiles,
                question.IsAnswerRequired,
                question.ScaleMin,
                question.ScaleMax,
                question.ScaleStep,
                question.ScaleMinText,
                question.ScaleMaxText,
                respondentAnswer != null ? respondentAnswer.AnswerValue : null,
                respondentAnswer != null ? respondentAnswer.Id : 0
            );
        }

        private object GetQScaleTwoSlidesData(Question question, int respondentId)
        {
            var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);

            // Like GetQScaleData, but UserOwnAnswer is passed as a second saved value next to
            // AnswerValue.
            return new SliderQuestion<Guid, int, string, string, List<QuestionFile>, bool, float, float, float, string, string, string, string, int>(
                question.Id,
                question.OrderId,
                question.Type,
                question.Text,
                question.QuestionFiles,
                question.IsAnswerRequired,
                question.ScaleMin,
                question.ScaleMax,
                question.ScaleStep,
                question.ScaleMinText,
                question.ScaleMaxText,
                respondentAnswer != null ? respondentAnswer.AnswerValue : null,
                respondentAnswer != null ? respondentAnswer.UserOwnAnswer : null,
                respondentAnswer != null ? respondentAnswer.Id : 0
            );
        }

        private object GetQNpsData(Question question, int respondentId)
        {
            var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);
            // The questionnaire is loaded only so that its presentation settings can be matched on
            // the next line.
            var questionnaire = _context.Questionnaires.Where(q => q.Id == question.QuestionnaireId).FirstOrDefault();
            // A settings row must exist for the questionnaire, because Skin is read straight from
            // the first match. The skin is then passed into the model in place of scale bounds.
            var skin = _context.QuestionnairePresentationSettings.Where(qps => qps.Questionnaire == questionnaire).FirstOrDefault().Skin;

            return new SkinQuestion<Guid, int, string, string, List<QuestionFile>, bool, string, string, string, string, int>(
                question.Id,
                question.OrderId,
                question.Type,
                question.Text,
                question.QuestionFiles,
                question.IsAnswerRequired,
                skin,
                question.ScaleMinText,
                question.ScaleMaxText,
                respondentAnswer != null ? respondentAnswer.AnswerValue : null,
                respondentAnswer != null ? respondentAnswer.Id : 0
            );
        }
    }
}
