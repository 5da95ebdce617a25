/*
 * These actions clear a user's phone number, save edited profile fields, open the phone
 * verification view and lift a user's lockout. Actions that take a userId can act on another
 * account. RemovePhoneAsync and Index fall back to the signed-in user unless the caller is
 * SuperAdmin, and Index also accepts the caller's own id. Successful changes redirect to Index
 * with a ManageMessageId. Every action logs any exception through Serilog and answers with an
 * empty 500 response.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using QuestionnaireStudioPro.Helpers;
using QuestionnaireStudioPro.Models;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    // Контроллер профиля пользователя
    public partial class ManageController : Controller
    {
        // Удалить добавленный метод аутентификации по номеру телефона
        public async Task<IActionResult> RemovePhoneAsync(string userId)
        {
            try
            {
                // Only a SuperAdmin with a non-empty userId acts on another account. Everyone
                // else, or an empty id, edits their own.
                var user = !string.IsNullOrEmpty(userId) && User.IsInRole("SuperAdmin")
                    ? await userManager.FindByIdAsync(userId)
                    : await GetCurrentUserAsync();
                if (user != null)
                {
                    var changePhoneNumberResult = await userManager.SetPhoneNumberAsync(user, null);
                    if (changePhoneNumberResult.Succeeded)
                    {
                        // The sign-in is renewed only for the caller's own account, because
                        // signing in the edited user would switch a SuperAdmin's session to that
                        // user.
                        if (user.Id == userManager.GetUserId(User))
                            await signInManager.SignInAsync(user, isPersistent: false);
                        return RedirectToAction(nameof(Index), new { Message = ManageMessageId.RemovePhoneSuccess});
                    }
                }
                // This is reached when no user was found or SetPhoneNumberAsync did not succeed.
                return RedirectToAction(nameof(Index), new { Message = ManageMessageId.Error });
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // The client gets only the status code, and the error details stay in the log.
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return new EmptyResult();
            }
        }

        // Сохранить профиль пользователя
        [HttpPost]
        [ValidateAntiForgeryToken]
        [SetSessionState]
        public async Task<IActionResult> Index(IndexViewModel model, [FromServices] UserProvider userProvider, string userId = null)
        {
            try
            {
                ViewData["ViewMode"] = viewMode;
                ApplicationUser user = _context.Users.FirstOrDefault(x => x.Id == userId);
                // The form falls back to the current user when the id is unknown, model.Id is
                // empty, or the caller is neither the owner nor a SuperAdmin, and model.Id is then
                // overwritten to match.
                if (user == null || string.IsNullOrEmpty(model.Id) ||
                    (user.Id != userManager.GetUserId(User) && !User.IsInRole("SuperAdmin")))
                {
                    user = await GetCurrentUserAsync();
                    model.Id = user.Id;
                }

                // A login left empty keeps the existing user name.
                if (model.Login == null) model.Login = user.UserName;

                // For Active Directory accounts, a name part that is already filled cannot be
                // changed. For example, stored "Ivanov" with submitted "Petrov" redisplays the
                // form unsaved, while an empty stored FirstName can still be set.
                if (user.RegistrationType == Constants.RegistrationTypes.ActiveDirectory && (user.LastName != model.LastName && !string.IsNullOrEmpty(user.LastName) ||
                    user.FirstName != model.FirstName && !string.IsNullOrEmpty(user.FirstName) || user.SecondName != model.SecondName &&
                    !string.IsNullOrEmpty(user.SecondName)))
                {
                    return View(nameof(ManageController.Index), model);
                }
                if (model.Email != null && user.Email?.ToLower() != model.Email.ToLower())
                {
                    if (!CheckEmail(model.Email)) ModelState.TryAddModelError("Email", stringLocalizer["EmailUsed"]);
                    // A changed email returns the form before saving unless the account is Active
                    // Directory or the caller is a SuperAdmin, even when CheckEmail passed.
                    if (!(user.RegistrationType == Constants.RegistrationTypes.ActiveDirectory) && !User.IsInRole("SuperAdmin"))
                    {
                        return View(nameof(ManageController.Index), model);
                    }
                }

                if (ModelState.IsValid)
                {
                    var lastPhotoPath = user.PhotoPath;
                    // The display name is built as "Last First Second", for example "Ivanov Ivan
                    // Ivanovich". A missing second name leaves a trailing space.
                    user.DisplayName = $"{model.LastName} {model.FirstName} {model.SecondName}";
                    user.FirstName = model.FirstName;
                    user.SecondName = model.SecondName;
                    user.LastName = model.LastName;
                    user.UserName = model.Login;
                    // This runs after UserName is assigned, so the normalized name used for
                    // lookups follows the new login.
                    await userManager.UpdateNormalizedUserNameAsync(user);
                    user.Email = model.Email;
                    user.NormalizedEmail = model.Email.ToUpper();
                    // The entity is saved through the context directly, not through
                    // userManager.UpdateAsync.
                    var result = _context.Users.Update(user);
                    _context.SaveChanges();
                    // The cached user entry is cleared under the new user name.
                    userProvider.ClearUser(user.UserName);
                    return RedirectToAction(nameof(ManageController.Index), new
                    {
                        user.Id,
                        Message = ManageMessageId.AddLoginSuccess
                    });
                }

                // Errors on name or email fields set the flag for the view to show the modal
                // error.
                if (ModelState["LastName"]?.Errors.Count > 0 ||
                    ModelState["FirstName"]?.Errors.Count > 0 ||
                    ModelState["Email"]?.Errors.Count > 0) ViewData["ModalError"] = true;

                // Fields the form does not post back are reloaded from the store before the view
                // is shown again.
                model.TwoFactor = await userManager.GetTwoFactorEnabledAsync(user);
                model.PhoneNumber = await userManager.GetPhoneNumberAsync(user);
                model.EmailConfirmed = await userManager.IsEmailConfirmedAsync(user);
                model.IsULogin = user.ULoginIdentity != null;
                model.Login = user.UserName;
                model.IsEnabled = user.IsEnabled;
                model.Id = user.Id;
                // This clears through the controller's own userProvider field, not the one
                // injected into this action.
                this.userProvider.ClearUser(user.UserName);
                // Application settings are applied to the controller before the view renders.
                appSettingsService.SetApplicationSettings(this);
                return View(nameof(ManageController.Index), model);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return new EmptyResult();
            }
        }

        // Получить запрос к телефону
        [HttpGet]
        [SetSessionState]
        public async Task<IActionResult> Phones(string phoneNumber, string userId = null)
        {
            try
            {
                ApplicationUser user;
                // A non-empty userId loads that user from the context; otherwise the signed-in
                // user is used.
                if (!string.IsNullOrEmpty(userId))
                {
                    user = _context.Users.FirstOrDefault(x => x.Id == userId);
                }
                else
                {
                    user = await GetCurrentUserAsync();
                }

                var code = await userManager.GenerateChangePhoneNumberTokenAsync(user, phoneNumber);
                appSettingsService.SetApplicationSettings(this);
                // Without a phone number the view gets no model.
                return phoneNumber != null ? View(new VerifyPhoneNumberViewModel { PhoneNumber = phoneNumber, UserId = userId }) : View();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return new EmptyResult();
            }
        }

        // Разблокировать пользователя
        [HttpPost]
        [ValidateAntiForgeryToken]
        [SecuredOperation(Privilege = "$MANAGE_$QUESTIONNAIRE")]
        public async Task<IActionResult> UnlockUser(string userId)
        {
            try
            {
                // Access is limited by the SecuredOperation privilege. An unknown id simply
                // redirects without changes.
                var user = await userManager.FindByIdAsync(userId);
                // Сбрасываем блокировку пользователя
                if (user != null)
                {
                    // A null lockout end lifts Identity's lockout. The separate manual-lock flag
                    // is cleared and then saved by UpdateAsync.
                    await userManager.SetLockoutEndDateAsync(user, null);
                    user.IsManuallyLocked = false;
                    await userManager.UpdateAsync(user);
                }
                return RedirectToAction(nameof(ManageController.Index));
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = StatusCodes.Status500InternalServerError;
                return new EmptyResult();
            }
        }
    }
}
