using System;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Hands out questionnaires through a cache; a changed questionnaire is dropped from it.
    /// </summary>
    public interface IQuestionnaireProvider
    {
        void ClearQuestionnaire(Guid questionnaireId);
    }
}
