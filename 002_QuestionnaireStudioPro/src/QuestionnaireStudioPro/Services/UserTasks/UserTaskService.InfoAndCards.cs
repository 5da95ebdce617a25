using Zenmeza.QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models.UserTaskViewModels;

namespace QuestionnaireStudioPro.Services.UserTasks
{
    /// <summary>
    /// User task data services. Used for manipulating the user task's data.
    /// </summary>
    public partial class UserTaskService
    {
        /// <summary>
        /// Get user task details by user task ID. This method retrieves the user task details and returns it as a UserTaskInfoModel.
        /// </summary>
        public async Task<UserTaskInfoModel> GetUserTaskInfo(int userTaskId)
        {
            // The result is dereferenced without a null check, so an unknown ID fails on the first
            // property read.
            var userTask = await this.userTaskDataManager.GetUserTask(userTaskId);

            var info = new UserTaskInfoModel()
            {
                Id = userTask.Id,
                Title = userTask.Title,
                Description = userTask.Description,
                Status = userTask.Status,
                CreationDate = userTask.CreationDate,
                StartDate = userTask.StartDate,
                EndDate = userTask.EndDate,
                CreatorUserName = (await this.userManager.FindByIdAsync(userTask.CreatedUserId))?.DisplayName,
                AssignedRoles = (await this.GetRoleNamesByIdsAsync((await this.GetUserTaskRoles(userTaskId)).Select(tr => tr.RoleId))).ToList(),
            };

            // A task may have no matching questionnaire; the three questionnaire fields are then
            // left null rather than failing.
            var questionnaire = await this.questionnaireTimespansDataManager.GetQuestionnaireByTimespan(userTask.QuestionnaireTimespansId);
            info.QuestionnaireId = questionnaire?.Id;
            info.QuestionnaireName = questionnaire?.Title;
            info.QuestionnaireStatus = questionnaire?.Status;

            return info;
        }

        /// <summary>
        /// Get user task roles. This method retrieves the user task roles, by user task ID.
        /// </summary>
        public async Task<List<UserTaskRole>> GetUserTaskRoles(int userTaskId) => await this.userTaskRoleDataManager.GetByTaskId(userTaskId);

        /// <summary>
        /// Get all tasks created by specific user by user ID and status.
        /// </summary>
        public async Task<List<UserTask>> GetUserTasksCreatedByUser(string userId, UserTaskStatus status) 
            => (await userTaskDataManager.GetByUserId(userId))
                .Where(ut => ut.Status == status)
                .ToList();

        /// <summary>
        /// Get card representations of all tasks created by specific user by user ID.
        /// </summary>
        public async Task<List<UserTaskCardModel>> GetUserTasksCreatedByUserCards(string userId)
        {
            var userTasks = await userTaskDataManager.GetByUserId(userId);
            var cardModels = new List<UserTaskCardModel>();

            // Lookups run one task at a time, so each card costs a user lookup and a questionnaire
            // lookup; output order follows the data manager's order.
            foreach (var userTask in userTasks)
                cardModels.Add(await PrepareTaskCardModel(userTask));

            return cardModels;
        }

        /// <summary>
        /// Builds one card for a task, keeping the parent ID so cards can be grouped; a missing
        /// creator or questionnaire leaves those fields null.
        /// </summary>
        private async Task<UserTaskCardModel> PrepareTaskCardModel(UserTask userTask)
        {
            var creator = await this.userManager.FindByIdAsync(userTask.CreatedUserId);
            var questionnaire = await this.questionnaireTimespansDataManager.GetQuestionnaireByTimespan(userTask.QuestionnaireTimespansId);

            return new UserTaskCardModel()
            {
                Id = userTask.Id,
                ParentId = userTask.ParentId,
                Title = userTask.Title,
                CreationDate = userTask.CreationDate,
                StartDate = userTask.StartDate,
                EndDate = userTask.EndDate,
                CreatorUserName = creator?.DisplayName,
                Status = userTask.Status,

                QuestionnaireId = questionnaire?.Id,
                QuestionnaireName = questionnaire?.Title,
            };
        }
    }
}
