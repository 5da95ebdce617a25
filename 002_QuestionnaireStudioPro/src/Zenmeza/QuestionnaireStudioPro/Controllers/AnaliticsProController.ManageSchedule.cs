/*
 * Creates or updates a scheduled report job for the signed-in user. ManageSchedule first gathers
 * the report ids to attach: reports whose ParentId is a GrandChild of one of the user's access
 * rights at level 2 or higher, plus the questionnaire id of the report named in the model. With no
 * schedule id, or an id that matches no stored schedule, it hands the model to
 * QuestionnaireSchedulerController.SetupQuestionnaireSchedule. Otherwise it fills the stored
 * schedule from the model, stamps the modifier and time, and calls
 * UpdateOrCreateQuestionnaireSchedule.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Localization;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Npgsql;
using System.IO;
using System.Dynamic;
using Quartz.Impl.Triggers;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Models.QuestionnaireScheduler;
using QuestionnaireStudioPro.Services.Scheduling;
using QuestionnaireStudioPro.Services.Scheduling.Jobs;
using Quartz;
using Microsoft.Extensions.DependencyInjection;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AnaliticsProController : Controller
    {
        [HttpPost, Route(@"/api/analitics/manage-schedule")]
        public async Task<IActionResult> ManageSchedule(QuestionnaireSchedulerViewModel model)
        {

            var user = await userManager.GetUserAsync(User);


            // Only rights with AccessLevel 2 or higher count, and the user id is matched as a
            // string against the Identity user's Id.
            var children = _context.AccessRights.Where(x => x.AccessLevel >= 2 && x.UserId.ToString() == user.Id).Select(x => x.GrandChild).ToList();
            List<string> reports = null;
            if (children != null)
            {
                // Contains over the in-memory list lets the query select every report under any of
                // those grandchildren at once.
                reports = _context.Reports.Where(e => children.Contains(e.ParentId)).Select(e => e.Id.ToString()).ToList();

            }
            // This takes the QuestionnaireId, not the report Id, of the report in the model, and
            // adds it to the same id list.
            var cur_questionnaire_reports = _context.Reports.Where(e => e.Id == model.ReportId).Select(e => e.QuestionnaireId.ToString()).ToList();
            if (reports != null)
            {


                reports.AddRange(cur_questionnaire_reports);
            }
            else
            {
                reports = cur_questionnaire_reports;

            }
            // Only a null Id gets the default job name; an Id of Guid.Empty keeps the posted name
            // but still takes the create path below.
            if (model.Id == null)
            {
                model.Jobname = "Scheduled_report";
            }
            // Distinct, then the set, drops duplicates: a report reached through two access rights
            // appears once.
            model.ReportIds = reports.Distinct().ToHashSet();
            if (model.Id == null || model.Id == Guid.Empty)
            {
                return (await QuestionnaireSchedulerController.SetupQuestionnaireSchedule(_context, _userName, jobsManager.Scheduler, _userId, model, reportFileManager, obj => licenseValidator.AuthorizeQuestionnaireAsync(_userId, obj), true, HttpContext.Request.IsHttps, userManager));
            } else
            {
                var sched = _context.QuestionnaireSchedules.FirstOrDefault(e => e.Id == model.Id);
                if (sched == null)
                {
                    // An id that no longer matches a stored schedule is treated as a new one
                    // rather than as an error.
                    return (await QuestionnaireSchedulerController.SetupQuestionnaireSchedule(_context, _userName, jobsManager.Scheduler, _userId, model, reportFileManager, obj => licenseValidator.AuthorizeQuestionnaireAsync(_userId, obj), true, HttpContext.Request.IsHttps, userManager));
                }

                FillScheduleFromModel(sched, model);

                // The audit fields are set after FillScheduleFromModel, so these values are what
                // the update receives, whatever the fill step wrote.
                sched.UpdateDate = DateTime.UtcNow;
                sched.LastModifiedByUserId = _userId;
                sched.LastModifiedByUserName = _userName;
                return (await QuestionnaireSchedulerController.UpdateOrCreateQuestionnaireSchedule(_context, sched, jobsManager.Scheduler, _userId, _userName, model, reportFileManager, obj => licenseValidator.AuthorizeQuestionnaireAsync(_userId, obj), true, HttpContext.Request.IsHttps, userManager));
            }
        }
    }
}
