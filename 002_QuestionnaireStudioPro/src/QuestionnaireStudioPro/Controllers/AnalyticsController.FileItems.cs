/*
 * Returns every analytics group as JSON, ordered by name. Each group carries its id, name,
 * description and URL name, plus nested lists of its reports (with their enabled flag) and its
 * folders. The rows are read without change tracking and shaped into anonymous objects with
 * camel-case property names. Nothing filters by the calling user, and the target parameter is not
 * read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using EnyimMemcachedCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Npgsql;
using QuestionnaireStudioPro.Models.AnaliyticsViewModels;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using QuestionnaireStudioPro.Services.Scheduling;
using Quartz;
using Microsoft.Extensions.Options;
using System.IO;
using Microsoft.Extensions.Primitives;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsController : Controller
    {
        [Authorize]
        [HttpGet("/api/admin/new-bi/all-reports")]
        public async Task<IActionResult> GetAllReports(string target)
        {
           
            
            // Because the query ends in a Select projection, EF Core loads what the projection
            // names, and the two Include calls add nothing beyond that. An empty group still
            // appears, with empty reports and folders arrays.
            var questionnaire = await _context.AnalyticsGroups.AsNoTracking()
                .Include(r => r.Reports)
                .Include(f => f.Folders)
                .OrderBy(q => q.Name)
                .Select(r => new
                {
                    id = r.Id,
                    name = r.Name,
                    description = r.Description,
                    nameUrl = r.NameUrl,
                    reports = r.Reports.Select(z => new
                    {
                        reportId = z.Id,
                        reportName = z.Name,
                        reportDescription = z.Description,
                        enabled = z.Enabled,
                    }),
                    folders = r.Folders.Select(x => new
                    {
                        folderId = x.Id,
                        folderName = x.Name,
                        folderDescription = x.Description
                    })
                })
                .ToListAsync();

            // The list is serialized as a JSON array; an empty table gives [].
            return Json(questionnaire);
        }
    }
}
