/*
 * Reads, creates and deletes UserTaskRole rows by task id. Each method opens its own context from
 * ApplicationDbContextFactory and disposes of it when it returns, so returned entities are
 * detached from any context.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;

namespace QuestionnaireStudioPro.Data.UserTasks
{
    public class UserTaskRoleDataManager
    {
        private readonly ApplicationDbContextFactory contextFactory;

        public UserTaskRoleDataManager()
        {
            contextFactory = new ApplicationDbContextFactory();
        }

        public async Task<List<UserTaskRole>> GetByTaskId(int userTaskId)
        {
            await using var context = contextFactory.CreateDbContext(null);
            // Rows are read without tracking, so changing them has no effect unless they are
            // attached to another context.
            return await context.UserTasksRoles
                .Where(x => x.UserTaskId == userTaskId)
                .AsNoTracking()
                .ToListAsync();
        }

        public async Task<UserTaskRole> Create(UserTaskRole userTaskRole)
        {
            await using var context = contextFactory.CreateDbContext(null);
            context.UserTasksRoles.Add(userTaskRole);
            await context.SaveChangesAsync();
            // The same instance is returned after the save, carrying any key the database
            // assigned.
            return userTaskRole;
        }

        public async Task DeleteByTaskId(int userTaskId)
        {
            await using var context = contextFactory.CreateDbContext(null);
            // The rows are loaded into this context before removal. A task with no roles leads to
            // a save with nothing to write.
            var userTaskRoles = await context.UserTasksRoles
                .Where(x => x.UserTaskId == userTaskId)
                .ToListAsync();
            context.UserTasksRoles.RemoveRange(userTaskRoles);
            await context.SaveChangesAsync();
        }

        /// <summary>
        /// This is an alias for DeleteByTaskId, with the same effect.
        /// </summary>
        public async Task RemoveUserTaskRoles(int userTaskId) => await DeleteByTaskId(userTaskId);
    }
}
