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
            string sql = "SELECT q.* FROM \"Questionnaires\" q WHERE q.\"Status\" = @statusId";
            return dbSet.CollectionFromSql(sql, new { statusId }).ToList();
        }        

        //return questionnaires assigned to the user
        public static List<Questionnaire> GetQuestionnaires(this DbSet<Questionnaire> dbSet, Guid userId, int[] accessLevel, int statusId)
        {
            string sql = "SELECT q.* FROM \"Questionnaires\" q " +
                "INNER JOIN \"QuestionnaireAuthors\" questionnaireUser ON q.\"Id\" = questionnaireUser.\"QuestionnaireId\" WHERE " +
                (accessLevel.Length == 0 ? "" : "questionnaireUser.\"AccessLevel\" = ANY(@accessLevel) AND ") + "questionnaireUser.\"UserId\" = @userId" + (statusId == -1 ? "" : " AND q.\"Status\" = @statusId");

            return dbSet.CollectionFromSql(sql, new { accessLevel, userId = userId.ToString(), statusId }).ToList();            
        }

        public static List<Questionnaire> GetCompletedQuestionnaires(this DbSet<Questionnaire> dbSet, Guid userId, int[] accessLevel, int statusId)
        {
            string sql = "SELECT q.* FROM \"Questionnaires\" q INNER JOIN \"QuestionnaireAuthors\" owner ON owner.\"QuestionnaireId\" = q.\"Id\" AND owner.\"IsCreator\" AND owner.\"UserId\" = @userId " +
                "WHERE EXISTS (SELECT 1 FROM \"Folders\" folder WHERE folder.\"QuestionnaireId\" = q.\"Id\") AND q.\"Status\" = 2";
            
            return dbSet.CollectionFromSql(sql, new { userId = userId.ToString() }).ToList();
        }
        

        //return questionnaire for particular Creator only
        public static List<Questionnaire> GetAuthorQuestionnaires(this DbSet<Questionnaire> dbSet,  Guid authorId, int statusId)
        {            
            string sql = "SELECT q.* FROM \"Questionnaires\" q INNER JOIN \"QuestionnaireAuthors\" owner ON owner.\"QuestionnaireId\" = q.\"Id\" AND owner.\"IsCreator\" " +
                "WHERE owner.\"UserId\" = @authorId";

            return dbSet.CollectionFromSql(sql, new { authorId = authorId.ToString() }).ToList();
        }

        //return active questionnaire for particular Creator only
        public static List<Questionnaire> GetCreatorActiveQuestionnaires(this DbSet<Questionnaire> dbSet, Guid authorId)
        {
            string sql = "SELECT ";            
            sql+= "q.* FROM \"Questionnaires\" q INNER JOIN \"QuestionnaireAuthors\" owner ON owner.\"QuestionnaireId\" = q.\"Id\" AND owner.\"IsCreator\" " +
                "WHERE owner.\"UserId\" = @authorId AND q.\"Status\" = @active";

            return dbSet.CollectionFromSql(sql, new { authorId = authorId.ToString(), active = QuestionnaireStatus.Active }).ToList();
        }

        //return questionnaire for particular Creator only, supports -1 for all statues
        public static List<Questionnaire> GetAuthorQuestionnairesForAnon(this DbSet<Questionnaire> dbSet, Guid authorId, int statusId)
        {
            string sql = "SELECT q.* FROM \"Questionnaires\" q INNER JOIN \"QuestionnaireAuthors\" owner ON owner.\"QuestionnaireId\" = q.\"Id\" AND owner.\"IsCreator\" " +
                "WHERE owner.\"UserId\" = @authorId" +
                (statusId == -1 ? "" : " AND q.\"Status\" = @statusId") + " AND q.\"Status\" = @active";            
            return dbSet.CollectionFromSql(sql, new { authorId = authorId.ToString(), statusId, active = QuestionnaireStatus.Active }).ToList();
        }
        
        public static void DeleteQuestionnaire(this DbSet<Questionnaire> dbSet, Guid questinnaireId)
        {
            string sql = "DELETE FROM \"Questionnaires\" WHERE \"Id\" = @id";
            dbSet.NonQueryFromSql(sql, new Dictionary<string, object> { ["id"] = questinnaireId });
        }

        public static void InactivateQuestionnaire(this DbSet<Questionnaire> dbSet, Guid questinnaireId)
        {
            //Status Inactive
            string sql = "UPDATE \"Questionnaires\" SET \"Status\" = @status WHERE \"Id\" = @id";
            dbSet.NonQueryFromSql(sql, new Dictionary<string, object> { ["status"] = QuestionnaireStatus.Inactive, ["id"] = questinnaireId });
        }

        public static void ActivateQuestionnaire(this DbSet<Questionnaire> dbSet, Guid questinnaireId)
        {
            //Status Active
            string sql = "UPDATE \"Questionnaires\" SET \"Status\" = @status WHERE \"Id\" = @id";
            dbSet.NonQueryFromSql(sql, new Dictionary<string, object> { ["status"] = QuestionnaireStatus.Active, ["id"] = questinnaireId });
        }

        public static string GetFilteredQuestionnaires(this DbSet<Questionnaire> dbSet, int categoryId, string tagName)
        {
            string sql = "WHERE ";
            if (categoryId != 0 || !string.IsNullOrEmpty(tagName))
            {
                sql = sql + "AND ";
            }

            if (categoryId != 0)
            {
                sql = sql + $"[Q].CategoryId = {categoryId}";

                if (!string.IsNullOrEmpty(tagName))
                {
                    sql = sql + "AND ";
                }
            }

            if (!string.IsNullOrEmpty(tagName))
            {
                sql = sql + $"[Q].[Name] LIKE '%{tagName.Replace("'", "''")}%'";                
            }

            return sql;
        }
    }
}
