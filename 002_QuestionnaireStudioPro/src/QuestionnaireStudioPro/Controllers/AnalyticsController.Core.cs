using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsController : Controller
    {
        /// <summary>
        /// The role whose users may delete any report.
        /// </summary>
        private const string AdminUserRole = UserRolesKeys.ROLE_ADMIN;
    }
}
