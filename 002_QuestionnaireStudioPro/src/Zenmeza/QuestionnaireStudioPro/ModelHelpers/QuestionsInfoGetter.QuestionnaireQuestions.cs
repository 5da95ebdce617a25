/*
 * Builds the ordered question list that one respondent is shown for a questionnaire, loading each
 * question with its answer options and files. Later questions' OrderId values are lowered when a
 * hide-when-textbox-empty condition holds. The list is then optionally shuffled within configured
 * ranges or shuffled as a whole, and numbered. For a real respondent the numbering is saved before
 * the info data is built.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Localization;
using System;
using QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Data.QuestionPosition;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Hosting;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public partial class QuestionsInfoGetter
    {
        public async Task<List<object>> GetQuestionnaireQuestionsInfo(Guid questionnaireId, int respondentId, int presentationOrder)
        {
            // One Random instance serves both the range shuffle and the full shuffle below.
            var random = new Random();
            _ = random.Next();
            var questions = await _context.Questions
                                            .Include(s => s.AnswerOptions)
                                            .ThenInclude(s => s.AnswerOptionFiles)
                                            .Include(s => s.QuestionFiles)
                                            .Where(s => s.QuestionnaireId == questionnaireId)
                                            .OrderBy(x => x.OrderId)
                                            .ToListAsync();
            //hide the answer option if Hide_Answer_Option_When_Textbox_Empty = true and the value empty : start
            if (questions.Any(x => x.Hide_Answer_Option_When_Textbox_Empty == true && !string.IsNullOrEmpty(x.Hide_Answer_Option_When_Textbox_Empty_Ids)))
            {
                var conditionQuestions = questions.Where(x => x.Hide_Answer_Option_When_Textbox_Empty == true && !string.IsNullOrEmpty(x.Hide_Answer_Option_When_Textbox_Empty_Ids)).ToList();
                foreach (var conditionQuestion in conditionQuestions)
                {
                    if (NonNumericTextBoxesCondition(conditionQuestion))
                    {
                        // The query sorted the list by OrderId, so IndexOf gives the question's
                        // position in that order, and every later question's OrderId drops by one.
                        // These drops add up across condition questions. For example, OrderIds 1
                        // to 5 with a true condition at the second question become 1, 2, 2, 3, 4.
                        // The change is made only to the loaded objects.
                        for (int i = questions.IndexOf(conditionQuestion) + 1; i < questions.Count; i++)
                        {
                            questions[i].OrderId = questions[i].OrderId - 1;
                        }
                    }
                }
            }
            //hide the answer option if Hide_Answer_Option_When_Textbox_Empty = true and the value empty : end
            if (presentationOrder == 1 && !HasLogic(questions))
            {
                // Every range reads from and writes back into this copy, so a later range sees the
                // order left by the ranges before it.
                var reorderedQuestions = new List<Question>(questions);
                var randomIntervalQuestions = _context.RandomIntervalQuestions.Where(x => x.PresentationSettingId == questionnaireId).OrderBy(x => x.OrderId).ToList();
                foreach (var randomIntervalQuestion in randomIntervalQuestions)
                {
                    int beginInterval = Convert.ToInt32(randomIntervalQuestion.BeginInterval) - 1;
                    int endInterval = Convert.ToInt32(randomIntervalQuestion.EndInterval);
                    // Each range is 1-based and inclusive. For example, BeginInterval 3 and
                    // EndInterval 6 skips 2 and takes 4, so questions 3 to 6 are shuffled among
                    // themselves. Questions outside every configured range keep their place in
                    // the new list.
                    var shuffled = reorderedQuestions.Skip(beginInterval).Take(endInterval - beginInterval).OrderBy(_ => random.Next(Convert.ToInt32(randomIntervalQuestion.BeginInterval), Convert.ToInt32(randomIntervalQuestion.EndInterval))).ToList();
                    for (int k = 0; k < shuffled.Count; k++)
                    {
                        // Shuffled questions go back into the same slots they were taken from.
                        reorderedQuestions[Math.Max(beginInterval, 0) + k] = shuffled[k];
                    }
                }
                questions = reorderedQuestions;
            }

            // Mode 2 shuffles the entire list, with no check for ranges or logic.
            if (presentationOrder == 2)
                questions = questions.OrderBy(_ => random.Next()).ToList(); //shuffle the list

            var respondentQuestionSid = 1;
            // Sids are 1-based and follow the final presented order.
            questions.ForEach(item => item.RespondentQuestionSid = respondentQuestionSid++);
            if (respondentId != 0)
            {
                // Sid uses the same 1-based position as RespondentQuestionSid, so the stored rows
                // match the numbering set above.
                var respondentQuestions = questions.Select((x, i) => new RespondentQuestion { RespondentId = respondentId, Sid = i + 1, QuestionId = x.Id }).ToList();
                // Earlier rows for this respondent and these question ids are removed before the
                // new ones are created. A respondentId of 0 skips saving entirely.
                await questionsDataSource.RemoveAsync(respondentId, respondentQuestions.Select(x => x.QuestionId).ToArray());
                await questionsDataSource.CreateRangeAsync(respondentQuestions);
                respondentQuestions = null;
            }
            return GetQuestionsInfoAllModeData(questions, respondentId);
        }
    }
}
