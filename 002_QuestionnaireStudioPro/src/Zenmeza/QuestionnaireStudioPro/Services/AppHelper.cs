using Newtonsoft.Json;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Services
{
    /// <summary>
    /// Helpers of the settings pages for the audit log and the questionnaire-user API.
    /// </summary>
    public static class AppHelper
    {
        /// <summary>
        /// One change of an audit log entry as JSON: what was done, to which item, the value and
        /// the kind of change.
        /// </summary>
        public static string GenerateAuditLogChanges(string description, string item, string value, string change)
        {
            return JsonConvert.SerializeObject(new { description, item, value, change });
        }

        /// <summary>
        /// The access level as the API takes it: its number.
        /// </summary>
        public static int ConvertAccessLevel(QuestionnaireAccessLevel accessLevel)
        {
            return (int)accessLevel;
        }
    }

    public static class ConstantHelper
    {
        public const string AuditLog_ConstantString_Changes_New = "New";
        public const string AuditLog_ConstantString_Changes_Delete = "Delete";
    }
}
