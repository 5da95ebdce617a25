/*
 * Reports whether a question appears in no logic rule by asking the database whether any Logic row
 * names the given id as its source question or as its jump target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ConstructorController : Controller
    {

        private async Task<bool> NoLogicReference(string questionId)
        {
            // Both columns are turned into strings to compare with the string id, and a match in
            // either column counts as a reference.
            bool referenced = await _context.Logic.AnyAsync(logic =>
                logic.QuestionId.ToString() == questionId ||
                logic.QuestionToJump.ToString() == questionId);
            return !referenced;
        }
    }
}
