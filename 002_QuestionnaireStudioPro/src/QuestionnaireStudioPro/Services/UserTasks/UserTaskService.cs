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
    public class UserTaskService
    {
        private readonly UserTaskDataManager userTaskDataManager;
        private readonly UserTaskRoleDataManager userTaskRoleDataManager;
        private readonly UserManager<ApplicationUser> userManager;
        private readonly RoleManager<ApplicationRole> roleManager;
        private readonly QuestionnaireTimespansDataManager questionnaireTimespansDataManager;
        private readonly IHttpContextAccessor httpContextAccessor;

        public UserTaskService(UserManager<ApplicationUser> userManager, RoleManager<ApplicationRole> roleManager, IHttpContextAccessor httpContextAccessor)
        {
            userTaskDataManager = new UserTaskDataManager();
            userTaskRoleDataManager = new UserTaskRoleDataManager();
            questionnaireTimespansDataManager = new QuestionnaireTimespansDataManager();
            this.userManager = userManager;
            this.roleManager = roleManager;
            this.httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// Builds one card per task in the order the data manager returns them. Subtasks are
        /// included here, unlike GetFilteredUserTask, which keeps only top-level cards.
        /// </summary>
        public async Task<List<UserTaskCardModel>> GetUserTasksByUserId(string userId)
        {
            List<UserTaskCardModel> cards = new List<UserTaskCardModel>();
            List<UserTask> userTasks = await userTaskDataManager.GetUserTasksByUserId(userId);

            foreach (var userTask in userTasks)
            {
                cards.Add(await PrepareTaskCardModel(userTask));
            }

            return cards;
        }

        /// <summary>
        /// Filters in memory after loading all of the user's tasks, so the cost grows with the
        /// user's whole task list, not with the matches.
        /// </summary>
        public async Task<List<UserTask>> GetUserTasksByStatus(string userId, UserTaskStatus status)
        {
            var userTasks = await userTaskDataManager.GetUserTasksByUserId(userId);
            return userTasks.Where(x => x.Status == status).ToList();
        }

        public async Task<List<UserTaskViewModel>> GetUserTaskChildrenById(int parentId)
        {
            List<UserTaskViewModel> viewModels = new List<UserTaskViewModel>();
            List<UserTask> userTasks = await userTaskDataManager.GetUserTaskChildrenById(parentId);

            foreach (var userTask in userTasks)
            {
                viewModels.Add(await PrepareTaskViewModel(userTask));
            }

            return viewModels;
        }

        public async Task<UserTaskViewModel> GetUserTaskById(int taskId)
        {
            var task = await userTaskDataManager.GetUserTaskById(taskId);

            return await PrepareTaskViewModel(task);
        }

        /// <summary>
        /// Summary of one task for display. TaskType is "Группа" when a role is set, "Сотрудник"
        /// when only a user is set, and "Я" otherwise.
        /// </summary>
        public async Task<UserTaskInfoModel> GetUserTaskInfo(int taskId)
        {
            var task = await userTaskDataManager.GetUserTaskById(taskId);
            var users = await userManager.GetUsersInRoleAsync("Users");
            var roles = await roleManager.Roles.ToListAsync();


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
            // When a task has both a role and a user, the user's full name set below replaces the
            // role description.
            if (task.RoleId != null)
            {
                result.Name = task.Role.Description;
            }
            if (task.UserId != null)
            {
                result.Name = task.User.FirstName + " " +task.User.LastName;
            }

            // The parent's label follows the same role, then user, then self rule as TaskType.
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

        /// <summary>
        /// Returns null rather than an empty list when the parent has no children, so callers must
        /// check for null.
        /// </summary>
        public async Task<List<UserTaskChildInfoModel>> GetChildrenTasksInfo(int parentId)
        {
            var tasks = await userTaskDataManager.GetUserTaskChildrenById(parentId);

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

        /// <summary>
        /// Only top-level tasks, ordered by start date. Because ParentId is null for all of them,
        /// Order always takes RegisterNumber.
        /// </summary>
        public async Task<List<UserTaskCardModel>> GetQuestionnaireTasks(Guid questionnaireId)
        {
            var userTasks = await userTaskDataManager.GetUserTasksByQuestionnaireId(questionnaireId);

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

        /// <summary>
        /// Finds the closed reporting period that holds both the start day and the end day of a
        /// task, or returns null. Times are cut to midnight first and the bounds are inclusive. A
        /// task from 09:00 to 18:00 on a period's last day still fits when that period's EndDate is
        /// stored at midnight.
        /// </summary>
        public async Task<int?> GetTimespanId(Guid? questionnaireId, DateTime startDate, DateTime endDate, int? oldTimespanId = null)
        {
            var startDateDay = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
            var endDateDay = new DateTime(endDate.Year, endDate.Month, endDate.Day, 0, 0, 0);

            // The period already linked to the task is kept if it is still closed and still covers
            // both days. This keeps it even when other periods would also match.
            if (oldTimespanId != null)
            {
                var timespan = await questionnaireTimespansDataManager.GetQuestionnaireTimespanById((int)oldTimespanId);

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
                // Any and FirstOrDefault use the same predicate, so the ?.Id can only be null if
                // the list changes between the two calls. When several periods match, the first
                // one in list order wins.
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
        /// The task is inserted before any assignment so that it has an Id. The child tasks created
        /// below use that Id as their ParentId.
        /// </summary>
        public async Task CreateUserTask(UserTaskCreateModel userTaskCreateModel)
        {
            // Dates are stored five hours later than they arrive. For example, an input of 00:00
            // is saved as 05:00 on the same day. Both dates must be set, or the casts throw.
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

            await userTaskDataManager.CreateUserTask(userTask);

            var parentId = userTaskCreateModel.ParentId;
            var assignTo = (UserTaskViewModel.AssignmentTypes)userTaskCreateModel.AssignTo;

            // Looks up names for the single submitted RoleId. An unknown id gives an empty list,
            // and no child tasks are created for roles.
            var roleNames = await roleManager.Roles
                .Where(x => x.Id == userTaskCreateModel.RoleId)
                .Select(x => x.Name)
                .ToListAsync();

            // For a subtask, an assignment to "Me" does nothing after the insert. Only the role
            // and user assignments create child tasks.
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

            switch (assignTo)
            {
                // Only a self-assigned task is set to Active here. Child tasks created for roles
                // or users keep the default status of UserTask.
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
        /// Creates one child task for each member of each role. A user who belongs to two of the
        /// listed roles gets two children. Each child copies the parent's Id into ParentId, so the
        /// parent must already be saved.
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

                    // Every role the user holds is recorded against the child task, not only the
                    // role it was created through.
                    var roles = await userManager.GetRolesAsync(user);
                    await CreateUserTaskRole(userTask.Id, roles.ToList());
                }
            }
        }

        /// <summary>
        /// One child task for each id, with no check that the user exists or is already assigned.
        /// Duplicate ids produce duplicate children.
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

        /// <summary>
        /// Changes are staged by the data manager calls and written by the
        /// SaveUserTasksChangesAsync call at the end. Every branch of the switch must pass through
        /// that call.
        /// </summary>
        public async Task UpdateUserTask(UserTaskUpdateModel userTaskUpdateModel)
        {
            // In the Test state, the submitted dates and status are replaced by the stored ones
            // before the task is rebuilt. The five-hour shift below is then applied to those
            // stored values.
            if (userTaskUpdateModel.State == UserTaskViewModel.States.Test)
            {
                var testTask = await userTaskDataManager.GetUserTaskById(userTaskUpdateModel.Id);
                
                userTaskUpdateModel.StartDate = testTask.StartDate;
                userTaskUpdateModel.EndDate = testTask.EndDate;
                userTaskUpdateModel.Status = testTask.Status;
            }
            
            // A new entity is built with the same Id instead of the loaded one being edited. Any
            // field not listed here, such as UserId or RoleId, is left at its default in this
            // object.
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

            // A subtask's dates are clamped to its parent's range, and its Resolution is copied
            // from the parent.
            if (userTask.ParentId != null)
            {
                var parentTask = await userTaskDataManager.GetUserTaskById((int)userTask.ParentId);
                userTask = await UpdateChildTask(parentTask, userTask);
            }

            var assignTo = (UserTaskViewModel.AssignmentTypes)userTaskUpdateModel.AssignTo;
            // The assignment before the edit is worked out from the stored record. Role takes
            // precedence over User, which takes precedence over Me, the same rule used in the view
            // models.
            var oldTask = await userTaskDataManager.GetUserTaskById(userTaskUpdateModel.Id);
            var oldTaskAssignment = oldTask.RoleId != null
                    ? UserTaskViewModel.AssignmentTypes.Role
                    : oldTask.UserId != null
                        ? UserTaskViewModel.AssignmentTypes.User
                        : UserTaskViewModel.AssignmentTypes.Me;

            // The mapping is: same kind to same kind, cross changes between Role and User, Role or
            // User to Me, and Me to User or Role. Me to Me falls through to ChangeTask.
            UserTaskEditEvents taskUpdateEvent = GetTaskUpdateEvent(oldTaskAssignment, assignTo);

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
                // Removes only the children. The task itself stays and is then updated in place.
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

            await userTaskDataManager.SaveUserTasksChangesAsync();
        }

        /// <summary>
        /// The role links must be deleted before the task row is removed. The new role children
        /// then hang off newTask's Id.
        /// </summary>
        private async Task ChangeTaskRoles(int oldTaskId, UserTask newTask, string[] newRoleIds)
        {
            await DeleteUserTaskRole(oldTaskId);
            await userTaskDataManager.RemoveUserTask(oldTaskId);
            await AddRoles(newTask, newRoleIds);
        }

        private async Task ChangeUsersToRoles(int oldTaskId, UserTask newTask, string[] newRoleIds)
        {
            var roleNames = roleManager.Roles
                .Where(x => newRoleIds.Contains(x.Id))
                .Select(x => x.Name)
                .ToList();

            await userTaskDataManager.RemoveUserTask(oldTaskId);
            await CreateUserTasksForRoles(newTask, roleNames);
        }

        private async Task AddRoles(UserTask userTask, string[] roleIds)
        {
            var roles = roleManager.Roles
                .Where(x => roleIds.Contains(x.Id))
                .Select(x=>x.Name)
                .ToList();

            await CreateUserTasksForRoles(userTask, roles);
        }

        /// <summary>
        /// The previous assignee is matched by first name only, and the first user with that name
        /// is taken.
        /// </summary>
        private async Task ChangeUsers(int oldTaskId, UserTask newTask, string[] newChildrenTasksUsersIds)
        {
            var oldUserName = (await userTaskDataManager.GetUserTaskById(oldTaskId)).User.FirstName;
            var oldUser = (await userManager.Users.Where(x => x.FirstName == oldUserName).ToListAsync()).FirstOrDefault();


            // If the previous assignee is still in the new list, the task is updated in place.
            // Otherwise the old task is removed. In both cases a child is created for every listed
            // user.
            if (newChildrenTasksUsersIds.Contains(oldUser.Id))
            {
                await userTaskDataManager.UpdateUserTask(newTask);
                await CreateUserTasksForUsers(newTask, newChildrenTasksUsersIds);
            }
            else
            {
                await userTaskDataManager.RemoveUserTask(oldTaskId);
                await CreateUserTasksForUsers(newTask, newChildrenTasksUsersIds);
            }
        }

        private async Task ChangeRolesToUsers(int oldTaskId, UserTask newTask, string[] newUserIds)
        {
            await userTaskDataManager.RemoveUserTask(oldTaskId);
            await CreateUserTasksForUsers(newTask, newUserIds);
        }

        /// <summary>
        /// Ids that match no user are dropped before the children are created.
        /// </summary>
        private async Task AddUsers(UserTask userTask, string[] userIds)
        {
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

        /// <summary>
        /// Subtracting a zero TimeSpan only unwraps the nullable dates, and a null date throws at
        /// the cast. A child that starts before its parent starts on the parent's start date, and a
        /// child that ends after its parent ends on the parent's end date.
        /// </summary>
        private async Task<UserTask> UpdateChildTask(UserTask parentTask, UserTask childTask)
        {
            var parentStartDate = ((DateTime)parentTask.StartDate) - new TimeSpan(0, 0, 0);
            var childStartDate = ((DateTime)childTask.StartDate) - new TimeSpan(0, 0, 0);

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

            childTask.Resolution = parentTask.Resolution;

            return childTask;
        }

        /// <summary>
        /// Stages the change only. Nothing here calls SaveUserTasksChangesAsync.
        /// </summary>
        public async Task ChangeUserTaskStatus(int userTaskId, UserTaskStatus status)
        {
            var task = await userTaskDataManager.GetUserTaskById(userTaskId);
            task.Status = status;

            await userTaskDataManager.UpdateUserTask(task);
        }

        /// <summary>
        /// Removes only this row. Children and role links are not touched, and nothing is saved
        /// here.
        /// </summary>
        public async Task DeleteUserTask(int userTaskId)
        {
            await userTaskDataManager.RemoveUserTask(userTaskId);
        }

        public async Task<string> GetUserIdByTaskId(int userTaskId)
        { 
            var task = await userTaskDataManager.GetUserTaskById(userTaskId);
            return task.UserId;
        }

        /// <summary>
        /// Depth-first: children are removed before their parent. The flag applies only to the top
        /// call. Nested calls always remove their own task, so false clears the whole subtree but
        /// keeps the root.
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
        /// Removes every task of the questionnaire, including subtasks, and saves once at the end.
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

        /// <summary>
        /// Builds the edit model. State is Response for role tasks. For a top-level task it is
        /// Develop when the first linked role is "Users" and Test otherwise. For any other task it
        /// is None.
        /// </summary>
        private async Task<UserTaskViewModel> PrepareTaskViewModel(UserTask userTask)
        {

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

                // A top-level task without a role must have at least one UserTaskRole row, or this
                // index throws.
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

        /// <summary>
        /// Stage and Stage.Questionnaire must be loaded. Most fields read them directly, even
        /// though ScoreShowType guards Stage with ?.
        /// </summary>
        private async Task<UserTaskCardModel> PrepareTaskCardModel(UserTask userTask)
        {
            var rolesPerTask = await GetUserTaskRoles(userTask.Id);
            var roleNames = rolesPerTask.Select(x => x.Role.Description).ToArray();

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

        private async Task<IEnumerable<string>> GetRoleNamesByIdsAsync(IEnumerable<string> roleIds)
        {
            List<string> roleNames = new List<string>();

            foreach (var roleId in roleIds)
            {
                var role = await roleManager.FindByIdAsync(roleId);
                roleNames.Add(role.Name);
            }

            return roleNames;
        }

        /// <summary>
        /// The filters combine with AND. Setting both Overdued and Actual leaves nothing, because
        /// they need EndDate before and at-or-after the current time.
        /// </summary>
        public async Task<List<UserTaskCardModel>> GetFilteredUserTask(string userId, UserTaskFilter userTasksFilter = null)
        { 
            List<UserTaskCardModel> userTasks = new List<UserTaskCardModel>();

            IEnumerable<UserTask> dataList = await userTaskDataManager.GetUserTasksByUserId(userId);

            if (userTasksFilter != null)
            {
                if (!string.IsNullOrEmpty(userTasksFilter.Title))
                {
                    // The title match ignores case and uses the invariant culture.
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

            // Cards are built for every filtered task, including subtasks, which are then dropped
            // by the ParentId check below.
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

        private UserTaskEditEvents GetTaskUpdateEvent(UserTaskViewModel.AssignmentTypes oldTaskAssignment, UserTaskViewModel.AssignmentTypes newTaskAssignment)
        {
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

            if(oldTaskAssignment == UserTaskViewModel.AssignmentTypes.Role 
                || oldTaskAssignment == UserTaskViewModel.AssignmentTypes.User)
            {
                if(newTaskAssignment == UserTaskViewModel.AssignmentTypes.Me)
                {
                    return UserTaskEditEvents.RemoveTaskChildrens;
                }
            }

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


            return UserTaskEditEvents.ChangeTask;
        }

        /// <summary>
        /// Inserts one link per role name. A name that matches no role makes role null and throws.
        /// </summary>
        private async Task CreateUserTaskRole(int createdTaskId, List<string> taskRoleNames)
        {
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

        private async Task DeleteUserTaskRole(int taskId)
        {
            await userTaskRoleDataManager.RemoveUserTaskRoles(taskId);
        }
    }
}
