/*
 * Manages user tasks: it loads tasks and turns them into card or view models, finds a closed
 * questionnaire timespan that covers a task's dates, and carries out edits to who a task is
 * assigned to. For an edit, GetTaskUpdateEvent maps the old and new assignment types to an edit
 * event, and the private Change, Add and Remove methods do the matching work. Those methods run in
 * a fixed order: delete the old children or role links, update the parent row, then create new
 * children for users or roles. The task, role-link and timespan data managers are created by the
 * constructor, while the user manager, role manager and HTTP context accessor are injected.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Data.UserTasks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models.UserTaskViewModels;

namespace QuestionnaireStudioPro.Services.UserTasks
{
    public partial class UserTaskService
    {
        private readonly UserTaskDataManager userTaskDataManager;
        private readonly UserTaskRoleDataManager userTaskRoleDataManager;
        private readonly UserManager<ApplicationUser> userManager;
        private readonly RoleManager<ApplicationRole> roleManager;
        private readonly QuestionnaireTimespansDataManager questionnaireTimespansDataManager;
        private readonly IHttpContextAccessor httpContextAccessor;

        public UserTaskService(UserManager<ApplicationUser> userManager, RoleManager<ApplicationRole> roleManager, IHttpContextAccessor httpContextAccessor)
        {
            // The three data managers are built here with new rather than injected, so each
            // service instance holds its own.
            userTaskDataManager = new UserTaskDataManager();
            userTaskRoleDataManager = new UserTaskRoleDataManager();
            questionnaireTimespansDataManager = new QuestionnaireTimespansDataManager();
            this.userManager = userManager;
            this.roleManager = roleManager;
            this.httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// Builds one card per task in the order the data manager returns them. Subtasks are
        /// included here.
        /// </summary>
        public async Task<List<UserTaskCardModel>> GetUserTasksByUserId(string userId)
        {
            List<UserTaskCardModel> cards = new List<UserTaskCardModel>();
            List<UserTask> userTasks = await userTaskDataManager.GetByUserId(userId);

            foreach (var userTask in userTasks)
            {
                // Each card is awaited before the next one starts, so cards come out in the same
                // order as the loaded tasks.
                cards.Add(await PrepareTaskCardModel(userTask));
            }

            return cards;
        }

        public async Task<List<UserTask>> GetUserTasksByStatus(string userId, UserTaskStatus status)
        {
            var userTasks = await userTaskDataManager.GetByUserId(userId);
            // The status filter runs in memory after all of the user's tasks have been loaded.
            return userTasks.Where(x => x.Status == status).ToList();
        }

        public async Task<List<UserTaskViewModel>> GetUserTaskChildrenById(int parentId)
        {
            List<UserTaskViewModel> viewModels = new List<UserTaskViewModel>();
            List<UserTask> userTasks = await userTaskDataManager.GetChildren(parentId);

            foreach (var userTask in userTasks)
            {
                // Each child of parentId becomes a full view model, built one at a time in the
                // order GetChildren returns.
                viewModels.Add(await BuildUserTaskViewModel(userTask));
            }

            return viewModels;
        }

        public async Task<UserTaskViewModel> GetUserTaskById(int taskId)
        {
            var task = await userTaskDataManager.GetUserTask(taskId);

            return await BuildUserTaskViewModel(task);
        }

        /// <summary>
        /// Both dates are cut to midnight of their day, so a start at 14:30 counts as that whole
        /// day. The comparisons below are inclusive, so a task that ends on the day of a timespan's
        /// EndDate still fits.
        /// </summary>
        public async Task<int?> GetTimespanId(Guid? questionnaireId, DateTime startDate, DateTime endDate, int? oldTimespanId = null)
        {
            var startDateDay = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
            var endDateDay = new DateTime(endDate.Year, endDate.Month, endDate.Day, 0, 0, 0);

            // The old timespan is kept only if it is closed and holds both the start day and the
            // end day. Otherwise the search falls through to all of the questionnaire's timespans.
            if (oldTimespanId != null)
            {
                var timespan = await questionnaireTimespansDataManager.GetTimespan((int)oldTimespanId);

                if (timespan.State == TimespanStates.Closed && (startDateDay >= timespan.StartDate && startDateDay <= timespan.EndDate) && (endDateDay >= timespan.StartDate && endDateDay <= timespan.EndDate))
                {
                    return oldTimespanId;
                }
            }

            if (questionnaireId != null)
            {
                var questionnaireTimespans = await questionnaireTimespansDataManager.GetQuestionnaireTimespans((Guid)questionnaireId);

                //Запоминаем таймспейн в который входит дата начала и дата конца задачи
                bool anyTimespans = questionnaireTimespans.Any
                    (o => o.State == TimespanStates.Closed
                        &&
                        (
                            (startDateDay >= o.StartDate && startDateDay <= o.EndDate)
                            &&
                            (endDateDay >= o.StartDate && endDateDay <= o.EndDate)
                        )
                    );
                // Any and FirstOrDefault use the same test, so the first closed timespan in the
                // returned order that holds both days wins. If nothing matches, or questionnaireId
                // is null, the result is null.
                if (anyTimespans)
                {
                    return questionnaireTimespans.FirstOrDefault
                        (o => o.State == TimespanStates.Closed
                               &&
                               (
                                    (startDateDay >= o.StartDate && startDateDay <= o.EndDate)
                                    &&
                                    (endDateDay >= o.StartDate && endDateDay <= o.EndDate)
                               )
                        )?.Id;
                }
            }

            return null;
        }

        /// <summary>
        /// The role links and the children are deleted and the task row is kept and updated. The
        /// new role children then hang off newTask's Id.
        /// </summary>
        private async Task ChangeTaskRoles(int oldTaskId, UserTask newTask, string[] newRoleIds)
        {
            await DeleteUserTaskRole(oldTaskId);
            // The false argument is also passed by RemoveTaskChildrens, while the user-based edits
            // use the default.
            await DeleteUserTasks(oldTaskId, false);
            await userTaskDataManager.Update(newTask);
            await AddRoles(newTask, newRoleIds);
        }

        private async Task ChangeUsersToRoles(int oldTaskId, UserTask newTask, string[] newRoleIds)
        {
            // Role ids are turned into names because CreateUserTasksForRoles works with names. Ids
            // with no matching role are silently dropped.
            var roleNames = roleManager.Roles
                .Where(x => newRoleIds.Contains(x.Id))
                .Select(x => x.Name)
                .ToList();

            // Children are removed with the default flag before the parent is updated, so the new
            // role children are the only ones left under the task.
            await DeleteUserTasks(oldTaskId);
            await userTaskDataManager.Update(newTask);
            await CreateUserTasksForRoles(newTask, roleNames);
        }

        /// <summary>
        /// The previous assignee is matched by the task's user id.
        /// </summary>
        private async Task ChangeUsers(int oldTaskId, UserTask newTask, string[] newChildrenTasksUsersIds)
        {
            var oldUserId = (await userTaskDataManager.GetUserTask(oldTaskId)).UserId;


            // If the previous assignee is still in the new list, the task is updated in place.
            // Otherwise the old task's children and role links are removed and the task is
            // updated. In both cases a child is created for every listed user.
            if (newChildrenTasksUsersIds.Contains(oldUserId))
            {
                await userTaskDataManager.Update(newTask);
                await CreateUserTasksForUsers(newTask, newChildrenTasksUsersIds);
            }
            else
            {
                // The old task's children are removed only when the previous assignee is no longer
                // listed.
                await DeleteUserTasks(oldTaskId);
                await userTaskDataManager.Update(newTask);
                await CreateUserTasksForUsers(newTask, newChildrenTasksUsersIds);
            }
        }

        private async Task ChangeRolesToUsers(int oldTaskId, UserTask newTask, string[] newUserIds)
        {
            // Children created for roles are removed before the user children are made under the
            // same task id.
            await DeleteUserTasks(oldTaskId);
            await userTaskDataManager.Update(newTask);
            await CreateUserTasksForUsers(newTask, newUserIds);
        }

        private async Task AddUsers(UserTask userTask, string[] userIds)
        {
            // Only ids that exist in the user store pass through, and each user appears once even
            // if its id is listed twice, because the query runs over the users rather than the
            // input array.
            var users = userManager.Users
                .Where(x => userIds.Contains(x.Id))
                .Select(x => x.Id)
                .ToArray();

            await CreateUserTasksForUsers(userTask, users);
        }

        private async Task RemoveTaskChildrens(int userTaskId)
        {
            await DeleteUserTasks(userTaskId, false);
        }

        private async Task<UserTask> UpdateChildTask(UserTask parentTask, UserTask childTask)
        {
            // The casts throw InvalidOperationException if either task has no StartDate; the same
            // holds for EndDate below.
            var parentStartDate = ((DateTime)parentTask.StartDate) - new TimeSpan(0, 0, 0);
            var childStartDate = ((DateTime)childTask.StartDate) - new TimeSpan(0, 0, 0);

            // The child is clamped into the parent's range. For example, a parent running from
            // 09:00 to 17:00 and a child running from 08:00 to 18:00 leave the child at 09:00 to
            // 17:00. A child already inside the range is left unchanged.
            if (childStartDate < parentStartDate)
            {
                 childTask.StartDate = parentTask.StartDate;
            }

            var parentEndDate = ((DateTime)parentTask.EndDate) - new TimeSpan(0, 0, 0);
            var childEndDate = ((DateTime)childTask.EndDate) - new TimeSpan(0, 0, 0);

            if (childEndDate > parentEndDate)
            { 
                childTask.EndDate = parentTask.EndDate;
            }

            // The same child object is returned after being changed in place. Nothing is saved
            // here.
            return childTask;
        }

        public async Task ChangeUserTaskStatus(int userTaskId, UserTaskStatus status)
        {
            // The whole task is loaded and written back with only its status changed.
            var task = await userTaskDataManager.GetUserTask(userTaskId);
            task.Status = status;

            await userTaskDataManager.Update(task);
        }

        public async Task DeleteUserTask(int userTaskId)
        {
            await userTaskDataManager.Delete(userTaskId);
        }

        public async Task<string> GetUserIdByTaskId(int userTaskId)
        { 
            var task = await userTaskDataManager.GetUserTask(userTaskId);
            return task.UserId;
        }

        private async Task<IEnumerable<string>> GetRoleNamesByIdsAsync(IEnumerable<string> roleIds)
        {
            List<string> roleNames = new List<string>();

            foreach (var roleId in roleIds)
            {
                // Roles are looked up one at a time. An id with no role gives null here, and
                // reading Name on it then throws.
                var role = await roleManager.FindByIdAsync(roleId);
                roleNames.Add(role.Name);
            }

            return roleNames;
        }

        private UserTaskEditEvents GetTaskUpdateEvent(UserTaskViewModel.AssignmentTypes oldTaskAssignment, UserTaskViewModel.AssignmentTypes newTaskAssignment)
        {
            // Role to Role gives ChangeTaskRoles, User to User gives ChangeTaskUsers, and a switch
            // between Role and User gives the matching crossover event.
            if(oldTaskAssignment == UserTaskViewModel.AssignmentTypes.Role
                && newTaskAssignment == UserTaskViewModel.AssignmentTypes.Role)
            {
                return UserTaskEditEvents.ChangeTaskRoles;
            }

            if (oldTaskAssignment == UserTaskViewModel.AssignmentTypes.User
                && newTaskAssignment == UserTaskViewModel.AssignmentTypes.User)
            {
                return UserTaskEditEvents.ChangeTaskUsers;
            }

            if (oldTaskAssignment == UserTaskViewModel.AssignmentTypes.Role
                && newTaskAssignment == UserTaskViewModel.AssignmentTypes.User)
            {
                return UserTaskEditEvents.ChangeTaskRolesToUsers;
            }

            if (oldTaskAssignment == UserTaskViewModel.AssignmentTypes.User
                && newTaskAssignment == UserTaskViewModel.AssignmentTypes.Role)
            {
                return UserTaskEditEvents.ChangeTaskUsersToRoles;
            }

            // Reached only when the old type is Role or User and the new type is neither of those.
            // Only a move to Me gives RemoveTaskChildrens; any other new type falls through.
            if(oldTaskAssignment == UserTaskViewModel.AssignmentTypes.Role 
                || oldTaskAssignment == UserTaskViewModel.AssignmentTypes.User)
            {
                if(newTaskAssignment == UserTaskViewModel.AssignmentTypes.Me)
                {
                    return UserTaskEditEvents.RemoveTaskChildrens;
                }
            }

            // Going from Me to User or Role means the task had no children yet, so the edit only
            // needs to add them.
            if (oldTaskAssignment == UserTaskViewModel.AssignmentTypes.Me
                && newTaskAssignment == UserTaskViewModel.AssignmentTypes.User)
            {
                return UserTaskEditEvents.AddUsers;
            }

            if (oldTaskAssignment == UserTaskViewModel.AssignmentTypes.Me
                && newTaskAssignment == UserTaskViewModel.AssignmentTypes.Role)
            {
                return UserTaskEditEvents.AddRoles;
            }


            // Me to Me, and any pair not covered above, falls back to a plain ChangeTask.
            return UserTaskEditEvents.ChangeTask;
        }

        private async Task DeleteUserTaskRole(int taskId)
        {
            // Removes every role link stored for the task id, without touching its child tasks.
            await userTaskRoleDataManager.RemoveUserTaskRoles(taskId);
        }
    }
}
