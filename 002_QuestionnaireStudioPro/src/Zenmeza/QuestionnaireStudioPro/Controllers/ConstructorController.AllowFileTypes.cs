/*
 * Copies the allowed-file-type rows of one question onto another question. Both methods only stage
 * new rows on _context and never save, so the caller must call SaveChanges afterwards.
 */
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
        #endregion

        public async Task AddAllowFileTypesInQuestion(Guid newId, Guid copyFromId, string action)
        {
            // Any other action string leaves the context unchanged.
            if (action == "Copy question" || action == "new-Copy question")
            {
                var oldItems = await _context.AllowFileTypesInQuestions.Where(p => p.QuestionId == copyFromId).ToListAsync();
                // Each loaded row gets a fresh Id and is pointed at the new question, then
                // re-added.
                oldItems.ForEach(p => { p.Id = Guid.NewGuid(); p.QuestionId = newId; });
                _context.AllowFileTypesInQuestions.AddRange(oldItems);
            }
        }

        public async Task CopyAllowFileTypesInQuestion(Guid newId, string copyFromId)
        {
            // AsNoTracking loads detached copies, so adding them stages inserts and leaves the
            // source question's rows in place.
            var oldItems = await _context.AllowFileTypesInQuestions.AsNoTracking().Where(p => p.QuestionId.ToString() == copyFromId).ToListAsync();
            foreach (var item in oldItems)
            {
                // Resetting to the default Guid keeps the source row's key from being reused on
                // insert.
                item.Id = Guid.Empty;
                item.QuestionId = newId;
                _context.AllowFileTypesInQuestions.Add(item);
            }
        }
    }
}
