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
