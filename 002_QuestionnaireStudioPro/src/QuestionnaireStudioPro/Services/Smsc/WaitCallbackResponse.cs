/*
 * Shape of the SMSC wait-call JSON reply, filled by Newtonsoft.Json, which matches JSON keys to
 * these property names.
 */
using Newtonsoft.Json;

namespace QuestionnaireStudioPro.Services.Smsc
{
    public class WaitCallbackResponse
    {
        public string Phone { get; set; }

        /// <summary>
        /// Starts empty, so a reply without this key gives an empty list, not null.
        /// </summary>
        public List<string> PhoneNumbers { get; set; } = new();

        public string Error { get; set; }

        public int ErrorCode { get; set; }
    }
}
