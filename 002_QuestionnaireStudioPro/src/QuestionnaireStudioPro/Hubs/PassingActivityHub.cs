using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;

using Zenmeza.QuestionnaireStudioPro.Models;

using QuestionnaireStudioPro.Services;

namespace QuestionnaireStudioPro.Hubs;
/// <summary>
/// Define the Hub class PassingActivityHub
/// </summary>
public class PassingActivityHub: Hub
{
	private readonly IMemoryCache _memoryCache;
	private readonly UserManager<ApplicationUser> _userManager;
	private readonly IConfiguration _configuration;
	private readonly LastPassingActivityService _lastPassingActivityService;

	/// <summary>
	/// The constructor of the class PassingActivityHub
	/// </summary>
	/// <param name="memoryCache">
	/// To caching objects in memory
	/// </param>>
	/// <param name="userManager">
	/// An API for managing user objects in a persistence store
	/// </param>>
	/// <param name="lastPassingActivityService">
	/// A service to update the last passing activity
	/// </param>>
	public PassingActivityHub(
		IMemoryCache memoryCache,
		UserManager<ApplicationUser> userManager,
		IConfiguration configuration,
		LastPassingActivityService lastPassingActivityService
	)
	{
		_memoryCache = memoryCache;
		_userManager = userManager;

		_lastPassingActivityService = lastPassingActivityService;

		//Get user setting settings from cache
		if (!_memoryCache.TryGetValue("ApplicationConfiguration", out _configuration))
		{
			_configuration = configuration;
			_memoryCache.Set("ApplicationConfiguration", _configuration, new MemoryCacheEntryOptions()
				.SetAbsoluteExpiration(TimeSpan.FromHours(1))
			);
		}
	}

	/// <summary>
	/// OnConnectedAsync overridden to pre-process a hub connection [Socked API provides by .NET]
	/// </summary>
	public override Task OnConnectedAsync()
	{
		return base.OnConnectedAsync();
	}

	/// <summary>
	/// OnDisconnectedAsync overridden to post-process a hub connection by exception if it occurs [Socked API provides by .NET]
	/// </summary>
	/// <param name="exception">if the connection ended due to an exception, the exception that terminated the connection; otherwise, null.</param>
	public override Task OnDisconnectedAsync(Exception exception)
	{
		return base.OnDisconnectedAsync(exception);
	}

	/// <summary>
	/// Update the last passing activity time of the respondent
	/// </summary>
	/// <param name="respondentId">Respondent ID</param>
	public async Task UpdateActivity(string respondentId)
	{
		// int.Parse throws on a null, non-numeric or out-of-range id, so the invocation fails
		// before the service is called.
		await _lastPassingActivityService.UpdateActivityAsync(int.Parse(respondentId));
	}

	/// <summary>
	/// Check the passing activity of the respondent and notify the clients
	/// </summary>
	/// <param name="respondentId">Respondent ID</param>
	public async Task CheckActivity(string respondentId)
	{
		// Passing Clients lets the service send notifications to connected clients.
		await _lastPassingActivityService.CheckActivityAsync(int.Parse(respondentId), Clients);
	}
}
