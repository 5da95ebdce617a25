/*
 * Builds a flat JSON list of the folders and reports the current caller may see, each with a
 * ParentId so the tree can be rebuilt from it. The caller's rights are its direct grants, or those
 * of the PublicAccessors role when UserId is empty, plus the grants to its roles. The object ids
 * in those rights select the folders. The folders of granted reports and all their ancestors are
 * added. Reports in kept folders, plus directly granted reports, get their flags from
 * AccessRightsController.GetAccessRights. Reports and folders are projected into one shape,
 * merged, optionally filtered by name and sorted by name.
 */
#nullable disable
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsBasicController : Controller
    {
        /// <summary>
        /// Callers that are not signed in can reach this action, and an empty UserId switches to
        /// the public role's rights; any exception is logged and the action returns null instead of
        /// a list.
        /// </summary>
        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public JsonResult GetFoldersAndReportsByUser(string filter = null)
        {
            try
            {
                Guid loggedInUserId = UserId;

                // Whole tables are loaded into memory, and all later filtering, joins and name
                // lookups run against these lists.
                var users = _context.Users.AsNoTracking().ToList();

                var accessRights = _context.AccessRights.AsNoTracking().ToList();
                var reports = _context.Reports.AsNoTracking().ToList();

                // Get user accessRights based on groups
                List<AccessRight> accessRightsByGroup;
                if (loggedInUserId != Guid.Empty)
                {
                    // A signed-in caller starts from the rights granted to its own user id.
                    accessRightsByGroup = accessRights.Where(x => x.UserId == loggedInUserId).ToList();
                }
                else
                {
                    // Role ids are text while AccessRight.RoleId is converted with ToString, so
                    // the match is a string comparison; if no PublicAccessors role exists, roleId
                    // is null and no right matches.
                    var roleId = _context.Roles.AsNoTracking().FirstOrDefault(x => x.Name == "PublicAccessors")?.Id;
                    accessRightsByGroup = accessRights.Where(x => x.RoleId.ToString() == roleId).ToList();
                }

                // Get UserRoles
                var userRoles = _context.UserRoles.Where(x => x.UserId == UserId.ToString()).Select(x => x.RoleId).ToList();
                // Role ids are compared as text here too; the rights of each role the caller holds
                // are appended to the list above, so one ObjectId can occur several times.
                var accessRightsByRole = accessRights.Where(x => userRoles.Contains(x.RoleId.ToString())).ToList();

                accessRightsByGroup.AddRange(accessRightsByRole);

                // Explicit Access Rights
                var explicitAccessRightOfReport = accessRightsByGroup.Select(x => x.ObjectId).ToList();

                // Include all Ancestors Folder ids of the those reports . If we had given access rights of a report then we need to show also all of their ancestors folders.
                List<Guid> folderIdsOfExplicitReportAccessRights = reports.Where(x => explicitAccessRightOfReport.Contains(x.Id)).Select(x => x.FolderId).ToList();
                // Maps each folder id to its parent id; a parent of Guid.Empty marks a root
                // folder.
                var folderParents = _context.Folders.AsNoTracking().ToDictionary(x => x.Id, x => x.ParentId);
                // The list grows while it is walked and Count is re-read on each pass, so every
                // added parent is visited in turn and the walk climbs to the root. For example, a
                // report in C, with C under B and B under A (a root), turns [C] into [C, B] and
                // then [C, B, A]. The Contains check keeps a folder from being added twice.
                for (int i = 0; i < folderIdsOfExplicitReportAccessRights.Count; i++)
                {
                    if (folderParents.TryGetValue(folderIdsOfExplicitReportAccessRights[i], out var parentFolderId)
                        && parentFolderId != Guid.Empty && !folderIdsOfExplicitReportAccessRights.Contains(parentFolderId))
                    {
                        folderIdsOfExplicitReportAccessRights.Add(parentFolderId);
                    }
                }
                // A folder is kept when it is granted directly or when it holds a granted report,
                // together with all its ancestors. The inner joins drop any
                // folder whose UserId has no matching user.
                var folders = _context.Folders.ToList()
                                // Filter out Folders without access
                                .Where(x => explicitAccessRightOfReport.Contains(x.Id) || folderIdsOfExplicitReportAccessRights.Contains(x.Id))
                                .Join(users, x1 => x1.UserId.ToString(), u1 => u1.Id, (x1, u1) => new { F = x1, LU = u1 })
                                .Join(users, x => x.F.UserId.ToString(), u => u.Id, (x, u) => new
                                {
                                    x.F.Id,
                                    x.F.Name,
                                    x.F.Description,
                                    x.F.CreationDate,
                                    x.F.UpdateDate,
                                    x.F.UserId,
                                    ParentId = x.F.ParentId == Guid.Empty ? null : x.F.ParentId.ToString(),
                                    x.F.HierarchicalType,
                                    CreationUserName = x.LU.DisplayName,
                                    CreationUserId = x.LU.Id,
                                    UpdateUserName = users.FirstOrDefault(m => m.Id == x.F.LastModifiedByUserId.ToString())?.DisplayName,
                                    x.F.NameUrl,
                                    x.F.CanRead,
                                    x.F.CanUpdate,
                                    x.F.CanDelete,
                                    ViewsCount = 0
                                })
                                .ToList();

                // Collects reports that pass the per-report rights check; the two passes below can
                // add the same Report object twice.
                List<Report> finalReportList = new List<Report>();

                foreach (var folder in folders)
                {
                    // Every report filed directly in a kept folder is a candidate, even if it was
                    // never granted itself.
                    var reportsInFolder = reports.Where(x => x.FolderId == folder.Id).ToList();

                    foreach (var report in reportsInFolder)
                    {
                        // This queries _context.AccessRights for each report. A null result leaves
                        // the report out; otherwise each flag becomes true when any returned right
                        // has it, written onto the loaded Report object.
                        var reportAccessRights = AccessRightsController.GetAccessRights(_context.AccessRights, report.Id, loggedInUserId);
                        if (reportAccessRights != null)
                        {
                            report.CanRead = reportAccessRights.Any(x => x.CanRead);
                            report.CanUpdate = reportAccessRights.Any(x => x.CanUpdate);
                            report.CanDelete = reportAccessRights.Any(x => x.CanDelete);

                            finalReportList.Add(report);
                        }
                    }
                }

                // Runs the same check for reports whose own id was granted, whether or not their
                // folder survived the joins above.
                foreach (var report in reports.Where(x => explicitAccessRightOfReport.Contains(x.Id)).ToList())
                {
                    var reportAccessRights = AccessRightsController.GetAccessRights(_context.AccessRights, report.Id, loggedInUserId);

                    if (reportAccessRights != null)
                    {
                        report.CanRead = reportAccessRights.Any(x => x.CanRead);
                        report.CanUpdate = reportAccessRights.Any(x => x.CanUpdate);
                        report.CanDelete = reportAccessRights.Any(x => x.CanDelete);

                        finalReportList.Add(report);
                    }
                }

                // Both joins use the same key, so each report is paired with the user in its
                // UserId, and reports with no matching user are dropped. ParentId is the folder id
                // as text, or null for Guid.Empty.
                var reportsList = finalReportList
                    .Join(users, x1 => x1.UserId.ToString(), u1 => u1.Id, (x1, u1) => new { F = x1, LU = u1 })
                    .Join(users, x => x.F.UserId.ToString(), u => u.Id,
                        (x, u) => new
                        {
                            x.F.Id,
                            x.F.Name,
                            x.F.Description,
                            x.F.CreationDate,
                            x.F.UpdateDate,
                            x.F.UserId,
                            ParentId = x.F.FolderId == Guid.Empty ? null : x.F.FolderId.ToString(),
                            x.F.HierarchicalType,
                            CreationUserName = x.LU.DisplayName,
                            CreationUserId = x.LU.Id,
                            UpdateUserName = users.FirstOrDefault(m => m.Id == x.F.LastModifiedByUserId.ToString())?.DisplayName,
                            x.F.NameUrl,
                            x.F.CanRead,
                            x.F.CanUpdate,
                            x.F.CanDelete,
                            x.F.ViewsCount,
                            x.F.Summary,
                            x.F.FilteringData
                        }
                    )
                    .ToList();

                // Folders get exactly the same property names, types and order as reportsList,
                // which makes both the same anonymous type so AddRange can merge them; Summary and
                // FilteringData are null and ViewsCount stays 0.
                var foldersAndReports = folders
                    .Join(users, x1 => x1.UserId.ToString(), u1 => u1.Id, (x1, u1) => new { F = x1, LU = u1 })
                    .Join(users, x => x.F.UserId.ToString(), u => u.Id,
                        (x, u) => new
                        {
                            x.F.Id,
                            x.F.Name,
                            x.F.Description,
                            x.F.CreationDate,
                            x.F.UpdateDate,
                            x.F.UserId,
                            x.F.ParentId,
                            x.F.HierarchicalType,
                            CreationUserName = x.LU.DisplayName,
                            CreationUserId = x.LU.Id,
                            UpdateUserName = x.F.UpdateUserName,
                            x.F.NameUrl,
                            x.F.CanRead,
                            x.F.CanUpdate,
                            x.F.CanDelete,
                            x.F.ViewsCount,
                            Summary = (string)null,
                            FilteringData = (string)null
                        }
                    )
                    .ToList();

                reportsList.AddRange(foldersAndReports);
                // Anonymous types compare by all their property values, so a report added by both
                // passes, having identical values, collapses into one entry.
                var allItems = reportsList.Distinct().ToList();

                if (!string.IsNullOrEmpty(filter))
                {
                    // Trailing and leading spaces are dropped; for example " sales " matches a
                    // report named "Q1 Sales", because the match is a case-insensitive substring
                    // search over the name after RemoveMyDiacritics.
                    filter = filter.Trim();
                    var filteredResults = allItems.Where(s => s.Name != null &&
                            s.Name.RemoveMyDiacritics().IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
                    // Only the direct parent folder of each match is added, found by comparing the
                    // match's ParentId text with the folder id; higher ancestors are not added.
                    var parentFolderOfResults = foldersAndReports.Where(x => filteredResults.Any(r => r.ParentId == x.Id.ToString()));
                    filteredResults.AddRange(parentFolderOfResults);
                    allItems = filteredResults;
                }

                // Sorting uses the default string comparer on Name, so items with a null name come
                // first.
                var orderedResults = allItems.OrderBy(x => x.Name).ToList();

                return new JsonResult(orderedResults);
            }
            catch (Exception exception)
            {
                Log.Error(exception, exception.Message);
                return null;
            }
        }
    }
}
