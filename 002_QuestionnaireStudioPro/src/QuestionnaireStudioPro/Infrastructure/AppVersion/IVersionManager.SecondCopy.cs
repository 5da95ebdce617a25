using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Infrastructure.AppVersion
{
    /// <summary>
    /// Defines the <see cref="IVersionManager" />
    /// </summary>
    public interface IVersionManager
    {
        /// <summary>
        /// The GetActualVersion
        /// </summary>
        /// <returns>The <see cref="Task{string}"/></returns>
        Task<string> GetActualVersion();
    }
}
