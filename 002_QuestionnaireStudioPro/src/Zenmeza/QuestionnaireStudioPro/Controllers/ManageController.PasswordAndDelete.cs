/*
 * Handles part of account management: showing and processing a password change, showing the delete
 * page, and removing a user's photo. Actions take a user id in which the value "current" selects
 * the signed-in user through GetCurrentUserAsync, and any other value is looked up by id. Before
 * returning a view, each action calls appSettingsService.SetApplicationSettings(this). Each action
 * also catches every exception, logs it through Serilog and answers with status 500 and an empty
 * body. Successful changes redirect to Index with a ManageMessageId that names the outcome.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels;
using Microsoft.AspNetCore.Identity;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Authentication.MicrosoftAccount;
using Microsoft.AspNetCore.Authentication.Google;
using AspNet.Security.OAuth.Yandex;
using Microsoft.AspNetCore.Authentication.Facebook;
using AspNet.Security.OAuth.Instagram;
using Digillect.AspNetCore.Authentication.Odnoklassniki;
using AspNet.Security.OAuth.GitHub;
using AspNet.Security.OAuth.Reddit;
using AspNet.Security.OAuth.Yahoo;
using AspNet.Security.OAuth.Vimeo;
using AspNet.Security.OAuth.Paypal;
using AspNet.Security.OAuth.Amazon;
using AspNet.Security.OAuth.Dropbox;
using AspNet.Security.OAuth.LinkedIn;
using AspNet.Security.OAuth.Vkontakte;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ManageController : Controller
    {   
        //
        // GET: /Manage/ChangePassword
        public async Task<IActionResult> ChangePassword(string userId)
        {
            try
            {
                var model = new ChangePasswordViewModel();
                // The id is stored on the model as given, so "current" travels to the POST action
                // and is resolved again there.
                model.UserId = userId;

                ApplicationUser user;

                // "current" is a sentinel for the signed-in user, not a real id.
                if (userId != "current")
                {
                    user = _context.Users.Where(_ => _.Id == userId).FirstOrDefault();
                }
                else
                {
                    user = await GetCurrentUserAsync();
                }

                // The password form is shown only when ULoginIdentity is null or empty; other
                // users are sent to the home page.
                var userLogin = user.ULoginIdentity;
                if (String.IsNullOrEmpty(userLogin))
                {
                    appSettingsService.SetApplicationSettings(this);
                    return View(model);
                }
                else
                {
                    return RedirectToAction("Index", "Home");
                }
            }
            catch(Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        //
        // POST: /Manage/ChangePassword
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> ChangePassword(ChangePasswordViewModel model)
        {
            try
            {           
                ApplicationUser user;

                if (model.UserId != "current")
                {
                    user = await userManager.FindByIdAsync(model.UserId);
                }
                else
                {
                    user = await GetCurrentUserAsync();
                }

                // This returns early only when all four conditions hold: the model is invalid, an
                // old password was entered, the user has a password hash, and there is more than
                // one model error. A single validation error therefore does not stop the change
                // from being attempted.
                if (ModelState.IsValid == false && string.IsNullOrEmpty(model.OldPassword) == false 
                    && string.IsNullOrEmpty(user.PasswordHash) == false && ModelState.ErrorCount > 1)
                {
                    appSettingsService.SetApplicationSettings(this);
                    return View(model);
                }

                if (user != null)
                {
                    // Active Directory accounts get a localized error and the form again, before
                    // any password rules are checked.
                    if (user.RegistrationType == global::QuestionnaireStudioPro.Helpers.Constants.RegistrationTypes.ActiveDirectory)
                    {
                        ModelState.TryAddModelError("changepassworderror", stringLocalizer["ad_acc_cant_change_password"]);
                        appSettingsService.SetApplicationSettings(this);
                        return View(model);
                    }

                    // The validator checks the new password against the password options
                    // configured on userManager. Failures are replaced by one generic localized
                    // message rather than the individual rule errors.
                    var passwordValidator = new PasswordValidator<ApplicationUser>();
                    var result = await passwordValidator.ValidateAsync(userManager, user, model.NewPassword);
                    if (!result.Succeeded)
                    {
                        ModelState.TryAddModelError("changepassworderror", stringLocalizer["password_incorrect_fill"]);
                        appSettingsService.SetApplicationSettings(this);
                        return View(model);
                    }

                    IdentityResult changePasswordResult;


                    // With no old password, a reset token is generated and used immediately. The
                    // new password is set without checking a current one; for example, an account
                    // with no password hash takes this path.
                    if (string.IsNullOrEmpty(model.OldPassword))
                    {
                        var token = await userManager.GeneratePasswordResetTokenAsync(user);
                        changePasswordResult = await userManager.ResetPasswordAsync(user, token, model.NewPassword);
                    }
                    else
                    {
                        changePasswordResult = await userManager.ChangePasswordAsync(user, model.OldPassword, model.NewPassword);
                    }

                    if (changePasswordResult.Succeeded)
                    {
                        // UserId is passed on so Index shows the same account, including the
                        // "current" sentinel.
                        return RedirectToAction(nameof(Index), new { UserId = model.UserId, Message = ManageMessageId.ChangePasswordSuccess });
                    }

                    // After a failed change, the old password is checked against the stored hash
                    // to decide whether to add an "incorrect old password" message. That message
                    // appears in addition to the errors from changePasswordResult.
                    var verificationResult = userManager.PasswordHasher.VerifyHashedPassword(user, user.PasswordHash, model.OldPassword);
                    if(verificationResult == PasswordVerificationResult.Failed)
                    {
                        ModelState.AddModelError(string.Empty, stringLocalizer["incorrect_old_password"]);
                    }

                    AddErrors(changePasswordResult);
                    appSettingsService.SetApplicationSettings(this);
                    return View(model);
                }

                // This is reached only when no user was found for the given id.
                return RedirectToAction(nameof(Index), new { Message = ManageMessageId.Error });
            }
            catch(Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        //
        // GET: /Manage/Delete
        public async Task<IActionResult> Delete(string id)
        {
            try
            {
                var user = userManager.Users.FirstOrDefault(z => z.Id == id);

                if (user == null)
                {
                    // The throw is caught below, so an unknown id ends as a logged error with
                    // status 500.
                    throw new Exception("Пользователя мс id = " + id + " не найдено!");
                }

                var model = new IndexViewModel
                               {
                                   Id = user.Id,
                                   Login = user.UserName,
                               };

                // Any non-null ULoginIdentity, even an empty string, sets ViewBag.Choice to the
                // localized notice.
                if (user.ULoginIdentity != null)
                {
                    ViewBag.Choice = stringLocalizer["already_login_pro_by_provider_login"];
                }

                appSettingsService.SetApplicationSettings(this);
                return View(model);
            }
            catch(Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

		//
        // GET: /Manage/DeletePhoto
        public async Task<IActionResult> DeletePhoto(string userId)
        {
            try
            {
				var user = _context.Users.FirstOrDefault(_ => _.Id == userId);
                // If the id matches no user, or is "current", the signed-in user's photo is
                // removed instead.
                if (user == null || userId == "current")
                {
                    user = await GetCurrentUserAsync();
                }

                if (System.IO.File.Exists(hostingEnvironment.WebRootPath + "/" + user.PhotoPath))
                {
                    // The file is deleted only when FileValidator.IsBasePathRoot returns true for
                    // the combined path against the web root. Otherwise the file stays on disk.
                    var fileValidatorWebRoot = new global::QuestionnaireStudioPro.Infrastructure.FileValidator(hostingEnvironment.WebRootPath + "/" + user.PhotoPath, hostingEnvironment.WebRootPath);
                    if (fileValidatorWebRoot.IsBasePathRoot())
                    {
                        System.IO.File.Delete(hostingEnvironment.WebRootPath + "/" + user.PhotoPath);
                    }
                }

                // PhotoPath is cleared whether or not a file existed or was deleted.
                user.PhotoPath = null;
                await _context.SaveChangesAsync();
                // This runs only after SaveChangesAsync succeeds; if the save throws, the catch
                // skips it.
                userProvider.ClearUser(user.UserName);

                // The redirect carries the original userId, not the id of the user that was
                // actually changed.
                return RedirectToAction(nameof(Index), new { UserId = userId, Message = ManageMessageId.DeletePhoto });              
            }
            catch(Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }
    }
}
