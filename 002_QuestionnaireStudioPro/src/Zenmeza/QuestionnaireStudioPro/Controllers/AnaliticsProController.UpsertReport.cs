/*
 * Saves a report posted from the analytics page and returns it as JSON. UpsertReport strips
 * escaped quotes from FilterParameters, then inserts the report when its Id is the default Guid
 * and updates it otherwise, both through ReportController. Any result whose Name is not
 * "SuccessfullUpsert" counts as a failure. When the saved report sits in a folder and the user is
 * an author of that folder's questionnaire, it fills the department name, sets access rights and
 * saves. Dates are marked Local before the report is returned, and any exception becomes a 500
 * with a localized message.
 */
#pragma warning disable CS8618
using System.Data;
using System.Security.Claims;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Authorization;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Localization;
using Serilog;
using Microsoft.AspNetCore.Http.HttpResults;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Http;
using System.Text.Json;
using System.Reflection.Metadata;
using QuestionnaireStudioPro.Services;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AnaliticsProController : Controller
    {
        /// <summary>
        /// Inserts or updates a report.
        /// </summary>
        [Authorize]
        [ValidateAntiForgeryToken]
        public async Task<JsonResult> UpsertReport(Report entity)
        {
            try
            {
                if (entity.FilterParameters != null) {
                // A value ending .000Z\" first keeps its closing quote as .000Z", then every
                // remaining \" is removed, so {\"a\":\"x.000Z\"} becomes {a:x.000Z"}.
                entity.FilterParameters = entity.FilterParameters.ToString().Replace(".000Z\\\"",".000Z\"").Replace("\\\"","");
                }
                var ret = new Report();
                // if new item then insert, otherwise update
                if (entity.Id == default(Guid))
                {
                     ret = ReportController.InsertQuestionnaireReport(_context, entity, UserId);
                }
                else
                {
                    ret = ReportController.UpdateQuestionnaireReport(_context, entity, UserId);
                }

                // The insert and update helpers report success through the returned report's Name,
                // not through an exception.
                if (ret.Name != "SuccessfullUpsert")
                {
                    this.Response.StatusCode = 500;
                    return Json(new { success = false, message= localizer["FolderExistsMessage"]?.ToString()});

                }
                // set access rights based on folder id (if exists)
                Folder folder = null;
                if(ret.FolderId != null)
                    folder = _context.Folders.Where(f => f.Id == (Guid)ret.FolderId).First();
                
                if (folder != null  && IsQuestionnaireAuthor(folder.QuestionnaireId,UserId))
                {
                    if(folder.DepartmentId != null)
                        ret.DepartmentName = _context.Set<Department>().Where(d => d.Id == folder.DepartmentId)?.First().Name;

                    ret = AccessRightsController.SetAccessRights(_context.AccessRights, ret, UserId);

                    // Only this branch saves here; for a report with no folder, or a user who is
                    // not an author, this method writes nothing itself.
                    _context.SaveChanges();
                    Log.Information($"Profiler function: Profiler -> with name: {ret.Name}, created by {UserName}");
                }


                // SpecifyKind changes only the Kind flag, not the clock value, so the JSON carries
                // the stored time tagged as local.
                ret.CreationDate = DateTime.SpecifyKind(ret.CreationDate, DateTimeKind.Local);
                ret.UpdateDate = DateTime.SpecifyKind(ret.UpdateDate, DateTimeKind.Local);
                return Json(new { success = true, data = ret});
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                this.Response.StatusCode = 500;
                return Json(new { success = false, message = localizer["SaveProfilerErrorMessage"]?.ToString() });
            }

        }
    }
}
