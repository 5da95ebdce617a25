/*
 * Builds, for one question and one respondent, an anonymous object holding the question, its child
 * questions ordered by OrderId with their own ordered options, and the respondent's records for
 * that question. It loads those records through the EF context, then runs raw SQL for the
 * respondent's answer rows, HTML-encodes each answer and wraps it in an Answer element. With fewer
 * answer rows than records it returns the records without answers; otherwise each record carries
 * its wrapped answers joined together.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers;

public partial class QuestionsInfoGetter
{
    private object GetExtendedQuestion(Question question, int respondentId)
    {
        // Records are matched on both question and respondent, so the count compared below covers
        // only this question.
        var respondentExtendedRecords = _context.RespondentExtendedRecords.Where(r => r.QuestionId == question.Id && r.RespondentId == respondentId).ToList();

        // The query filters on the respondent alone, so it returns answer rows for every extended
        // question that respondent answered, not just this one; the inner join drops rows whose
        // question_id matches no extended question.
        var sql = $"""
                   SELECT re.id, re.answer_value, eq.id AS extended_question_id
                      FROM respondents_records re
                      INNER JOIN questionnaires_extended_questions eq ON eq.id = re.question_id
                      WHERE re.respondent_id = {respondentId}
                   """;
        var existingExtendedQuestions = EFHelper.CollectionFromSql<AnswerRecord2>(_context, sql).ToList();

        foreach (var extendedQuestion in existingExtendedQuestions)
        {
            // Values are changed in place, so the join further down sees the wrapped form; for
            // example "a<b" becomes "<Answer>a&lt;b</Answer>".
            extendedQuestion.AnswerValue = $"<Answer>{System.Net.WebUtility.HtmlEncode(extendedQuestion.AnswerValue)}</Answer>";
        }

        // Example: 3 records and 2 answer rows take this branch, and the records are returned with
        // Id and Name only.
        if (existingExtendedQuestions.Count < respondentExtendedRecords.Count)
        {
            // The child question and option queries run here through ToList, once for each call.
            return new
            {
                ExtendedQuestionId = question.Id,
                question.OrderId,
                Text = question.Text,
                Type = question.Type,
                question.QuestionFiles,
                question.IsAnswerRequired,
                IsRequired = question.IsAnswerRequired,
                ExtendedAnswerOptions = _context.ExtendedQuestions.Where(sq => sq.ParentQuestionId == question.Id)
                    .OrderBy(sq => sq.OrderId).Select(sq => new
                    {
                        ExtendedQuestionId = sq.Id,
                        sq.Text,
                        sq.Type,
                        sq.InputType,
                        sq.InputMask,
                        sq.FileExtensions,
                        sq.MaxFileSize,
                        ExtendedAnswerOptions = _context.ExtendedAnswerOptions.Where(so => so.ExtendedQuestionId == sq.Id).OrderBy(so => so.OrderId).Select(so => new
                        {
                            so.Id,
                            so.Text
                        }).ToList()
                    }).ToList(),
                Records = respondentExtendedRecords.Select(r => new {r.Id, r.Name}).ToList()
            };
        }

        // Each record's Answers joins, in list order, the wrapped values whose RecordId equals its
        // Id; a record with no match gets an empty string.
        return new
        {
            ExtendedQuestionId = question.Id,
            question.OrderId,
            Text = question.Text,
            Type = question.Type,
            question.QuestionFiles,
            question.IsAnswerRequired,
            IsRequired = question.IsAnswerRequired,
            ExtendedAnswerOptions = _context.ExtendedQuestions.Where(sq => sq.ParentQuestionId == question.Id)
                .OrderBy(sq => sq.OrderId).Select(sq => new
                {
                    ExtendedQuestionId = sq.Id,
                    sq.Text,
                    sq.Type,
                    sq.InputType,
                    sq.InputMask,
                    sq.FileExtensions,
                    sq.MaxFileSize,
                    ExtendedAnswerOptions = _context.ExtendedAnswerOptions.Where(so => so.ExtendedQuestionId == sq.Id).OrderBy(so => so.OrderId).Select(so => new
                    {
                        so.Id,
                        so.Text
                    }).ToList()
                }).ToList(),
            Records = respondentExtendedRecords.Select(r => new
            {
                r.Id,
                r.Name,
                Answers = string.Concat(existingExtendedQuestions.Where(a => a.RecordId == r.Id).Select(a => a.AnswerValue))
            }).ToList()
        };
    }
}
