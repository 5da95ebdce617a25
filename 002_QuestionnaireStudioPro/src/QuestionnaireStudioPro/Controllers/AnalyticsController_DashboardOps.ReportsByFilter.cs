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
            // A null filter returns a failure object, while an empty string matches every report.
            if (filter != null)
            {
                var users = _context.Users.AsNoTracking();
                var reports = _context.Reports.AsNoTracking().Where(r => r.UserId == UserId).ToList();
                var folders = _context.Folders.AsNoTracking().Where(f => f.UserId == UserId && f.QuestionnaireId == questionnaireId).Select(s => s.Id).ToList();
                // Filtering runs in memory over all of the user's reports, matching names
                // case-insensitively and keeping only those in this questionnaire's folders.
                List<FileManagerItem> items = reports.Where(r => r.Name.ToLower().Contains(filter.ToLower()) && folders.Contains(r.FolderId)).Select(r => new FileManagerItem()
                {
                    Id = r.Id.ToString(),
                    TypeOfSource = TypeOfSource.Report,
                    Name = r.Name,
                    CreationDate = r.CreationDate.ToString("yyyy-MM-dd HH:mm:ss"),
                    UpdateDate = r.UpdateDate.ToString("yyyy-MM-dd HH:mm:ss"),
                    IsFolder = false,
                    UserId = r.UserId,
                    UserName = users.FirstOrDefault(u => u.Id == r.UserId.ToString())?.UserName
                }).ToList();

                return new JsonResult(items);
            }
            else
            {
                return Json(new { success = false });
            }
        }
    }
}
