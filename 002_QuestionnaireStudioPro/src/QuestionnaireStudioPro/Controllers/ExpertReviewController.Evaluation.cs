/*
 * Records an expert's evaluation of one respondent. Per-answer reviews arrive as parallel
 * comma-separated lists, where position i in each list belongs to the same answer, and become new
 * review rows. The respondent then gets the expert's verdict, reviewer and date. When answerStatus
 * is 1, the points are also copied onto the answers and saved, the questionnaire's table views are
 * refreshed, the total is recomputed from the stored answers and the configured role changes are
 * applied. Notificate runs last, before the final save of the respondent.
 */
#region usings

using System.Net.Mail;
using System.Security.Claims;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;

using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Models;

using Serilog;

#endregion usings

namespace QuestionnaireStudioPro.Controllers;

/// <summary>
/// Represents a collection of HTTP(S) handler methods for Expert Review actions.
/// </summary>
public partial class ExpertReviewController : Controller
{
    #region Methods

    /// <summary>
    /// Registers the respondent answers expert evaluation.
    /// </summary>
    /// <param name="respondentId">The respondent id.</param>
    /// <param name="pointsValues">The points values.</param>
    /// <param name="maximumPointsValues">The maximum points values.</param>
    /// <param name="respondentAnswerIds">The respondent answer ids.</param>
    /// <param name="expertComments">The expert comments.</param>
    /// <param name="answerStatus">The answer review status.</param>
    /// <param name="expertResolution">The expert resolution.</param>
    /// <param name="reviewStatus">The review status.</param>
    /// <returns>A Task&lt;IActionResult&gt; representing the asynchronous operation.</returns>
    public async Task<IActionResult> RegisterRespondentAnswersExpertEvaluation(int respondentId,
                                                                                string pointsValues,
                                                                                string maximumPointsValues,
                                                                                string respondentAnswerIds,
                                                                                string expertComments,
                                                                                int answerStatus,
                                                                                string expertResolution,
                                                                                int reviewStatus)
    {
        // Any exception is logged and turns the response into status 500 with an empty result; a
        // null list, for instance, makes Split throw and lands here.
        try
        {
            reviewSettings.SetApplicationSettings(this);

            ApplicationUser? currentUser = await GetCurrentUserAsync();

            // Example: pointsValues "2.5,3", maximumPointsValues "5,5" and respondentAnswerIds
            // "10,11" give a review of 2.5 out of 5 for answer 10 and 3 out of 5 for answer 11.
            string[] points = pointsValues.Split(',');
            string[] maximumPoints = maximumPointsValues.Split(',');
            string[] respondentAnswersIdsData = respondentAnswerIds.Split(',');

            if (!string.IsNullOrEmpty(expertComments) || !string.IsNullOrEmpty(pointsValues))
            {
                if (!string.IsNullOrEmpty(respondentAnswerIds))
                {
                    for (int i = 0; i < points.Length; i++)
                    {
                        if (Convert.ToDouble(points[i].Replace('.', ',')) < 0 || Convert.ToDouble(points[i].Replace('.', ',')) > Convert.ToDouble(maximumPoints[i].Replace('.', ',')))
                        {
                            return StatusCode(500, reviewSettings.Gmessage1947396);
                        }

                        // The comment at the same position is taken, with '~' turned back into ','
                        // so commas inside a comment travel as '~'. For example, "good~ clear,ok"
                        // gives "good, clear" for the first answer. Points are rounded to two
                        // decimals.
                        RespondentAnswerExpertReview respondentAnswerExpertReview = new()
                        {
                            Comment = expertComments == null ? "" : expertComments.Split(',')[i].Replace('~', ',').Trim(),
                            Date = DateTime.Now,
                            ExpertId = currentUser.Id,
                            Points = Math.Round(Convert.ToDouble(points[i].Replace('.', ',')), 2),
                            Status = answerStatus,
                            RespondentAnswerId = Convert.ToInt32(respondentAnswerIds.Split(',')[i]),
                        };

                        _context.RespondentAnswerExpertReviews.Add(respondentAnswerExpertReview);
                    }
                }
            }

            Respondent? respondent = _context.Respondents.FirstOrDefault(r => r.Id == respondentId);
            // Only administrators and authors of the respondent's questionnaire may evaluate, and
            // others get 403. The check runs after the reviews are added to the context, but
            // nothing has been saved yet.
            if (respondent != null && !User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) && !_context.QuestionnaireAuthors.Any(x => x.QuestionnaireId == respondent.QuestionnaireId && x.UserId == currentUser.Id))
            {
                Response.StatusCode = 403;
                return new EmptyResult();
            }
            respondent.ExpertComment = expertResolution;
            respondent.ExpertId = currentUser.Id;
            respondent.ReviewStatus = reviewStatus;
            respondent.ReviewDate = DateTime.Now;
            Questionnaire? questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == respondent.QuestionnaireId);

            // Status 1 is the branch that applies the review: points onto answers, a new total and
            // role assignments.
            if (answerStatus == 1)
            {
                // With neither comments nor points, or with no answer ids, there is nothing to
                // copy, and only the total and roles are handled.
                if ((string.IsNullOrEmpty(expertComments) && string.IsNullOrEmpty(pointsValues)) ||
                    string.IsNullOrEmpty(respondentAnswerIds))
                {
                }
                else
                {
                    // Each answer id gets the point at the same position, parsed and rounded the
                    // same way as above.
                    for (int i = 0; i < respondentAnswersIdsData.Length; i++)
                    {
                        int answerId = Convert.ToInt32(respondentAnswersIdsData[i]);
                        RespondentAnswers? respondentAnswer = _context.RespondentAnswers.FirstOrDefault(ra => ra.Id == answerId);
                        if (respondentAnswer != null)
                        {
                            respondentAnswer.Points = Math.Round(
                                                                 Convert.ToDouble(pointsValues.Split(',')[i].Replace(
                                                                                   '.', ',')), 2);
                        }

                        _context.RespondentAnswers.Update(respondentAnswer);
                    }

                    // This save writes the pending changes, including the new review rows, so the
                    // view refresh script sees the new points. A failure here is logged and sets
                    // status 500, but the method carries on.
                    try
                    {
                        Infrastructure.QuestionnaireTableViewsHelper.TableViewsRefresher
                            tableViewsRefresher = new();

                        await this._context.SaveChangesAsync();
                        string refreshScript = tableViewsRefresher.GetRefreshScript(respondent.QuestionnaireId.ToString());
                        await this._context.Database.ExecuteSqlRawAsync(refreshScript);
                    }
                    catch (Exception e)
                    {
                        Log.Error(e, e.Message);
                        Response.StatusCode = 500;
                    }
                }

                // The total is read back from the database, so it includes the points saved just
                // above: answers worth 2.5 and 3 give 5.5.
                double totalPoints = 0;
                if (respondent != null)
                {
                    List<RespondentAnswers> respondentAnswersList =
                        _context.RespondentAnswers.Where(ra => ra.RespondentId == respondentId).ToList();
                    foreach (RespondentAnswers respondentAnswers in respondentAnswersList)
                    {
                        totalPoints += respondentAnswers.Points;
                    }
                }

                respondent.TotalPoints = totalPoints;

                // When RoleAssigmentMoment is 2, the questionnaire's role assignments are applied
                // to the respondent's user. Action 0 adds the role and 1 removes it, each only
                // when needed. Adds run before removes, so a role listed under both ends up
                // removed.
                if (questionnaire.RoleAssigmentMoment == 2)
                {
                    List<QuestionnaireRoleAssigment>? roleAssigmens =
                        _context.QuestionnaireRoleAssigments.Include(r => r.ApplicationRole).Where(q => q.QuestionnaireId == questionnaire.Id).
                            Select(a => new QuestionnaireRoleAssigment()
                            {
                                Id = a.Id,
                                ApplicationRoleName = a.ApplicationRole.Name,
                                Action = a.Action,
                            }).ToList();

                    ApplicationUser? user = _context.Users.FirstOrDefault(u => u.Id == respondent.UserId);

                    if (roleAssigmens.Count > 0 && user != null)
                    {
                        List<QuestionnaireRoleAssigment> add = roleAssigmens.Where(x => x.Action == 0).ToList();
                        List<QuestionnaireRoleAssigment> remove = roleAssigmens.Where(x => x.Action == 1).ToList();

                        foreach (QuestionnaireRoleAssigment questionnaireRoleAssigment in add)
                        {
                            if (!await userManager.IsInRoleAsync(user, questionnaireRoleAssigment.ApplicationRoleName))
                            {
                                await userManager.AddToRoleAsync(user, questionnaireRoleAssigment.ApplicationRoleName);
                            }
                        }

                        foreach (QuestionnaireRoleAssigment questionnaireRoleAssigment in remove)
                        {
                            if (await userManager.IsInRoleAsync(user, questionnaireRoleAssigment.ApplicationRoleName))
                            {
                                await userManager.RemoveFromRoleAsync(user, questionnaireRoleAssigment.ApplicationRoleName);
                            }
                        }
                    }
                }
            }

            // Notification goes out before the respondent changes are saved.
            await Notificate(questionnaire, respondent);

            _context.Respondents.Update(respondent);
            await this._context.SaveChangesAsync();

            Response.StatusCode = 200;

            // Only status 1 answers with the questionnaire id, as "Questionnaire:{id}"; every
            // other path ends in an empty result.
            if (answerStatus == 1)
            {
                return new ObjectResult($"Questionnaire:{respondent.QuestionnaireId}");
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            Response.StatusCode = 500;
        }

        return new EmptyResult();
    }

    #endregion Methods
}
