/*
 * Two actions over the EF context. One lists roles that hold no access right on an object,
 * filtered by a query-string substring. The other gives a secret key to each questionnaire that
 * lacks one and rewrites its reports' JSON schema files to carry the new key. Failures are logged
 * through Serilog: the first action then returns null, the second returns the log text it has
 * built so far.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
   public partial class AnaliticsProController : Controller
   {
      [Authorize]
      [HttpGet]
      public List<ApplicationRole>? GetApplicationRoles(Guid objectId)
      {
         try
         {
            // The "roles[]" value is upper-cased because it is matched against NormalizedName with
            // Contains; an absent parameter gives an empty filter.
            var roleFilter = HttpContext.Request.Query["roles[]"].ToString().ToUpper();
            // Role ids are turned into strings because they are compared against the string Id of
            // each role; rights with an empty RoleId are ignored.
            var rolesGuids = _context.AccessRights
               .Where(right => right.ObjectId == objectId && right.RoleId != Guid.Empty)
               .Select(right => right.RoleId.ToString()).ToList();

            return _context.Roles
               .Where(r => !rolesGuids.Contains(r.Id) && r.NormalizedName.Contains(roleFilter))
               .ToList();
         }
         catch (Exception err)
         {
            Log.Error(err, err.Message);
            return null;
         }
      }

      [Authorize]
      [HttpGet]
      [Tags("NotUsed")]
      public string GenerateSecretKeys()
      {
         StringBuilder sb = new StringBuilder();
         // This query runs before the try block, so a failure here leaves the action instead of
         // being logged.
         List<Models.Questionnaire> questionnaires = _context.Questionnaires.Include(q => q.QuestionnaireSecretKey)
            .ToList();
         try
         {
            for (int i = 0; i < questionnaires.Count; i++)
            {
               sb.AppendLine($"<--{questionnaires[i].Title}_{questionnaires[i].Id}-->");
               // A key counts as missing when it is either null or an empty string.
               if (questionnaires[i].QuestionnaireSecretKey is null ||
                   string.IsNullOrEmpty(questionnaires[i].QuestionnaireSecretKey.Key))
               {
                  sb.AppendLine("Ключ для опроса отсутствует");
                  QuestionnaireSecretKey key = new QuestionnaireSecretKey()
                  {
                     QuestionnaireId = questionnaires[i].Id,
                     Key = SecretKeyGenerator.Generate()
                  };
                  _context.QuestionnaireSecretKeys.Add(key);
                  // The new key is saved before any schema file is touched.
                  _context.SaveChanges();
                  sb.AppendLine("Ключ для опроса создан");
                  List<Folder> folders = _context.Folders.Where(f => f.QuestionnaireId == questionnaires[i].Id)
                     .ToList();
                  for (int j = 0; j < folders.Count; j++)
                  {
                     List<Report> reports = _context.Reports.Where(r => r.FolderId == folders[j].Id).ToList();
                     foreach (Report report in reports)
                     {
                        // The author is the questionnaire's first full-access author; reports are
                        // skipped when no such author or matching user exists.
                        var author =
                           _context.QuestionnaireAuthors.FirstOrDefault(qa =>
                              qa.QuestionnaireId == questionnaires[i].Id && qa.AccessLevel == QuestionnaireAccessLevel.Full);
                        var user = author is null ? null : _context.Users.FirstOrDefault(u => u.Id == author.UserId);
                        if (user is null)
                        {
                           continue;
                        }
                        // The path is WebRootPath/Schemas/<user.Folder>/<reportId>.json; the empty
                        // segment adds nothing to it.
                        string path = Path.Combine(hostingEnvironment.WebRootPath, "Schemas", user.Folder, "", report.Id + ".json");
                        string json = System.IO.File.ReadAllText(path);
                        string searchText = $"SecretKey_{questionnaires[i].Id}";
                        // Every occurrence is replaced, e.g. "SecretKey_{id}" becomes
                        // "SecretKey_{id}_{key}".
                        json = json.Replace(searchText, searchText + "_" + key.Key);
                        System.IO.File.WriteAllText(path, json);
                        sb.AppendLine($"Для схемы {folders[j].Name} в отчете {report.Name} изменет ключ");
                     }
                  }
               }
               else
               {
                  sb.AppendLine("Ключ для опроса существует");
               }
            }
            _context.SaveChanges();
         }
         catch (Exception err)
         {
            // An exception stops the loop, so later questionnaires are left unprocessed.
            Log.Error(err, err.Message);
         }

         return sb.ToString();
      }
   }
}
