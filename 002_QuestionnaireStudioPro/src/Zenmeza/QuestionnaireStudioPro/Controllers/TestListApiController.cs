/*
 * Serves a public GET endpoint that lists questionnaires of a requested type, optionally narrowed
 * by a text fragment. The controller builds its own ApplicationDbContext through the factory
 * instead of receiving one by injection.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
	public class TestListApiController : Controller
	{
		private ApplicationDbContext _context;
		public TestListApiController(IApplicationLifetime appLifetime, IMemoryCache mem)
		{
			try
			{
				_context = new ApplicationDbContextFactory().CreateDbContext(null);
			}
			catch (OutOfMemoryException ex)
			{
				// If the context cannot be created for lack of memory, the error is logged and the
				// host is asked to stop.
				Log.Error(ex, ex.Message);
				appLifetime.StopApplication();
			}
		}

		[HttpGet]
		[SuppresXFrameOptionFilter]
		[TypeFilter(typeof(AccessControlOriginAttribute))]
		[Route("/api/gettests")]
		public IEnumerable<Questionnaire> GetActiveTests(string type, string fragment)
		{
			// Only rows with Status 1 and exactly the requested type are loaded, and the query is
			// materialized, so fragment filtering runs in memory.
			IEnumerable<Questionnaire> list = _context.Questionnaires.Where(q => q.Status == 1 && q.Type == type).ToList();

			if (string.IsNullOrEmpty(fragment))
			{
				return list;
			}
			else{
				// Lowercasing both sides makes matching case-insensitive. For example, fragment
				// "Quiz" matches a title "Weekly quiz", and part of a Guid's text matches the Id.
				fragment = fragment.ToLower();
				return list.Where(q => q.Title.ToLower().Contains(fragment)
				|| q.Description.ToLower().Contains(fragment)
								   || q.Id.ToString().Contains(fragment)
				  ).ToList();
			}    
		}
	}
}
