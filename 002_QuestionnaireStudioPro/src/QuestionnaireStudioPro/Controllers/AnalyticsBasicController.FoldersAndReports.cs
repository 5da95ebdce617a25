/*
 * Returns one JSON list that mixes the folders and reports of a questionnaire visible to the
 * current user. Folders come from FolderController.GetFolders, and each folder's reports come from
 * ReportController.GetReports. Each report's read, update and delete flags are then set from the
 * user's role or grouped access rights. Both kinds are projected to the same flat shape so a
 * client can rebuild the tree from ParentFolderId.
 */
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System;
using System.ComponentModel.DataAnnotations;
namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsBasicController : Controller
    {
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public JsonResult GetFoldersAndReports(Guid questionnaireId)
        {
            try
            {
                var userId = UserId;
                // The role is read once here and decides, for every report below, whether access
                // rights are looked up or simply granted.
                bool isAdmin = User.IsInRole("Admin");
                string enableQueryRecording = Request.Query[nameof(enableQueryRecording)].FirstOrDefault();
                // An empty ParentId becomes null in the output, so top-level folders carry no
                // parent id rather than an all-zero Guid string.
                var foldersDto = FolderController.GetFolders(_context.Folders, userId, questionnaireId).Select(x => new
                {
                    x.Id,
                    x.Name,
                    x.Description,
                    x.CreationDate,
                    x.UpdateDate,
                    x.UserId,
                    ParentFolderId = (x.ParentId == Guid.Empty) ? null : x.ParentId.ToString(),
                    x.HierarchicalType,
                    x.LastModifiedByUserName,
                    x.LastModifiedByUserId,
                    x.UserName,
                    x.CanRead,
                    x.CanUpdate,
                    x.CanDelete,
                    x.ViewsCount
                }).ToList();
                List<Report> reports = new List<Report>();
                foreach (var item in foldersDto)
                {
                    // Reports are loaded per folder, so only reports in a folder returned above
                    // appear in the result.
                    var folderReports = ReportController.GetReports(_context.Reports, userId, questionnaireId, item.Id).ToList();
                    if (isAdmin)
                    {
                        // The chained assignment sets all three flags to true for every report in
                        // the folder.
                        folderReports.ForEach(x => x.CanUpdate = x.CanDelete = x.CanRead = true);
                    }
                    else
                    {
                        for (int i = 0; i < folderReports.Count; i++)
                        {
                            // When no grouped rights are found, the report keeps the flags that
                            // GetReports returned.
                            var grp = AccessRightsController.GetGrouppedAccessRights(_context.AccessRights, folderReports[i].Id, userId);
                            if (grp != null)
                            {
                                folderReports[i].CanRead = grp.CanRead;
                                folderReports[i].CanUpdate = grp.CanUpdate;
                                folderReports[i].CanDelete = grp.CanDelete;
                            }
                        }
                    }
                    reports.AddRange(folderReports);
                }

                // This projection must keep the folder projection's property names, types and
                // order exactly, or the two anonymous types differ and Concat below will not
                // compile.
                var reportsDto = reports.Select(x => new
                {
                    x.Id,
                    x.Name,
                    x.Description,
                    x.CreationDate,
                    x.UpdateDate,
                    x.UserId,
                    ParentFolderId = (x.FolderId.ToString() == Guid.Empty.ToString()) ? null : x.FolderId.ToString(),
                    x.HierarchicalType,
                    x.LastModifiedByUserName,
                    x.LastModifiedByUserId,
                    x.UserName,
                    x.CanRead,
                    x.CanUpdate,
                    x.CanDelete,
                    x.ViewsCount
                }).ToList();

                // Reports come first in the list and folders follow.
                var foldersReports = reportsDto.Concat(foldersDto);
                return new JsonResult(foldersReports);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // The client gets a null result, not an error status, and the error is only
                // logged.
                return null;
            }
        }
    }
}
