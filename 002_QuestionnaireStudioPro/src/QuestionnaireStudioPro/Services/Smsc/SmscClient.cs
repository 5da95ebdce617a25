/*
 * Asks the SMSC service to wait for a call from a given phone number and returns its parsed JSON
 * reply. The login and password come from application settings, and the request address comes from
 * the WaitCallUrl template in SmscOptions, resolved against Host.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Services.AppSettings;
using System.Text;

namespace QuestionnaireStudioPro.Services.Smsc
{
    public class SmscClient : HttpClientBase
    {
        private readonly SmscOptions _smscOptions;
        private readonly AppSettingsService _appSettingsService;

        public SmscClient(HttpClient client, IOptions<SmscOptions> smscOptions, ApplicationDbContext applicationDbContext, IMemoryCache memoryCache) : base(client)
        {
            _smscOptions = smscOptions.Value;
            // Settings are read through the same database context and memory cache that this
            // client receives.
            _appSettingsService = new(applicationDbContext, memoryCache);

            // Set once here, so WaitCallUrl may be a path relative to Host.
            _httpClient.BaseAddress = new Uri(smscOptions.Value.Host);
        }

        public async Task<WaitCallbackResponse> WaitCallback(string phoneNumber)
        {
            var login = _appSettingsService.TryGetApplicationSetting("smscLogin").SettingValue;
            var password = _appSettingsService.TryGetApplicationSetting("smscPassword").SettingValue;

            // Values are escaped, so a "+" of the phone number or a reserved character in the
            // login or password reaches the service as written.
            var url = _smscOptions.WaitCallUrl.Replace("{{login}}", Uri.EscapeDataString(login)).Replace("{{password}}", Uri.EscapeDataString(password)).Replace("{{phoneNumber}}", Uri.EscapeDataString(phoneNumber));

            var response = await GetAsync(url);

            // The bytes are decoded as UTF-8, whatever charset the response declares.
            var responseBody = await response.Content.ReadAsByteArrayAsync();

            return JsonConvert.DeserializeObject<WaitCallbackResponse>(Encoding.UTF8.GetString(responseBody));
        }
    }
}
