/*
 * Builds the display data for one question with two lists of answer options: the first list shows
 * TextA and is keyed by option Id, the second shows TextB and is keyed by PublicBId. If the
 * respondent has a saved answer, both lists are rebuilt from its stored pairs in saved order.
 * Otherwise the first list follows OrderId and the second is shuffled. The result is an anonymous
 * object returned as dynamic, so callers read its properties by name at runtime.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public partial class QuestionsInfoGetter
    {
        private dynamic GetTTableData(Question question, int respondentId)
        {
            Random rnd = new Random();
            // Whether this is null picks between the two branches below.
            RespondentAnswers? respondentAnswer = GetRespondentAnswer(question.Id, respondentId);
            List<dynamic> answerOptionsList = new List<dynamic>();
            List<dynamic> answerOptionsWithDefaultTextList = new List<dynamic>();
            if (respondentAnswer != null)
            {
                List<AnswerOption> answerOptions = _context.AnswerOptions.Where(ao=>ao.QuestionId == question.Id).ToList();
                // For example, "g1=b1;g2=b2;" loses its trailing ';' and splits into "g1=b1" and
                // "g2=b2". Each pair gives an option Id for the first list and a PublicBId for the
                // second.
                string[] answersIds = respondentAnswer.AnswerId.TrimEnd(';').Split(';');
                for (int i = 0; i < answersIds.Length; i++)
                {
                    // Guid.Parse throws a FormatException if the part before '=' is not a valid
                    // GUID.
                    string[] answer = answersIds[i].Split('=');
                    // The first column is matched by option Id and shows TextA; a missing Id
                    // leaves textA null.
                    string textA = answerOptions.Where(ao => ao.Id == Guid.Parse(answer[0])).Select(ao => ao.TextA).FirstOrDefault();
                    answerOptionsList.Add(new
                        {
                        AnswerOptionId = answer[0],
                        Text = textA,
                        AnswerOptionFiles = answerOptions.Where(ao => ao.Id == Guid.Parse(answer[0])).FirstOrDefault()?.AnswerOptionFiles
                    });
                    
                    // A PublicBId that matches no option leaves textB null, but the raw id is
                    // still kept.
                    string textB = answerOptions.Where(ao => ao.PublicBId == answer[1]).Select(ao => ao.TextB).FirstOrDefault();
                    answerOptionsWithDefaultTextList.Add(new { AnswerOptionId = answer[1], Text = textB });
                }

            }
            else
            {
                answerOptionsList = _context.AnswerOptions.Where(ao => ao.QuestionId == question.Id).Select(ao=>new 
                {
                    AnswerOptionId = ao.Id,
                    OrderId = ao.OrderId,
                    Text = ao.TextA,
                    Files = ao.AnswerOptionFiles
                }).ToList<dynamic>();

                // Sorting happens in memory after ToList, through dynamic member access on
                // OrderId.
                answerOptionsList = answerOptionsList.OrderBy(ao => ao.OrderId).ToList();

                answerOptionsWithDefaultTextList = _context.AnswerOptions.Where(ao => ao.QuestionId == question.Id).Select(ao => new
                {
                    AnswerOptionId = ao.PublicBId,
                    Text = ao.TextB,
                }).ToList<dynamic>();
                // Ordering by a fresh random key shuffles only the second list, so its order can
                // differ on every call until an answer is saved.
                answerOptionsWithDefaultTextList = answerOptionsWithDefaultTextList.OrderBy(ao => rnd.Next()).ToList();
            }
            return new
            {
                QuestionId = question.Id,
                OrderId = question.OrderId,
                Type = question.Type,
                Text = question.Text,
                QuestionFiles = question.QuestionFiles,
                IsAnswerRequired = question.IsAnswerRequired,
                AnswersList = answerOptionsList,
                AnswersWithDefaultTextList = answerOptionsWithDefaultTextList,
                RespondentAnswerId = respondentAnswer != null ? respondentAnswer.Id : 0,
            };
        }
    }
}
