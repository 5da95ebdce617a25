#region using

using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
#endregion

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
	public partial class ConstructorController : Controller
	{
		private async Task<List<AnswerOptionViewModel>> GetAnswerOptions(string questionId, string localeCode)
		{
			// The id is compared as text, so questionId must match the id's string form exactly.
			var result = await _context.AnswerOptions
				.Where(ao => ao.QuestionId.ToString() == questionId)
				.Select(ao => new AnswerOptionViewModel
				{
					OrderId = ao.OrderId,
					Id = ao.Id,
					Text = localeCode == Constants.INVARIANT_LOCALE_CODE ? ao.TextA : ao.Text
				}).OrderBy(x => x.OrderId)
				.ToListAsync();

			return result;
		}
		/// <summary>
		/// Walks up the parent chain one lookup at a time: answer option to question, extended
		/// question to parent question, extended answer to extended question to question, then to
		/// the questionnaire. An unknown item type returns (null, null).
		/// </summary>
		private async Task<(object item, Questionnaire questionnaire)> GetItemFullInfoAsync(ItemDataViewModel item)
		{
			switch (item.ItemType)
			{
				case Constants.ITEM_TYPE_QUESTION:
					var simpleQuestion = await _context.Questions.FindAsync(item.Id);

					// If the item is not found, the null id is passed on, so the whole tuple can
					// come back with nulls rather than an exception.
					var simpleQuestionnaire = await _context.Questionnaires.FindAsync(simpleQuestion?.QuestionnaireId);

					return (simpleQuestion, simpleQuestionnaire);

				case Constants.ITEM_TYPE_ANSWER_OPTION:
					var simpleAnswer = await _context.AnswerOptions.FindAsync(item.Id);

					var simpleQuestion_for_Answer = await _context.Questions.FindAsync(simpleAnswer?.QuestionId);

					var simpleQuestionnaire_for_Answer = await _context.Questionnaires.FindAsync(simpleQuestion_for_Answer?.QuestionnaireId);

					// Returns the answer option itself, not its question; only the questionnaire
					// is taken from the parent.
					return (simpleAnswer, simpleQuestionnaire_for_Answer);

				case Constants.ITEM_TYPE_EXT_QUESTION:
					var extQuestion = await _context.ExtendedQuestions.FindAsync(item.Id);

					var question_for_extQuestion = await _context.Questions.FindAsync(extQuestion?.ParentQuestionId);

					var questionnaire_for_extQuestion = await _context.Questionnaires.FindAsync(question_for_extQuestion?.QuestionnaireId);

					return (extQuestion, questionnaire_for_extQuestion);

				case Constants.ITEM_TYPE_EXT_ANSWER_OPTION:
					var extAnswer = await _context.ExtendedAnswerOptions.FindAsync(item.Id);

					var extQuestion_for_extAnswer = await _context.ExtendedQuestions.FindAsync(extAnswer?.ExtendedQuestionId);

					var question_for_extAnswer = await _context.Questions.FindAsync(extQuestion_for_extAnswer?.ParentQuestionId);

					var questionnaire_for_extAnswer = await _context.Questionnaires.FindAsync(question_for_extAnswer?.QuestionnaireId);

					return (extAnswer, questionnaire_for_extAnswer);
			}

			return (null, null);
		}
	}
}
