using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Caching.Memory;

using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Hubs;
/// <summary>
/// Define the Hub class LastUserActivityHub to update activity by user
/// </summary>
public class LastUserActivityHub: Hub
{
	private readonly IMemoryCache _memoryCache;
	private readonly UserManager<ApplicationUser> _userManager;

	/// <summary>
	/// The constructor of the class LastUserActivityHub
	/// </summary>
	/// <param name="memoryCache">
	/// To caching objects in memory
	/// </param>>
	/// <param name="userManager">
	/// An API for managing user objects in a persistence store
	/// </param>>
	public LastUserActivityHub(
		IMemoryCache memoryCache,
		UserManager<ApplicationUser> userManager
	)
	{
		_memoryCache = memoryCache;
		_userManager = userManager;
	}

	/// <summary>
	/// OnConnectedAsync overridden to pre-process a hub connection [Socked API provides by .NET]
	/// </summary>
	public override Task OnConnectedAsync()
	{
		// Only delegates to the base hub; connecting records no activity.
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
	/// Update the user activity time, i.e. set the current Now time in memory cache
	/// </summary>
	public void UpdateActivity()
	{
		// Local time, not UTC; anything reading this cache entry must compare against local time.
		var now = DateTime.Now;
		var currentUserId = Context.UserIdentifier;

		// Each call queries the user store for the connected user.
		var currentUser = _userManager.Users.FirstOrDefault(x => x.Id == currentUserId);

		_memoryCache.Set($"{currentUser}_lastactivity", now);
	}
}
