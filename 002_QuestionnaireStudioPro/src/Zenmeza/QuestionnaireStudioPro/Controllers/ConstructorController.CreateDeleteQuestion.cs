/*
 * Creates and deletes questions in a questionnaire that is still a draft. Creation checks the
 * question type against the licensed list, requires Draft status and, for payment questions, two
 * application settings. It then passes the page number through ValidatePage, builds and configures
 * the question, adds it to the context and reorders its page. Finally it saves through
 * unSharedHelper.UpdateDatabase and returns the new id as text. Deletion checks NoLogicReference
 * and Draft status, removes the question, reorders the page it was on and saves the same way.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {
        // Create new question
        public async Task<IActionResult> CreateNewQuestion(string type, string questionnaireId, int pageNumber)
        {
            // Validate question type
            var allowedTypes = licenseValidator.GetQuestionnaireQuestionTypes();
            // A type whose name starts with "Intersection" is accepted even when it is not in the
            // licensed list.
            if (!allowedTypes.Contains(type) && !type.StartsWith("Intersection"))
            {
                Response.StatusCode = 500;
                return new ObjectResult("Invalid input : Question type");
            }

            // Get questionnaire and user
            var questionnaire = GetQuestionnaire(questionnaireId);
            var user = await GetCurrentUserAsync();
            
            // Validate questionnaire status
            if (questionnaire.Status != QuestionnaireStatus.Draft)
            {
                // Only a Draft questionnaire accepts new questions; any other status gets a 500
                // carrying a fixed message.
                Response.StatusCode = 500;
                return new ObjectResult("このアンケートは草案ではないため、プログラムエラーです。");
            }
            
            // Special validation for payment questions
            if (type == QuestionTypes.Payment)
            {
                var paymentUrl = appSettingsService.TryGetApplicationSetting("QuestionnaireSchedule")?.SettingValue;
                var clientCd = appSettingsService.TryGetApplicationSetting("PaymentClientCode")?.SettingValue;
                // Both settings must be non-empty; a setting that is missing yields null through
                // ?. and counts as unset.
                var isPaymentSettingSet = !string.IsNullOrEmpty(paymentUrl) && !string.IsNullOrEmpty(clientCd);
                if (!isPaymentSettingSet)
                {
                    Response.StatusCode = 500;
                    return new ObjectResult("・contants");
                }
            }

            // Validate page number
            pageNumber = ValidatePage(pageNumber, questionnaire.PageCount);
            
            // Create question
            Question? question = CreateQuestionInstance(type, pageNumber, questionnaireId);
            
            // Configure question based on type
            ConfigureQuestionBasedOnType(question, type);
            
            // Add question to database
            var questionEntity = _context.Questions.Add(question);
            
            if (questionEntity != null)
            {
                // Update question order
                await UpdateQuestionOrderAfterCreation(pageNumber, questionnaireId);
                
                // Save changes
                await unSharedHelper.UpdateDatabase(_context, questionnaire, user);
                
                // The Id is read only after the reorder and the UpdateDatabase call, and it is
                // returned as plain text.
                return new ObjectResult(questionEntity.Entity.Id.ToString());
            }
            
            Response.StatusCode = 500;
            return new EmptyResult();
        }
        
        // Delete question
        public async Task<IActionResult> DeleteQuestion(string id, string questionnaireId)
        {
            var questionnaire = GetQuestionnaire(questionnaireId);
            var user = await GetCurrentUserAsync();
            
            // Check if deletion is allowed
            bool deletionAllowed = await NoLogicReference(id);
            // The reference check runs before the status check, so a referenced question gets a
            // 400 even when the questionnaire is not a draft.
            if (!deletionAllowed)
            {
                return BadRequest("レスポンスが存在するので削除できません。");
            }
            
            // Validate questionnaire status
            if (questionnaire.Status != QuestionnaireStatus.Draft)
            {
                // A questionnaire that is not a draft gets a bare 500 with no message.
                return StatusCode(500);
            }
            
            // Find question
            var question = await _context.Questions
                .FirstOrDefaultAsync(x => x.Id.ToString() == id);
            
            // The lookup compares each Id's string form with the given id, so an id that matches
            // nothing ends here with a 404. PageId is captured before Remove so that the
            // reordering targets the page the question was on.
            if (question == null)
            {
                return NotFound();
            }
            
            // Get page number before deletion
            int pageId = question.PageId;
            
            // Delete question
            _context.Questions.Remove(question);
            
            // Update question order
            await UpdateQuestionOrderAfterDeletion(questionnaireId, pageId);
            
            // Save changes
            await unSharedHelper.UpdateDatabase(_context, questionnaire, user);
            
            // Ok sends no body, so a successful deletion returns only the 200 status.
            return Ok();
        }
    }
}
