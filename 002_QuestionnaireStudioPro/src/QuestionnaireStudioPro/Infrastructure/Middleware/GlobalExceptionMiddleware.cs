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
			await _next(context);
		}
		catch (Exception arg)
		{
			Serilog.Log.Error(arg, arg.Message);
			context.Response.Redirect("/Error/GlobalErrorHandler");
		}
	}
}
