/*
 * Checks a stored questionnaire and gathers its findings in one result. Each page from 1 to the
 * page count must hold a question. Public questionnaires get a warning when their jump logic does
 * not suit the view mode. Every question is then passed to a validator picked by its type. The
 * questionnaire and its questions, with their answer options, extended questions and logic, are
 * read through a database context that the class builds itself.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation
{
    public class QuestionnaireValidator : IQuestionnaireValidationService
    {
        private readonly ApplicationDbContext context;
        private readonly QuestionValidatorsFactory questionValidatorsFactory;
        private readonly IStringLocalizer<QuestionnaireValidator> localizer;

        public QuestionnaireValidator(QuestionValidatorsFactory questionValidatorsFactory,
                                      IStringLocalizer<QuestionnaireValidator> localizer)
        {
            // The context is built here from a factory with a null argument and kept in a field,
            // so every Validate call on this instance reads through the same context.
            this.context = new ApplicationDbContextFactory().CreateDbContext(null);
            this.questionValidatorsFactory = questionValidatorsFactory;
            this.localizer = localizer;
        }

        public async Task<QuestionnaireValidationResult> Validate(Guid questionnaireId)
        {
            var questionnaire = await context.Questionnaires.Include(q => q.QuestionnairePresentationSettings)
                                                            .Where(q => q.Id == questionnaireId)
                                                            .AsSplitQuery()
                                                            .FirstOrDefaultAsync();

            // The includes sort answer options, extended questions and extended answer options by
            // OrderId, so question validators receive them in display order. The questions
            // themselves are sorted by OrderId, so the per-question results follow questionnaire
            // order. The id must match an existing questionnaire, because the code below uses it
            // without a null check.
            var questions = await context.Questions.Include(q => q.AnswerOptions.OrderBy(ao => ao.OrderId))
                                                   .Include(q => q.ExtendedQuestions.OrderBy(eq => eq.OrderId)).ThenInclude(eq => eq.ExtendedAnswerOptions.OrderBy(eao => eao.OrderId))
                                                   .Include(q => q.QuestionnaireLogics)
                                                   .Where(q => q.QuestionnaireId == questionnaire!.Id)
                                                   .OrderBy(q => q.OrderId)
                                                   .AsSplitQuery()
                                                   .ToListAsync();

            var questionnaireValidationResult = new QuestionnaireValidationResult();

            // Page numbers run from 1 to PageCount inclusive. For example, with PageCount 3 and
            // questions only on pages 1 and 3, a single empty-page error naming page 2 is added.
            for (int pageNumber = 1; pageNumber <= questionnaire!.PageCount; pageNumber++)
            {
                var questionExistsOnPage = questions.Exists(question => question.PageId == pageNumber);

                if (!questionExistsOnPage)
                {
                    questionnaireValidationResult.Errors.Add(string.Format(localizer["Validation.EmptyPage"], pageNumber));
                }
            }

            // Jump warnings apply only to public questionnaires, and a view mode not listed here
            // adds none. A QuestionToJump of Guid.Empty or a PageToJump of 0 means the logic has
            // no jump of that kind.
            switch (questionnaire.QuestionnairePresentationSettings.ViewMode)
            {
                case "OnePageMode":

                    var isQuestionJumpExistOnOnePageQuestionnaire = questionnaire!.Type == "Public" && questions.Exists(question => question.QuestionnaireLogics.Exists(logic => logic.QuestionToJump != Guid.Empty));

                    if (isQuestionJumpExistOnOnePageQuestionnaire)
                    {
                        questionnaireValidationResult.Warnings.Add(localizer["Validation.QuestionJumpOnOnePage"]);
                    }

                    break;
                case "PageMode":

                    var isPageJumpExistOnPagesQuestionnaire = questionnaire!.Type == "Public" && questions.Exists(question => question.QuestionnaireLogics.Exists(logic => logic.PageToJump != 0));

                    if (isPageJumpExistOnPagesQuestionnaire)
                    {
                        questionnaireValidationResult.Warnings.Add(localizer["Validation.PageJumpOnPaginalQuestionnaire"]);
                    }

                    break;
                case "OnePageModeWrapped":

                    if (questionnaire!.Type == "Public")
                    {
                        // In the wrapped one-page mode, either kind of jump, page or question,
                        // raises the warning.
                        var isJumpOnOnePageWrappedQuestionnaire = questions.Exists(question => question.QuestionnaireLogics.Exists(logic => logic.PageToJump != 0 || logic.QuestionToJump != Guid.Empty));

                        if (isJumpOnOnePageWrappedQuestionnaire)
                        {
                            questionnaireValidationResult.Warnings.Add(localizer["Validation.JumpOnPageWrapped"]);
                        }
                    }

                    break;
            }

            foreach (var question in questions)
            {
                // The validator is chosen by the question's Type string. Its result goes into a
                // separate Questions list, apart from the questionnaire-level errors and warnings.
                var questionValidator = questionValidatorsFactory.Create(question.Type);

                questionnaireValidationResult.Questions.Add(questionValidator.Validate(question));
            }

            return questionnaireValidationResult;
        }
    }
}
