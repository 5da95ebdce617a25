/*
 * Two read endpoints of the analytics controller. GetStudioCS finds a questionnaire's isolation
 * record from its id and returns the connection string derived from it. GetStudioPro checks a
 * questionnaire id and key pair from the query string against the stored keys. On a match it reads
 * rows from a table named after that id in the pspdf_json schema. It returns the first row's
 * LocalData wrapped in a div, with each href value prefixed by the request's scheme and host.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Identity;
using Newtonsoft.Json;
using Serilog;
using System.Linq.Expressions;
using System.Security.Cryptography;
using Microsoft.Extensions.Primitives;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Zenmeza.QuestionnaireStudioPro.ModelHelpers;
using QuestionnaireStudioPro.Models;
using Microsoft.Extensions.Configuration.UserSecrets;
using Microsoft.AspNetCore.Authentication;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AnaliticsProController : Controller
    {
        [HttpGet]
        [Authorize]
        public async Task<IActionResult> GetStudioCS(string id)
        {
            try
            {
                #region IsoTenant

                // Guid.Parse throws on a null or malformed id, which lands in the catch and gives
                // a 500 response.
                var isolation = await questionnaireIsolationService.GetIsolationAsync(Guid.Parse(id));
                var conn = questionnaireIsolationService.GetIsolatedConnectionString(isolation);
                return Ok(conn);

                #endregion
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return StatusCode(500);
            }
        }
        [HttpGet]
        public async Task<string> GetStudioPro()
        {
            var Id = Request.Query["QwryaDsm"];
            var pass = Request.Query["ryTDsdaU"];
            var obj = await _context.Questionnaires.FirstOrDefaultAsync(x => x.Id.ToString() == Id);
            if ((!StringValues.IsNullOrEmpty(Id)) && (!StringValues.IsNullOrEmpty(pass)))
            {
                // The id is compared as text, so it must match the stored id's string form
                // exactly.
                if (_context.QuestionnaireSecretKeys.Any(x => x.QuestionnaireId.ToString() == Id.ToString() && x.Key == pass.ToString()))
                {
                    try
                    {
                        // Embedded double quotes are doubled so the whole id stays inside one
                        // quoted table identifier.
                        var res = "SELECT * FROM pspdf_json.\"" + ((string)Id).Replace("\"", "\"\"") + "\"";
                        var result = _context.CollectionFromSql<LocalJson>(res).ToList();
                        var urlWith = $@"{Request.Scheme}://{Request.Host.ToString()}";
                        return @"<div class='price-head'>" + (string.IsNullOrEmpty(result[0].LocalData) ? " " : string.IsNullOrEmpty(result[0].LocalData.Replace("href=\"", "href=\"" + urlWith)) ? " " : result[0].LocalData.Replace("href=\"", "href=\"" + urlWith)) + "</div>";
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                        return ex.Message;
                    }
                }
            }
            Log.Information(localizer["Unauthorised Access"]);
            // Reached when either parameter is missing or no key matches; the text 204 is the
            // response body, not a status code.
            return "204";
        }
    }
}
