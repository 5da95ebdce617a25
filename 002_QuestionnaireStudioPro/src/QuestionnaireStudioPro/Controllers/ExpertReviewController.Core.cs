using Microsoft.AspNetCore.Mvc;
using QuestionnaireStudioPro.Services.AppSettings;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class ExpertReviewController : Controller
    {
        /// <summary>
        /// The settings of the review pages: the settings service, and the message of the
        /// evaluation action when a score is out of range (hidden text 1947396).
        /// </summary>
        private ReviewSettings reviewSettings => new ReviewSettings(_appsettings);

        private void SetApplicationSettings() => _appsettings.SetApplicationSettings(this);

        private sealed class ReviewSettings
        {
            private readonly AppSettingsService _settings;

            public ReviewSettings(AppSettingsService settings)
            {
                _settings = settings;
            }

            public string Gmessage1947396 => StringTable.Get(1947396);

            public void SetApplicationSettings(Controller controller) => _settings.SetApplicationSettings(controller);
        }
    }
}
