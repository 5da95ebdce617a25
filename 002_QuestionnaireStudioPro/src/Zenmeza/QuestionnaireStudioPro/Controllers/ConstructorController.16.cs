using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Zenmeza.QuestionnaireStudioPro.Controllers;

public partial class ConstructorController : Controller
{
    private async Task<(EntityEntry<Question> newQuestion, List<QuestionFile> copiedQuestionFiles, List<AnswerOptionFile> copiedAnswerOptionFiles)> CreateQuestionCopyAsync(Question originalQuestion, int copiedPageOrderId, int copiedQuestionOrder)
    {
        var oldQuestionId = originalQuestion.Id;
        var newQuestion = originalQuestion;
        var copiedQuestionFiles = await _context.QuestionFiles.Where(q => q.QuestionId == oldQuestionId).ToListAsync();
        
        newQuestion.Id = Guid.Empty;
        newQuestion.PageId = copiedPageOrderId;
        newQuestion.OrderId = copiedQuestionOrder;
        
        var newEntityQuestion = _context.Questions.Add(newQuestion);

        copiedQuestionFiles.ForEach(q =>
        {
            q.Id = Guid.NewGuid();
            q.QuestionId = newQuestion.Id;
        });
        
        await CopyAllowedFileTypes(oldQuestionId, newQuestion.Id, newQuestion.Type);

        var copiedAnswerOptionFiles = await CopyAnswerOptions(newQuestion.AnswerOptions, newEntityQuestion.Entity.Id, newQuestion.Type);

        return (newEntityQuestion, copiedQuestionFiles, copiedAnswerOptionFiles);
    }

    public async Task<object> CopyQuestionToClipboard(string questionId, string questionnaireId)
    {
        var questionnaire = GetQuestionnaire(questionnaireId);

        var user = await GetCurrentUserAsync();

        var question = await _context.Questions.FirstOrDefaultAsync(x => x.Id.ToString() == questionId);

        if (question == null)
        {
            return NotFound("Вопрос для копирования не найден!");
        }

        var copiedQuestion = await CopyQuestionAndRelatedData(question, questionnaireId);

        await UpdateQuestionOrderAfterCopy(questionnaireId, question.PageId);

        await CopyExtendedQuestions(questionId, copiedQuestion.Id);
        await CopyAllowedFileTypes(questionId, copiedQuestion.Id);
        await CopyLogic(questionId, copiedQuestion.Id, question.QuestionnaireId);

        await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

        var copiedQuestionId = copiedQuestion.Id.ToString();
        var text = copiedQuestion.Text;
        var order = copiedQuestion.OrderId;
        var isAnswerRequired = copiedQuestion.IsAnswerRequired;
        var manualExpertise = copiedQuestion.ManualExpertise;
        var type = copiedQuestion.Type;
        var logicCount = await _context.Logic.CountAsync(x => x.QuestionId == copiedQuestion.Id);

        return new
        {
            copiedQuestionId, text, order, isAnswerRequired, manualExpertise, type,
            logicCount
        };
    }

    public async Task<Question> CopyQuestionAndRelatedData(Question originalQuestion, string questionnaireId)
    {
        var oldId = originalQuestion.Id;
        int questionOrder = await _context.Questions
            .Where(x => x.PageId == originalQuestion.PageId && x.QuestionnaireId.ToString() == questionnaireId)
            .MaxAsync(q => q.OrderId);
        
        var newQuestion = new Question
        {
            Id = Guid.Empty,
            OrderId = questionOrder + 1,
            Text = originalQuestion.Text,
            PageId = originalQuestion.PageId,
            QuestionnaireId = originalQuestion.QuestionnaireId,
            IsAnswerRequired = originalQuestion.IsAnswerRequired,
            ManualExpertise = originalQuestion.ManualExpertise,
            Type = originalQuestion.Type,
            InputType = originalQuestion.InputType,
            DaDataInputType = originalQuestion.DaDataInputType,
            AllowUserOption = originalQuestion.AllowUserOption,
            AnswerOptions = originalQuestion.AnswerOptions,
            AnswersRandomOrder = originalQuestion.AnswersRandomOrder,
            ExtendedQuestions = originalQuestion.ExtendedQuestions,
            FileExtensions = originalQuestion.FileExtensions,
            From = originalQuestion.From,
            InputMask = originalQuestion.InputMask,
            IsAnswerCorrectnessUndefined = originalQuestion.IsAnswerCorrectnessUndefined,
            MaxCheckedCount = originalQuestion.MaxCheckedCount,
            MaxFileSize = originalQuestion.MaxFileSize,
            MaxDate = originalQuestion.MaxDate,
            MinCheckedCount = originalQuestion.MinCheckedCount,
            MinDate = originalQuestion.MinDate,
            MaxDateScale = originalQuestion.MaxDateScale,
            MinDateScale = originalQuestion.MinDateScale,
            OpenWrongMessage = originalQuestion.OpenWrongMessage,
            QuestionFiles = originalQuestion.QuestionFiles,
            Questionnaire = originalQuestion.Questionnaire,
            QuestionnaireLogics = originalQuestion.QuestionnaireLogics,
            RightAnswer = originalQuestion.RightAnswer,
            ScaleMax = originalQuestion.ScaleMax,
            ScaleMin = originalQuestion.ScaleMin,
            ScaleMaxText = originalQuestion.ScaleMaxText,
            ScaleMinText = originalQuestion.ScaleMinText,
            ScaleStep = originalQuestion.ScaleStep,
            To = originalQuestion.To,
            Weight = originalQuestion.Weight,
            SpreadsheetAnaliticsCells = originalQuestion.SpreadsheetAnaliticsCells,
            SpreadsheetColumnsCount = originalQuestion.SpreadsheetColumnsCount,
            SpreadsheetRowsCount = originalQuestion.SpreadsheetRowsCount,
            SpreadsheetConfigurationJson = originalQuestion.SpreadsheetConfigurationJson
        };

        _context.Questions.Add(newQuestion);
        
        await CopyQuestionFiles(oldId, newQuestion.Id);
        await CopyAnswerOptions(oldId, newQuestion.Id);

        return newQuestion;
    }
}
