using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Serilog;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class SettingsController : Controller
    {
        /// <summary>
        /// Folder under the web root that holds the questionnaires' logos (in its images folder).
        /// </summary>
        private const string _RelativeFolder = "Files";

        private static readonly JsonSerializerSettings _serializerSettings = new JsonSerializerSettings();

        /// <summary>
        /// The answer of the questionnaire-user API: its status and the data it sent.
        /// </summary>
        private class ApiResult<T>
        {
            public bool IsSuccess { get; set; }
            public T Data { get; set; }
        }

        /// <summary>
        /// The questionnaire a settings form is posted for: its questionnaireId field, else the
        /// query's.
        /// </summary>
        private Guid GetQuestionnaireId()
        {
            string value = Request.HasFormContentType && Request.Form.ContainsKey("questionnaireId")
                ? Request.Form["questionnaireId"]
                : Request.Query["questionnaireId"];

            return Guid.Parse(value);
        }

        /// <summary>
        /// Saves a posted settings row of the questionnaire (its Id is the questionnaire's).
        /// </summary>
        private async Task<IActionResult> ViewSettings_SaveSettings<T>(Controller controller, T settings) where T : class
        {
            _context.Update(settings);
            await _context.SaveChangesAsync();
            return controller.Ok();
        }

        private static void AddJsonBody(HttpRequestMessage request, string json)
        {
            request.Content = new StringContent(json, Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Sends the request and reads the JSON answer as T; an error status gives no data.
        /// </summary>
        private static async Task<ApiResult<T>> SendAndRead<T>(HttpClient http, HttpRequestMessage request)
        {
            using var response = await http.SendAsync(request);
            var body = await response.Content.ReadAsStringAsync();

            return new ApiResult<T>
            {
                IsSuccess = response.IsSuccessStatusCode,
                Data = response.IsSuccessStatusCode && !string.IsNullOrEmpty(body) ? JsonConvert.DeserializeObject<T>(body, _serializerSettings) : default
            };
        }

        private void WriteAuditLog(AuditLogEntityTypeEnum entityType, string entityId, AuditLogActionTypeEnum actionType, string source, string operation, string description, string changes)
        {
            Log.Information("Audit {EntityType} {EntityId} {ActionType} by {User} in {Source}/{Operation}: {Description} {Changes}",
                entityType, entityId, actionType, User?.Identity?.Name, source, operation, description, changes);
        }
    }
}
