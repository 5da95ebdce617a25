using Zenmeza.QuestionnaireStudioPro.Models;
using System;
using System.Linq;
using System.Collections.Generic;
using Dapper;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.ModelHelpers
{
	/// <summary>
	/// Контроллер прав доступа к объекту
	/// </summary>
	public static class AccessRightsController
	{
		/// <summary>
		/// Метод для получения списка прав доступа к объекту
		/// </summary>
		/// <param name="dbSet">DbSet прав доступа</param>
		/// <param name="objectId">Уникальный идентификатор объекта</param>
		public static List<AccessRight> GetAccessRights(this DbSet<AccessRight> dbSet, Guid objectId)
		{
            // The rights come back in Position order, so callers get them as they are ordered for
            // the object.
            return dbSet.CollectionFromSql($@"SELECT
	AccessRights.Id,
	AccessRights.ObjectId,
	AccessRights.UserId,
	AccessRights.Name,
	AccessRights.Type,
	AccessRights.Position
FROM
	`AccessRights`
WHERE
	AccessRights.ObjectId = '{objectId}'
ORDER BY
	Position;
").ToList();
        }

		/// <summary>
		/// Метод для получения списка прав доступа к объекту
		/// </summary>
		/// <param name="dbSet">DbSet прав доступа</param>
		/// <param name="objectId">Уникальный идентификатор объекта</param>
		/// <param name="userId">Уникальный идентификатор пользователя</param>
		public static List<AccessRight> GetAccessRights(this DbSet<AccessRight> dbSet, Guid objectId, Guid userId)
		{
            // It joins Users so each right carries the user's login as UserName; rows with no
            // matching user still appear.
            return dbSet.CollectionFromSql($@"SELECT
	AccessRights.Id,
	AccessRights.ObjectId,
	AccessRights.UserId,
	AccessRights.Name,
	AccessRights.Type,
	AccessRights.Position,
	Users.Id as UserId,
	Users.Login as UserName
FROM
	AccessRights
LEFT JOIN Users ON AccessRights.UserId = Users.Id
WHERE
	AccessRights.ObjectId = '{objectId}' and AccessRights.UserId ='{userId}'
ORDER BY
	Position;
").ToList();
        }

		/// <summary>
		/// Метод для получения группы прав пользователя объекту
		/// </summary>
		/// <param name="dbSet">DbSet прав доступа</param>
		/// <param name="objectId">Уникальный идентификатор объекта</param>
		/// <param name="userId">Уникальный идентификатор пользователя</param>
		public static AccessRight GetGrouppedAccessRights(this DbSet<AccessRight> dbSet, Guid objectId, Guid userId)
		{
            // The same query as the per-user list, but only the first right by Position is
            // returned, or null when none exist.
            return dbSet.CollectionFromSql($@"SELECT
	AccessRights.Id,
	AccessRights.ObjectId,
	AccessRights.UserId,
	AccessRights.Name,
	AccessRights.Type,
	AccessRights.Position,
	Users.Id as UserId,
	Users.Login as UserName
FROM
	AccessRights
LEFT JOIN Users ON AccessRights.UserId = Users.Id
WHERE
	AccessRights.ObjectId = '{objectId}' and AccessRights.UserId ='{userId}'
ORDER BY
	Position;
").FirstOrDefault();
		}

		/// <summary>
		/// Метод для удаления прав доступа к объекту
		/// </summary>
		/// <param name="dbSet">DbSet прав доступа</param>
		/// <param name="objectId">Уникальный идентификатор объекта</param>
		public static void DeleteAccessRights(this DbSet<AccessRight> dbSet, Guid objectId)
		{
            // It only marks the rows as removed; the delete reaches the database on the next
            // SaveChanges of that context.
            var data = GetAccessRights(dbSet, objectId);
            data.ForEach(x => dbSet.Remove(x));
        }

		/// <summary>
		/// Метод для удаления прав доступа к объекту
		/// </summary>
		/// <param name="dbSet">DbSet прав доступа</param>
		/// <param name="objectId">Уникальный идентификатор объекта</param>
		/// <param name="userId">Уникальный идентификатор пользователя</param>
		public static void DeleteAccessRights(this DbSet<AccessRight> dbSet, Guid objectId, Guid userId)
		{
            // At most one right is removed here, the first by Position for this object and user.
            var data = GetAccessRights(dbSet, objectId, userId);
            var right = data.FirstOrDefault(x => x.ObjectId == objectId && x.UserId == userId);
            if (right != null)
                dbSet.Remove(right);
        }
	}
}
