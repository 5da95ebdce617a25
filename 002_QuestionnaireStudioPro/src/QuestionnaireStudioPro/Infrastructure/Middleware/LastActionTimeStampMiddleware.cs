/*
 * Records, in the shared memory cache, the local time of each user's latest request, keyed by user
 * name, before passing the request on unchanged.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Threading.Tasks;
namespace QuestionnaireStudioPro.Infrastructure.Middleware;

public class LastActionTimeStampMiddleware
{
	private readonly IMemoryCache _memoryCache;

	private readonly RequestDelegate _next;

	public LastActionTimeStampMiddleware(IMemoryCache memoryCache, RequestDelegate next)
	{
		_memoryCache = memoryCache;
		_next = next;
	}

	public async Task InvokeAsync(HttpContext context)
	{
		// A null name concatenates as empty, so every request without a name shares the bare
		// "_LastActionTimeStamp" key.
		string key = context.User.Identity.Name + "_LastActionTimeStamp";
		_ = _memoryCache.TryGetValue<DateTime>(key, out var _);
		// The entry is overwritten on every request, so it always holds the start time of the
		// newest one.
		_memoryCache.Set(key, DateTime.Now);
		await _next(context);
	}
}
