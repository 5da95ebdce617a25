namespace QuestionnaireStudioPro.Models
{
    /// <summary>
    /// What the page waiting for the confirmation call shows: the (encrypted) phone number of the
    /// user, the number to call and how long to wait, in milliseconds.
    /// </summary>
    public class WaitCallModel
    {
        public string PhoneNumber { set; get; }
        public string WaitCallNumber { set; get; }
        public double WaitCallTime { set; get; }
    }
}
