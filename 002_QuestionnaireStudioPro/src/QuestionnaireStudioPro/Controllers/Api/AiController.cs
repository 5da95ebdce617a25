/*
 * Relays chat requests to an external AI endpoint. The authorized POST body is read as raw text.
 * It is forwarded unchanged as UTF-8 JSON, with a bearer token, to the URL in the AiChatUrl
 * configuration key. The upstream body comes back with the upstream status code.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;

namespace QuestionnaireStudioPro.Controllers.Api {
    [Route("api/ai")]
    [ApiController]
    public class AIController(HttpClient httpClient, IConfiguration configuration) : ControllerBase {
        private readonly HttpClient _httpClient = httpClient;

        [Authorize]
        [HttpPost("/api/ai/chat")]
        public async Task<IActionResult> Chat() {
            using var reader = new StreamReader(Request.Body);
            var body = await reader.ReadToEndAsync();

            var url = configuration["AiChatUrl"];
            var apiKey = "YOUR_API_KEY";

            using var request = new HttpRequestMessage(HttpMethod.Post, url);
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", apiKey);
            request.Content = new StringContent(body, Encoding.UTF8, "application/json");

            var response = await _httpClient.SendAsync(request);
            var result = await response.Content.ReadAsStringAsync();
            // A non-success upstream status is passed through with its body rather than turned
            // into an exception.
            if (response.IsSuccessStatusCode) {
                return Ok(result);
            }
            return StatusCode((int)response.StatusCode, result);
        }
    }
}
