/*
 * Builds a display view model for a user task and applies edits to stored tasks.
 * BuildUserTaskViewModel gathers the task's role links, its questionnaire timespan, and either the
 * users of its child tasks or its own user, then picks an assignment type from what it found.
 * UpdateUserTask with an update model loads the stored task and its current view, works out an
 * edit event from the old and new assignment types, copies the edited fields, saves, runs the role
 * or user handler for that event, and deletes the timespan id held before the edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Models.UserTaskViewModels;
using Microsoft.AspNetCore.Identity;

namespace QuestionnaireStudioPro.Services.UserTasks
{
    public partial class UserTaskService
    {
        public async Task<UserTaskViewModel> BuildUserTaskViewModel(UserTask userTask)
        {
            var task = new UserTaskViewModel(userTask);

            List<string> roleNames = new List<string>();
            List<string> userNames = new List<string>();

            var usersAssignments = new List<string>();
            var rolesAssignments = new List<string>();

            var userRoles = await GetUserTaskRoles(userTask.Id);
            var roleIds = userRoles.Select(tr => tr.RoleId);
            if (roleIds != null && roleIds.Any())
            {
                roleNames.AddRange(await GetRoleNamesByIdsAsync(roleIds));
                rolesAssignments.AddRange(roleIds);
            }

            // An empty role list becomes null rather than an empty array, and the same holds for
            // the parent-task user arrays below.
            task.RoleNames = roleNames.Any() ? roleNames.ToArray() : null;
            task.RolesIds = rolesAssignments.Any() ? rolesAssignments.ToArray() : null;

            var timespan = await questionnaireTimespansDataManager.GetQuestionnaireByTimespan(userTask.QuestionnaireTimespansId);

            task.QuestionnaireId = timespan?.Id;
            task.QuestionnaireName = timespan?.Title;

            // For a parent task the assigned users come from its child tasks. A child whose UserId
            // is null, or whose user cannot be found, is skipped.
            if (userTask.IsParent)
            {
                var childrens = await userTaskDataManager.GetChildren(task.Id);

                foreach (var children in childrens)
                {
                    if (children.UserId != null)
                    {
                        var user = await userManager.FindByIdAsync(children.UserId);

                        if (user != null)
                        {
                            userNames.Add(user.DisplayName);
                            usersAssignments.Add(user.Id);
                        }
                    }
                }

                task.UserNames = userNames.Any() ? userNames.ToArray() : null;
                task.UsersIds = usersAssignments.Any() ? usersAssignments.ToArray() : null;
            }
            else
            {
                // Here the arrays always hold one element, which is null if the user is not found.
                // usersAssignments stays empty on this path, so the type below is Role or Me,
                // never User.
                var user = await userManager.FindByIdAsync(userTask.UserId);

                task.UserNames = new[] { user?.DisplayName };
                task.UsersIds = new[] { user?.Id };
            }


            // Roles take precedence. A parent with one role id and two child users is typed Role,
            // not User.
            if (rolesAssignments.Count != 0)
                task.Assignment = UserTaskViewModel.AssignmentTypes.Role;
            else if (usersAssignments.Count != 0)
                task.Assignment = UserTaskViewModel.AssignmentTypes.User;
            else
                task.Assignment = UserTaskViewModel.AssignmentTypes.Me;
            return task;
        }


        /// <summary>
        /// Child tasks are removed first (flag false), then the task's role links.
        /// </summary>
        public async Task DeleteUserTasks(int taskId)
        {
            await DeleteUserTasks(taskId, false);
            await DeleteUserTaskRole(taskId);
        }

        /// <summary>
        /// Only these five fields are copied from source. Every other field of task keeps its
        /// stored value before the save.
        /// </summary>
        public async Task<UserTask> UpdateUserTask(UserTask task, UserTask source)
        {
            task.Title = source.Title;
            task.Description = source.Description;
            task.StartDate = source.StartDate;
            task.EndDate = source.EndDate;
            task.QuestionnaireTimespansId = source.QuestionnaireTimespansId;

            return await userTaskDataManager.Update(task);
        }

        public async Task UpdateUserTask(UserTaskUpdateModel taskUpdate)
        {
            var task = await userTaskDataManager.GetUserTask(taskUpdate.Id);

            var oldTask = await GetUserTaskById(taskUpdate.Id);

            // The event is computed from the assignment held before any field changes, compared
            // with the requested one.
            var updateEvent = GetTaskUpdateEvent(oldTask.Assignment, taskUpdate.Assignment);

            // The timespan id is captured before it can be overwritten. It is passed to
            // GetTimespanId and deleted at the end.
            var timesapnId = task.QuestionnaireTimespansId;

            task.Title = taskUpdate.Title;

            task.Description = taskUpdate.Description;

            task.StartDate = taskUpdate.StartDate;

            task.EndDate = taskUpdate.EndDate;

            if (task.IsParent)
            {
                task.QuestionnaireTimespansId = await GetTimespanId(
                    taskUpdate.QuestionnaireId, taskUpdate.StartDate, taskUpdate.EndDate, timesapnId);

                // Assignment type Me puts the creator in UserId. Any other type clears it, leaving
                // assignment to roles or child tasks.
                task.UserId = taskUpdate.Assignment == UserTaskViewModel.AssignmentTypes.Me
                    ? task.CreatedUserId
                    : null;
            }
            else
            {
                // Non-parent tasks only save the copied fields. Their timespan and assignments are
                // untouched, and no timespan is deleted.
                await userTaskDataManager.Update(task);
                return;
            }

            var assignments = taskUpdate.AssignmentIds;

            // The task is saved before the switch, so each handler gets the updated entity
            // returned by Update.
            task = await userTaskDataManager.Update(task);

            switch (updateEvent)
            {
                case UserTaskEditEvents.ChangeTask:
                    break;
                case UserTaskEditEvents.ChangeTaskRoles:
                    await ReplaceRoleTasks(oldTask.Id, task, assignments);
                    break;
                case UserTaskEditEvents.ChangeTaskUsersToRoles:
                    await UpdateRoles(oldTask.Id, task, assignments);
                    break;
                case UserTaskEditEvents.AddRoles:
                    await AddRoles(task, assignments);
                    break;
                case UserTaskEditEvents.ChangeTaskUsers:
                    await UpdateChildUsers(oldTask.Id, assignments, task);
                    break;
                case UserTaskEditEvents.ChangeTaskRolesToUsers:
                    await ResetUserTasks(oldTask.Id, task, assignments);
                    break;
                case UserTaskEditEvents.AddUsers:
                    await AddUsers(task, assignments);
                    break;
                case UserTaskEditEvents.RemoveTaskChildrens:
                    await DeleteUserTasks(oldTask.Id);
                    break;
                // An unlisted event throws after the task has already been saved.
                default:
                    throw new ArgumentOutOfRangeException(nameof(updateEvent), updateEvent, null);
            }

            // This line is reached only for parent tasks, after the event handler has finished.
            await questionnaireTimespansDataManager.DeleteTimespan(timesapnId);
        }
    }
}
