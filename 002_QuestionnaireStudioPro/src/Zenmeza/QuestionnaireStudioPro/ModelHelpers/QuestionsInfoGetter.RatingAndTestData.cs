/*
 * Builds anonymous view objects for rating, single-choice, multi-choice and open questions. Each
 * one pairs the question's display fields with the respondent's answer from GetRespondentAnswer.
 * When that answer is null, AnswerValue and AnswerId come out null, except that the open builder
 * sets AnswerId to 0. The choice builders load options through _context, sort them by OrderId,
 * then shuffle them when Randomization is true.
 */
using System;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public partial class QuestionsInfoGetter
	{
		private object GetQRatingData(Question question, int respondentId)
		{
			var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);

			// FirstOrDefault yields null when no questionnaire matches, and the null-conditional
			// reads below then leave skin null.
			var questionnaire = _context.Questionnaires.Where(row => row.Id == question.QuestionnaireId).FirstOrDefault();

			var skin = questionnaire?.Skin;

			// When questionnaire is null, the lifted comparison null != Guid.Empty is true, so the
			// "black" fallback still applies; it is skipped only for a found questionnaire whose
			// Id equals Guid.Empty.
			if (string.IsNullOrEmpty(skin) && questionnaire?.Id != Guid.Empty)
				skin = "black";

			return new
			{
				Id = question.Id,
				OrderId = question.OrderId,
				Type = question.Type,
				Text = question.Text,
				QuestionFiles = question.QuestionFiles,
				IsAnswerRequired = question.IsAnswerRequired,
				Skin = skin,
				ScaleMinText = question.ScaleMinText,
				ScaleMaxText = question.ScaleMaxText,
				ScaleMin = question.ScaleMin,
				ScaleMax = question.ScaleMax,
				AnswerValue = respondentAnswer?.AnswerValue,
				AnswerId = respondentAnswer?.Id
			};
		}

        private object GetTSingleData(Question question, int respondentId)
        {
            var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);

            // The projection runs in the database, and ToList materializes the rows so the
            // ordering below happens in memory.
            var answerOptions = _context.AnswerOptions.Where(row => row.QuestionId == question.Id).Select(row => new
            {
                AnswerOptionId = row.Id,
                Text = row.Text,
                OrderId = row.OrderId,
                Files = row.AnswerOptionFiles
            }).ToList();

            answerOptions = answerOptions.OrderBy(row => row.OrderId).ToList();

            // Randomization is a nullable bool: both null and false keep the OrderId order.
            if (question.Randomization != null && question.Randomization == true)
            {
                // OrderBy computes one random key per element, so the options end up in a shuffled
                // order.
                answerOptions = answerOptions.OrderBy(row => new Random().Next()).ToList();
            }

            // For choice questions AnswerValue carries the stored answer's AnswerId, not its
            // AnswerValue.
            return new
            {
                Id = question.Id,
                OrderId = question.OrderId,
                Type = question.Type,
                Text = question.Text,
                QuestionFiles = question.QuestionFiles,
                IsAnswerRequired = question.IsAnswerRequired,
                IsAnswerCorrectnessUndefined = question.IsAnswerCorrectnessUndefined,
                AnswerOptions = answerOptions,
                AnswerValue = respondentAnswer?.AnswerId,
                AnswerId = respondentAnswer?.Id
            };
        }

		/// <summary>
		/// Returns the same shape as GetTSingleData, with AnswerValue taken from the single stored
		/// answer's AnswerId.
		/// </summary>
		private object GetTMultyData(Question question, int respondentId)
		{
			var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);

			var answerOptions = _context.AnswerOptions.Where(row => row.QuestionId == question.Id)
				.Select(row => new
				{
					AnswerOptionId = row.Id,
					Text = row.Text,
					OrderId = row.OrderId,
					Files = row.AnswerOptionFiles
				})
				.ToList();


			answerOptions = answerOptions.OrderBy(row => row.OrderId).ToList();

            if (question.Randomization != null && question.Randomization == true)
            {
                answerOptions = answerOptions.OrderBy(row => new Random().Next()).ToList();
            }

            return new
			{
				Id = question.Id,
				OrderId = question.OrderId,
				Type = question.Type,
				Text = question.Text,
				QuestionFiles = question.QuestionFiles,
				IsAnswerRequired = question.IsAnswerRequired,
				IsAnswerCorrectnessUndefined = question.IsAnswerCorrectnessUndefined,
				AnswerOptions = answerOptions,
				AnswerValue = respondentAnswer?.AnswerId,
				AnswerId = respondentAnswer?.Id
			};
		}

		/// <summary>
		/// Unlike the other builders, AnswerId falls back to 0 rather than null when there is no
		/// stored answer.
		/// </summary>
		private object GetTOpenData(Question question, int respondentId)
		{
			var respondentAnswer = GetRespondentAnswer(question.Id, respondentId);

			return new
			{
				Id = question.Id,
				OrderId = question.OrderId,
				Type = question.Type,
				Text = question.Text,
				QuestionFiles = question.QuestionFiles,
				IsAnswerRequired = question.IsAnswerRequired,
				AnswerValue = respondentAnswer?.AnswerValue,
				AnswerId = respondentAnswer?.Id ?? 0
			};
		}
	}
}
