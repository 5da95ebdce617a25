/*
 * Extension methods on the Folder DbSet that read folders. One finds a single folder by id, with
 * change tracking optional; one returns every folder; one returns the folders shared with a user
 * for a questionnaire. That last one builds a raw SQL string and runs it through
 * CollectionFromSql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Http;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public static class FolderController
    {
        public static Folder GetFolder(this DbSet<Folder> dbSet, Guid id, bool asNoTracking = false)
        {
            IQueryable<Folder> query = dbSet;

            // With AsNoTracking, the returned entity is not attached to the context, so
            // SaveChanges does not persist edits made to it.
            if (asNoTracking)
                query = query.AsNoTracking();
            // Returns null when no folder has this id.
            return query.FirstOrDefault(p => p.Id == id);
        }        

        public static List<Folder> GetFolders(this DbSet<Folder> dbSet)
        {
            return dbSet.ToList();
        }

        public static List<Folder> GetFolders(this DbSet<Folder> dbSet, Guid userId, Guid questionnaireId)
        {
            // Keeps folders whose CurrentUserId appears among the SharingUserId values recorded
            // for this user and questionnaire pair. Both Guids are written into the text as quoted
            // literals.
            string sql = $"SELECT [Id], [Name], [Template], [Description], [CurrentVersionId], [BranchFolderId], [CreatedBy], [CreatedDate], [ModifiedBy], [ModifiedDate], [IsNeedSave], [IsSharing], [CurrentUserId] FROM [dbo].[Folder] WHERE [CurrentUserId] IN(SELECT [SharingUserId] FROM [dbo].[FolderSharingUser]" + $" WHERE [UserId] = '{userId}' AND [QuestionnaireId] = '{questionnaireId}')";            
            return dbSet.CollectionFromSql(sql).ToList();
        }
    }    
}
