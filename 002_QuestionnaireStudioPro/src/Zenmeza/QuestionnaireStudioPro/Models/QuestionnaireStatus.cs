namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// The values of Questionnaire.Status, an int column: 0 is a draft that can be edited, 1 an
    /// active (published) questionnaire that can be passed, 2 a deactivated one whose changes can
    /// be published again, 3 a closed (retired) one.
    /// </summary>
    public static class QuestionnaireStatus
    {
        public const int Draft = 0;
        public const int Design = Draft;
        public const int Published = 1;
        public const int Active = Published;
        public const int Posted = Published;
        public const int Inactive = 2;
        public const int NotActive = Inactive;
        public const int Changed = Inactive;
        public const int Closed = 3;
        public const int Deleted = Closed;
        public const int Scheduled = 4;
    }
}
