/*
 * Serves a file-manager style listing of analytics folders and reports as JSON, one tree level per
 * call. A folderId containing "shared_reports" goes straight to the shared-reports lookup for the
 * signed-in user. Otherwise a parentId selects the subfolders and reports of that folder, and no
 * parentId selects the questionnaire's root folders. Each database branch maps rows into
 * FileManagerItem and resolves creator and last-editor display names from the Users set. The root
 * listing for the Guid.Empty questionnaire also gains a virtual "Shared" folder whose Path is the
 * text the first branch tests for.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Models.AnaliyticsViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsController : Controller
    {
        /// <summary>
        /// All inputs arrive as strings. The database branches parse questionnaireId with
        /// Guid.Parse, so a null or non-Guid value throws there. The shared branch passes it on
        /// unparsed, and name is used only by that branch.
        /// </summary>
        public async Task<JsonResult> GetFoldersAndReports(string questionnaireId, string parentId, string folderId, string name)
        {
            // This is a substring test on folderId, so any id containing the text qualifies. A
            // null folderId falls through to the database listing.
            if (folderId != null && folderId.Contains("shared_reports"))
            {
                var user = await userManager.GetUserAsync(User);
                // The resolved identity user, the name filter and the raw questionnaireId all go
                // to GetSharedReports, whose result is returned as-is.
                var sharedFileModelList = await GetSharedReports(user, name, questionnaireId);

                return new JsonResult(sharedFileModelList);
            }
            else
            {
                // Base folder query for the questionnaire. It is reused inside the projections to
                // compute HasDirectories and HasChildren, so those flags only count subfolders of
                // the same questionnaire.
                var foldersQuery = _context.Folders
                      .AsNoTracking()
                      .Where(folder => folder.QuestionnaireId == Guid.Parse(questionnaireId));

                var reportsQuery = _context.Reports.AsNoTracking();

                // Queried per row to turn stored user Guids into display names, by matching the
                // user's string Id against the Guid's string form.
                var users = _context.Users.AsNoTracking();

                // A parentId means one folder is being expanded: its subfolders and reports come
                // back together, with folders first.
                if (parentId != null)
                {
                    // Subfolders are not filtered by owner: every folder of the questionnaire
                    // under parentId is listed, and IsOwner records whether the controller's
                    // UserId created it.
                    var folderItems = foldersQuery
                          .Where(folder => folder.QuestionnaireId == Guid.Parse(questionnaireId)
                                    && folder.ParentId == Guid.Parse(parentId))
                          .Select(folder => new FileManagerItem
                          {
                              Id = folder.Id.ToString(),
                              Path = folder.VirtualPath,
                              Name = folder.Name,
                              Description = folder.Description,
                              NameUrl = folder.NameUrl,
                              ParentId = folder.ParentId.ToString(),
                              IsDirectory = true,
                              HasDirectories = foldersQuery.Any(x => x.ParentId == folder.Id),
                              HasChildren = foldersQuery.Any(x => x.ParentId == folder.Id),
                              UserId = folder.UserId.ToString(),
                              UserName = users.FirstOrDefault(x => x.Id == folder.UserId.ToString()).DisplayName,
                              LastModifiedByUserId = folder.LastModifiedByUserId.ToString(),
                              LastModifiedByUserName = users.FirstOrDefault(x => x.Id == folder.LastModifiedByUserId.ToString()).DisplayName,
                              Type = "folder",
                              IsOwner = UserId == folder.UserId,
                              CreationDate = folder.CreationDate,
                              Modified = folder.UpdateDate
                          }).ToList();

                    // && binds tighter than ||, so a report in parentId qualifies when the current
                    // user owns it, or for any owner when questionnaireId is not Guid.Empty's
                    // string. Reports are not filtered by questionnaire. Example: under the
                    // Guid.Empty questionnaire, another user's report in that folder is left out.
                    var reportItems = reportsQuery
                            .Where(report => report.UserId == UserId && report.FolderId == Guid.Parse(parentId)
                                            || (questionnaireId != Guid.Empty.ToString() && report.FolderId == Guid.Parse(parentId)))
                            .Select(report => new FileManagerItem
                            {
                                Id = report.Id.ToString(),
                                Path = report.VirtualPath,
                                Name = report.Name,
                                Description = report.Description,
                                NameUrl = report.NameUrl,
                                ParentId = report.ParentId.ToString(),
                                IsDirectory = false,
                                HasChildren = false,
                                UserId = report.UserId.ToString(),
                                UserName = users.FirstOrDefault(x => x.Id == report.UserId.ToString()).DisplayName,
                                LastModifiedByUserId = report.LastModifiedByUserId.ToString(),
                                LastModifiedByUserName = users.FirstOrDefault(x => x.Id == report.LastModifiedByUserId.ToString()).DisplayName,
                                LastAppliedVersion = report.LastAppliedVersion,
                                SeoTitle = report.SeoTitle,
                                SeoDescription = report.SeoDescription,
                                SeoKeywords = report.SeoKeywords,
                                FilteringData = report.FilteringData,
                                Type = "report",
                                IsOwner = UserId == report.UserId,
                                CreationDate = report.CreationDate,
                                Modified = report.UpdateDate
                            }).ToList();

                    // Reports follow folders with no further sorting, unlike the root listing.
                    folderItems.AddRange(reportItems);

                    return new JsonResult(folderItems);
                }

                // Root folders are those with ParentId Guid.Empty. The same owner-or-any rule as
                // for reports applies: for the Guid.Empty questionnaire only the current user's
                // root folders appear, and for any other questionnaire all of them do.
                var analyticsView = _context.Folders
                      .Where(folder => (folder.UserId == UserId && folder.ParentId == Guid.Empty && folder.QuestionnaireId == Guid.Parse(questionnaireId))
                                || (folder.ParentId == Guid.Empty && questionnaireId != Guid.Empty.ToString() && folder.QuestionnaireId == Guid.Parse(questionnaireId)))
                      .Select(folder => new FileManagerItem
                      {
                          Id = folder.Id.ToString(),
                          Path = folder.VirtualPath,
                          Name = folder.Name,
                          Description = folder.Description,
                          NameUrl = folder.NameUrl,
                          ParentId = folder.ParentId.ToString(),
                          QuestionnaireId = folder.QuestionnaireId.ToString(),
                          IsDirectory = true,
                          HasDirectories = foldersQuery.Any(x => x.ParentId == folder.Id),
                          HasChildren = foldersQuery.Any(x => x.ParentId == folder.Id),
                          UserId = folder.UserId.ToString(),
                          UserName = users.FirstOrDefault(x => x.Id == folder.UserId.ToString()).DisplayName,
                          LastModifiedByUserId = folder.LastModifiedByUserId.ToString(),
                          LastModifiedByUserName = users.FirstOrDefault(x => x.Id == folder.LastModifiedByUserId.ToString()).DisplayName,
                          Type = "folder",
                          CreationDate = folder.CreationDate,
                          Modified = folder.UpdateDate
                      }).ToList();

                // The virtual folder has a fixed Id and no database row, and it is added only to
                // this questionnaire's root listing. HasChildren is set to true so the folder can
                // be expanded.
                if (questionnaireId == Guid.Empty.ToString())
                {
                    analyticsView.Add(new FileManagerItem
                    {
                        Id = Guid.Parse("5f2b7c1e-0000-4000-8000-000000000001").ToString(),
                        Path = "shared_reports",
                        Name = "Shared",
                        Description = "",
                        NameUrl = "",
                        ParentId = Guid.Empty.ToString(),
                        IsShared = true,
                        IsDirectory = true,
                        UserId = UserId.ToString(),
                        LastModifiedByUserId = UserId.ToString(),
                        HasChildren = true,
                        IsVirtualFolder = true,
                        Type = "folder"
                    });
                }

                // Sorting runs in memory after ToList, so the virtual "Shared" folder is ordered
                // by name among the real ones. For example, Archive, Shared, Surveys.
                return new JsonResult(analyticsView.OrderBy(x => x.Name));
            }
        }
    }
}
