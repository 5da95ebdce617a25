/*
 * Creates a task assignment: one parent task record, then one child task per assignee when the
 * task goes to roles or users, plus role links for role assignments. CreateUserTasks saves the
 * parent first so its generated Id can serve as the ParentId and role-link key in the helper
 * methods that follow. Children copy the parent's fields, including its timespan id and creation
 * time. DeleteUserTaskByQuestionnaireId removes tasks by the timespans of a questionnaire.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Identity;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models.UserTaskViewModels;
using QuestionnaireStudioPro.Data;
namespace QuestionnaireStudioPro.Services.UserTasks
{
    public partial class UserTaskService
    {
        public async Task CreateUserTasks(UserTaskCreateModel model)
        {
            // The creator id comes from the current HTTP user; an empty or null id stops creation
            // before anything is saved.
            var userId = userManager.GetUserId(httpContextAccessor.HttpContext.User);
            if (string.IsNullOrEmpty(userId))
            {
                throw new UnauthorizedAccessException("User is not authenticated");
            }

            // The parent is assigned to the creator only for the Me assignment type; for roles or
            // users its UserId stays null and the children carry the actual assignees.
            UserTask parentTask = new UserTask
            {
                ParentId = null,
                CreatedUserId = userId,
                UserId = model.Assignment == UserTaskViewModel.AssignmentTypes.Me ? userId : null,
                Title = model.Title,
                Description = model.Description,
                CreationDate = DateTime.Now,
                StartDate = model.StartDate,
                EndDate = model.EndDate,
                Status = UserTaskStatus.Active,
                QuestionnaireTimespansId = await GetTimespanId(model.QuestionnaireId, model.StartDate, model.EndDate, null)
            };

            // The saved parent is reassigned so that its Id is filled in before the children and
            // role links reference it.
            parentTask = await userTaskDataManager.Create(parentTask);

            if (model.Assignment == UserTaskViewModel.AssignmentTypes.Role)
            {
                // Assignment ids are matched against role Ids, but the helpers work with role
                // names, so the ids are converted to names here.
                var selectedRoleNames = roleManager.Roles.Where(role => model.AssignmentIds.Contains(role.Id)).Select(role=>role.Name).ToList();
                await CreateUserTaskRole(parentTask.Id, selectedRoleNames);
                await CreateUserTasksForRoles(parentTask, selectedRoleNames);
            }
            else if (model.Assignment == UserTaskViewModel.AssignmentTypes.User)
            {
                await CreateUserTasksForUsers(parentTask, model.AssignmentIds);
            }
        }

        private async Task CreateUserTaskRole(int userTaskId, List<string> selectedRoleNames)
        {
            foreach (var roleName in selectedRoleNames)
            {
                // The role is looked up again by name to get its Id for the link row.
                var selectedRole = await roleManager.FindByNameAsync(roleName);
                var userTaskRole = new UserTaskRole { UserTaskId = userTaskId, RoleId = selectedRole.Id };

                await userTaskRoleDataManager.Create(userTaskRole);
            }
        }

        private async Task CreateUserTasksForRoles(UserTask parentTask, List<string> selectedRoleNames)
        {
            var users = new List<ApplicationUser>();
            foreach (var role in selectedRoleNames)
            {
                users.AddRange(await userManager.GetUsersInRoleAsync(role));
            }
            // Users in several selected roles are collapsed with Distinct, which relies on the
            // user type's default equality.
            users = users.Distinct().ToList();

            foreach (var user in users)
            {
                // The creator and host users get no child task.
                if (user.Id == parentTask.CreatedUserId || user.IsHost)
                    continue;

                var task = new UserTask
                {
                    ParentId = parentTask.Id,
                    CreatedUserId = parentTask.CreatedUserId,
                    Title = parentTask.Title,
                    Description = parentTask.Description,
                    CreationDate = parentTask.CreationDate,
                    StartDate = parentTask.StartDate,
                    EndDate = parentTask.EndDate,
                    Status = UserTaskStatus.Active,
                    UserId = user.Id,
                    QuestionnaireTimespansId = parentTask.QuestionnaireTimespansId,
                };

                task = await userTaskDataManager.Create(task);

                var rolesForUser = await userManager.GetRolesAsync(user);
                // Each child is linked only to the selected roles the user actually holds. The
                // match ignores case and keeps the user's own spelling, so roles Admin and Staff
                // against a selection of staff give the single link Staff.
                var commonRoles = rolesForUser.Intersect(selectedRoleNames, StringComparer.OrdinalIgnoreCase).ToList();

                await CreateUserTaskRole(task.Id, commonRoles);
            }
        }

        private async Task CreateUserTasksForUsers(UserTask parentTask, string[] userIds)
        {
            foreach (var id in userIds)
            {
                // Only the creator is skipped here; unlike the role path, there is no host check.
                if (id == parentTask.CreatedUserId)
                    continue;

                var task = new UserTask
                {
                    ParentId = parentTask.Id,
                    CreatedUserId = parentTask.CreatedUserId,
                    Title = parentTask.Title,
                    Description = parentTask.Description,
                    CreationDate = parentTask.CreationDate,
                    StartDate = parentTask.StartDate,
                    EndDate = parentTask.EndDate,
                    Status = UserTaskStatus.Active,
                    UserId = id,
                    QuestionnaireTimespansId = parentTask.QuestionnaireTimespansId,
                };

                await userTaskDataManager.Create(task);
            }
        }

        private async Task DeleteUserTaskByQuestionnaireId(Guid questionnaireId)
        {
            // Every timespan of the questionnaire is collected so that tasks tied to any of them
            // are deleted in one call.
            var timespansIds = (await questionnaireTimespansDataManager.GetQuestionnaireTimespans(questionnaireId)).Select(ts => ts.Id).ToList();
            
            await userTaskDataManager.DeleteQuestionnaireTasks(timespansIds);
        }
    }
}
