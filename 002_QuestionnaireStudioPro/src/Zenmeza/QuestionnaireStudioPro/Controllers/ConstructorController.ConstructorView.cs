/*
 * Two questionnaire-constructor actions: one appends an extended answer option at the next order
 * position for a question, and the other builds the constructor page's view model. Each passes the
 * context, questionnaire and user to unSharedHelper.UpdateDatabase before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using QuestionnaireStudioPro.Models;
using Newtonsoft.Json.Linq;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
	public partial class ConstructorController : Controller
	{

		public async Task<IActionResult> AddExtendedAnswerOption(string id, string questionnaireId)
		{
			// Guid.Parse throws on a null or malformed id, so a bad id fails before any query
			// runs.
			var extendedQuestionId = Guid.Parse(id);
			// The cast to int? makes MaxAsync return null for a question with no options instead
			// of throwing. Null becomes 0, so the first option gets OrderId 1, and existing orders
			// 1, 2 and 4 give 5.
			var maxOrderId = await _context.ExtendedAnswerOptions.Where(x => x.ExtendedQuestionId == extendedQuestionId).MaxAsync(x => (int?)x.OrderId);

			var item = new ExtendedAnswerOption()
			{
				ExtendedQuestionId = extendedQuestionId,
				OrderId = maxOrderId.GetValueOrDefault() + 1,
			};
			// The option is added to the same context that is passed to UpdateDatabase below.
			_context.ExtendedAnswerOptions.Add(item);

			var questionnaire = GetQuestionnaire(questionnaireId);
			var user = await GetCurrentUserAsync();
			await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

			// The new option's Id is returned so the caller can refer to it.
			return Ok(new IdResult<Guid>(item.Id));
		}

		public async Task<IActionResult> Constructor(Questionnaire questionnaire, ApplicationUser user, int page, int maxOrderId)
		{
			// Matrix questionnaires use the ConstructorMatrix view, and every other type uses
			// Constructor.
			var viewName = questionnaire.Type == QuestionnaireType.Matrix ? "ConstructorMatrix" : "Constructor";

			await unSharedHelper.UpdateDatabase(_context, questionnaire, user);

			// A user may match several author rows. All their levels are comma-joined at 56, and
			// no rows give an empty string.
			var authorAccessLevel = await _context.QuestionnaireAuthors
				.Where(x => x.QuestionnaireId == questionnaire.Id && x.UserId == user.Id.ToString())
				.Select(x => x.AccessLevel)
				.ToArrayAsync();
			// A missing setting yields null through ?., so HasDadataOptions is true only when both
			// values are non-empty.
			var customBaseUrl = appSettingsService.TryGetApplicationSetting(SettingNameConst.CustomBaseUrl)?.SettingValue;
			var locale = appSettingsService.TryGetApplicationSetting(SettingNameConst.LocaleSetting)?.SettingValue;

			ViewData[ViewDataConst.AuthorAccessLevel] = string.Join(", ", authorAccessLevel);

			return View(viewName, new ConstructorViewModel
			{
				QuestionnaireId = questionnaire.Id.ToString(),
				QuestionnaireTitle = questionnaire.Title,
				QuestionnaireType = questionnaire.Type,
				Page = page,
				PageCount = questionnaire.PageCount,
				MaxOrderId = maxOrderId,
				UserFolder = user.Folder,
				IsUserAccessRestricted = false,
				Status = questionnaire.Status,
				LastUserName = questionnaire.LastUserName,
				Fileformats = _context.CustomFileFormats.ToList(),
				HasDadataOptions = !string.IsNullOrEmpty(customBaseUrl) && !string.IsNullOrEmpty(locale),
				QuestionnaireQuestionTypes = licenseValidator.GetQuestionnaireQuestionTypes().ToHashSet()
			});
		}
	}
}
