/*
 * Configures SmscClient: the service host and a wait-call URL template with {{login}},
 * {{password}} and {{phoneNumber}} placeholders.
 */
namespace QuestionnaireStudioPro.Services.Smsc
{
    public class SmscOptions
    {
        public string Host { get; set; }

        public string WaitCallUrl { get; set; }
    }
}
