using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Zenmeza.QuestionnaireStudioPro.Services
{
    /// <summary>
    /// Addresses of the user and questionnaire-user API that the sharing settings call through the
    /// "local" HTTP client, read from the ApiEndpoints section of the settings.
    /// </summary>
    public class ApiEndpoints
    {
        public string UserGetUserListApi { get; set; }
        public string QuestionnaireAddQuestionnaireUserApi { get; set; }
        public string QuestionnaireUpdateQuestionnaireUserApi { get; set; }
        public string QuestionnaireDeleteQuestionnaireUserApi { get; set; }
    }

    public static class ApiEndpointsExtensions
    {
        public static ApiEndpoints GetApiEndpoints(this IServiceProvider services)
        {
            return services.GetRequiredService<IConfiguration>().GetSection(nameof(ApiEndpoints)).Get<ApiEndpoints>() ?? new ApiEndpoints();
        }
    }
}
