/*
 * Reads Report rows and removes them, with an optional check that the caller may delete the
 * report. Lookups by id or folder run as LINQ queries on the set. Lookups by user and
 * questionnaire go through EFHelper.CollectionFromSql with a raw query that joins reports to their
 * folders. Delete only marks the entity as removed, so the caller still has to save the context.
 * CanDelete grants deletion to the folder owner, the report owner, or a user whose grouped access
 * right allows deletion.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public static class ReportController
    {
		public static Report GetReport(this DbSet<Report> dbSet, Guid id)
		{
			// AsNoTracking returns a detached entity, so edits to it are not saved by SaveChanges
			// unless it is attached; the result is null when no row matches.
			return dbSet.AsNoTracking().FirstOrDefault(r => r.Id == id);
		}

		public static List<Report> GetReports(this DbSet<Report> dbSet)
		{
			return dbSet.ToList();
		}
		public static List<Report> GetReports(this DbSet<Report> dbSet, Guid folderId)
		{
			return dbSet.Where(r => r.FolderId == folderId).ToList();
		}

		public static List<Report> GetReports(this DbSet<Report> dbSet, Guid userId, Guid questionnaireId)
		{
			// Table names are built as nameof plus "s", giving "Reports" and "Folders". Renaming
			// either class changes the SQL as well. The user filter applies to the folder's
			// UserId, not to the report's own UserId.
			return EFHelper.CollectionFromSql(dbSet, $"SELECT * FROM \"{nameof(Report)}s\" INNER JOIN \"{nameof(Folder)}s\" ON (\"{nameof(Folder)}s\"." + nameof(Folder.Id) + " = \"" + nameof(Report) + "s\"." + nameof(Report.FolderId) + $") WHERE \"{nameof(Folder)}s\"" + "." + nameof(Folder.UserId) + $" = '{userId}' AND \"" + nameof(Report) + "s\"." + nameof(Report.QuestionnaireId) + $"='{questionnaireId}'").ToList();
		}

		public static List<Report> GetReports(this DbSet<Report> dbSet, Guid userId, Guid questionnaireId, Guid folderId)
		{
			// This is the query above with one more condition that keeps only reports in the given
			// folder.
			return EFHelper.CollectionFromSql(dbSet, $"SELECT * FROM \"{nameof(Report)}s\" INNER JOIN \"{nameof(Folder)}s\" ON (\"{nameof(Folder)}s\"." + nameof(Folder.Id) + " = \"" + nameof(Report) + "s\"." + nameof(Report.FolderId) + $") WHERE \"{nameof(Folder)}s\"" + "." + nameof(Folder.UserId) + $" = '{userId}' AND \"" + nameof(Report) + "s\"." + nameof(Report.QuestionnaireId) + $"='{questionnaireId}' AND \"" + nameof(Report) + "s\"." + $"{nameof(Report.FolderId)}" + $" ='{folderId}'").ToList();
		}

		/// <summary>
		/// When checkAccessRights is false, userId and dbContext are ignored. When it is true,
		/// dbContext must be supplied for the folder and access-right lookups.
		/// </summary>
		public static bool Delete(this DbSet<Report> dbSet, Guid id, bool checkAccessRights = false, Guid userId = default, ApplicationDbContext dbContext = null)
		{
			var item = dbSet.FirstOrDefault(r => r.Id == id);

			if (checkAccessRights && !CanDelete(item, userId, dbContext))
			{
				throw new Exception("Access denied.");
			}
			dbSet.Remove(item);
			return true;
		}

		public static bool CanDelete(Guid itemId, Guid userId, ApplicationDbContext dbContext)
		{
			var item = dbContext.Reports.FirstOrDefault(f => f.Id == itemId);

			return CanDelete(item, userId, dbContext);
		}
		/// <summary>
		/// The checks run from cheapest to most costly. Folder ownership is checked first, then
		/// report ownership, and access rights are queried only when neither holds. For example, a
		/// user who owns the folder but not the report is allowed without an access-right query.
		/// </summary>
		public static bool CanDelete(Report item, Guid userId, ApplicationDbContext dbContext)
		{
			var folder = FolderController.GetFolder(dbContext.Folders, item.FolderId, false);
			var isfolderOwner = folder != null && folder.UserId == userId;
			if (!isfolderOwner && item.UserId != userId)
			{
				var accessRight = AccessRightsController.GetGrouppedAccessRights(dbContext.AccessRights, item.Id, userId);
				if (accessRight == null || !accessRight.CanDelete) return false;
			}

			return true;
		}
	}
}
