/*
 * Builds the question data for one page of a questionnaire in progressive mode and, for a known
 * respondent, stores the order in which that page's questions are given. The questions are loaded
 * and their text is filled in for the currentUser field. Their OrderIds are then compacted and, if
 * the settings allow, shuffled within the configured intervals. The final list order drives both
 * the stored respondent order and the returned page data.
 */
using Zenmeza.QuestionnaireStudioPro.Data.QuestionPosition;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using QuestionnaireStudioPro.ModelHelpers;
using QuestionnaireStudioPro.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public partial class QuestionsInfoGetter
    {
        public async Task<List<dynamic>> ProgressiveModeGetQuestionsInfo(Guid questionnaireId, int pageId, int respondentId)
        {
            // The questions start in stored OrderId order, with their answer options and files
            // loaded for the later steps.
            List<Question> questions = await _context.Questions.Include(x => x.AnswerOptions).ThenInclude(x => x.AnswerOptionFiles).Include(x => x.QuestionFiles).Where(x => x.QuestionnaireId == questionnaireId && x.PageId == pageId).OrderBy(x => x.OrderId).ToListAsync();
			if (currentUser != null)
			{
				// Country and Region are filled in from their ids before currentUser is passed to
				// GetReplacedString.
				currentUser.Country = _context.Countries.FirstOrDefault(x => x.Id == currentUser.CountryId);
				currentUser.Region = _context.Regions.FirstOrDefault(x => x.Id == currentUser.RegionId);
			}
			foreach(Question question in questions)
			{
                question.Text = MessagePatternHelper.GetReplacedString(question.Text, currentUser);
			}
			if(questions.Count > 0)
			{
				if(questions.Any(x => x.AnswerOptions.Count > 0))
				{
					for (int i = 0; i < questions.Count; i++)
					{
						// Each question that meets NonNumericTextBoxesCondition lowers the OrderId
						// of every question after it by one. For example, OrderIds 1,2,3,4 with
						// the second question matching become 1,2,2,3. This step runs only when at
						// least one question on the page has answer options.
						if (NonNumericTextBoxesCondition(questions[i]))
						{
							for (int j = i + 1; j < questions.Count; j++)
							{
								questions[j].OrderId -= 1;
							}
						}
					}
				}
				List<RandomIntervalQuestions> randomIntervalQuestions = _context.RandomIntervalQuestions.Where(x => x.PresentationSettingId == questionnaireId && x.PageId == pageId).OrderBy(x => x.OrderId).ToList();
				QuestionnairePresentationSettings presentationSettings = _context.QuestionnairePresentationSettings.Where(x => x.Id == questionnaireId).FirstOrDefault();
				// Shuffling is skipped when the setting is not 1 or when HasLogic is true for the
				// page.
				if(presentationSettings.RandomOrderOfQuestions == 1 && !HasLogic(questions))
				{
					Random random = new Random();
					List<Question> randomOrderedQuestions = new List<Question>(questions);
					foreach (RandomIntervalQuestions randomIntervalQuestion in randomIntervalQuestions)
					{
						// A lone question keeps its place.
						if (questions.Count == 1)
						{
							continue;
						}
						else
						{
							// Intervals are matched against the OrderIds adjusted above. The
							// questions inside an interval are shuffled among the places they hold;
							// questions outside every interval keep their place.
							List<int> places = Enumerable.Range(0, randomOrderedQuestions.Count).Where(i => randomOrderedQuestions[i].OrderId >= randomIntervalQuestion.BeginInterval && randomOrderedQuestions[i].OrderId <= randomIntervalQuestion.EndInterval).ToList();
							// Each question in the interval is sorted by a fresh random key, which
							// gives a random order of the questions held in these places.
							List<Question> shuffled = places.Select(i => randomOrderedQuestions[i]).OrderBy(x => random.Next()).ToList();
							for (int k = 0; k < places.Count; k++)
							{
								randomOrderedQuestions[places[k]] = shuffled[k];
							}
						}
					}
					// OrderIds are rewritten as 1 to n in the final list order, replacing the
					// compacted values.
					int step = 1;
					randomOrderedQuestions.ForEach(question =>
					{
							question.OrderId = step++;
					});
					questions = randomOrderedQuestions;
				}
			}
            if(respondentId != 0)
            {
				// RandomOrder records each question's 1-based position in the final list, whether
				// or not it was shuffled.
				List<RespondentQuestion> randomOrderedRespondentQuestions = questions.Select((q, index) => new RespondentQuestion
				{
					RespondentId = respondentId,
					QuestionnaireId = questionnaireId,
					QuestionId = q.Id,
					RandomOrder = (byte)(index + 1)
				}).ToList();
				RespondentQuestionsDataManager dataManager = new RespondentQuestionsDataManager();
				// Rows for this respondent and these question ids are removed before the new rows
				// are inserted, so loading the page again replaces the stored order.
				await dataManager.RemoveAsync(respondentId, randomOrderedRespondentQuestions.Select(x => x.QuestionId).ToArray());
				await dataManager.CreateRangeAsync(randomOrderedRespondentQuestions);
			}
			return this.GetQuestionInfoPageModeData(questions, respondentId);
        }
    }
}
