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
        [HttpGet("/api/new-bi/fileitems")]
        public async Task<JsonResult> GetFileManagerItems(string target, [FromQuery] string path, [FromQuery] string parentId, [FromQuery] string questionnaireId)
        {
            var user = await userManager.GetUserAsync(HttpContext.User);

            if (string.IsNullOrEmpty(questionnaireId))
            {
                var sharedReports = await GetSharedReports(user, parentId, questionnaireId);
                return Json(sharedReports);
            }

            var folders = _context.Folders.Where(x => x.QuestionnaireId == Guid.Parse(questionnaireId)).ToList().Where(x => x.ParentId == Guid.Parse(parentId)).Select(f => f.ToFileManagerItem(user.Id, stringLocalizer, true)).ToList();
            foreach (var folder in folders)
            {
                var children = _context.Folders.Where(f => f.ParentId == Guid.Parse(folder.Id)).ToList();
                folder.HasChildren = children.Any();
            }
            var reports = _context.Reports.Where(x => x.QuestionnaireId == Guid.Parse(questionnaireId)).ToList().Where(x => x.ParentId == Guid.Parse(parentId)).Select(r => r.ToFileManagerItem(null, null)).ToList();

            foreach (var report in reports)
            {
                report.IsShared = report.RightsList.Any(x => x.user == UserId.ToString());
            }


            var result = new List<FileManagerItem>();
            result.AddRange(folders);
            result.AddRange(reports);
            return Json(result);
        }
        [Authorize]
        [HttpGet("/api/admin/new-bi/all-reports")]
        public async Task<IActionResult> GetAllReports(string target)
        {
           
            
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

            return Json(questionnaire);
        }
    }
}
