/*
 * Blanks the publicId of each answer nested under questionnaires and questions in a JSON
 * configuration, returning the edited text, or an empty string for input that is not a JSON
 * object.
 */
using Zenmeza.QuestionnaireStudioPro.Controllers;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;

using Microsoft.EntityFrameworkCore;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public partial class QuestionsInfoGetter
    {
        #region UTILITES
        /// <summary>
        /// True when any question's Id matches a Logic QuestionId; an empty list gives false.
        /// </summary>
        private bool HasLogic(List<Question> questions)
            => questions.Any(question => _context.Logic.Any(logicQuestion => logicQuestion.QuestionId == question.Id));
        #endregion

        private string GetSpreadsheetConfigurationForPassing(string currentConfiguration)
        {
            var json = TryParseJObject(currentConfiguration);
            if (json == null) return string.Empty;
            // A missing or non-array value becomes an empty array, so the loop is skipped;
            // questions and answers below are handled alike.
            var questionnaires = json[LangKeys.questionnaires] as JArray ?? new JArray();

            foreach (var questionnaire in questionnaires)
            {
                var questions = questionnaire[LangKeys.questions] as JArray ?? new JArray();

                foreach (var question in questions)
                {
                    var answers = question[LangKeys.answers] as JArray ?? new JArray();

                    foreach (var answer in answers)
                    {
                        // Answers lacking the key are left without one.
                        if (answer[LangKeys.publicId] != null)
                        {
                            answer[LangKeys.publicId] = "";
                        }

                    }
                }

            }

            return json.ToString();
        }

        /// <summary>
        /// Any parse failure, such as a top-level array, yields null.
        /// </summary>
        private JObject TryParseJObject(string json)
        {
            try
            {
                return JObject.Parse(json);
            }
            catch
            {
                return null;
            }
        }
    }
}
