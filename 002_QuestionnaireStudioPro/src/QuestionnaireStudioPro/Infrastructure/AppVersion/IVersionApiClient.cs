namespace QuestionnaireStudioPro.Infrastructure.AppVersion;

/// <summary>
/// Kept abstract so VersionManager can be given another client.
/// </summary>
public interface IVersionApiClient
{
	/// <summary>
	/// Retrieve the actual version file from the remote server.
	/// </summary>
	/// <param name="url">Version API url</param>
	Task<string> GetVersion(string url);
}
