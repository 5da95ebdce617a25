/*
 * Builds the items a file manager shows for reports that other users share with the current user.
 * GetFileManagerItems first gathers the access-right rows granted to the user directly or through
 * one of their roles, then branches on folderId. An empty GUID yields one virtual directory for
 * each user who owns an accessible report and has a folder in the given questionnaire. Any other
 * value is read as such a directory's id, and the method returns that owner's accessible reports
 * in the questionnaire's folders, sorted by name and carrying read, update and delete flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Localization;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.AspNetCore.Authorization;
using Newtonsoft.Json;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Models.AnaliyticsViewModels;
namespace QuestionnaireStudioPro.Controllers
{
	///<summary>
///	Sending analytical data to the client
///</summary>
    public partial class AnalyticsController : Controller
    {
		///<summary>
		///	Get the virtual folders of the users who share reports with the current user, or the shared reports of a folder
		///</summary>
        private async Task<List<QuestionnaireStudioPro.Models.AnaliyticsViewModels.FileManagerItem>> GetFileManagerItems(ApplicationUser currentUser, string questionnaireId, string folderId)
		{
			// Access rights store role ids rather than role names, so each name returned here is
			// mapped to an id on the next lines.
			var rolesOfCurrentUser = await userManager.GetRolesAsync(currentUser);
			var allRoles = _context.Roles.AsNoTracking();
			// Each role name is matched with FirstOrDefault, so a name with no role row
			// contributes null instead of an id.
			var roleIdsOfCurrentUser = rolesOfCurrentUser.Select(roleName => allRoles.Where(r => r.Name == roleName).Select(r => r.Id).FirstOrDefault());

			// A right counts if it names the user's own id or any of their role ids. The query
			// stays deferred, and is reused both for the object list and for the per-report
			// permission flags at the end.
			var allAccessRightsOfCurrentUser = _context.AccessRights.AsNoTracking()
				.Where(a => a.UserId == Guid.Parse(currentUser.Id) || roleIdsOfCurrentUser.Contains(a.RoleId.ToString()));
			// get unique objects that have permissions
			var allObjectsWithAccessRights = allAccessRightsOfCurrentUser.Select(a => a.ObjectId).Distinct(); // Reports, Folders, etc.

			// Only used to look up the display names of a report's owner and last editor in the
			// projection below.
			var allUsersOfCurrentTenant = _context.Users.AsNoTracking();

			// folderId must parse as a GUID, since Guid.Parse throws otherwise; the empty GUID
			// stands for the root level.
			if (Guid.Parse(folderId) == Guid.Empty)
			{
				// Get User Accounts Virtual Folders
				var UserIdsContainingObjectsFromQueryByAccess = _context.Reports.AsNoTracking()
					.Where(r => allObjectsWithAccessRights.Contains(r.Id) && r.UserId.ToString() != currentUser.Id)
						.Select(r => r.UserId.ToString());
				// This list is loaded at once. An owner who shares a report but has no folder in
				// the questionnaire gets no virtual folder.
				var UserIdsContainingObjectsInRootFolders = _context.Folders
					.Where(f => f.QuestionnaireId.ToString() == questionnaireId).Select(f => f.UserId.ToString()).ToList();

				// Each virtual folder uses the owner's user id as both its Id and ParentId. Its
				// path is a slash plus the user name, so a user named "sam" gives "/sam".
				return _context.Users
					.Where(u => UserIdsContainingObjectsFromQueryByAccess.Contains(u.Id) && UserIdsContainingObjectsInRootFolders.Contains(u.Id)).ToList()
						.Select(u => new QuestionnaireStudioPro.Models.AnaliyticsViewModels.FileManagerItem
						{
							Id = u.Id,
							Path = "/" + u.UserName,
							Name = u.UserName,
							Description = "",
							NameUrl = "",
							ParentId = u.Id,
							IsDirectory = true,
							HasDirectories = false,
							HasChildren = true,
							UserId = u.Id,
							LastModifiedByUserId = u.Id,
							Type = "directory",
							IsOwner = false,
							IsShared = true,
							IsVirtualFolder = true // special sign - not a real folder, but displayed in the FileManager
						}).ToList();
			}
			else
			{
				// Reports outside this questionnaire's folders are left out even when they are
				// shared.
				var onlyFolderIdsOfFoldersFromQueryByUrl = _context.Folders.Where(f => f.QuestionnaireId.ToString() == questionnaireId).Select(f => f.Id).ToList();
				// Here folderId holds a virtual folder's id, which is the owner's user id, so it
				// is compared with r.UserId. Each permission flag is true if any matching right,
				// user or role, grants it.
				return _context.Reports.AsNoTracking().Where
					(r => allObjectsWithAccessRights.Contains(r.Id)
						&& r.UserId.ToString() == folderId
							&& onlyFolderIdsOfFoldersFromQueryByUrl.Contains(r.FolderId))
					.Select(r => new QuestionnaireStudioPro.Models.AnaliyticsViewModels.FileManagerItem
					{
						Id = r.Id.ToString(),
						Path = r.Name,
						Name = r.Name,
						Description = r.Description,
						NameUrl = r.NameUrl,
						ParentId = r.ParentId.ToString(),
						IsDirectory = false,
						HasChildren = false,
						UserId = r.UserId.ToString(),
						UserName = allUsersOfCurrentTenant.FirstOrDefault(u => u.Id == r.UserId.ToString()).DisplayName,
						LastModifiedByUserId = r.LastModifiedByUserId.ToString(),
						LastModifiedByUserName = allUsersOfCurrentTenant.FirstOrDefault(u => u.Id == r.LastModifiedByUserId.ToString()).DisplayName,
						// Publishing
						LastAppliedVersion = r.LastAppliedVersion,
						SeoTitle = r.SeoTitle,
						SeoDescription = r.SeoDescription,
						SeoKeywords = r.SeoKeywords,
						FilteringData = r.FilteringData,
						Type = "application/stqv",
						IsShared = true,
						IsOwner = r.UserId.ToString() == currentUser.Id,
						CreationDate = r.CreationDate,
						Modified = r.UpdateDate,
						ReportAccessRights = new QuestionnaireStudioPro.Models.AnaliyticsViewModels.ReportAccessRights
							{
								CanRead = allAccessRightsOfCurrentUser.Any(a => a.ObjectId == r.Id && a.CanRead == true),
								CanUpdate = allAccessRightsOfCurrentUser.Any(a => a.ObjectId == r.Id && a.CanUpdate == true),
								CanDelete = allAccessRightsOfCurrentUser.Any(a => a.ObjectId == r.Id && a.CanDelete == true)
							}
					}).OrderBy(r => r.Name).ToList();
			}
		}
    }
}
