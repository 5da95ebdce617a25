namespace QuestionnaireStudioPro.Models
{
    /// <summary>
    /// This class fills while smsc confirm call request or deny call request
    /// <see href="https://smsc.ru/api/http/#sack_dlr">SMSC API - Id Callbacks</see>.
    /// </summary>
    public class SmscWaitCallModel
    {
        /// <summary>
        /// Phone from request.
        /// </summary>
        public string? Phone { get; set; }

        /// <summary>
        /// Timestamp from response.
        /// </summary>
        public string? Ts { get; set; }

        /// <summary>
        /// Secret key for check response.
        /// </summary>
        public string? Sha1 { get; set; }
    }
}
