using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Services.QuestionnaireValidation;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [ServiceFilter(typeof(UnSharedAccessAttribute))]
    [ServiceFilter(typeof(AccessControlAttribute))]
    [ServiceFilter(typeof(EditNonDraftRestrictionFilter))]
    public partial class ConstructorController : Controller
    {
        #region Services
        private async Task<bool> ShouldBypassEditRestriction(string questionnaireId, int pageToJump, int pageId)
        {
            var logics = await _context.Logic.Where(l => l.QuestionnaireId.ToString() == questionnaireId).ToListAsync();
            var questions = await _context.Questions.Where(q => q.QuestionnaireId.ToString() == questionnaireId).ToListAsync();

            foreach (var logic in logics)
            {
                // A jump conflicts when an existing rule already covers the same span. Forward, it
                // shares the target page and starts on or after this page. Backward, a rule starts
                // on the target page and jumps to a nonzero page at or before this page.
                if (pageToJump > pageId && pageId <= logic.PageId && logic.PageToJump == pageToJump
                    || pageToJump < pageId && pageId >= logic.PageToJump && logic.PageToJump != 0 && logic.PageId == pageToJump)
                {
                    return true;
                }
            }

            // Forward jumps compare rules whose target is at or before this page and below the
            // highest nonzero target. Backward jumps compare rules that start at or before this
            // page and below the highest start page.
            var compareLogics = pageToJump > pageId ?
                logics.Where(q => q.PageToJump <= pageId && logics.Where(t => t.PageToJump != 0).Max(t => t.PageToJump) > q.PageToJump) :
                logics.Where(q => q.PageId <= pageId && logics.Max(t => t.PageId) > q.PageId); ;

            // Questions on pages strictly between the two ends of the jump. For a jump from page 2
            // to 5 these are pages 3 and 4. Backward from 5 to 2 they are pages 3 to 5.
            var compareQuestions = pageToJump > pageId ?
                questions.Where(q => q.PageId < pageToJump && pageId < q.PageId) :
                questions.Where(q => q.PageId <= pageId && pageToJump < q.PageId);

            foreach (var logic in compareLogics)
            {
                // JumpIds holds logic ids as strings, so the Guid is compared in its string form.
                if (compareQuestions.Any(q => q.JumpIds != null && q.JumpIds.Contains(logic.Id.ToString())))
                {
                    return true;
                }
            }

            return false;
        }

        [HttpPost]
        public async Task<IActionResult> ValidateQuestion([FromBody] string questionId)
        {
            if (!string.IsNullOrEmpty(questionId) && Guid.TryParse(questionId, out Guid id))
            {
                var question = await GetQuestionWithDetails(id);

                if (question == null)
                {
                    return NotFound($"Question with ID={questionId} was not found.");
                }

                var questionValidation = ValidateQuestion(question);

                // Types starting with the PopulationHealth prefix count as supported even when the
                // license list omits them.
                if (!licenseValidator.GetQuestionnaireQuestionTypes().Contains(question.Type) && !question.Type.StartsWith(QuestionnaireTypes.PopulationHealth))
                {
                    questionValidation.Errors.Add(localizer["The type of this question is not supported."]);
                }

                return Ok(new
                {
                    QuestionId = question.Id,
                    question.PageId,
                    question.OrderId,
                    questionValidation.Successed,
                    questionValidation.Errors
                });
            }

            return BadRequest("Question ID is missed.");
        }
        #endregion

        public async Task<IActionResult> Index(string questionnaireId, int selectedPage, string type)
        {
            appSettingsService.SetApplicationSettings(this);

            var currentQuestionnaire = GetQuestionnaire(questionnaireId);
            var currentUser = await GetCurrentUserAsync();

            if (currentQuestionnaire == null)
            {
                return RedirectToAction("Error", "Error");
            }

            if (!HasAccessToQuestionnaire(currentUser, currentQuestionnaire))
            {
                return LocalRedirect(PagePaths.UpgradeSubscriptionPlan);
            }

            // Redirect to Constructor Views if is type of Questionnaire or Population health is wrong
            switch (currentQuestionnaire.Type)
            {
                // The type from the query is lowercased before comparing, and a missing type also
                // redirects. The redirect carries the stored type, so the second request passes
                // this check.
                case var _ when currentQuestionnaire.Type != type?.ToLower():
                    return RedirectToAction("Index", new { selectedPage, type = currentQuestionnaire.Type, questionnaireId });
            }

            // Clamps the requested page to the questionnaire's page range before it is used for
            // ordering and the view.
            selectedPage = NormalizePageId(selectedPage, currentQuestionnaire.PageCount);

            // Limited Access description only
            if (!unSharedHelper.IsAccessable(currentUser, currentQuestionnaire))
            {
                return View(CreateRestrictedAccessViewModel(currentQuestionnaire));
            }

            int maxOrderId = await GetMaxOrderId(questionnaireId, selectedPage);

            return await CreateConstructorView(currentQuestionnaire, currentUser, selectedPage, maxOrderId);
        }

        public async Task AddAllowFileTypesInQuestion(Guid newId, Guid copyFromId, string action)
        {
            // Only these two action strings copy file types; any other action leaves the new
            // question without them.
            if (action == "Copy question" || action == "new-Copy question")
            {
                var oldItems = await _context.AllowFileTypesInQuestions.Where(p => p.QuestionId == copyFromId).ToListAsync();
                oldItems.ForEach(p => { p.Id = Guid.NewGuid(); p.QuestionId = newId; });
                // Rows are only staged here; they reach the database when the caller saves the
                // context.
                _context.AllowFileTypesInQuestions.AddRange(oldItems);
            }
        }

        public async Task CopyAllowFileTypesInQuestion(Guid newId, string copyFromId)
        {
            // Read untracked so the same rows can be added again as new entities.
            var oldItems = await _context.AllowFileTypesInQuestions.AsNoTracking().Where(p => p.QuestionId.ToString() == copyFromId).ToListAsync();
            foreach (var item in oldItems)
            {
                // The key is cleared so the copy is not stored under the source row's id.
                item.Id = Guid.Empty;
                item.QuestionId = newId;
                _context.AllowFileTypesInQuestions.Add(item);
            }
        }
    }
}
