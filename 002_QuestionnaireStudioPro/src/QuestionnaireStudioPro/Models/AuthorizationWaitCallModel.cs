/*
 * Adds an encrypted password and a return URL to WaitCallModel's data.
 */
namespace QuestionnaireStudioPro.Models
{
    public class AuthorizationWaitCallModel : WaitCallModel
    {
        public string EncryptedPassword { set; get; }
        public string ReturnUrl { set; get; }
    }
}
