/*
 * Moves folders and reports, given by id, under a target folder or to the root, once the caller is
 * shown to be their owner or an administrator. The target's current child folders and reports are
 * loaded so each moved item's name can be passed through the name generators alongside its new
 * siblings. Parent ids, update dates and virtual paths are then rewritten, and one SaveChanges
 * call persists the changes. Any exception is logged and returned as a 500.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;

namespace QuestionnaireStudioPro.Controllers;

#region

using Zenmeza.QuestionnaireStudioPro;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using NpgsqlTypes;
using Serilog;

#endregion

public partial class AnalyticsController : Controller
{
    /// <summary>
    /// Handles the POST request that moves folders and reports into a target folder.
    /// </summary>
    [Authorize]
    [HttpPost("/api/new-bi/drop")]
    public IActionResult DropItem( List<Guid> itemsId, Guid target)
    {
        try
        {
            // Dropping an item onto itself is rejected before any query runs.
            if (itemsId.Contains(target)) return BadRequest("Item could not be slide to his own");
            var folders = _context.Folders.Where(x => itemsId.Contains(x.Id)).ToList();
            var reports = _context.Reports.Where(x => itemsId.Contains(x.Id)).ToList();
            // A target that is not a folder id, such as Guid.Empty or a user id, leaves this null
            // and is then treated as the root.
            var targetFolder = _context.Folders.AsNoTracking().SingleOrDefault(x => x.Id == target);
            var isTargetNotFound = targetFolder == null;
            // Reports can only move when the target is a real folder, so at the report loop
            // further down the target is always a found folder.
            if (isTargetNotFound && reports.Count > 0) return BadRequest("Items cannot drop into report");
            if (target == Guid.Empty && !isTargetNotFound) return BadRequest("Target Id was at the root but folder was not null.");
            var focusedFolder = folders.FirstOrDefault();
            var focusedReport = reports.FirstOrDefault();
            // The owner comes from the first folder with a set UserId, otherwise from the first
            // report.
            var userId = focusedFolder != null && focusedFolder.UserId != Guid.Empty ? focusedFolder.UserId : focusedReport.UserId;
            // Folders with an empty UserId are allowed through, but every report must match the
            // owner exactly.
            if ((userId != UserId && !User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR))
                || folders.Any(x => x.UserId != Guid.Empty && x.UserId != userId)
                || reports.Any(x => x.UserId != userId)) return Forbid();
            var isUserExist = _context.Users.AsNoTracking().Any(x => x.Id == target.ToString() && x.Id != userId.ToString());
            // The move goes ahead only if the target is not another user's id, and it is the root,
            // one of the owner's folders, or the owner's own id.
            if (!(!isUserExist && (targetFolder == null || targetFolder.UserId == userId || userId == target))) return BadRequest("User not connected to this folder.");
            var questionnaireId = targetFolder?.QuestionnaireId ?? Guid.Empty;
            // For the root, the questionnaire id is Guid.Empty, so siblings are root folders
            // without a questionnaire.
            var nameChangedFolders = _context.Folders.Where(x => x.QuestionnaireId == questionnaireId && x.ParentId == target).ToList();
            var nameChangedReports = _context.Reports.Where(x => x.FolderId == target).ToList();
            foreach (var folder in folders)
            {
                // The folder is left out of its own sibling list, so moving it within its current
                // parent doesn't clash with its own name.
                folder.Name = GenerateNewFolderName(folder.Name, nameChangedFolders.Where(x => x.Id != folder.Id).ToList());
                folder.ParentId = isTargetNotFound ? Guid.Empty : target;
                folder.UpdateDate = DateTime.Now;
                // For example, a target path of "A/B" and the name "C" give "A/B/C".
                folder.VirtualPath = targetFolder == null ? folder.Name : targetFolder.VirtualPath + "/" + folder.Name;
                ChangeVirtualPathInFolders(folder, nameChangedFolders, nameChangedReports);
            }
            foreach (var movedReport in reports)
            {
                movedReport.Name = GenerateNewReportName(movedReport.Name, nameChangedReports.Where(x => x.Id != movedReport.Id).ToList());
                movedReport.ParentId = target;
                movedReport.UpdateDate = DateTime.Now;
                movedReport.VirtualPath = targetFolder == null ? movedReport.Name : targetFolder.VirtualPath + "/" + movedReport.Name;
            }

            _context.SaveChanges();
            return Ok();
        }
        catch  (Exception ex)
        {
            // The message is logged with the exception, and the client gets only a bare 500.
            Log.Error(ex, ex.Message);
            return StatusCode(500);
        }
    }
}
