/*
 * Administrator actions that switch another user's two-factor sign-in on or off and enable or
 * disable their account. EnableUserTwoFactorAuthentication, DisableUserAccount and
 * EnableUserAccount set a flag directly on the tracked user, save it through the database context
 * and redirect to UserAccountManager. The two renamed two-factor actions go through the Identity
 * user manager, accept "current" for the signed-in user, re-sign in that user when the change is
 * their own, and redirect to UserManagement. Each action carries the $MANAGE_$QUESTIONNAIRE
 * privilege attribute, and on any exception it logs the error and answers with an empty 500
 * response.
 */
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
        [SecuredOperation(Privilege = "$MANAGE_$QUESTIONNAIRE")]
        public async Task<IActionResult> EnableUserTwoFactorAuthentication(string id)
        {
            try
            {
                // FirstOrDefault gives null for an unknown id, so nothing is saved, yet the
                // redirect below still happens as if it had worked.
                ApplicationUser user = _context.Users.Where(u => u.Id == id).FirstOrDefault();

                if (user != null)
                {
                    // Only the flag changes here; unlike SetTwoFactorEnabledAsync in the actions
                    // below, this path does not renew the user's security stamp.
                    user.TwoFactorEnabled = true;

                    _context.Users.Update(user);
                    await _context.SaveChangesAsync();
                }

                return RedirectToAction("UserAccountManager");
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // The status is set on the response first because EmptyResult writes no body and
                // would otherwise leave the default 200.
                Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                return new EmptyResult();
            }
        }

        // The administrator's copy, for the user whose id is given: reached by GET, while a POST to
        // the same address reaches the signed-in user's own copy in ManageController.cs.
        [SecuredOperation(Privilege = "$MANAGE_$QUESTIONNAIRE")]
        [ActionName("DisableTwoFactorAuthentication")]
        public async Task<IActionResult> DisableTwoFactorAuthenticationOfUser(string id)
        {
            try
            {
                ApplicationUser user;

                // The literal "current" selects the signed-in user; any other string, null
                // included, is looked up as a user id and may find no one.
                if (id != "current")
                {
                    user = userManager.Users.FirstOrDefault(u => u.Id == id);
                }
                else
                {
                    user = await GetCurrentUserAsync();
                }

                if (user != null)
                {
                    await userManager.SetTwoFactorEnabledAsync(user, false);

                    // When the administrator changed their own setting, signing in again re-issues
                    // the cookie so the current session matches the stored user after the update.
                    if (HttpContext.User.Identity.Name == user.UserName)
                    {
                        await signInManager.SignInAsync(user, isPersistent: false);
                    }
                }

                // The id is passed on unchanged, "current" included, and the success message is
                // sent even when no user was found.
                return RedirectToAction("UserManagement", "Manage", new { id, Message = ManageMessageId.SetTwoFactorSuccess });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Mirror of the disable action with the flag set to true; ActionName keeps the URL as
        /// EnableTwoFactorAuthentication.
        /// </summary>
        [SecuredOperation(Privilege = "$MANAGE_$QUESTIONNAIRE")]
        [ActionName("EnableTwoFactorAuthentication")]
        public async Task<IActionResult> EnableTwoFactorAuthenticationOfUser(string id)
        {
            try
            {
                ApplicationUser user;

                if (id != "current")
                {
                    user = userManager.Users.FirstOrDefault(u => u.Id == id);
                }
                else
                {
                    user = await GetCurrentUserAsync();
                }

                if (user != null)
                {
                    await userManager.SetTwoFactorEnabledAsync(user, true);

                    if (HttpContext.User.Identity.Name == user.UserName)
                    {
                        await signInManager.SignInAsync(user, isPersistent: false);
                    }
                }

                // As above, the redirect reports success whether or not a user matched the id.
                return RedirectToAction("UserManagement", "Manage", new { id, Message = ManageMessageId.SetTwoFactorSuccess });
            }
            catch (Exception ex)
            {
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
                ApplicationUser user = _context.Users.Where(u => u.Id == id).FirstOrDefault();

                if (user != null)
                {
                    // IsEnabled is a field of ApplicationUser rather than an Identity lockout
                    // setting; an unknown id leaves the database untouched.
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
                    // Mirror of DisableUserAccount: the same lookup, save and redirect, with the
                    // flag set back to true.
                    user.IsEnabled = true;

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
