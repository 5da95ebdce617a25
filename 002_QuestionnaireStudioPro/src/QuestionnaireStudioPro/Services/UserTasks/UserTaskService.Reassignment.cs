namespace QuestionnaireStudioPro.Services.UserTasks;



using System.Linq.Expressions;
using Microsoft.AspNetCore.Identity;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Data;

/// <summary>
/// Represents a service for managing user tasks.
/// </summary>
public partial class UserTaskService
{
    /// <summary>
    /// Assigns the roles with the specified IDs to a task.
    /// </summary>
    /// <param name="pended">The task to be assigned.</param>
    /// <param name="roleIds">The IDs of the roles assigned to the task.</param>
    public async Task AddRoles(UserTask pended, string[] roleIds)
    {
        // Role IDs with no matching role are dropped silently; an empty or unmatched array yields
        // no names, so no per-person tasks or role records are made.
        var roleNames = roleManager.Roles
            .Where(x => roleIds.Contains(x.Id))
            .Select(x => x.Name!)
            .ToList();
        await CreateUserTasksForRoles(pended, roleNames);
        // The role records are written after the per-person tasks, keyed by pended.Id, so pended
        // must already carry its ID.
        await CreateUserTaskRole(pended.Id, roleNames);
    }

    /// <summary>
    /// Creates user tasks for specified user IDs.
    /// </summary>
    /// <param name="ut">The task to be assigned.</param>
    /// <param name="userIds">The user IDs.</param>
    public async Task CreateUserTasks(UserTask ut, string[] userIds) => await CreateUserTasksForUsers(ut, userIds);

    /// <summary>
    /// Removes the user tasks and roles of a task and assigns it to the specified users.
    /// </summary>
    /// <param name="userTaskId">The user task ID.</param>
    /// <param name="ut">The task to be assigned.</param>
    /// <param name="userIds">The user IDs.</param>
    public async Task ResetUserTasks(int userTaskId, UserTask ut, string[] userIds)
    {
        // Both the per-person tasks and the role records are cleared before reassigning, so the
        // task ends up tied to users only and has no roles left.
        await DeleteUserTasks(userTaskId, resetChildren: false);
        await DeleteUserTaskRole(userTaskId);
        await CreateUserTasksForUsers(ut, userIds);
    }

    /// <summary>
    /// Removes the user tasks and roles of a task and assigns it to the roles with the specified IDs.
    /// </summary>
    /// <param name="userTaskId">The user task ID.</param>
    /// <param name="ut">The task to be assigned.</param>
    /// <param name="roleIds">The IDs of the roles.</param>
    public async Task ReplaceRoleTasks(int userTaskId, UserTask ut, string[] roleIds)
    {
        await DeleteUserTasks(userTaskId, resetChildren: false);
        await DeleteUserTaskRole(userTaskId);
        await AddRoles(ut, roleIds);
    }

    /// <summary>
    /// Updates the roles of a user task.
    /// </summary>
    /// <param name="userTaskId">The user task ID.</param>
    /// <param name="ut">The user task to update.</param>
    /// <param name="roleIds">The IDs of the new roles.</param>
    public async Task UpdateRoles(int userTaskId, UserTask ut, string[] roleIds)
    {
        // Role names are resolved before the old tasks are deleted; unlike ReplaceRoleTasks, the
        // existing role records are not removed first.
        var names = roleManager.Roles.Where(x => roleIds.Contains(x.Id)).Select(x => x.Name!).ToList();
        await DeleteUserTasks(userTaskId, resetChildren: false);
        await CreateUserTasksForRoles(ut, names);
        await CreateUserTaskRole(ut.Id, names);
    }

    /// <summary>
    /// Updates the child user tasks based on the parent user task and assigned users.
    /// </summary>
    /// <param name="parentId">The ID of the parent user task.</param>
    /// <param name="assignedUsers">The array of assigned user IDs.</param>
    /// <param name="ut">The parent user task.</param>
    private async Task UpdateChildUsers(int parentId, string[] assignedUsers, UserTask ut)
    {
        // Children are matched to people by UserId only; if two children share a UserId, both are
        // deleted or both are updated together.
        var children    = await userTaskDataManager.GetChildren(parentId);
        var userIds     = children.Select(child => child.UserId).ToList();
        // Example: existing users {a, b}, assigned {b, c}: toDelete = {a}, toCreate = {c}, toUpdate
        // = {b}.
        var toDelete    = userIds.Except(assignedUsers).ToList();    // Delete these user tasks
        var toCreate    = assignedUsers.Except(userIds).ToArray();   // Create user tasks for these users
        var toUpdate    = userIds.Intersect(assignedUsers).ToList(); // Update these user tasks

        foreach (var child in children)
        {
            if (toDelete.Contains(child.UserId))
            {
                await userTaskDataManager.Delete(child.Id);
                continue;
            }

            if (toUpdate.Contains(child.UserId))
                await userTaskDataManager.Update(await UpdateChildTask(ut, child));
        }

        // New tasks are created only after the loop, so users in toCreate never get an
        // UpdateChildTask call.
        if (toCreate.Length > 0)
            await CreateUserTasksForUsers(ut, toCreate);
    }

    /// <summary>
    /// Updates a child task with the specified status.
    /// </summary>
    /// <param name="id">The user task ID.</param>
    /// <param name="status">The new status of the child task.</param>
    public async Task UpdateChildTask(int id, UserTaskStatus status)
    {
        var ut    = await userTaskDataManager.GetUserTask(id);

        // An unknown ID is ignored without error.
        if (ut != null)
        {
            ut.Status = status;
            await userTaskDataManager.Update(ut);
        }
    }
}
