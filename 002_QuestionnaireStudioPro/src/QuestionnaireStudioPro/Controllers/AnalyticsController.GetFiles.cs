/*
 * Serves the analytics file manager's folder and report listing as JSON. GetFiles loads folders,
 * reports and users into memory, resolves the signed-in user, and then picks one of three
 * branches. Given a folder id, it returns that folder's subfolders and reports as FileManagerItem
 * entries sorted by name. Ownership flags are computed only when the user is found. Without a
 * folder id, it returns one virtual directory per member of the "Analyst" role.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Identity;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Npgsql;
using System.Data;
using System.Security.Cryptography;
using QuestionnaireStudioPro.Models.AnaliyticsViewModels;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsController : Controller
    {
        #region Data Source CRUD Methods

        /// <summary>
        /// Asynchronous GET action. The only await is in the branch taken when folderId is null.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> GetFiles(string folderId)
        {
            // Each of the three queries pulls its whole table with ToList before any filtering.
            // Matching on folderId happens later, in memory, so every request reads all folders
            // (of this QuestionnaireId), all reports and all users.
            var folders = _context.Folders.AsNoTracking().Where(x => x.QuestionnaireId == Guid.Empty).ToList();
            var reports = _context.Reports.AsNoTracking().ToList();
            var users = _context.Users.AsNoTracking().ToList();
            // SingleOrDefault gives null when the request's user id matches no row, for example an
            // anonymous caller. It throws if more than one row shares that id.
            var user = users.SingleOrDefault(x => x.Id == userManager.GetUserId(User));
            // This branch runs only when a folder id is given and the user is resolved, so IsOwner
            // and IsUserFolder can be compared against the user's Id and FolderRootId.
            if (folderId != null && user != null)
            {
                // Subfolders are the direct children of folderId. Deeper descendants are not
                // included.
                var files = folders.Where(e=>e.ParentId==folderId).Select(file => new FileManagerItem
                {
                    Id = file.Id,
                    Path = file.Path,
                    Name = file.Name,
                    Description = file.Description,
                    NameUrl = "",
                    ParentId = file.ParentId,
                    IsDirectory = file.IsDirectory,
                    HasDirectories = file.HasDirectories,
                    HasChildren = file.HasChildren,
                    UserId = file.UserId,
                    LastModifiedByUserId = file.LastModifiedByUserId,
                    Type = "directory",
                    IsUserFolder= file.Id == user.FolderRootId,
                    IsOwner = file.UserId == user.Id,
                    IsShared = false,
                    IsVirtualFolder = false
                }).ToList();

                // Reports in the same folder are appended after the subfolders. They carry Type
                // "reports" and ReportId, and leave Description and LastModifiedByUserId empty.
                files.AddRange(reports.Where(e => e.FolderId == folderId).Select(file => new FileManagerItem
                {
                    Id = file.Id,
                    Path = file.Path,
                    Name = file.Name,
                    Description =
                        "",
                    NameUrl =
                        file.NameUrl,
                    ParentId = file.FolderId,
                    IsDirectory = false,
                    HasChildren = false,
                    UserId = file.UserId,
                    LastModifiedByUserId =
                        "",
                    Type = "reports",
                    IsUserFolder = false,
                    IsOwner = file.UserId == user.Id,
                    IsShared = false,
                    IsVirtualFolder = false,
                    ReportId = file.ReportId
                }).ToList());

                // Sorting by Name interleaves folders and reports. For example, folder "B" and
                // report "A" come back as A, B. OrderBy is stable, so a folder and a report with
                // equal names keep the folder first.
                return Json(files.OrderBy(x => x.Name));
            }

            // Reached with a folder id but no resolved user. The listing is the same as above, but
            // IsOwner is false for every item.
            if (folderId != null)
            {
                var files = folders.Where(e => e.ParentId == folderId).Select(file => new FileManagerItem
                {
                    Id = file.Id,
                    Path = file.Path,
                    Name = file.Name,
                    Description = file.Description,
                    NameUrl = "",
                    ParentId = file.ParentId,
                    IsDirectory = file.IsDirectory,
                    HasDirectories = file.HasDirectories,
                    HasChildren = file.HasChildren,
                    UserId = file.UserId,
                    LastModifiedByUserId = file.LastModifiedByUserId,
                    Type = "directory",
                    IsUserFolder = user != null && file.Id == user.FolderRootId,
                    IsOwner = false,
                    IsShared = false,
                    IsVirtualFolder = false
                }).ToList();

                // Report entries here match the signed-in branch except that IsOwner is fixed to
                // false.
                files.AddRange(reports.Where(e => e.FolderId == folderId).Select(file => new FileManagerItem
                {
                    Id = file.Id,
                    Path = file.Path,
                    Name = file.Name,
                    Description =
                        "",
                    NameUrl =
                        file.NameUrl,
                    ParentId = file.FolderId,
                    IsDirectory = false,
                    HasChildren = false,
                    UserId = file.UserId,
                    LastModifiedByUserId =
                        "",
                    Type = "reports",
                    IsUserFolder = false,
                    IsOwner = false,
                    IsShared = false,
                    IsVirtualFolder = false,
                    ReportId = file.ReportId
                }).ToList());

                return Json(files.OrderBy(x => x.Name));
            }
            else
            {
                // Reached when folderId is null, whether or not a user was resolved. The folders
                // and reports loaded above go unused, and the top level is built from the members
                // of the "Analyst" role instead.
                var users2 = await userManager.GetUsersInRoleAsync("Analyst");
                // Each analyst becomes a virtual directory that uses the user's Id as both Id and
                // ParentId, and the UserName as both Path and Name.
                var virtualDir = users2.Select(u => new FileManagerItem 
                {
                    Id = u.Id,
                    Path = u.UserName,
                    Name = u.UserName,
                    Description = "",
                    NameUrl = "",
                    ParentId = u.Id,
                    IsDirectory = true,
                    HasDirectories = true,
                    HasChildren = true,
                    UserId = u.Id,
                    LastModifiedByUserId = u.Id,
                    Type = "directory",
                    IsUserFolder = true,
                    IsOwner = false,
                    IsShared = false,
                    IsVirtualFolder = true,
                });
                // Top-level virtual directories are returned in username order.
                return Json(virtualDir.OrderBy(x => x.Name));
            }
        }
    #endregion
    }
}
