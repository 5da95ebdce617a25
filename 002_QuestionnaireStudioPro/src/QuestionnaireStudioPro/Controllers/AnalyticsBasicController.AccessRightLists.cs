/*
 * Two authorized GET actions list the access rights recorded for one questionnaire or form, one
 * enriched from user accounts and one from roles. Each reads AccessRights without change tracking,
 * filters by objectId, and joins on the string form of the user or role id. Each projects a new
 * AccessRight that adds display names, and removes rows whose UserId equals the controller's
 * current UserId. Any exception is logged and returned as null.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Models;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class AnalyticsBasicController : Controller
    {
        /// <summary>
        ///Permet de récuperer les accès affectés à un utilisateur pour un objet particulier(Questionnaire ou Formulaire)
        /// </summary>
        /// <param name="objectId">Formulaire ou questionnaire</param>
        /// <param name="itemType">Questionnaire ou formulaire</param>
        [Authorize, HttpGet]
        public IEnumerable<AccessRight> GetAccessRightsByUser(Guid objectId, string itemType)
        {
            try
            {
                // Rows whose UserId is Guid.Empty are dropped before the join. Only rights whose
                // UserId text matches an existing user's Id survive, gaining that user's
                // DisplayName and UserName, and the caller's own rights are filtered out last.
                return _context.AccessRights.AsNoTracking().Where(x => x.ObjectId == objectId && x.UserId != new Guid())
                    .Join(_context.Users, x => x.UserId.ToString(), y => y.Id, (x, y) => new AccessRight
                    {
                        Id = x.Id,
                        ObjectId = x.ObjectId,
                        UserId = x.UserId,
                        CanDelete = x.CanDelete,
                        CanRead = x.CanRead,
                        CanUpdate = x.CanUpdate,
                        ObjectType = x.ObjectType,
                        DisplayName = y.DisplayName,
                        UserName = y.UserName
                    })
                    .Where(x => x.UserId != UserId)
                    .ToList();

            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // On failure the caller receives null, not an empty list, so consumers must handle
                // both.
                return null;
            }
        }


        /// <summary>
        ///Permet de récuperer les accès affectés à un rôle pour un questionnaire ou un formulaire particulier
        /// </summary>
        /// <param name="objectId">Formulaire ou questionnaire</param>
        /// <param name="itemType">Questionnaire ou formulaire</param>
        [Authorize, HttpGet]
        public IEnumerable<AccessRight> GetAccessRightsByRole(Guid objectId, string itemType)
        {
            try
            {
                // There is no Guid.Empty filter here, since matching is by RoleId against role
                // ids. UserName is copied from the access-right row itself, not looked up, and
                // rows carrying the caller's UserId are still excluded.
                return _context.AccessRights.AsNoTracking().Where(x => x.ObjectId == objectId)
                   .Join(_context.Roles, x => x.RoleId.ToString(), y => y.Id, (x, y) => new AccessRight
                   {
                       RoleId = x.RoleId,
                       Id = x.Id,
                       ObjectId = x.ObjectId,
                       UserId = x.UserId,
                       CanDelete = x.CanDelete,
                       CanRead = x.CanRead,
                       CanUpdate = x.CanUpdate,
                       ObjectType = x.ObjectType,
                       UserName = x.UserName,
                       RoleName = y.Name
                   })
                   .Where(x => x.UserId != UserId)
                   .ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return null;
            }
        }


    }
}
