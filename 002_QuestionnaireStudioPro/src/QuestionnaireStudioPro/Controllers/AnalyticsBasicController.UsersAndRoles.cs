/*
 * Two GET actions list the users and the roles that could be granted access to an object, matched
 * against the "q" query-string text. Each drops candidates that already hold an access right on
 * that object. On any exception, the error is logged and null is returned.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Primitives;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuestionnaireStudioPro.Controllers
{

    public partial class AnalyticsBasicController : Controller
    {
        [Authorize]
        [HttpGet]
        public IEnumerable<ApplicationUser> GetApplicationUsers(Guid objectId)
        {
            try
            {
                var accessRights = AccessRightsController.GetAccessRights(_context.AccessRights, objectId);

                // A missing "q" yields empty StringValues, whose text is empty. Several values are
                // joined with commas.
                var search = HttpContext.Request.Query["q"];

                var upperSearch = search.ToString().ToUpper()?.ToString();

                // An empty search returns no users rather than all of them.
                if (string.IsNullOrEmpty(upperSearch))
                {
                    return new List<ApplicationUser>();
                };

                // Matches upper-cased text against the normalized email, the user name and the
                // upper-cased display name. It also excludes the row whose Id equals UserId.
                var appUsersQuery
                    = _context.Users
                        .Where(x => x.NormalizedEmail.Contains(upperSearch) || x.DisplayName.ToUpper().Contains(upperSearch) || x.NormalizedUserName.Contains(upperSearch))
                        .Where(x => x.Id != UserId.ToString())
                        .Select(x => new ApplicationUser()
                        {
                            Email = x.Email,
                            UserName = x.UserName,
                            DisplayName = x.DisplayName,
                            Id = x.Id,
                        });

                List<ApplicationUser> usersList
                    = appUsersQuery
                        .ToList();

                // This filter runs in memory after ToList, comparing each right's UserId as a
                // string with the user's string Id.
                var allData
                   = usersList.Where(x => !accessRights.Any(y => y.UserId.ToString() == x.Id))
                   .ToList();

                return allData;

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                // Callers get null, not an error status, so they must handle a null result.
                return null;
            }
        }


        [Authorize]
        [HttpGet]
        public List<ApplicationRole> GetApplicationRoles(Guid objectId)
        {
            try
            {
                // Unlike GetApplicationUsers, an empty "q" is not rejected here.
                var upperSearch = HttpContext.Request.Query["q"].ToString().ToUpper();

               // Rows with an empty RoleId are skipped. The rest become strings so they can be
               // compared with the string role Id.
               var accessRights
                    = _context.AccessRights
                    .Where(x => x.ObjectId == objectId && x.RoleId != Guid.Empty)
                    .Select(x => x.RoleId.ToString()).ToList();

                var appRolesQuery
                    = _context.Roles
                    .Where(x => !accessRights.Contains(x.Id)
                    && (x.NormalizedName.Contains(upperSearch))
                    ).ToList();

                return appRolesQuery;

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                return null;
            }
        }




    }
}
