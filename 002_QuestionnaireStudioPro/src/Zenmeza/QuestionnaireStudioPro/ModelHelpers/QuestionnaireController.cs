/*
 * Extension methods on the Questionnaire DbSet that build SQL text and run it. Reads go through
 * CollectionFromSql and come back as lists; deletes and IsActive updates go through
 * NonQueryFromSql. Reads filter by status, by owner, by assignment through QuestionnaireUser, or
 * by owner joined to Folder. Several treat a status of -1, or an empty access-level array, as
 * dropping that filter. GetFilteredQuestionnaires runs nothing and only returns a WHERE fragment
 * over the alias [Q] for a caller to append.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
    public static class QuestionnaireController
    {
        //return questionnaires with the given status
        public static List<Questionnaire> GetQuestionnaires(this DbSet<Questionnaire> dbSet, int statusId)
        {
            // statusId is written as a bare number, and the status filter is always applied here;
            // -1 has no special meaning in this method.
            string sql = $"SELECT [Id], [Name], [Description], [Comments], [Acknowledgement],  [QuestionnaireFolderId], [TemplateId], [OwnerId], [CreatedBy], [CreatedDate], [AccessLevel], [IsActive], [StatusId], [ModifiedBy], [ModifiedDate], [PublishedBy], [PublishedDate] FROM [Questionnaire] WHERE [StatusId] = {statusId}";
            return dbSet.CollectionFromSql(sql).ToList();
        }        

        //return questionnaires assigned to the user
        public static List<Questionnaire> GetQuestionnaires(this DbSet<Questionnaire> dbSet, Guid userId, int[] accessLevel, int statusId)
        {
            // Joining on QuestionnaireUser limits rows to questionnaires assigned to userId. For
            // accessLevel {1,2} and statusId -1, the text ends "WHERE questionnaire.[AccessLevel]
            // IN (1,2) AND questionnaireUser.UserId = '…'" with no status clause. For an empty
            // array, WHERE is followed directly by the UserId test. accessLevel must not be null
            // because its Length is read.
            string sql = $"SELECT questionnaire.[Id], questionnaire.[Name],  questionnaire.[Description],  questionnaire.[Comments],  questionnaire.[Acknowledgement], questionnaire.[QuestionnaireFolderId], " +
                $"questionnaire.[TemplateId], questionnaire.[OwnerId], questionnaire.[CreatedBy], questionnaire.[CreatedDate], questionnaire.[AccessLevel], questionnaire.[IsActive], questionnaire.[StatusId], questionnaire.[ModifiedBy], " +
                $"questionnaire.[ModifiedDate], questionnaire.[PublishedBy], questionnaire.[PublishedDate] FROM[Questionnaire] questionnaire " +
                $"INNER JOIN[QuestionnaireUser] questionnaireUser ON questionnaire.Id = questionnaireUser.QuestionnaireId WHERE " +
                (accessLevel.Length == 0 ? "" : $"questionnaire.[AccessLevel] IN ({string.Join(",", accessLevel)}) AND ") + $"questionnaireUser.UserId = '{userId.ToString()}'" + (statusId == -1 ? "" : " AND questionnaire.[StatusId] = " + statusId);                                   

            return dbSet.CollectionFromSql(sql).ToList();            
        }

        public static List<Questionnaire> GetCompletedQuestionnaires(this DbSet<Questionnaire> dbSet, Guid userId, int[] accessLevel, int statusId)
        {
            // The inner join drops questionnaires with no matching Folder row, and the owner test
            // sits in the join condition. Status is always filtered. SELECT * returns whatever
            // columns the table holds, unlike the explicit lists used elsewhere.
            string sql = $"SELECT questionnaire.* FROM Questionnaire questionnaire INNER JOIN Folder folder ON questionnaire.QuestionnaireFolderId = folder.Id AND questionnaire.OwnerId = '{userId.ToString()}' WHERE questionnaire.[StatusId] = {statusId}" +
                (accessLevel.Length == 0 ? "" : $" AND questionnaire.[AccessLevel] IN ({string.Join(",", accessLevel)})") + ";";
            
            return dbSet.CollectionFromSql(sql).ToList();
        }
        

        //return questionnaire for particular Creator only
        public static List<Questionnaire> GetAuthorQuestionnaires(this DbSet<Questionnaire> dbSet,  Guid authorId, int statusId)
        {            
            // Passing -1 as statusId returns every questionnaire owned by authorId, whatever its
            // status.
            string sql = $"SELECT [Id], [Name],  [Description],  [Comments],  [Acknowledgement], [QuestionnaireFolderId]," +
                $"[TemplateId], [OwnerId], [CreatedBy], [CreatedDate], [AccessLevel], [IsActive], [StatusId], " +
                $"[ModifiedBy], [ModifiedDate], [PublishedBy], [PublishedDate] FROM [Questionnaire] WHERE [OwnerId] = '{authorId.ToString()}'" +
                (statusId == -1 ? "" : " AND [StatusId] = " + statusId);

            return dbSet.CollectionFromSql(sql).ToList();
        }

        //return active questionnaire for particular Creator only
        public static List<Questionnaire> GetCreatorActiveQuestionnaires(this DbSet<Questionnaire> dbSet, Guid authorId)
        {
            string sql = "SELECT ";            
            // Returns only rows with IsActive = 1, so questionnaires switched off by
            // InactivateQuestionnaire are left out. No status filter is applied.
            sql+= $"[Id], [Name],  [Description],  [Comments],  [Acknowledgement], [QuestionnaireFolderId]," +
                $"[TemplateId], [OwnerId], [CreatedBy], [CreatedDate], [AccessLevel], [IsActive], [StatusId], " +
                $"[ModifiedBy], [ModifiedDate], [PublishedBy], [PublishedDate] FROM [Questionnaire] WHERE [OwnerId] = '{authorId.ToString()}' AND [IsActive] = 1";

            return dbSet.CollectionFromSql(sql).ToList();
        }

        //return questionnaire for particular Creator only, supports -1 for all statues
        public static List<Questionnaire> GetAuthorQuestionnairesForAnon(this DbSet<Questionnaire> dbSet, Guid authorId, int statusId)
        {
            // For statusId 3 the text ends "WHERE [OwnerId] = '…' AND [StatusId] = 3 AND IsActive
            // = 1". For -1 it ends "WHERE [OwnerId] = '…' AND IsActive = 1".
            string sql = $"SELECT [Id], [Name], [Description], [Comments], [Acknowledgement], [QuestionnaireFolderId]," +
                $"[TemplateId], [OwnerId], [CreatedBy], [CreatedDate], [AccessLevel], [IsActive], [StatusId], " +
                $"[ModifiedBy], [ModifiedDate], [PublishedBy], [PublishedDate] FROM [Questionnaire] WHERE [OwnerId] = '{authorId.ToString()}'" +
                (statusId == -1 ? "" : " AND [StatusId] = " + statusId) + " AND IsActive = 1";            
            return dbSet.CollectionFromSql(sql).ToList();
        }
        
        public static void DeleteQuestionnaire(this DbSet<Questionnaire> dbSet, Guid questinnaireId)
        {
            // Removes the row by id directly in the database.
            string sql = $"DELETE FROM Questionnaire WHERE Id='{questinnaireId.ToString()}' ";
            dbSet.NonQueryFromSql(sql, null);
        }

        public static void InactivateQuestionnaire(this DbSet<Questionnaire> dbSet, Guid questinnaireId)
        {
            //Is Active - 0 for Inactive
            string sql = $"UPDATE Questionnaire SET IsActive=0 WHERE Id='{questinnaireId.ToString()}' ";
            dbSet.NonQueryFromSql(sql, null);
        }

        public static void ActivateQuestionnaire(this DbSet<Questionnaire> dbSet, Guid questinnaireId)
        {
            //Is Active - 1 for active            
            string sql = $"UPDATE Questionnaire SET IsActive=1 WHERE Id='{questinnaireId.ToString()}' ";
            dbSet.NonQueryFromSql(sql, null);
        }

        /// <summary>
        /// Returns an empty string when categoryId is 0 and tagName is null or empty, so a caller
        /// can append the result unconditionally.
        /// </summary>
        public static string GetFilteredQuestionnaires(this DbSet<Questionnaire> dbSet, int categoryId, string tagName)
        {
            string sql = "";
            // WHERE is added only when at least one filter is present, so the fragment never ends
            // in a bare keyword.
            if (categoryId != 0 || !string.IsNullOrEmpty(tagName))
            {
                sql = sql + "WHERE ";
            }

            if (categoryId != 0)
            {
                sql = sql + $"[Q].CategoryId = {categoryId}";

                // AND joins the two conditions only when both are present. For example, categoryId
                // 4 with tagName "Staff's" yields "WHERE [Q].CategoryId = 4 AND [Q].[Name] LIKE
                // '%Staff''s%'".
                if (!string.IsNullOrEmpty(tagName))
                {
                    sql = sql + " AND ";
                }
            }

            if (!string.IsNullOrEmpty(tagName))
            {
                // Single quotes are doubled so the value stays inside the SQL string literal. The
                // surrounding % signs match names containing tagName anywhere.
                sql = sql + $"[Q].[Name] LIKE '%{tagName.Replace("'", "''")}%'";                
            }

            return sql;
        }
    }
}
