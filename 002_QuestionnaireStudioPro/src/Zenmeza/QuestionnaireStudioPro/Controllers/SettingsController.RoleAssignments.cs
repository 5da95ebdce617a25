/*
 * Serves the endpoints that list, create, update and delete questionnaire role assignments through
 * the shared `_context`. The GET endpoint reads the assignments for one questionnaire and adds the
 * name of the linked role. The POST endpoints change the stored rows and commit each change with
 * `SaveChanges` before they reply.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Models.SettingsViewModels;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Microsoft.AspNetCore.Localization;
using Microsoft.Extensions.Caching.Distributed;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class SettingsController : Controller
    {

        /// <summary>
        /// Returns the assignments whose QuestionnaireId matches the route value, so an id with no
        /// assignments gives an empty list.
        /// </summary>
        [HttpGet]
        [Tags("AllowAnonymous")]
        [Route("/GetQuestionnaireRoleAssigments/{questionnireId}")]
        public List<QuestionnaireRoleAssigment> GetQuestionnaireRoleAssigments(Guid questionnireId)
        {

            Response.StatusCode = 200;
            // The projection copies five fields into new objects and fills ApplicationRoleName
            // from the related role, so callers get the role's name alongside its id.
            return _context.QuestionnaireRoleAssigments
                    .Include(qra => qra.ApplicationRole)
                        .Where(qra => qra.QuestionnaireId == questionnireId)
                            .Select(qra => new QuestionnaireRoleAssigment
                            {
                                Id = qra.Id,
                                Action = qra.Action,
                                ApplicationRoleId = qra.ApplicationRoleId,
                                ApplicationRoleName = qra.ApplicationRole.Name,
                                QuestionnaireId = qra.QuestionnaireId,
                            })
                                .ToList();
        }


        /// <summary>
        /// Adds the posted object as a new row, writes it with SaveChanges and echoes the same
        /// instance back.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Tags("AllowAnonymous")]
        public QuestionnaireRoleAssigment CreateQuestionnaireRoleAssigment(QuestionnaireRoleAssigment assigment)
        {

            _context.QuestionnaireRoleAssigments.Add(assigment);
            _context.SaveChanges();
            Response.StatusCode = 200;
            return assigment;
        }

        /// <summary>
        /// Copies only ApplicationRoleId and Action onto the stored row, so the stored
        /// QuestionnaireId stays as it was.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Tags("AllowAnonymous")]
        public QuestionnaireRoleAssigment UpdateQuestionnaireRoleAssigment(QuestionnaireRoleAssigment assigment)
        {


            // Finds the stored row by the posted Id, then overwrites only the two editable fields.
            var storedAssignment = _context.QuestionnaireRoleAssigments.FirstOrDefault(a => a.Id == assigment.Id);
            storedAssignment.ApplicationRoleId = assigment.ApplicationRoleId;
            storedAssignment.Action = assigment.Action;


            _context.QuestionnaireRoleAssigments.Update(storedAssignment);
            _context.SaveChanges();
            Response.StatusCode = 200;
            // The reply is the posted object, not the row as read from the store.
            return assigment;
        }


        /// <summary>
        /// Uses only the posted Id to find the row to remove.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Tags("AllowAnonymous")]
        public QuestionnaireRoleAssigment DeleteQuestionnaireRoleAssigment(QuestionnaireRoleAssigment assigment)
        {
            var storedAssignment = _context.QuestionnaireRoleAssigments.FirstOrDefault(a => a.Id == assigment.Id);

            _context.QuestionnaireRoleAssigments.Remove(storedAssignment);
            _context.SaveChanges();
            Response.StatusCode = 200;
            return assigment;
        }
    }
}
