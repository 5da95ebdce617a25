/*
 * Serves the access-rights screens of one object: two GET actions list its stored rights joined to
 * users or to roles, and a third lists users who could receive a new right. Each action hides
 * entries for the current UserId, logs any exception through Serilog and returns null.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Identity;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;

using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using System;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.AspNetCore.Hosting;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
	public partial class AnaliticsProController : Controller
	{
		[Authorize, HttpGet]
		public IEnumerable<AccessRight>? GetAccessRightsByUser(Guid objectId, string itemType)
		{
			try
			{
				// Users.Id is a string, so the Guid UserId is matched in its string form; rows
				// with an empty UserId are left out before the join.
				var rightsForUsers =
					from rights in _context.AccessRights.AsNoTracking()
					where rights.UserId != Guid.Empty && rights.ObjectId == objectId
					join users in _context.Users
						on rights.UserId.ToString() equals users.Id
					select new AccessRight()
					{
						Id = rights.Id,
						ObjectId = rights.ObjectId,
						UserId = rights.UserId,
						CanDelete = rights.CanDelete,
						CanRead = rights.CanRead,
						CanUpdate = rights.CanUpdate,
						ObjectType = rights.ObjectType,
						DisplayName = users.DisplayName,
						UserName = users.UserName
					};

				// The query is returned unexecuted and runs when the caller enumerates it,
				// dropping rows for the current user.
				return rightsForUsers.Where(x => x.UserId != UserId);
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return null;
			}
		}

		[Authorize, HttpGet]
		public IEnumerable<AccessRight>? GetAccessRightsByRole(Guid objectId, string itemType)
		{
			try
			{
				// A right is kept when its RoleId string equals a role Id; UserName comes from the
				// right itself, RoleName from the role.
				var rightsForRoles =
					from rights in _context.AccessRights.AsNoTracking()
					where rights.ObjectId == objectId
					join roles in _context.Roles
						on rights.RoleId.ToString() equals roles.Id
					select new AccessRight()
					{
						RoleId = rights.RoleId,
						Id = rights.Id,
						ObjectId = rights.ObjectId,
						UserId = rights.UserId,
						CanDelete = rights.CanDelete,
						CanRead = rights.CanRead,
						CanUpdate = rights.CanUpdate,
						ObjectType = rights.ObjectType,
						UserName = rights.UserName,
						RoleName = roles.Name
					};

				return rightsForRoles.Where(x => x.UserId != UserId);
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return null;
			}
		}


		[Authorize, HttpGet]
		public IEnumerable<ApplicationUser>? GetApplicationUsers(Guid objectId)
		{
			try
			{
				var rights = AccessRightsController.GetAccessRights(_context.AccessRights, objectId);
				// Both the search text and each field are upper-cased, so matching ignores case:
				// q=ann finds DisplayName Joanna.
				var query = HttpContext.Request.Query["q"].ToString().ToUpper();
				// With no search text every other user is listed, including those who already hold
				// a right.
				if (string.IsNullOrEmpty(query))
					return userManager.Users.AsEnumerable().Where(x => x.Id != UserId.ToString()).Select(user => new ApplicationUser
					{
						Email = user.Email,
						UserName = user.UserName,
						DisplayName = user.DisplayName,
						Id = user.Id,
					}).ToList();

				// Otherwise a user must hold no right on the object yet and contain the text in
				// UserName, DisplayName or Email, a null field counting as empty.
				var matchingUsers = userManager.Users.AsEnumerable().Where(x => x.Id != UserId.ToString() && rights.All(r => r.UserId.ToString() != x.Id)
					&& ((x.UserName ?? "").ToUpper().Contains(query) || (x.DisplayName ?? "").ToUpper().Contains(query) || (x.Email ?? "").ToUpper().Contains(query))).Select(user => new ApplicationUser
				{
					Email = user.Email,
					UserName = user.UserName,
					DisplayName = user.DisplayName,
					Id = user.Id,
				}).ToList();

				return matchingUsers;
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
				return null;
			}
		}
	}
}
