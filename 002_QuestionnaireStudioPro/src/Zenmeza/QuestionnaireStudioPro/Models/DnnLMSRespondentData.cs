namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class DnnLMSRespondentData
    {
        public int Id { get; set; }

        //relation with Respondent
        public int RespondentId { get; set; }

        public virtual Respondent Respondent { get; set; }

        //id user DNN
        public int DnnUserId { get; set; }

        //id test DNN
        public int DnnTestId { get; set; }

        //Testing user username
        public string DnnUserName { get; set; }

        public string TestType { get; set; }

        /// <summary>
        /// Tracks whether the linked learning-system test has been completed for this respondent.
        /// </summary>
        public bool IsFinished { get; set; }
    }
}
