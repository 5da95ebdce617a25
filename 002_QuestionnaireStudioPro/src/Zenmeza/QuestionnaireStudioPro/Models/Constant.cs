namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Question types the settings check for answer options, as stored in Question.Type, and the
    /// extended question kinds of a set of radios (ExtendedQuestion.Type, compared in lower case).
    /// </summary>
    public static class Constant
    {
        public const string QUESTION_TYPE_RADIO = "SingleRQ";
        public const string QUESTION_TYPE_CHECKBOX = "MultyRQ";
        public const string QUESTION_TYPE_SELECT = "DropdownRQ";
        public const string QUESTION_TYPE_SETOFRADIOS = "ExtendedRQ";
        public const string QUESTION_TYPE_TABLE = "TableRQ";
        public const string SETOFRADIOS_QUESTION_RADIO = "radio";
        public const string SETOFRADIOS_QUESTION_CHECKBOX = "checkbox";
    }
}
