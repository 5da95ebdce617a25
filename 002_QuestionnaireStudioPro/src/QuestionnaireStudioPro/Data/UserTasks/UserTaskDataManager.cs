/*
 * Reads, creates, updates and deletes UserTask rows through Entity Framework Core. Each method
 * builds its own context from the shared factory, runs one query or save, and disposes that
 * context when it returns, so entities handed back are no longer tracked. Changes to a returned
 * task must therefore go back through Update.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;

namespace QuestionnaireStudioPro.Data.UserTasks
{
    public class UserTaskDataManager
    {
        /// <summary>
        /// Created once in the constructor and reused by every call to build a fresh context.
        /// </summary>
        private readonly ApplicationDbContextFactory contextFactory;

        public UserTaskDataManager() : base()
        {
            contextFactory = new ApplicationDbContextFactory();
        }

        public async Task<List<UserTask>> GetByUserId(string userId)
        {
            await using var context = contextFactory.CreateDbContext(null);
            // Returns top-level tasks the user created plus any task assigned to the user,
            // subtasks included; a task matching both conditions is still a single row.
            return await context.UserTasks
                .Where(x => (x.CreatedUserId == userId && x.ParentId == null) || x.UserId == userId)
                .AsNoTracking()
                .ToListAsync();
        }

        public async Task<List<UserTask>> GetWidgetTasksByUserId(string userId)
        {
            await using var context = contextFactory.CreateDbContext(null);
            return await context.UserTasks
                .Where(x => x.UserId == userId)
                .AsNoTracking()
                .ToListAsync();
        }

        public async Task<List<UserTask>> GetWidgetTasksByTimespandId(int timespanId)
        {
            await using var context = contextFactory.CreateDbContext(null);
            return await context.UserTasks
                .Where(x => x.QuestionnaireTimespansId == timespanId)
                .AsNoTracking()
                .ToListAsync();
        }

        public async Task<UserTask> GetUserTask(int id)
        {
            await using var context = contextFactory.CreateDbContext(null);
            // Yields null when no row has this id.
            return await context.UserTasks.FirstOrDefaultAsync(x => x.Id == id);
        }

        public async Task<List<UserTask>> GetChildren(int parentId)
        {
            await using var context = contextFactory.CreateDbContext(null);
            return await context.UserTasks.Where(x => x.ParentId == parentId).AsNoTracking().ToListAsync();
        }

        public async Task<List<UserTask>> GetQuestionnaireTasks(List<int> timespansIds)
        {
            await using var context = contextFactory.CreateDbContext(null);
            // Only top-level tasks are returned here, while DeleteQuestionnaireTasks also removes
            // child tasks of the same timespans.
            return await context.UserTasks
                .Where(x => timespansIds.Contains((int)x.QuestionnaireTimespansId) && x.ParentId == null)
                .AsNoTracking()
                .ToListAsync();
        }

        public async Task<UserTask> Create(UserTask userTask)
        {
            await using var context = contextFactory.CreateDbContext(null);
            context.UserTasks.Add(userTask);
            await context.SaveChangesAsync();
            // SaveChangesAsync fills in database-generated values such as the key on this same
            // instance, so callers can read the new Id from the returned object.
            return userTask;
        }

        public async Task Delete(int userTaskId)
        {
            await using var context = contextFactory.CreateDbContext(null);
            // Loaded without AsNoTracking because Remove needs a tracked entity.
            var userTask = await context.UserTasks.FirstOrDefaultAsync(x => x.Id == userTaskId);
            context.UserTasks.Remove(userTask);
            await context.SaveChangesAsync();
        }

        public async Task DeleteQuestionnaireTasks(List<int> timespansIds)
        {
            await using var context = contextFactory.CreateDbContext(null);
            // Tracked on purpose so RemoveRange can delete them; parent and child tasks alike are
            // matched.
            var tasks = await context.UserTasks
                .Where(x => timespansIds.Contains((int)x.QuestionnaireTimespansId))
                .ToListAsync();
            context.UserTasks.RemoveRange(tasks);
            await context.SaveChangesAsync();
        }

        public async Task<UserTask> Update(UserTask userTask)
        {
            await using var context = contextFactory.CreateDbContext(null);
            // Update marks the whole entity as modified, so every column is written from the
            // object passed in.
            context.UserTasks.Update(userTask);
            await context.SaveChangesAsync();
            return userTask;
        }
    }
}
