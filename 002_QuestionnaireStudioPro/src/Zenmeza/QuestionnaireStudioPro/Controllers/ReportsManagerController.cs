/*
 * Serves two GET report endpoints over the questionnaire database context `_context`. The first
 * loads one respondent who answered a questionnaire, then marks it published and sets its maximum
 * score. The second lists the questionnaire's respondents that have expert reviewer results,
 * filters them, optionally limits them to a date range, then sorts and pages them. Both read the
 * sort field and direction from the same `sort[0][field]` and `sort[0][dir]` query keys. On any
 * exception, both log it and set status 500.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models.ReportsManagerViewModels;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using Zenmeza.QuestionnaireStudioPro.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Net;
using System.Reflection;
using Newtonsoft.Json;
using Serilog;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ReportsManagerController : Controller
    {
        /// <summary>
        /// The SQL copies respondent rId's answers to this questionnaire's questions into a table
        /// variable, then joins it to Respondents with DISTINCT. Because every copied row has
        /// RespondentId = rId, items holds at most one respondent, and it is empty when that
        /// respondent has no answers here. Answer rows that repeat the same (QuestionId,
        /// RespondentId, AnswerItemId, AnswerOption) key break the table's UNIQUE constraint, so
        /// the query throws and the catch block returns 500.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpGet]
        [Route("api/reports/GetQuestionnarieRespondent")]
        public List<Respondent> GetQuestionnarieRespondent(Guid qId, int rId)
        {
            try
            {
				List<Respondent> items = EFHelper.CollectionFromSql<Respondent>(_context, "DECLARE @TableRA as table(Id int NOT NULL, RespondentId int NOT NULL, QuestionId uniqueidentifier NOT NULL, "
    + "AnswerItemId uniqueidentifier NULL, AnswerOption int NULL, AnswerText nvarchar(max) NULL, AnswerNumber int NULL, AnswerDate datetime NULL, AnswerDateTime datetime NULL, AnswerFaculty int NULL, AnswerState int NULL, AnswerFile nvarchar(100) NULL, AnswerFileLink nvarchar(max) NULL, AnswerFileLength int NULL UNIQUE(QuestionId, RespondentId, AnswerItemId, AnswerOption))"
    + "insert into @TableRA(Id, QuestionId, RespondentId, AnswerItemId, AnswerOption, AnswerText, AnswerNumber, AnswerDate, AnswerDateTime, "
    + "AnswerFaculty, AnswerState, AnswerFile, AnswerFileLink, AnswerFileLength)select Id, QuestionId, RespondentId, AnswerItemId, AnswerOption, AnswerText, AnswerNumber, AnswerDate, AnswerDateTime, "
    + "AnswerFaculty, AnswerState, AnswerFile, AnswerFileLink, AnswerFileLength from RespondentAnswers where QuestionId in(select Id from Questions where QuestionnaireId = '" + qId + "') and RespondentId = " + rId + " select distinct[r].Id, r.CreateDate, r.FinishDate, r.UniqueIP, r.AutoFill, r.Rejected, r.LanguageId, r.FillTimeSeconds,"
			 + " r.Browser, r.BrowserVersion, r.BrowserMajor, r.CookieUid, r.[Description], r.ManualMode, r.OS, r.Platform, r.Scale, r.StartPage, r.Hashcode, r.RunGuid, r.Published from @TableRA as[rd] inner join[Respondents] as[r] on[rd].RespondentId = [r].Id").ToList();
                var questions =_context.Questions.Where(p => p.QuestionnaireId == qId).ToList();
                // The answers are loaded into memory, so the loop below filters them without
                // another query.
                var respAnswers = _context.RespondentAnswers.Where(p => p.RespondentId == rId && questions.Select(q => q.Id).Contains(p.QuestionId)).ToList();
                
                // This query is not materialized, so it runs against the database again each time
                // the loop below tests it.
                var expertReviews = _context.RespondentAnswerExpertReviews.Where(p => respAnswers.Select(r => r.Id).Contains(p.RespondentAnswerId));

                // Sorting runs only when the query carries a sort field name.
                if (Request.Query != null)
                {
                    var query = Request.Query;
                    var sortDirection = query["sort[0][dir]"];
                    var sortName = query["sort[0][field]"];

                    if (!string.IsNullOrEmpty(sortName))
                    {
                        PropertyInfo prop = typeof(Respondent).GetProperty(sortName);
                        if (prop != null)
                        {
                            // The sort key is read by reflection from a property name in the
                            // query. If Respondent has no property with that name,
                            // the order is left unchanged. Any direction other than "asc" sorts
                            // descending.
                            items = sortDirection == "asc" ? items.OrderBy(p => prop.GetGetMethod().Invoke(p, null)).ToList() : items.OrderByDescending(p => prop.GetGetMethod().Invoke(p, null)).ToList();
                        }
                    }

                }

                // A respondent is flagged published when any expert review of one of its answers
                // has Status 1. Otherwise IsPublished is left as loaded, never set to false here.
                foreach (var respondent in items)
                {
                    // published
                    var respAswerList = respAnswers.Where(p => p.RespondentId == respondent.Id);
                    if (expertReviews.Where(p => respAswerList.Select(s => s.Id).Contains(p.RespondentAnswerId)).Any(a => a.Status == 1))
                    {
                        respondent.IsPublished = true;
                    }
                }


                // GetMaxWieght is called once per question for every respondent, so the cost grows
                // with questions times respondents.
                foreach (var respondent in items)
                {
                    int maxPoints = 0;
                    foreach (var q in questions)
                    {
                        // The maximum score depends only on the survey's questions, so every
                        // respondent gets the same total. For example, questions with maximum
                        // weights 2, 3 and 5 give maxPoints 10.
                        maxPoints += RespondentAnswerTable.GetMaxWieght(q.Id, _context);
                    }

                    respondent.MaxPoints = maxPoints;
                }

                return items;
            }
            catch (Exception ex)
            {
                // The caller gets status 500 with a null body.
                Log.Error(ex, ex.Message);
                Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                return null;
            }            
        }
	
		/// <summary>
		/// The SQL returns only Id and CreateDate for distinct respondents of this questionnaire. A
		/// respondent is kept only if at least one ExpertReviewerResults row links, through
		/// RespondentAnswers, to one of its answers. Review rows with no matching answer get a null
		/// RespondentId from the left join and are dropped by the inner join.
		/// </summary>
		[Microsoft.AspNetCore.Mvc.HttpGet]
        [Route("api/reports/GetFiltredAttendance")]
        public JsonResult GetFiltredAttendance(Guid qId, string starts,string ends, int take, int skip)
        {
            try
            {

                var query = _context.Respondents;
				List<Respondent> reviewedRespondents =
                    EFHelper.CollectionFromSql(query, "select distinct[r].Id as Id, r.CreateDate as CreateDate from(select[i].QuestionnaireId, [i].ProjectId, [i].Position, [i].ParentId, [i].HtmlText, [i].Id as Id1, [r].RespondentId, [r].QuestionId, [r].Id as Id2 from[ExpertReviewerResults] as[i] left join[RespondentAnswers] as[r] on[i].RespondentAnswerId = [r].Id)as[rea] inner join(select[Respondents].Projectid, [Respondents].ManualMode, [Respondents].LastName, [Respondents].FirstName, [Respondents].Id from Respondents where QuestionnaireId = '" + qId.ToString() + "') as[r] on rea.RespondentId = r.Id").ToList<Respondent>();

                // Filters taken from the request query are applied to the reviewed respondents
                // before any date range, sort or paging.
                List<Respondent> items = Infrastructure.Filtering.GetFilteredItems(reviewedRespondents, Request.Query).ToList();

                // The date range applies only when both bounds are given and neither is the
                // literal text "undefined". Otherwise the branch below handles the full filtered
                // list.
                if (starts != null && ends != null && starts != "undefined" && ends != "undefined")
                {
                    // Each bound must be in day.month.year form: part 0 is the day, part 1 the
                    // month and part 2 the year. Fewer than three parts, non-numeric parts or an
                    // impossible date throw, which sends the request to the catch block.
                    var startSplit = starts.Split('.');
                    var endSplit = ends.Split('.');

                    var start = new DateTime(Convert.ToInt32(startSplit[2]), Convert.ToInt32(startSplit[1]), Convert.ToInt32(startSplit[0])); ;
                    var end = new DateTime(Convert.ToInt32(endSplit[2]), Convert.ToInt32(endSplit[1]), Convert.ToInt32(endSplit[0])).AddDays(1);

                    // The start is inclusive and the end is exclusive. The end is the midnight
                    // after the end day, so respondents created on the end day are included.
                    var respInTime = items.Where(respondent => respondent.StartDate >= start).Where(respondent => respondent.StartDate < end).ToList();

                    // Sorting uses the same reflection rule as GetQuestionnarieRespondent, applied
                    // to the in-range list only.
                    if (Request.Query != null)
                    {
                        var requestQuery = Request.Query;
                        var sortDirection = requestQuery["sort[0][dir]"];
                        var sortName = requestQuery["sort[0][field]"];

                        if (!string.IsNullOrEmpty(sortName))
                        {
                            PropertyInfo prop = typeof(Respondent).GetProperty(sortName);
                            if (prop != null)
                            {
                                respInTime = sortDirection == "asc" ? respInTime.OrderBy(p => prop.GetGetMethod().Invoke(p, null)).ToList() : respInTime.OrderByDescending(p => prop.GetGetMethod().Invoke(p, null)).ToList();
                            }
                        }
                    }

                    // total counts the whole range before paging. For example, 25 matches with
                    // skip 10 and take 10 give rows 11 to 20 and total 25. A take of 0 gives an
                    // empty rows list while total still shows 25.
                    return new JsonResult(new
                    {
                        total = respInTime.Count,
                        rows = respInTime.Skip(skip).Take(take)
                    }, new JsonSerializerSettings { MaxDepth = 2 });
                }

                // Without a date range, every filtered respondent is sorted and paged the same
                // way.
                var respondents = items.ToList();

                if (Request.Query != null)
                {
                    var requestQuery = Request.Query;
                    var sortDirection = requestQuery["sort[0][dir]"];
                    var sortName = requestQuery["sort[0][field]"];

                    if (!string.IsNullOrEmpty(sortName))
                    {
                        PropertyInfo prop = typeof(Respondent).GetProperty(sortName);
                        if (prop != null)
                        {
                            respondents = sortDirection == "asc" ? respondents.OrderBy(p => prop.GetGetMethod().Invoke(p, null)).ToList() : respondents.OrderByDescending(p => prop.GetGetMethod().Invoke(p, null)).ToList();
                        }
                    }
                }

                return new JsonResult(new
                {
                    total = respondents.Count,
                    rows = respondents.Skip(skip).Take(take)
                }, new JsonSerializerSettings { MaxDepth = 2 });
            }
            catch (Exception ex)
            {
                // The client gets status 500 and a body whose success is false, not the total/rows
                // shape.
                Log.Error(ex, ex.Message);
                Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                return Json(new { success = false });
            }
        }
	}
}
