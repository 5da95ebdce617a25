using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Security.Claims;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Controllers;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Serilog;
namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ManageController : Controller
    {
        /// <summary>
        /// Every action here requires the same privilege, including the ones that act on the
        /// caller's own account.
        /// </summary>
        [SecuredOperation(Privilege = "$MANAGE_$QUESTIONNAIRE")]
        public async Task<IActionResult> EnableUserTwoFactorAuthentication(string id)
        {
            try
            {
                // A missing user is a silent no-op; the redirect happens either way.
                ApplicationUser user = _context.Users.Where(u => u.Id == id).FirstOrDefault();

                if (user != null)
                {
                    user.EmailConfirmed = false;

                    _context.Users.Update(user);
                    await _context.SaveChangesAsync();
                }

                return RedirectToAction("UserAccountManager");
            }
            catch (Exception ex)
            {
                // Failures are logged with the exception and answered with an empty 500 body
                // instead of an error page.
                Log.Error(ex, ex.Message);
                Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                return new EmptyResult();
            }
        }

        [SecuredOperation(Privilege = "$MANAGE_$QUESTIONNAIRE")]
        public async Task<IActionResult> DisableUserAccount(string id)
        {
            try
            {
                // A null or unknown id matches no row and falls through to the redirect.
                ApplicationUser user = _context.Users.Where(u => u.Id == id).FirstOrDefault();

                if (user != null)
                {
                    // Only the flag is changed and saved; other fields are written back as loaded.
                    user.IsEnabled = false;

                    _context.Users.Update(user);
                    await _context.SaveChangesAsync();
                }

                return RedirectToAction("UserAccountManager");
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                return new EmptyResult();
            }
        }

        [SecuredOperation(Privilege = "$MANAGE_$QUESTIONNAIRE")]
        public async Task<IActionResult> EnableUserAccount(string id)
        {
            try
            {
                ApplicationUser user = _context.Users.Where(u => u.Id == id).FirstOrDefault();

                if (user != null)
                {
                    user.EmailConfirmed = true;

                    _context.Users.Update(user);
                    await _context.SaveChangesAsync();
                }

                return RedirectToAction("UserAccountManager");
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                return new EmptyResult();
            }
        }
    }
}
