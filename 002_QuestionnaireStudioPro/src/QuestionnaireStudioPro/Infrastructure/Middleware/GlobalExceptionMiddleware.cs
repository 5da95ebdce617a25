/*
 * Wraps every later step of the request pipeline in a try/catch. Any exception thrown downstream
 * is logged through Serilog and answered with a redirect to the error handler route, instead of
 * propagating further.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Threading.Tasks;
namespace QuestionnaireStudioPro.Infrastructure.Middleware;

public class GlobalExceptionMiddleware
{
	private readonly RequestDelegate _next;

	public GlobalExceptionMiddleware(RequestDelegate next)
	{
		_next = next;
	}

	public async Task InvokeAsync(HttpContext context)
	{
		try
		{
			// Only exceptions raised while awaiting the rest of the pipeline are caught here, so
			// this middleware must be registered early to cover most requests.
			await _next(context);
		}
		catch (Exception ex)
		{
			Serilog.Log.Error(ex, ex.Message);
			context.Response.Redirect("/Error/GlobalErrorHandler");
		}
	}
}
