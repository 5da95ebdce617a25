/*
 * Serves questionnaire settings as JSON and removes timespans that a save no longer includes.
 * HandleDeletedTimespans only stages changes on the shared _context and never calls SaveChanges,
 * so the caller has to save them. The GET and POST actions query _context and return the data in
 * an ObjectResult; on an exception they log it and set status 500.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Serilog;
using QuestionnaireStudioPro.Models.UserTaskViewModels;
namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class SettingsController : Controller
    {
        private void HandleDeletedTimespans(List<QuestionnaireTimespanViewModel> receivedTimespans, List<QuestionnaireTimespans> existingTimespans)
        {
            // Only received entries that carry an id count as kept, and new entries without one
            // are ignored. For example, if A and B exist and A plus a new entry arrive, only B is
            // deleted.
            var receivedIds = receivedTimespans.Where(t => t.TimespanId.HasValue).Select(t => t.TimespanId).ToList();
            var timespansToDelete = existingTimespans.Where(et => !receivedIds.Contains(et.Id)).ToList();

            foreach (var timespan in timespansToDelete)
            {
                // Unlinking each task before Remove keeps tasks from pointing at a deleted
                // timespan. This runs one query for every timespan being deleted.
                var usedUserTasks = _context.UserTasks.Where(ut => ut.QuestionnaireTimespansId == timespan.Id).ToList();
                foreach(var userTask in usedUserTasks)
                {
                    // The tasks themselves are kept and only lose their timespan.
                    userTask.QuestionnaireTimespansId = null;
                }
                _context.QuestionnaireTimespans.Remove(timespan);
            }
        }


        [HttpGet]
        [Route("/api/settings/getquestionnairetimespans")]
        public IActionResult GetQuestionnaireTimespans(Guid questionnaireId)
        {
            try
            {
                // Each timespan lists only top-level tasks, those whose ParentId is null. Child
                // tasks are left out even when they are linked to the timespan.
                var timespansRaw = _context.QuestionnaireTimespans
                    .Where(qt => qt.QuestionnaireId == questionnaireId)
                    .Select(qt => new
                    {
                        timespanId = qt.Id,
                        from = qt.StartDate,
                        to = qt.EndDate,
                        tasks = _context.UserTasks
                            .Where(ut => ut.ParentId == null && ut.QuestionnaireTimespansId == qt.Id)
                            .Select(ut => new { id = ut.Id, title = ut.Title })
                            .ToList()
                    })
                    .ToList();

                // Projects the loaded rows again into the same shape, so the JSON fields stay
                // timespanId, from, to and tasks.
                var data = timespansRaw
                    .Select(qt => new
                    {
                       timespanId = qt.timespanId,
                       from = qt.from,
                       to = qt.to,
                       tasks = qt.tasks
                    })
                    .ToList();
                return new ObjectResult(data);
            }
            catch (System.Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                // Sends status 500 with no body.
                return new EmptyResult();
            }
        }

        [HttpGet]
        [Route("/api/settings/getAccesRole")]
        public IActionResult GetAccesRole(string questionnaireId)
        {
            try
            {
                // Any failure while resolving the questionnaire ends in the catch below as a 500.
                var questionnaire = GetQuestionnaire(questionnaireId);
                var accessRolesIds = _context.QuestionnaireAccessRoles.Where(qap => qap.QuestionnaireId == questionnaire.Id)
                                                                   .Select(x => x.IdentityRoleId)
                                                                   .ToList();
                // Role ids that match no role give no name, so the list can be shorter than
                // accessRolesIds.
                var roles = _context.Roles.Where(x => accessRolesIds.Any(y => y == x.Id));
                var userRoles = roles.Select(x => x.Name).ToList();

                return new ObjectResult(userRoles);
            }
            catch (System.Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }


        [HttpPost]
        [Route("/api/settings/questionsCount")]
        public IActionResult GetQuestionsCount(string questionnaireId)
        {
            try
            {
                // The questionnaire id is matched by its string form, and the count is zero when
                // nothing matches.
                var result = _context.Questions.Where(x => x.QuestionnaireId.ToString() == questionnaireId).Count();
                return new ObjectResult(result);
            }
            catch (System.Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                // Sets status 500 and returns null instead of an EmptyResult.
                return null;
            }
        }
    }
}
