/*
 * Holds two lists for one view: the user's linked logins as Identity UserLoginInfo entries, and
 * ASP.NET Core authentication schemes.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Identity;
using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels
{
    public class ManageLoginsViewModel
    {
        public IList<UserLoginInfo> CurrentLogins { get; set; }

        public IList<AuthenticationScheme> OtherLogins { get; set; }
    }
}
