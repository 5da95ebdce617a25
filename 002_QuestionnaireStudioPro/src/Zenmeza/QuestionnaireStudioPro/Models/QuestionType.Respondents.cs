using QuestionnaireStudioPro.Infrastructure.License;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public static partial class QuestionType
    {
        // Answer kinds as the passing page names them in its answer fields ("questionId:kind:..."),
        // which CalculateQuestionnaireRespondentAnswerPoints scores.
        public const string OpenText = "OpenText";
        public const string OpenTextarea = "OpenTextarea";
        public const string DatePicker = "DatePicker";
        public const string TimePicker = "TimePicker";
        public const string TextBox = "TextBox";
        public const string TextArea = "TextArea";
        public const string Numeric = "Numeric";
        public const string DateAndTimePicker = "DateAndTimePicker";
        public const string HiddenAnswer = "HiddenAnswer";
        public const string Email = "Email";
        public const string Mobile = "Mobile";
        public const string Phone = "Phone";
        public const string DateOfBirthday = "DateOfBirthday";
        public const string Checkbox = "Checkbox";
        public const string Radio = "Radio";
        public const string Dropdown = "Dropdown";
        public const string PickFromGrid = "PickFromGrid";
        public const string SingleSelectTable = "SingleSelectTable";

        // Question.Type names that the test result lists by kind: the kinds the run page shows
        // (QuestionsInfoGetter) and their test twins; TextOnly and ImageChoice have no stored kind of their own.
        public const string Matrix = "matrix";
        public const string OpenQuestion = "text";
        public const string SingleChoice = "radio";
        public const string MultipleChoice = "checkbox";
        public const string TestMatrix = "tTable";
        public const string TestOpenQuestion = "tText";
        public const string TestSingleChoice = "tRadio";
        public const string TestMultipleChoice = "tCheckbox";
        public const string DropdownList = "DropdownRQ";
        public const string TextOnly = "TextOnly";
        public const string ImageChoice = "ImageChoice";
    }
}
