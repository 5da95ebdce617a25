/*
 * Serves files uploaded as questionnaire answers for download. A GET route takes an answer id, a
 * kind ("ansfile" or "recordfile") and the stored file name. It looks up the matching answer row
 * and its questionnaire's authors, and checks that the signed-in user is an author, the respondent
 * or an administrator. Only then does the private helper read the file from the web root's
 * resources/answers folder. Errors are logged with Serilog and turned into empty responses.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Localization;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [GlobalErrorFilter]
    public class AnswerFilesController : Controller
    {
        private IHostingEnvironment Environment;
        private IMemoryCache _cache;
        private ApplicationDbContext _context;
        private readonly IStringLocalizer _localizer;

        /// <summary>
        /// Builds its own database context and a localizer for "AnswerFilesController" in this
        /// assembly; if that runs out of memory, it stops the whole application instead of
        /// throwing.
        /// </summary>
        public AnswerFilesController(IApplicationLifetime appLifetime, IHostingEnvironment env, IMemoryCache mem, IStringLocalizerFactory factory)
        {
            try
            {
                Environment = env;
                _context = new ApplicationDbContextFactory().CreateDbContext(null);
                _cache = mem;
                var type = typeof(AnswerFilesController);
                var assemblyName = new System.Reflection.AssemblyName(type.GetTypeInfo().Assembly.FullName);
                _localizer = factory.Create("AnswerFilesController", assemblyName.Name);
            }
            catch (OutOfMemoryException)
            {
                appLifetime.StopApplication();
            }
        }

        [HttpGet]
        [Route("/getanswerfile/{id}/{type}/{fileName}")]
        public async Task<IActionResult> GetFile(int id, string fileName, string type, [FromServices]ApplicationDbContext context, [FromServices]UserManager<ApplicationUser> userManager)
        {
            try
            {
                // The action queries the injected context parameter rather than the _context field
                // created in the constructor.
                var currUser = await userManager.GetUserAsync(HttpContext.User);
                var isAdmin = await userManager.IsInRoleAsync(currUser, "Administrator");
                if (type == "ansfile")
                {
                    // The row must match both the id and the stored AnswerValue, so the file name
                    // in the URL has to equal the value saved with that answer.
                    RespondentAnswers q = context.RespondentAnswers.Include(z => z.Respondent).ThenInclude(z => z.Questionnaire).ThenInclude(z => z.QuestionnaireAuthors).Where(z => z.Id == id && z.AnswerValue == fileName).FirstOrDefault();
                    if (q != null && currUser != null)
                    {
                        // Access is granted if any one of three holds: the user is listed among
                        // the questionnaire's authors, owns the respondent entry, or has the
                        // Administrator role.
                        if (q.Respondent.Questionnaire.QuestionnaireAuthors.Where(qa => qa.UserId == currUser.Id).Count() > 0 || q.Respondent.UserId == currUser.Id || (isAdmin))
                        {
                            try
                            {
                                return GetFile(fileName, Path.Combine("resources", "answers"));
                            }
                            catch (Exception e)
                            {
                                Serilog.Log.Error(e, e.Message);
                            }
                        }
                    }
                }
                // Record answers reach the questionnaire through their Record's Respondent, one
                // navigation level deeper than plain answers.
                if (type == "recordfile")
                {
                    RespondentExtendedAnswer q = context.RespondentExtendedAnswers.Include(z => z.Record).ThenInclude(r => r.Respondent).ThenInclude(z => z.Questionnaire).ThenInclude(z => z.QuestionnaireAuthors).Where(z => z.Id == id && z.AnswerValue == fileName).FirstOrDefault();
                    if (q != null && currUser != null)
                    {
                        if (q.Record.Respondent.Questionnaire.QuestionnaireAuthors.Where(qa => qa.UserId == currUser.Id).Count() > 0 || q.Record.Respondent.UserId == currUser.Id || (isAdmin))
                        {
                            try
                            {
                                return GetFile(fileName, Path.Combine("resources", "answers"));
                            }
                            catch (Exception e)
                            {
                                Serilog.Log.Error(e, e.Message);
                            }
                        }
                    }
                }
                // Reached when the type is neither value, no row matches, no user is signed in, or
                // the permission check fails; the body is the localized not-found text.
                return new ObjectResult(_localizer["Page_NotFoundHTTP404"]);
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }

        private IActionResult GetFile(string fileName, string address)
        {
            try
            {
                // The download name drops everything up to the first underscore: "17_report.pdf"
                // becomes "report.pdf". With no underscore, IndexOf gives -1, so the whole name is
                // kept.
                var name = fileName.Substring(fileName.IndexOf('_') + 1);
                // Reads the whole file into memory from WebRootPath/resources/answers/fileName and
                // sends it as a generic binary attachment.
                var fileBytes = System.IO.File.ReadAllBytes(Path.Combine(Environment.WebRootPath, address, fileName));
                return File(fileBytes, "application/octet-stream", name);
            }
            catch (Exception ex)
            {
                // A missing or unreadable file is logged here and yields an empty result, so
                // callers never see the exception.
                Serilog.Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }
    }
}
