/*
 * Declares the lookup for the application's current version string.
 */
namespace QuestionnaireStudioPro.Infrastructure.AppVersion;

public interface IVersionManager
{
	Task<string> GetActualVersion();
}
