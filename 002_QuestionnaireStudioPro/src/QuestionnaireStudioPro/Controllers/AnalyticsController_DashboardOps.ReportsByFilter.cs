/*
 * Two read endpoints feed the report file manager, and both return FileManagerItem lists as JSON.
 * GetReportsByFilter searches the caller's own reports by name, limited to the caller's folders in
 * one questionnaire. GetFileManagerItems lists the folders and then the reports directly under a
 * parent in a questionnaire, marking folders that have subfolders and reports shared with the
 * caller. When no questionnaire id is given, it returns GetSharedReports instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Data;
using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Models.AnaliyticsViewModels;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsController
    {
        [Authorize]
        [HttpGet("/api/new-bi/GetReportsByFilter")]
        public JsonResult GetReportsByFilter(string filter, Guid questionnaireId)
        {
            // A null filter gives { success = false }. An empty filter passes this check and
            // matches every name, since Contains("") is true.
            if (filter != null)
            {
                var users = _context.Users.AsNoTracking();
                // All of the caller's reports are loaded into memory; the name and folder checks
                // below run on that list.
                var reports = _context.Reports.AsNoTracking().Where(r => r.UserId == UserId).ToList();
                var folders = _context.Folders.AsNoTracking().Where(f => f.UserId == UserId && f.QuestionnaireId == questionnaireId).Select(s => s.Id).ToList();
                // Matching ignores case by lowercasing both sides, so the filter "Sal" matches "Q1
                // sales". Only reports whose folder belongs to the caller in this questionnaire
                // are kept. The user name is looked up with one query per matching report,
                // comparing the string form of the report's user id.
                List<FileManagerItem> items = reports.Where(r => r.Name.ToLower().Contains(filter.ToLower()) && folders.Contains(r.FolderId)).Select(r => new FileManagerItem()
                {
                    Id = r.Id.ToString(),
                    TypeOfSource = TypeOfSource.Report,
                    Name = r.Name,
                    CreationDate = r.CreationDate,
                    UpdateDate = r.UpdateDate.ToString("yyyy-MM-dd HH:mm:ss"),
                    IsFolder = false,
                    UserId = r.UserId.ToString(),
                    UserName = users.FirstOrDefault(u => u.Id == r.UserId.ToString())?.UserName
                }).ToList();

                return new JsonResult(items);
            }
            else
            {
                return Json(new { success = false });
            }
        }

        [Authorize]
        [HttpGet("/api/new-bi/fileitems")]
        public async Task<JsonResult> GetFileManagerItems(string target, [FromQuery] string path, [FromQuery] string parentId, [FromQuery] string questionnaireId)
        {
            var user = await userManager.GetUserAsync(HttpContext.User);

            // An empty questionnaire id switches to the shared-reports listing, and parentId and
            // questionnaireId are passed on as they came.
            if (string.IsNullOrEmpty(questionnaireId))
            {
                var sharedReports = await GetSharedReports(user, parentId, questionnaireId);
                return Json(sharedReports);
            }

            // The questionnaire filter runs in the database; the parent filter runs in memory
            // after ToList. Because parentId is parsed once per folder, it must be a Guid string
            // whenever any folder matches.
            var folders = _context.Folders.Where(x => x.QuestionnaireId == Guid.Parse(questionnaireId)).ToList().Where(x => x.ParentId == Guid.Parse(parentId)).Select(f => f.ToFileManagerItem(user.Id, stringLocalizer, true)).ToList();
            foreach (var folder in folders)
            {
                // HasChildren costs one query per listed folder and counts only subfolders, not
                // reports.
                var children = _context.Folders.Where(f => f.ParentId == Guid.Parse(folder.Id)).ToList();
                folder.HasChildren = children.Any();
            }
            // Reports are shaped with ToFileManagerItem(null, null), so their items are built
            // without the user id and localizer the folders get.
            var reports = _context.Reports.Where(x => x.QuestionnaireId == Guid.Parse(questionnaireId)).ToList().Where(x => x.ParentId == Guid.Parse(parentId)).Select(r => r.ToFileManagerItem(null, null)).ToList();

            foreach (var report in reports)
            {
                // A report is marked shared when the caller's id appears as a user in its
                // RightsList.
                report.IsShared = report.RightsList.Any(x => x.user == UserId.ToString());
            }


            // Folders come before reports in the result, each group in the order its query
            // returned.
            var result = new List<FileManagerItem>();
            result.AddRange(folders);
            result.AddRange(reports);
            return Json(result);
        }
    }
}
