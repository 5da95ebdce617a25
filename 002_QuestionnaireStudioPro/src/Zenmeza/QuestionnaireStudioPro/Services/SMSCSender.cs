using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Serilog;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;

namespace Zenmeza.QuestionnaireStudioPro.Services
{
    /// <summary>
    /// Sends SMS through the SMSC HTTP interface (send.php, balance.php). Login, password, sender
    /// name and the service address (row smscHost) are read from ApplicationSettings on every call;
    /// without an address the service counts as not available.
    /// </summary>
    public class SMSCSender : ISmsSender
    {
        private const int InvalidLoginOrPasswordCode = 2;

        private static readonly HttpClient _httpClient = new HttpClient();
        private readonly ApplicationDbContext _context;

        public SMSCSender(ApplicationDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Answers the SMSC reply in its fmt=1 form split at the commas: the message id and the
        /// number of messages, or "0" and the negated error code (or SERVICE_NOT_AVAILABLE when the
        /// service cannot be reached).
        /// </summary>
        public async Task<string[]> SendSmsAsync(string number, string message)
        {
            if (string.IsNullOrEmpty(GetSetting(Constants.SMSCHost)))
            {
                return new[] { "0", CFGURATION.SERVICE_NOT_AVAILABLE };
            }

            try
            {
                var url = BuildUrl("send.php") +
                          $"&phones={Uri.EscapeDataString(number ?? "")}&mes={Uri.EscapeDataString(message ?? "")}&charset=utf-8&fmt=1";
                var senderId = GetSetting(Constants.SMSCSenderId);
                if (!string.IsNullOrEmpty(senderId))
                {
                    url += $"&sender={Uri.EscapeDataString(senderId)}";
                }

                var answer = await _httpClient.GetStringAsync(url);
                return answer.Trim().Split(',');
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, ex.Message);
                return new[] { "0", CFGURATION.SERVICE_NOT_AVAILABLE };
            }
        }

        /// <summary>
        /// The balance of the account as SMSC gives it, or one of the CFGURATION values.
        /// </summary>
        public async Task<string> GetBalance()
        {
            if (string.IsNullOrEmpty(GetSetting(Constants.SMSCHost)))
            {
                return CFGURATION.SERVICE_NOT_AVAILABLE;
            }

            string answer;
            try
            {
                answer = await _httpClient.GetStringAsync(BuildUrl("balance.php") + "&fmt=3");
            }
            catch (HttpRequestException ex)
            {
                Log.Error(ex, ex.Message);
                return CFGURATION.SERVICE_NOT_AVAILABLE;
            }

            JObject result;
            try
            {
                result = JObject.Parse(answer);
            }
            catch (Newtonsoft.Json.JsonReaderException)
            {
                return CFGURATION.UNDEFINED;
            }

            if (result["error_code"] != null)
            {
                return (int)result["error_code"] == InvalidLoginOrPasswordCode
                    ? CFGURATION.INVALID_LOGIN_OR_PASSWORD
                    : CFGURATION.UNDEFINED;
            }

            return (string)result["balance"] ?? CFGURATION.UNDEFINED;
        }

        private string BuildUrl(string script)
        {
            var host = GetSetting(Constants.SMSCHost);
            return $"{host.TrimEnd('/')}/sys/{script}?login={Uri.EscapeDataString(GetSetting(Constants.SMSCLogin) ?? "")}&psw={Uri.EscapeDataString(GetSetting(Constants.SMSCPassword) ?? "")}";
        }

        private string GetSetting(string name)
        {
            return _context.ApplicationSettings.Where(s => s.SettingName == name).Select(s => s.SettingValue).FirstOrDefault();
        }
    }
}
