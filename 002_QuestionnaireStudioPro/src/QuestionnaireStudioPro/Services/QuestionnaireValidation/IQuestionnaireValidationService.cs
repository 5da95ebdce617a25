using System;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation
{
    /// <summary>
    /// Checks a whole questionnaire before its status changes.
    /// </summary>
    public interface IQuestionnaireValidationService
    {
        Task<QuestionnaireValidationResult> Validate(Guid questionnaireId);
    }
}
