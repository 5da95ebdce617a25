/*
 * Links a questionnaire, found by its URL, to existing identity roles named in a comma-separated
 * string. It adds one access-role row for each named role that is not yet linked, then saves the
 * context.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class SettingsController : Controller
    {
        public async Task AddRolesToQuestionnaire(string questionnaireUrl, string roles)
        {
            try
            {
                var questionnaire = GetQuestionnaire(questionnaireUrl);
                
                if (roles != null)
                {
                    var rolesArr = roles.Split(',');

                    foreach (var role in rolesArr)
                    {
                        // Each entry is trimmed, so "Admin, Editor" is looked up as "Admin" and
                        // "Editor".
                        var roleName = role.Trim();
                        var currentRole = _context.Roles.FirstOrDefault(x=>x.Name == roleName);

                        if (currentRole == null)
                        {
                            // Names with no matching role are skipped silently, without creating
                            // the role.
                            continue;
                        }

                        // An existing link for this questionnaire and role pair is left as is
                        // rather than added again.
                        var existingQuestionnaireAccessRole = _context.QuestionnaireAccessRoles.FirstOrDefault(x=> x.IdentityRoleId == currentRole.Id && x.QuestionnaireId == questionnaire.Id);

                        if(existingQuestionnaireAccessRole == null)
                        {
                            _context.QuestionnaireAccessRoles.Add(new QuestionnaireAccessRoles()
                            {
                                QuestionnaireId = questionnaire.Id,
                                IdentityRoleId = currentRole.Id
                            });
                        }
                    }
                }
            }
            catch(Exception e)
            {
                    // Errors are logged and not rethrown, so the caller sees no failure.
                    Log.Error(e, e.Message);
            }


            // Saving sits outside the try, so it still runs after a logged exception and keeps any
            // links added before it.
            await _context.SaveChangesAsync();
        }
    }
}
