/*
 * Saves per-questionnaire settings: notification settings, restriction settings with their
 * timespans, and the role assignment moment. The first two methods mark entities for update on
 * _context. They then fetch the questionnaire and the current user and pass all three to
 * unSharedHelper.UpdateDatabase. The third method writes straight away with SaveChangesAsync. The
 * settings records share their Id with the questionnaire they belong to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Serilog;
using QuestionnaireStudioPro.Models.UserTaskViewModels;
using Newtonsoft.Json;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
	public partial class SettingsController : Controller
	{
		/// <param name="QuestionnaireNotificationSettings">This is model param containing the settings of notifications for current questionnaire</param>        
		public async Task<IActionResult> SaveQuestionnaireNotificationSettings(QuestionnaireNotificationSettings QuestionnaireNotificationSettings)
		{
			try
			{
				// Update only marks the settings entity as modified in the change tracker.
				_context.QuestionnaireNotificationSettings.Update(QuestionnaireNotificationSettings);
				// The settings Id doubles as the questionnaire Id, so it is used here to fetch the
				// owning questionnaire.
				Questionnaire questionnaire = GetQuestionnaire(QuestionnaireNotificationSettings.Id.ToString());
				ApplicationUser currentUser = await GetCurrentUserAsync();
				await unSharedHelper.UpdateDatabase(_context, questionnaire, currentUser);

				return new EmptyResult();
			}
			catch (Exception ex)
			{
				// Failures are logged and returned as a 500 with an empty body, so the client gets
				// only the status code.
				Response.StatusCode = StatusCodes.Status500InternalServerError;
				Log.Error(ex, ex.Message);
				return new EmptyResult();
			}
		}

		public async Task<IActionResult> SaveQuestionnaireRestrictionsSettings(QuestionnaireRestrictionsSettings QuestionnaireRestrictionsSettings,
			string timespans)
		{
			try
			{
				// The signature flags are stored on the questionnaire itself, so it is loaded and
				// changed alongside the restrictions record.
				var questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == QuestionnaireRestrictionsSettings.Id);
				questionnaire.PhoneSignature = QuestionnaireRestrictionsSettings.PhoneSignatureEnabled;
				questionnaire.EmailSignature = QuestionnaireRestrictionsSettings.EmailSignatureEnabled;

				// Stored timespans are read before the received ones are applied, so the delete
				// step compares the posted list against the state on entry.
				var timespansList = _context.QuestionnaireTimespans.Where(t => t.QuestionnaireId == QuestionnaireRestrictionsSettings.Id).ToList();

				// A null timespans string means none were sent, so every stored timespan for this
				// questionnaire is removed.
				if (timespans != null)
				{
					// timespans is a JSON array of timespan view models; malformed JSON throws and
					// ends in the 500 path below.
					List<QuestionnaireTimespanViewModel> receivedTimespans = JsonConvert.DeserializeObject<List<QuestionnaireTimespanViewModel>>(timespans);
					HandleNewTimespans(receivedTimespans, QuestionnaireRestrictionsSettings.Id);
					await HandleUpdatedTimespans(receivedTimespans);
					HandleDeletedTimespans(receivedTimespans, timespansList);
				}
				else
				{
					RemoveAllTimespans(timespansList);
				}

				// The respondent cap may not exceed the licensed user count. For example,
				// MaxRespondents 50 against a limit of 40 returns a 500 with a message and skips
				// UpdateDatabase.
				if (QuestionnaireRestrictionsSettings.MaxRespondents > licenseValidator.MaxRegisteredUsersCount)
				{
					Response.StatusCode = StatusCodes.Status500InternalServerError;
					return new ObjectResult($"Максимальная сумма респондентов достигнута");
				}
				_context.QuestionnaireRestrictionsSettings.Update(QuestionnaireRestrictionsSettings);
				_context.Questionnaires.Update(questionnaire);

				Questionnaire curQuestionnaire = GetQuestionnaire(QuestionnaireRestrictionsSettings.Id.ToString());
				ApplicationUser currentUser = await GetCurrentUserAsync();
				await unSharedHelper.UpdateDatabase(_context, curQuestionnaire, currentUser);

				return new EmptyResult();
			}
			catch (Exception ex)
			{
				Response.StatusCode = StatusCodes.Status500InternalServerError;
				Log.Error(ex, ex.Message);
				return new EmptyResult();
			}
		}

		public async Task<IActionResult> ChangeRoleAssigmentMoment(Guid questionnaireId, int roleAssigmentMoment)
		{
			// There is no try/catch here, so any exception goes to the pipeline instead of being
			// logged and turned into an empty 500.
			Questionnaire questionnaire = _context.Questionnaires.FirstOrDefault(q => q.Id == questionnaireId);

			questionnaire.RoleAssigmentMoment = roleAssigmentMoment;

			_context.Questionnaires.Update(questionnaire);

			await _context.SaveChangesAsync();

			Response.StatusCode = StatusCodes.Status200OK;
			return new EmptyResult();
		}
	}
}
