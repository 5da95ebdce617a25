/*
 * Deletes user tasks together with their role links and timespan, and builds display models for a
 * task's children and for widget cards. UpdateStatus chooses between deleting a whole task tree,
 * when the task has no assigned user, and deleting only that one task. DeleteUserTasks reads the
 * children, role links and timespan id before it deletes anything. The two GetForWedget overloads
 * collect tasks either for a user or for every timespan returned for a Guid. Each task becomes a
 * card through PrepareTaskCardModel, and cards whose task has no parent are placed first.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models.UserTaskViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace QuestionnaireStudioPro.Services.UserTasks
{
    public partial class UserTaskService
    {
        public async Task UpdateStatus(int id)
        {
            UserTask userTask = await userTaskDataManager.GetUserTask(id);
            // A task without a UserId goes through DeleteUserTasks with resetChildren set, so its
            // children, role links and timespan are deleted along with it; a task with a user is
            // deleted on its own.
            if (userTask.UserId == null)
                await DeleteUserTasks(id, true);
            else
                await userTaskDataManager.Delete(id);
        }

        public async Task DeleteTimespan(int id)
        {
            await userTaskRoleDataManager.DeleteByTaskId(id);
        }

        public async Task DeleteUserTasks(int id, bool resetChildren = false)
        {
            List<UserTask> children = await userTaskDataManager.GetChildren(id);
            var userTaskRoles = await GetUserTaskRoles(id);
            // Roles are checked only on the parent, and this one flag also decides whether role
            // links are deleted for each child.
            bool isRoles = userTaskRoles.Count > 0;
            // The parent is loaded before any deletion so that its timespan id is still available
            // for the final step.
            UserTask userTask = await userTaskDataManager.GetUserTask(id);
            var timespanId = userTask.QuestionnaireTimespansId;
            // With resetChildren false, the parent task stays, but its children and its timespan
            // are still deleted.
            if(resetChildren)
            {
                if (isRoles)
                    await DeleteUserTaskRole(id);
                await userTaskDataManager.Delete(id);
            }
            foreach (var child in children)
            {
                if (isRoles)
                    await DeleteUserTaskRole(child.Id);
                await userTaskDataManager.Delete(child.Id);
            }
            // This runs in both modes, after all task rows are gone.
            await questionnaireTimespansDataManager.DeleteTimespan(timespanId);
        }
        public async Task<List<UserTaskChildInfoModel>> GetUserTaskChildrenInfo(int parentId)
        {
            List<UserTask> tasks = await userTaskDataManager.GetChildren(parentId);
            var taskModelList = new List<UserTaskChildInfoModel>();
            foreach (var item in tasks)
            {
                // The assignee is looked up separately for each child; if no user is found,
                // AssigneeUserName stays null.
                var assignee = await userManager.FindByIdAsync(item.UserId);
                UserTaskChildInfoModel model = new UserTaskChildInfoModel()
                {
                    Id = item.Id,
                    Status = item.Status,
                    CreationDate = item.CreationDate,
                    StartDate = item.StartDate,
                    EndDate = item.EndDate,
                    AssigneeUserName = assignee?.DisplayName,
                };
                taskModelList.Add(model);
            }
            return taskModelList;
        }
        public async Task<List<UserTaskCardModel>> GetForWedget(UserTaskFilter filter, string userId)
        {
            List<UserTask> tasks = await userTaskDataManager.GetWidgetTasksByUserId(userId);
            // The filters run one after another, and each one narrows the result of the last; a
            // null filter returns every widget task.
            if (filter != null)
            {
                if (!string.IsNullOrEmpty(filter.Title))
                    tasks = tasks.Where(x => x.Title.Contains(filter.Title)).ToList();
                // Dates must match exactly, including the time part.
                if (filter.StartDate != null)
                    tasks = tasks.Where(x => x.StartDate == filter.StartDate).ToList();
                if (filter.EndDate != null)
                    tasks = tasks.Where(x => x.EndDate == filter.EndDate).ToList();
                // The split uses the current time: an Active task that ended yesterday counts only
                // as Overdue, and one ending tomorrow counts only as Active. Completed ignores
                // dates.
                if (filter.StatusFilter == StatusFilter.Overdue)
                    tasks = tasks.Where(x => x.EndDate < DateTime.Now && x.Status == UserTaskStatus.Active).ToList();
                if (filter.StatusFilter == StatusFilter.Active)
                    tasks = tasks.Where(x => x.EndDate >= DateTime.Now && x.Status == UserTaskStatus.Active).ToList();
                if (filter.StatusFilter == StatusFilter.Compeleted)
                    tasks = tasks.Where(x => x.Status == UserTaskStatus.Сompleted).ToList();
            }
            var taskViewModels = new List<UserTaskCardModel>();
            foreach (var item in tasks)
            {
                var modelData = await PrepareTaskCardModel(item);
                taskViewModels.Add(modelData);
            }
            // false sorts before true, so sorting descending puts cards with no ParentId first;
            // the stable sort keeps the original order within each group.
            return taskViewModels.OrderByDescending(x => x.ParentId == null).ToList();
        }

        public async Task<List<UserTaskCardModel>> GetForWedget(Guid pid)
        {
            List<QuestionnaireTimespans> timespans = await questionnaireTimespansDataManager.GetQuestionnaireTimespans(pid);
            var taskViewModels = new List<UserTaskCardModel>();
            foreach (var timespan in timespans)
            {
                List<UserTask> timespanTasks = await userTaskDataManager.GetWidgetTasksByTimespandId(timespan.Id);
                // Timespans that have no tasks add no cards.
                if (timespanTasks == null || timespanTasks.Count == 0)
                    continue;

                foreach (var userTask in timespanTasks)
                {
                    var modelData = await PrepareTaskCardModel(userTask);
                    taskViewModels.Add(modelData);
                }
            }
            return taskViewModels.OrderByDescending(x => x.ParentId == null).ToList();
        }
    }
}
