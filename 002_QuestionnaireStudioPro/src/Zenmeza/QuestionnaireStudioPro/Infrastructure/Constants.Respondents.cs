/*
 * Names used on the respondent side: cookie prefixes of a passing, a result type, the error action
 * with the controllers that serve error pages, and the form modes, answer kinds and answer markers
 * of the intro logic.
 */
namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    public static partial class Constants
    {
        /// <summary>
        /// Cookie name prefixes of a passing; the questionnaire id follows the prefix.
        /// </summary>
        public static class Cookies
        {
            /// <summary>
            /// None of the three prefixes begins with another, so a cookie name built from one
            /// prefix and an id never also starts with a different prefix.
            /// </summary>
            public const string PassingInc = "PassingInc";
            public const string PassingBlock = "PassingBlock";
            public const string PassingFinished = "PassingFinished";
        }

        public static class TestResultTypes
        {
            public const string Instant = "instant";
        }

        public static class Actions
        {
            /// <summary>
            /// Goes with a controller from Pages below; both pages name "Home", so each of those
            /// errors leads to Home's Error action.
            /// </summary>
            public const string Error = "Error";
        }

        /// <summary>
        /// Controllers whose Error action shows the error page named.
        /// </summary>
        public static class Pages
        {
            public const string QuestNotFoundError = "Home";
            public const string Error404PageError = "Home";
        }

        // Modes and answer kinds of the form that IntroLogicV2 (PassingController.IntroLogic.cs) reads.
        public const string ActionLogics = "ActionLogics";
        public const string IntroQuestions = "IntroQuestions";
        /// <summary>
        /// Lowercase "true", unlike the "True" that bool.ToString() gives.
        /// </summary>
        public const string ResultObjectTrue = "true";
        public const string CbxShowById = "CbxShowById";
        public const string JQuerySelectOptionById = "JQuerySelectOptionById";
        public const string MtfGroupById = "MtfGroupById";
        public const string OpenAnswerById = "OpenAnswerById";
        public const string RadioQuestionById = "RadioQuestionById";
        public const string StarRatingById = "StarRatingById";
        public const string OpenQuestionById = "OpenQuestionById";
        public const string JqueryRangeById = "JqueryRangeById";
        public const string FileQuestionById = "FileQuestionById";
        public const string MechanicalMatrixById = "MechanicalMatrixById";
        public const string IntroSetingsExtraKeyJs = "IntroSetingsExtraKeyJs";
        /// <summary>
        /// "[user_answer_" does not begin with "[answer_", so a text that starts with one of the
        /// two markers never starts with the other.
        /// </summary>
        public const string AnswerOptionsSelectStart = "[answer_";
        public const string UserAnswerOptionsSelect = "[user_answer_";
        public const string SpaceStrNoB = " ";
    }
}
