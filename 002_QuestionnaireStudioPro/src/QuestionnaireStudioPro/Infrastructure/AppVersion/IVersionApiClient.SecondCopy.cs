using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Infrastructure.AppVersion
{
    /// <summary>
    /// Defines the <see cref="IVersionApiClient" />
    /// </summary>
    public interface IVersionApiClient
    {
        /// <summary>
        /// The GetVersion
        /// </summary>
        /// <param name="url">The url<see cref="string"/></param>
        /// <returns>The <see cref="Task{string}"/></returns>
        Task<string> GetVersion(string url);
    }
}
