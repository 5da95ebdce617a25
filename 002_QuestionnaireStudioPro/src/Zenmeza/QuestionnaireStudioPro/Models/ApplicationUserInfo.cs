using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// A user as the user-list API returns it.
    /// </summary>
    public class ApplicationUserInfo
    {
        public string Id { get; set; }
        public string UserName { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// The users found for the sharing settings' search.
    /// </summary>
    public class ApplicationUserPartialViewModel
    {
        public List<ApplicationUserInfo> userlists { get; set; }
    }
}
