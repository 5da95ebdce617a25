using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Identity;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Models.UserTaskViewModels;

namespace QuestionnaireStudioPro.Services.UserTasks;

public partial class UserTaskService
{
    #region GetRoles
    /// <summary>
    /// Gets a list of role names.
    /// </summary>
    /// <param name="roles">A list of role ids.</param>
    /// <returns>A list of role names.</returns>
    public async Task<IEnumerable<string>> GetRoles(IEnumerable<string> roles)
    {
        var roleList = new List<string>();
        foreach (var role in roles)
        {
            var findRole = await roleManager.FindByIdAsync(role);
            // Role ids with no matching role are skipped, so the result can be shorter than the
            // input and keeps input order.
            if (findRole != null)
            {
                roleList.Add(findRole.Name);
            }
        }
        return roleList;
    }
    #endregion

    #region AddTask
    /// <summary>
    /// Adds or updates the timespan of a questionnaire.
    /// </summary>
    /// <param name="qid">The questionnaire id.</param>
    /// <param name="tsid">The timespan id.</param>
    /// <param name="sd">The start date.</param>
    /// <param name="ed">The end date.</param>
    /// <returns>An <see cref="int"/> indicating the id of the timespan.</returns>
    public async Task<int?> AddTask(Guid? qid, int? tsid, DateTime sd, DateTime ed)
    {
        if (qid.HasValue)
        {
            if (!tsid.HasValue)
            {
                var ts = new QuestionnaireTimespans()
                {
                    QuestionnaireId = qid.Value,
                    StartDate = sd,
                    EndDate = ed,
                };
                await questionnaireTimespansDataManager.AddTimespan(ts);
                // The id is read after AddTimespan returns, so it is the value held by the
                // timespan object at that point; callers rely on it to refer to the new window.
                return ts.Id;
            }
            else
            {
                // With a timespan id, the window is updated rather than created, and the same id
                // is handed back unchanged.
                await questionnaireTimespansDataManager.UpdateTimespan(tsid.Value, sd, ed, qid.Value);
                return tsid;
            }
        }
        // Without a questionnaire id nothing is created or updated, so the caller gets null
        // instead of an id.
        return null;
    }
    #endregion

    #region IsDesignTask
    /// <summary>
    /// Returns the id of the user who created the task.
    /// </summary>
    /// <param name="utid">The id of the user task to check.</param>
    /// <returns>The createdUserId property of the user task.</returns>
    public async Task<string> IsDesignTask(int utid)
    {
        var ut = await userTaskDataManager.GetUserTask(utid);
        // A missing task yields an empty string rather than null, so callers can compare the
        // result with a user id without a null check.
        return (ut == null) ? String.Empty : ut.CreatedUserId;
    }
    #endregion

    #region GetQuestionnaireUserTasks
    /// <summary>
    /// Gets the task cards of all user tasks within the timespans of a questionnaire.
    /// </summary>
    /// <param name="questionnaireId">The questionnaire id.</param>
    /// <returns>A <see cref="List"/> of <see cref="UserTaskCardModel"/> instances.</returns>
    public async Task<List<UserTaskCardModel>> GetQuestionnaireUserTasks(Guid questionnaireId)
    {
        var timespans = await questionnaireTimespansDataManager.GetQuestionnaireTimespans(questionnaireId);

        // Tasks are looked up by the ids of the questionnaire's timespans; a questionnaire with no
        // timespans passes an empty id list.
        var timespanIds = timespans.Select(ts => ts.Id).ToList();
        var userTasks = await userTaskDataManager.GetQuestionnaireTasks(timespanIds);
        var taskCards = new List<UserTaskCardModel>();
        
        // Cards are built one at a time in the order the data manager returns the tasks.
        foreach (var ut in userTasks)
        {
            taskCards.Add(await PrepareTaskCardModel(ut));
        }
        return taskCards;
    }
    #endregion

    #region GetUserTask
    /// <summary>
    /// Returns a UserTaskViewModel based on the UserTask of the provided id.
    /// </summary>
    /// <param name="id">The id of the UserTask from which the view model will be built.</param>
    /// <returns></returns>
    public async Task<UserTaskViewModel?> GetUserTask(int id)
    {
        var ut = await userTaskDataManager.GetUserTask(id);
        // The task is passed on even when the lookup found none.
        return await BuildUserTaskViewModel(ut);
    }
    #endregion

    #region GetUserTaskViewModels
    /// <summary>
    /// Returns the child tasks of a given task.
    /// </summary>
    /// <param name="id">The id of the parent task.</param>
    /// <returns>A list of <see cref="UserTaskViewModel"/> instances of the child tasks.</returns>
    public async Task<List<UserTaskViewModel>> GetUserTaskViewModels(int id)
    {
        var tasks = await userTaskDataManager.GetChildren(id);
        var taskList = new List<UserTaskViewModel>();
        // Each child is awaited in turn, so the list keeps the order returned by GetChildren.
        foreach (var task in tasks)
        {
            taskList.Add(await BuildUserTaskViewModel(task));
        }
        return taskList;
    }
    #endregion
}
