using Microsoft.AspNetCore.Mvc;
using QuestionnaireStudioPro.Services.AppSettings;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsBasicController : Controller
    {
        /// <summary>
        /// The extension of the SQL script files the analytics run.
        /// </summary>
        private const string FileExtension = ".sql";

        /// <summary>
        /// The settings service under the name the dashboard action uses.
        /// </summary>
        private AppSettingsService _applicationSettingsDbHelper => _appSettingsService;
    }
}
