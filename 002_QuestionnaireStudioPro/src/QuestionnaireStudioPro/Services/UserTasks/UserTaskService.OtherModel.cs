/*
 * Builds view and card models for user tasks, and creates, updates and deletes them through
 * userTaskDataManager, userTaskRoleDataManager and the identity user and role managers. A task
 * assigned to a role or a user fans out into child tasks, one per user, whose ParentId is the
 * assigning task's Id. The assignment type is always read back from RoleId first, then UserId, and
 * otherwise means self. Updates compare the stored assignment with the requested one to pick an
 * edit event, then save once at the end. Deletion walks the child tree depth first.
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
        public async Task<UserTaskInfoModel> GetUserTaskInfo(int taskId)
        {
            var task = await userTaskDataManager.GetUserTaskById(taskId);
            var users = await userManager.GetUsersInRoleAsync("Users");
            var roles = await roleManager.Roles.ToListAsync();


            // TaskType is one of three fixed labels: the first when RoleId is set, the second when
            // only UserId is set, the third when neither is.
            var result = new UserTaskInfoModel
            {
                TaskType = task.RoleId != null
                    ? "Группа"
                    : task.UserId != null
                        ? "Сотрудник"
                        : "Я",
                Id = task.Id,
                Order = task.Order,
                RegisterNumber = task.RegisterNumber,
                Resolution = task.Resolution,
                Status = task.Status,
                StatusColor = task.StatusColor,
            };
            if (task.RoleId != null)
            {
                result.Name = task.Role.Description;
            }
            // Runs after the role branch, so when both RoleId and UserId are set, the user's full
            // name replaces the role description. First and last name are joined by one space; for
            // example, "A" and "B" give "A B".
            if (task.UserId != null)
            {
                result.Name = task.User.FirstName + " " +task.User.LastName;
            }

            // The parent's label follows the same rule as TaskType. A top-level task leaves
            // TaskParentType unset.
            if (task.ParentId != null)
            {
                result.TaskParentType = task.Parent.RoleId != null
                    ? "Группа"
                    : task.Parent.UserId != null
                        ? "Сотрудник"
                        : "Я";
            }

            return result;
        }

        public async Task<List<UserTaskChildInfoModel>> GetChildrenTasksInfo(int parentId)
        {
            var tasks = await userTaskDataManager.GetUserTaskChildrenById(parentId);

            // Returns null, not an empty list, when the data manager returns null or no children,
            // so callers must check for null.
            if (tasks != null && tasks.Count() > 0)
            {
                var result = tasks.Select(c => new UserTaskChildInfoModel
                {
                    TaskType = c.RoleId != null
                    ? "Группа"
                    : c.UserId != null
                        ? "Сотрудник"
                        : "Я",
                    Id = c.Id,
                    Order = c.Order,
                    RegisterNumber = c.RegisterNumber,
                    Resolution = c.Resolution,
                    Status = c.Status,
                    StatusColor = c.StatusColor
                }).ToList();

                // Labels the parent type only for entries whose ParentId is set. The projection
                // above doesn't assign ParentId or Parent.
                foreach (var task in result)
                {
                    if (task.ParentId != null)
                    {
                        task.TaskParentType = task.Parent.RoleId != null
                            ? "Группа"
                            : task.Parent.UserId != null
                                ? "Сотрудник"
                                : "Я";
                    }
                }

                return result;
            }

            return null;
        }

        public async Task<List<UserTaskCardModel>> GetQuestionnaireTasks(Guid questionnaireId)
        {
            var userTasks = await userTaskDataManager.GetUserTasksByQuestionnaireId(questionnaireId);

            // Keeps only top-level tasks, ordered by StartDate. Because of that filter, Order
            // always takes RegisterNumber here; for example, a task with Order 0 and
            // RegisterNumber 7 shows Order 7.
            var filteredTasks = userTasks.Where(x => x.ParentId == null)
                .OrderBy(c => c.StartDate)
                .Select(t => new UserTaskCardModel
                {
                    Id = t.Id,
                    Title = t.Title,
                    Description = t.Description,
                    EndDate = t.EndDate,
                    StartDate = t.StartDate,
                    Order = t.ParentId != null ? t.Order : t.RegisterNumber,
                    Status = t.Status.ToString(),
                    RegisterNumber = t.RegisterNumber,
                    QuestionnaireName = t.Stage.Questionnaire.Name,
                    StageTitle = t.Stage.Title,
                    StageId = t.StageId
                })
                .ToList();

            return filteredTasks;
        }

        public async Task CreateUserTask(UserTaskCreateModel userTaskCreateModel)
        {
            // A top-level task stores the model's Order in both Order and RegisterNumber; a child
            // gets Order 0 and the model's RegisterNumber. Both dates are shifted forward by five
            // hours, so 09:00 is stored as 14:00.
            var userTask = new UserTask()
            {
                Resolution = userTaskCreateModel.Resolution,
                Description = userTaskCreateModel.Description,
                Title = userTaskCreateModel.Title,
                StartDate = ((DateTime)userTaskCreateModel.StartDate).AddHours(5),
                EndDate = ((DateTime)userTaskCreateModel.EndDate).AddHours(5),
                CreatedDate = DateTime.Now,
                QuestionnaireId = userTaskCreateModel.QuestionnaireId,
                StageId = userTaskCreateModel.StageId,
                Order =  userTaskCreateModel.ParentId==null? userTaskCreateModel.Order:0,
                RegisterNumber =  userTaskCreateModel.ParentId==null? userTaskCreateModel.Order:userTaskCreateModel.RegisterNumber
            };

            // The task is stored before any fan-out, because the per-role and per-user tasks take
            // its Id as their ParentId.
            await userTaskDataManager.CreateUserTask(userTask);

            var parentId = userTaskCreateModel.ParentId;
            var assignTo = (UserTaskViewModel.AssignmentTypes)userTaskCreateModel.AssignTo;

            // Names of the roles whose Id equals the model's RoleId; the role fan-out below
            // consumes them.
            var roleNames = await roleManager.Roles
                .Where(x => x.Id == userTaskCreateModel.RoleId)
                .Select(x => x.Name)
                .ToListAsync();

            // For a child task, ParentId is set on the object after CreateUserTask, and then the
            // task fans out. Me has no case in this branch, so a child assigned to Me gets nothing
            // further.
            if (parentId != null)
            {
                userTask.ParentId = parentId;

                switch (assignTo)
                {
                    case UserTaskViewModel.AssignmentTypes.Role:
                        await CreateUserTasksForRoles(userTask, roleNames);
                        break;
                    case UserTaskViewModel.AssignmentTypes.User:
                        await CreateUserTasksForUsers(userTask, new string[] { userTaskCreateModel.UserId });
                        break;
                }

                return;
            }

            // At the top level, Me makes the task itself active and owned by the given user. Role
            // and User leave it unowned and create child tasks for it instead.
            switch (assignTo)
            {
                case UserTaskViewModel.AssignmentTypes.Me:
                    userTask.Status = UserTaskStatus.Active;
                    userTask.UserId = userTaskCreateModel.UserId;
                    await userTaskDataManager.UpdateUserTask(userTask);
                    break;
                case UserTaskViewModel.AssignmentTypes.Role:
                    await CreateUserTasksForRoles(userTask, roleNames);
                    break;
                case UserTaskViewModel.AssignmentTypes.User:
                    await CreateUserTasksForUsers(userTask, new string[] { userTaskCreateModel.UserId });
                    break;
            }
        }

        /// <summary>
        /// Creates one child task for every user in each named role, so a user in two listed roles
        /// gets two tasks. Each child takes the parent's RegisterNumber as its Order and gets
        /// RegisterNumber 0.
        /// </summary>
        public async Task CreateUserTasksForRoles(UserTask parentUserTask, List<string> taskRoleNames)
        {
            foreach (var roleName in taskRoleNames)
            {
                var users = await userManager.GetUsersInRoleAsync(roleName);

                foreach (var user in users)
                {
                    UserTask userTask = new()
                    {
                        StartDate = parentUserTask.StartDate,
                        EndDate = parentUserTask.EndDate,
                        Title = parentUserTask.Title,
                        Description = parentUserTask.Description,
                        CreatedDate = DateTime.Now,
                        Resolution = parentUserTask.Resolution,
                        QuestionnaireId = parentUserTask.QuestionnaireId,
                        StageId = parentUserTask.StageId,
                        ParentId = parentUserTask.Id,
                        Order = parentUserTask.RegisterNumber,
                        RegisterNumber = 0,
                        UserId = user.Id
                    };

                    await userTaskDataManager.CreateUserTask(userTask);

                    // Records every role the user holds, not only the role that produced the task.
                    // For example, a user in roles A and B gets two task-role rows for this task.
                    var roles = await userManager.GetRolesAsync(user);
                    await CreateUserTaskRole(userTask.Id, roles.ToList());
                }
            }
        }

        /// <summary>
        /// Creates one child per user id and writes no task-role rows. Unlike the role fan-out,
        /// Order is 0 and RegisterNumber copies the parent's.
        /// </summary>
        public async Task CreateUserTasksForUsers(UserTask parentUserTask, string[] userIds)
        {
            foreach (var userId in userIds)
            {
                UserTask ut = new()
                {
                    StartDate = parentUserTask.StartDate,
                    EndDate = parentUserTask.EndDate,
                    Title = parentUserTask.Title,
                    Description = parentUserTask.Description,
                    CreatedDate = DateTime.Now,
                    Resolution = parentUserTask.Resolution,
                    QuestionnaireId = parentUserTask.QuestionnaireId,
                    StageId = parentUserTask.StageId,
                    ParentId = parentUserTask.Id,
                    Order = 0,
                    RegisterNumber = parentUserTask.RegisterNumber,
                    UserId = userId
                };

                await userTaskDataManager.CreateUserTask(ut);
            }
        }

        public async Task UpdateUserTask(UserTaskUpdateModel userTaskUpdateModel)
        {
            // In the Test state, the submitted dates and status are replaced with the stored ones,
            // so these fields keep their stored values. The stored dates then pass through the
            // same five-hour shift below.
            if (userTaskUpdateModel.State == UserTaskViewModel.States.Test)
            {
                var testTask = await userTaskDataManager.GetUserTaskById(userTaskUpdateModel.Id);
                
                userTaskUpdateModel.StartDate = testTask.StartDate;
                userTaskUpdateModel.EndDate = testTask.EndDate;
                userTaskUpdateModel.Status = testTask.Status;
            }
            
            // A new object carries the update by Id rather than the loaded task being edited.
            // CreatedDate is reset to now, and both dates are shifted by five hours.
            UserTask userTask = new UserTask()
            {
                Id = userTaskUpdateModel.Id,
                Resolution = userTaskUpdateModel.Resolution,
                Description = userTaskUpdateModel.Description,
                Title = userTaskUpdateModel.Title,
                StartDate = ((DateTime)userTaskUpdateModel.StartDate).AddHours(5),
                EndDate = ((DateTime)userTaskUpdateModel.EndDate).AddHours(5),
                CreatedDate = DateTime.Now,
                QuestionnaireId = userTaskUpdateModel.QuestionnaireId,
                StageId = userTaskUpdateModel.StageId,
                Order = userTaskUpdateModel.Order,
                RegisterNumber = userTaskUpdateModel.RegisterNumber,
                Status = userTaskUpdateModel.Status,
                ParentId = userTaskUpdateModel.ParentId
            };

            // A child task is passed with its parent to UpdateChildTask, and the task it returns
            // replaces the one built above.
            if (userTask.ParentId != null)
            {
                var parentTask = await userTaskDataManager.GetUserTaskById((int)userTask.ParentId);
                userTask = await UpdateChildTask(parentTask, userTask);
            }

            var assignTo = (UserTaskViewModel.AssignmentTypes)userTaskUpdateModel.AssignTo;
            // The stored task gives the old assignment (RoleId first, then UserId, else Me), which
            // GetTaskUpdateEvent pairs with the requested type.
            var oldTask = await userTaskDataManager.GetUserTaskById(userTaskUpdateModel.Id);
            var oldTaskAssignment = oldTask.RoleId != null
                    ? UserTaskViewModel.AssignmentTypes.Role
                    : oldTask.UserId != null
                        ? UserTaskViewModel.AssignmentTypes.User
                        : UserTaskViewModel.AssignmentTypes.Me;

            UserTaskEditEvents taskUpdateEvent = GetTaskUpdateEvent(oldTaskAssignment, assignTo);

            // The four change events pass the old task's Id, the new task and the chosen Id to
            // helpers. The remove and add events also write the task itself. ChangeTask only
            // writes the task.
            switch (taskUpdateEvent)
            {
                case UserTaskEditEvents.ChangeTaskRoles:
                    await ChangeTaskRoles(oldTask.Id, userTask, new string[] { userTaskUpdateModel.RoleId });
                    break;
                case UserTaskEditEvents.ChangeTaskUsers:
                    await ChangeUsers(userTaskUpdateModel.Id, userTask, new string[] { userTaskUpdateModel.UserId });
                    break;
                case UserTaskEditEvents.ChangeTaskRolesToUsers:
                    await ChangeRolesToUsers(userTaskUpdateModel.Id, userTask, new string[] { userTaskUpdateModel.UserId });
                    break;
                case UserTaskEditEvents.ChangeTaskUsersToRoles:
                    await ChangeUsersToRoles(userTaskUpdateModel.Id, userTask, new string[] { userTaskUpdateModel.RoleId });
                    break;
                case UserTaskEditEvents.RemoveTaskChildrens:
                    await RemoveTaskChildrens(userTask.Id);
                    await userTaskDataManager.UpdateUserTask(userTask);
                    break;
                case UserTaskEditEvents.AddUsers:
                    await AddUsers(userTask, new string[] { userTaskUpdateModel.UserId });
                    await userTaskDataManager.UpdateUserTask(userTask);
                    break;
                case UserTaskEditEvents.AddRoles:
                    await AddRoles(userTask, new string[] { userTaskUpdateModel.RoleId });
                    await userTaskDataManager.UpdateUserTask(userTask);
                    break;
                case UserTaskEditEvents.ChangeTask:
                    await userTaskDataManager.UpdateUserTask(userTask);
                    break;
            }

            // One save at the end commits what the calls above queued.
            await userTaskDataManager.SaveUserTasksChangesAsync();
        }

        /// <summary>
        /// Turns role Ids into role names, then fans out one child per member of each matching
        /// role.
        /// </summary>
        private async Task AddRoles(UserTask userTask, string[] roleIds)
        {
            var roles = roleManager.Roles
                .Where(x => roleIds.Contains(x.Id))
                .Select(x=>x.Name)
                .ToList();

            await CreateUserTasksForRoles(userTask, roles);
        }

        /// <summary>
        /// Deletes depth first: each child's subtree goes before the child itself. Children are
        /// deleted even when deleteParentTask is false, which clears a task's subtree but keeps the
        /// task.
        /// </summary>
        public async Task DeleteUserTasks(int parentUserTaskId, bool deleteParentTask = true)
        {
            var tasks = await userTaskDataManager.GetUserTaskChildrenById(parentUserTaskId);
            if (tasks.Count > 0)
            { 
                foreach (var task in tasks)
                {
                    await DeleteUserTasks(task.Id);
                }
            }

            if (deleteParentTask)
            { 
                await userTaskDataManager.RemoveUserTask(parentUserTaskId);
            }
        }

        /// <summary>
        /// Removes each task the data manager returns for the questionnaire, one call per task,
        /// then saves once.
        /// </summary>
        public async Task DeleteQuestionnaireTasks(Guid questionnaireId)
        {
            var userTasks = await userTaskDataManager.GetUserTasksByQuestionnaireId(questionnaireId);

            foreach (var t in userTasks)
            {
                await userTaskDataManager.RemoveUserTask(t.Id);
            }

            await userTaskDataManager.SaveUserTasksChangesAsync();
        }

        private async Task<UserTaskViewModel> PrepareTaskViewModel(UserTask userTask)
        {

            // State is Response for a role-assigned task. For a top-level task, it is Develop when
            // its first task-role row is the role named "Users", and Test otherwise. It stays None
            // for a child without a role.
            string state = UserTaskViewModel.States.None;
            var rolesPerTask = await GetUserTaskRoles(userTask.Id);

            if (userTask.RoleId != null)
            {
                state = UserTaskViewModel.States.Response;
            }
            else if(userTask.ParentId == null)
            {
                var roleIds = roleManager.Roles
                    .Where(x => x.Name == "Users")
                    .Select(x => x.Id)
                    .ToList();

                // A top-level task without RoleId needs at least one task-role row; with none,
                // indexing [0] throws.
                if(roleIds.Contains(rolesPerTask[0].RoleId))
                {
                    state = UserTaskViewModel.States.Develop;
                }
                else 
                {
                    state = UserTaskViewModel.States.Test;
                }
              
            }

            var users = await userManager.GetUsersInRoleAsync("Users");
            var roles = await roleManager.Roles.ToListAsync();

            var roleNames = rolesPerTask.Select(x => x.Role.Description).ToArray();


            // Users lists the members of the "Users" role, and Roles lists every role. Runners
            // holds only the "Users" role when Parent is null, and every role otherwise. CreatedBy
            // carries the questionnaire Id as text.
            UserTaskViewModel newUserTaskViewModel = new UserTaskViewModel
            {
                AssignTo = userTask.RoleId != null
                    ?UserTaskViewModel.AssignmentTypes.Role
                    :userTask.UserId != null
                        ?UserTaskViewModel.AssignmentTypes.User
                        :UserTaskViewModel.AssignmentTypes.Me,
                Id = userTask.Id,
                CreatedDate = userTask.CreatedDate,
                Description = userTask.Description,
                EndDate = userTask.EndDate,
                CreatedBy = userTask.QuestionnaireId.ToString() ,
                Order = userTask.Order,
                ParentId = userTask.ParentId,
                RegisterNumber = userTask.RegisterNumber,
                Resolution = userTask.Resolution,
                StageId = userTask.StageId,
                StartDate = userTask.StartDate,
                Status = userTask.Status,
                StatusColor = userTask.StatusColor,
                Title = userTask.Title,
                UserId = userTask.UserId,
                UserTaskRoleId = userTask.UserTaskRoleId,
                Users = users.Select(x => new UserTaskUserModel
                {
                    Email = x.Email,
                    Id = x.Id,
                    Name = x.FirstName,
                    Surname = x.LastName,
                }).ToList(),
                Roles = roles.Select(x => new UserTaskRoleModel
                {
                    Name = x.Description,
                    Id = x.Id,
                }).ToList(),
                Runners = userTask.Parent == null
                    ? roles.Where(x => x.Name == "Users").Select(x => new UserTaskRoleModel
                    {
                        Name = x.Description,
                        Id = x.Id
                    }).ToList()
                    : roles.Select(x => new UserTaskRoleModel
                    {
                        Name = x.Description,
                        Id = x.Id
                    }).ToList(),
                RoleName = string.Join(',', roleNames),
                RoleId = userTask.RoleId,
                State = state
            };

            return newUserTaskViewModel;
        }

        private async Task<UserTaskCardModel> PrepareTaskCardModel(UserTask userTask)
        {
            var rolesPerTask = await GetUserTaskRoles(userTask.Id);
            var roleNames = rolesPerTask.Select(x => x.Role.Description).ToArray();

            // UserName is null when no user is loaded. ScoreShowType falls back to PercentScore
            // when Stage is null. QuestionnaireNotClosed is true for every questionnaire state
            // except Closed.
            UserTaskCardModel userTaskCardModel = new UserTaskCardModel
            {
                Id = userTask.Id,
                Title = userTask.Title,
                Description = userTask.Description,
                EndDate = userTask.EndDate,
                StartDate = userTask.StartDate,
                UserName = userTask.User?.GetFullName(),
                Order = userTask.Order,
                QuestionnaireName = userTask.Stage.Questionnaire.Name,
                RegisterNumber = userTask.RegisterNumber,
                StageTitle = userTask.Stage.Title,
                Status = userTask.Status.ToString(),
                StatusColor = userTask.StatusColor,
                ChildrensCount = userTask.ChildrensCount,
                CompleteChildrenCount = userTask.CompleteChildrenCount,
                ScoreShowType = userTask.Stage?.Questionnaire.ScoreShowType ?? ScoreShowTypes.PercentScore,
                Score = userTask.Score,
                RoleName = string.Join(',', roleNames),
                StageColor = userTask.Stage.Color,
                ParentId = userTask.ParentId,
                UserId = userTask.UserId,
                RoleId = userTask.RoleId,
                QuestionnaireId = userTask.Stage.QuestionnaireId,
                QuestionnaireNotClosed = userTask.Stage.Questionnaire.State != QuestionnaireStates.Closed
            }; 

            return userTaskCardModel;
        }

        public async Task<List<UserTaskCardModel>> GetFilteredUserTask(string userId, UserTaskFilter userTasksFilter = null)
        { 
            List<UserTaskCardModel> userTasks = new List<UserTaskCardModel>();

            IEnumerable<UserTask> dataList = await userTaskDataManager.GetUserTasksByUserId(userId);

            // Filters combine with AND. Title matches case-insensitively as a substring, and both
            // date bounds are inclusive. Overdued and Actual together leave nothing, since one
            // needs EndDate before now and the other needs it at or after now.
            if (userTasksFilter != null)
            {
                if (!string.IsNullOrEmpty(userTasksFilter.Title))
                {
                    dataList = dataList.Where(x => x.Title.ToUpperInvariant().Contains(userTasksFilter.Title.ToUpperInvariant()));
                }

                if (userTasksFilter.StartDate != null)
                {
                    dataList = dataList.Where(x => x.StartDate >= userTasksFilter.StartDate);
                }

                if (userTasksFilter.EndDate != null)
                {
                    dataList = dataList.Where(x => x.EndDate <= userTasksFilter.EndDate);
                }

                if (userTasksFilter.Overdued)
                {
                    // Overdue means past EndDate and still active. For example, a task that ended
                    // yesterday but is completed is excluded.
                    dataList = dataList.Where(x => x.EndDate < DateTime.Now && x.Status == UserTaskStatus.Active);
                }

                if (userTasksFilter.Actual)
                {
                    dataList = dataList.Where(x => x.EndDate >= DateTime.Now && x.Status == UserTaskStatus.Active);
                }

                if (userTasksFilter.Completed)
                {
                    dataList = dataList.Where(x => x.Status == UserTaskStatus.Сompleted);
                }
            }

            // A card, including its task-role lookup, is built for each filtered task. Child tasks
            // are dropped afterwards, so only top-level cards are returned.
            foreach (var task in dataList)
            {
                userTasks.Add(await PrepareTaskCardModel(task));
            }

            return userTasks.Where(x => x.ParentId == null).ToList();
        }

        private async Task<List<UserTaskRole>> GetUserTaskRoles(int taskId)
        {
            return await userTaskRoleDataManager.GetUserTaskRoles(taskId);
        }

        private async Task CreateUserTaskRole(int createdTaskId, List<string> taskRoleNames)
        {
            // Looks up each role by name and stores one task-role row per name, with one
            // data-manager call per row.
            foreach (var roleName in taskRoleNames)
            {
                var role = await roleManager.FindByNameAsync(roleName);

                await userTaskRoleDataManager.CreateUserTaskRoles(new List<UserTaskRole>
                {
                    new UserTaskRole
                    {
                        TaskId = createdTaskId,
                        RoleId = role.Id
                    }
                });
            }
        }
    }
}
