namespace QuestionnaireStudioPro.Services.UserTasks
{
    /// <summary>
    /// What an edit of a task changes in its assignment: the old assignment type against the new one.
    /// </summary>
    public enum UserTaskEditEvents
    {
        ChangeTask,
        ChangeTaskRoles,
        ChangeTaskUsers,
        ChangeTaskRolesToUsers,
        ChangeTaskUsersToRoles,
        RemoveTaskChildrens,
        AddUsers,
        AddRoles
    }
}
