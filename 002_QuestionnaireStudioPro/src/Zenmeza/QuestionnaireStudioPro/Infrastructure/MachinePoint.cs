using Microsoft.AspNetCore.Http;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    public static class MachinePoint
    {
        /// <summary>
        /// Makes the root-relative form actions of fetched markup point at this site's host, so a
        /// form taken from another page posts back here. Text without such actions comes back as it is.
        /// </summary>
        public static string FormatAction(string content, HostString domain)
        {
            if (string.IsNullOrEmpty(content) || !domain.HasValue)
                return content;
            return content.Replace("action=\"/", $"action=\"//{domain.Value}/");
        }
    }
}
