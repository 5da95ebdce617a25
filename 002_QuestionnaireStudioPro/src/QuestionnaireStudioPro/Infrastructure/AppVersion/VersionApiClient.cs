namespace QuestionnaireStudioPro.Infrastructure.AppVersion;

public class VersionApiClient: IVersionApiClient
{
	private readonly HttpClient httpClient;

	public VersionApiClient(HttpClient httpClient)
	{
		this.httpClient = httpClient;
	}


	/// <summary>
	/// Retrieve the actual version file from the remote server.
	/// </summary>
	/// <param name="url">Version API url</param>
	public async Task<string> GetVersion(string url)
	{
		var response = await httpClient.GetAsync(url);
		// Throws HttpRequestException on a non-success status, so an error body is never returned
		// as a version.
		response.EnsureSuccessStatusCode();

		var resultJson = await response.Content.ReadAsStringAsync();
		// Removes only CRLF pairs; for example, "1.2.3\r\n" becomes "1.2.3". A lone "\n" stays.
		resultJson = resultJson.Replace("\r\n", "");

		return resultJson;
	}
}
