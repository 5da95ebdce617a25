/*
 * Serves the user-task pages and a JSON API for listing, reading, creating, updating, deleting and
 * re-statusing user tasks. Most actions hand their work to UserTaskService, while user and role
 * lists come from the Identity managers and questionnaires from QuestionnaireController's static
 * query over the database context. Exceptions are logged through Serilog and turned into status
 * codes or fallback bodies, so callers rarely see an unhandled error. The two view actions push
 * application settings onto the controller before rendering.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.UserManagerViewModels;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Models.UserTaskViewModels;
using QuestionnaireStudioPro.Services.UserTasks;
using Serilog;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Caching.Memory;
using QuestionnaireStudioPro.Services.AppSettings;

namespace QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// Every action needs an authenticated user; the user and role listings also require the
    /// "tasksmanagers" policy.
    /// </summary>
    [Authorize]
    public class UserTaskController : Controller
    {
                /// <summary>
                /// The context is used only to hand the Questionnaires set to
                /// QuestionnaireController.GetQuestionnaires.
                /// </summary>
                private Zenmeza.QuestionnaireStudioPro.Data.ApplicationDbContext _context;

        private UserManager<ApplicationUser> _userManager;
        private RoleManager<ApplicationRole> roleManager;
        private IMemoryCache _memoryCache;
        private AppSettingsService _settingsServices;

        UserTaskService _userTaskService;

        public UserTaskController(ApplicationDbContext context, IMemoryCache mem, UserTaskService userTasks, UserManager<ApplicationUser> userManager, RoleManager<ApplicationRole> roleManager)
        {
            _context = context;
            // The settings service is not injected; each controller instance builds its own
            // AppSettingsService around the injected memory cache.
            _settingsServices = new AppSettingsService(mem);
            _userTaskService = userTasks;
            _userManager = userManager;
            this.roleManager = roleManager;
        }


        #region Views

        [Route("/user-tasks")]
        public async Task<IActionResult> Index()
        {
            // Settings are applied before View is called so the view can read them; GetUserAsync
            // yields null when no stored user matches the principal, and the view then gets a null
            // model.
            _settingsServices.SetApplicationSettings(this);
            var identityUser = await _userManager.GetUserAsync(User);
            return View(identityUser);
        }

        /// <summary>
        /// Mirrors Index for the Widget view; it has no attribute route, so it is reached only
        /// through conventional routing.
        /// </summary>
        public async Task<IActionResult> Widget()
        {
            _settingsServices.SetApplicationSettings(this);
            var identityUser = await _userManager.GetUserAsync(User);
            return View(identityUser);
        }
        #endregion

        #region Data

        [HttpGet, Route("/api/user-tasks/tasks")]
        public async Task<JsonResult> GetTasks(string userId)
        {
            // On failure the body is the JSON string "" with status 200, so clients must tell that
            // apart from a task list.
            try
            {
                var model = await _userTaskService.GetUserTasksByUserId(userId);
                return Json(model);
            }
            catch (System.Exception fail)
            {
                Log.Error(fail, fail.Message);
                return Json("");
            }
        }

        /// <summary>
        /// The view model is returned directly and serialized by MVC; on failure a
        /// default-constructed one is returned, still with status 200.
        /// </summary>
        [HttpGet, Route("/api/user-tasks/task")]
        public async Task<UserTaskViewModel> GetTask(int taskId)
        {
            try
            {
                return await _userTaskService.GetUserTaskById(taskId);
            }
            catch (System.Exception fail)
            {
                Log.Error(fail, fail.Message);
                return new UserTaskViewModel();
            }
        }

        [HttpGet, Route("/api/user-tasks/task-info")]
        public async Task<UserTaskInfoModel> GetTaskInfo(int taskId)
        {
            // Same fallback pattern as GetTask: a failure yields an empty UserTaskInfoModel rather
            // than an error status.
            try
            {
                return await _userTaskService.GetUserTaskInfo(taskId);
            }
            catch (System.Exception fail)
            {
                Log.Error(fail, fail.Message);
                return new UserTaskInfoModel();
            }
        }

        [HttpGet, Route("/api/user-tasks/mytasks")]
        public async Task<JsonResult> GetWidgetTasks(string userId, UserTaskFilter userTasksFilter = null)
        {
            try
            {
                // The filter, bound from the request, is passed to the service together with
                // userId.
                List<UserTaskCardModel> model = await _userTaskService.GetForWedget(userTasksFilter, userId);
                return Json(model);
            }
            catch (System.Exception fail)
            {
                Log.Error(fail, fail.Message);
                return Json("");
            }
        }

        [HttpGet, Route("/api/user-tasks/children-tasks")]
        public async Task<JsonResult> GetChildrenTasksInfo(int parentTaskId)
        {
            try
            {
                // Children are looked up by the parent task's id; errors yield "" with status 200.
                List<UserTaskChildInfoModel> model = await _userTaskService.GetUserTaskChildrenInfo(parentTaskId);
                return Json(model);
            }
            catch (System.Exception fail)
            {
                Log.Error(fail, fail.Message);
                return Json("");
            }
        }

        [HttpGet, Route("/api/user-tasks/questionnaire-tasks")]
        public async Task<JsonResult> GetQuestionnaireTasks(System.Guid questionnaireId)
        {
            try
            {
                // questionnaireId must bind as a Guid; the service returns the task cards linked
                // to that questionnaire.
                List<UserTaskCardModel> model = await _userTaskService.GetQuestionnaireUserTasks(questionnaireId);
                return Json(model);
            }
            catch (System.Exception fail)
            {
                Log.Error(fail, fail.Message);
                return Json("");
            }
        }


        [HttpGet, Route("/api/user-tasks/questionnaires")]
        public JsonResult GetQuestionnaires()
        {
            try
            {
                // The caller's id comes from the NameIdentifier claim; a missing or non-Guid value
                // throws and lands in the 500 branch.
                System.Guid currentUserId = System.Guid.Parse(User.FindFirstValue(ClaimTypes.NameIdentifier));
                var data = QuestionnaireController.GetQuestionnaires(_context.Questionnaires, currentUserId, new int[] { 0 }, 1);
                // Copying into a list sized from data.Count gives the response both the items and
                // a total.
                List<Questionnaire> items = new List<Questionnaire>(data.Count);
                items.AddRange(data);
                return new JsonResult(new { data = items, total = items.Count });
            }
            catch (System.Exception fail)
            {
                
                Log.Error(fail, fail.Message);
                // Unlike the other JSON endpoints, this one sets status 500 before returning "".
                Response.StatusCode = 500;
                return Json("");
            }
        }

        [Authorize("tasksmanagers")]
        [HttpGet, Route("/api/user-tasks/users")]
        public IActionResult GetUsers()
        {
            try
            {
                IQueryable<ApplicationUser> dataSource = _userManager.Users;

                // The IsHost filter and the projection become part of the database query; only the
                // listed fields leave this method.
                List<UserGridViewModel> model = dataSource
                    .Where(u => u.IsHost == false)
                     .Select(u => new UserGridViewModel
                     {
                         Id = u.Id,
                         Email = u.Email,
                         UserName = u.UserName,
                         CreationDate = u.CreationDate,
                         IsEnabled = u.IsEnabled,
                         DisplayName = u.DisplayName
                     })
                    .ToList();
                // Sorting happens in memory after ToList and is descending, so "Zoe" comes before
                // "Adam".
                model = model.OrderByDescending(u => u.DisplayName).ToList();

                return new JsonResult(new { data = model, total = model.Count });
            }
            catch (System.Exception fail)
            {
                
                Log.Error(fail, fail.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        [Authorize("tasksmanagers")]
        [HttpGet, Route("/api/user-tasks/roles")]
        public IEnumerable<object> GetRoles()
        {
            try
            {
                IQueryable<ApplicationRole> dataSource = roleManager.Roles;
                // The first Select is translated into the query, ToList loads the rows, and the
                // second Select renames the fields to lowercase id and name for the JSON.
                var data = dataSource.Select(r => new { r.Id, r.Name }).ToList().Select(r => new { id = r.Id, name = r.Name });
                return data.OrderBy(d => d.name).ToList();
            }
            catch (System.Exception fail)
            {
                
                Log.Error(fail, fail.Message);
                Response.StatusCode = 500;
                // On failure the response is status 500 with a null body.
                return null;
            }
        }

        #endregion


        #region Actions

        [HttpPost, Route("/api/user-tasks/create")]
        public async Task<IActionResult> CreateUserTask([FromForm] UserTaskCreateModel userTask)
        {
           
            try
            {
                // The whole form-bound model goes to the service; Ok is returned only after it
                // finishes, and any exception becomes a bare 500.
                await _userTaskService.CreateUserTasks(userTask);
            }
            catch (System.Exception fail)
            {
                Log.Error(fail, fail.Message);
                return StatusCode(500);
            }
            return Ok();
        }

        [HttpPost, Route("/api/user-tasks/delete")]
        public async Task<IActionResult> DeleteUserTask(int Id)
        {
            try
            {
                // Deletion goes ahead only when the task's stored user id equals the signed-in
                // user's id.
                var user = await _userManager.GetUserAsync(User);
                if (user == null) return StatusCode(500, "System error.");

                var taskUserId = await _userTaskService.GetUserIdByTaskId(Id);
                // An empty owner id, such as for an unknown task id, is answered with 500 rather
                // than 404.
                if (string.IsNullOrWhiteSpace(taskUserId)) return StatusCode(500, "System error.");
                // A task owned by someone else gives 400, not 403.
                if (taskUserId != user.Id) return StatusCode(400, "User not identified");

                await _userTaskService.DeleteUserTask(Id);

                return Ok();
            }
            catch (System.UnauthorizedAccessException fail)
            {
                Log.Error(fail, fail.Message);
                return StatusCode(403);
            }
            catch (System.Exception fail)
            {
                
                Log.Error(fail, fail.Message);
                return StatusCode(500, "System error.");
            }
        }

        [HttpPost, Route("/api/user-tasks/update")]
        public async Task<IActionResult> UpdateUserTask([FromForm] UserTaskUpdateModel userTask)
        {
            try
            {
                // Any permission check is done by the service, which reports a denial as
                // UnauthorizedAccessException, turned into 403 below.
                await _userTaskService.UpdateUserTask(userTask);
                return Ok();
            }
            catch (System.UnauthorizedAccessException fail)
            {
                Log.Error(fail, fail.Message);
                return StatusCode(403);
            }
            catch (System.Exception fail)
            {

                Log.Error(fail, fail.Message);
                return StatusCode(500);
            }
        }

        [HttpPost, Route("/api/user-tasks/change-status")]
        public async Task<IActionResult> ChangeStatus(int userTaskId, UserTaskStatus status)
        {
            try
            {

                // Both values are bound from the request; this action has no 403 branch, so any
                // exception, including an access error, becomes 500.
                await _userTaskService.ChangeUserTaskStatus(userTaskId, status);
                return Ok();
            }
            catch (System.Exception fail)
            {

                Log.Error(fail, fail.Message);
                return StatusCode(500);
            }
        }

        #endregion
    }
}
