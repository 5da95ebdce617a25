#nullable disable
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    using Models;
    using Microsoft.EntityFrameworkCore;
    using Models.ConstructorViewModels;
    using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;

    public partial class ConstructorController : Controller
    {

        private async Task<int> AddFileByType(string fileKind, string parentId, string fileName, string filePath)
        {
            switch (fileKind)
            {
                case "QuestionFile": return await AddQuestionFile(parentId, fileName, filePath);
                case "AnswerOptionFile": return await AddAnswerOptionFile(parentId, fileName, filePath);
            }
            return 0;
        }

        [HttpPost]
        [ServiceFilter(typeof(EditNonDraftRestrictionFilter))]
        public async Task<IActionResult> AddLogic([FromForm] AddLogicViewModel vm)
        {
            var questionnaire = GetQuestionnaire(vm.QuestionnaireId);
            var currentUser = await GetCurrentUserAsync();
            var question = await _context.Questions.FirstOrDefaultAsync(q => q.Id.ToString() == vm.questionId);
            if (question == null)
                return NotFound("Question not found");

            var logicObject = CreateLogic(vm, question);

            if (!CheckLogicСorrectness(logicObject))
                return BadRequest("Incorrect logic");

            try
            {
                var list = await AddLogicToDatabase(logicObject);
                await unSharedHelper.UpdateDatabase(_context, questionnaire, currentUser);
                return Ok(GetLogicObject(list));
            }
            catch (Exception ex)
            {
                return HandleLogicAdditionError(ex);
            }
        }

        private async Task<QuestionnaireLogic> AddLogicToDatabase(QuestionnaireLogic logicObject)
        {
            var logic = _context.Logic.Add(logicObject);
            if (logicObject.ActionWhen != "&&" && logicObject.ActionWhen != "||" && !logicObject.ActionWhen.Contains(':'))
                logicObject.EvaluatedAnswer = Guid.Empty;
            await _context.SaveChangesAsync();
            return logic.Entity;
        }
    }
}
