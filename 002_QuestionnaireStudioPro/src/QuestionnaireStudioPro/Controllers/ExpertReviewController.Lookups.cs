/*
 * Adds two async lookups to the controller: the signed-in user through userProvider, and a
 * respondent by id through the EF Core context.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace QuestionnaireStudioPro.Controllers
{
    public partial class ExpertReviewController : Controller
    {

        public async Task<ApplicationUser> GetCurrentUserAsync() => await userProvider.GetCurrentUser(HttpContext.User);

        /// <summary>
        /// FirstOrDefaultAsync yields null when no respondent has this id, so callers must check
        /// the result.
        /// </summary>
        public async Task<Respondent> GetRespondentById(int id) => await _context.Respondents
        .FirstOrDefaultAsync(m => m.Id == id);
    }
}
