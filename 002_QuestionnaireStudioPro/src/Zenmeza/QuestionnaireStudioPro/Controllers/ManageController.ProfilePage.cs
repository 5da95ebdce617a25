/*
 * Holds the account controller's profile page and its user-lock action. Index picks a target user,
 * turns an optional ManageMessageId from a redirect into a localized status text with an error
 * flag, and builds an IndexViewModel from the user entity, userManager, signInManager and the
 * country and region tables. ManageLockUser is a POST guarded by a privilege attribute and an
 * antiforgery token; it locks a user indefinitely and returns to the UserManager action. A lock
 * set there shows up as IsLocked the next time Index renders that user. Both actions log
 * exceptions with Serilog and answer with an empty 500 response.
 */
#region

using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels;
using Serilog;

#endregion

namespace Zenmeza.QuestionnaireStudioPro.Controllers;

public partial class ManageController : Controller
{
    public async Task<IActionResult> Index(string UserId, ManageMessageId? message = null)
    {
        try
        {
            ViewData["viewMode"] = viewMode;
            appSettingsService.SetApplicationSettings(this);
            // Takes the first settings row named aboutTxt; a missing row or a null value gives an
            // empty string, so the view always receives a string.
            ViewData["aboutTxt"] = _context.ApplicationSettings.Where(prop => prop.SettingName == "aboutTxt").FirstOrDefault()?.SettingValue ?? "";
            var statusMessage = "";
            if (message != null)
            {
                // Each listed enum value maps to one resource key; a value not listed leaves
                // statusMessage empty, and a null message skips the switch entirely.
                switch (message)
                {
                    case ManageMessageId.AddLoginSuccess:
                        statusMessage = stringLocalizer["QuestionnaireStudio.MassageAddLoginSuccess"];
                        break;

                    case ManageMessageId.AddPhoneSuccess:
                        statusMessage = stringLocalizer["QuestionnaireStudio.MassageAddPhoneSuccess"];
                        break;

                    case ManageMessageId.Error:
                        statusMessage = stringLocalizer["QuestionnaireStudio.MassageError"];
                        break;

                    case ManageMessageId.SMSCSettingsError:
                        statusMessage = stringLocalizer["QuestionnaireStudio.MassageSMSCSettingsError"];
                        break;

                    case ManageMessageId.ChangePasswordSuccess:
                        statusMessage = stringLocalizer["QuestionnaireStudio.MassageChangePasswordSuccess"];
                        break;

                    case ManageMessageId.RemoveLoginSuccess:
                        statusMessage = stringLocalizer["QuestionnaireStudio.MassageRemoveLoginSuccess"];
                        break;

                    case ManageMessageId.RemovePhoneSuccess:
                        statusMessage = stringLocalizer["QuestionnaireStudio.MassageRemovePhoneSuccess"];
                        break;

                    case ManageMessageId.SetPasswordSuccess:
                        statusMessage = stringLocalizer["QuestionnaireStudio.MassageSetPasswordSuccess"];
                        break;

                    case ManageMessageId.SetTwoFactorSuccess:
                        statusMessage = stringLocalizer["QuestionnaireStudio.MassageSetTwoFactorSuccess"];
                        break;

                    case ManageMessageId.Success:
                        statusMessage = stringLocalizer["QuestionnaireStudio.MassageAddLoginSuccess"];
                        break;

                    case ManageMessageId.DeletePhoto:
                        statusMessage = stringLocalizer["QuestionnaireStudio.SaveSettingsOk"];
                        break;

                    case ManageMessageId.AddPhoneRepeat:
                        statusMessage = stringLocalizer["QuestionnaireStudio.QuestionnairePhoneRepeat"];
                        break;

                    case ManageMessageId.AddPhoneAccount:
                        statusMessage = stringLocalizer["QuestionnaireStudio.QuestionnairePhoneAccount"];
                        break;

                    case ManageMessageId.SendSmsOnPhoneError:
                        statusMessage = stringLocalizer["QuestionnaireStudio.MassageSendSmsOnPhoneError"];
                        break;
                }
            }

            ViewData["StatusMessage"] = statusMessage;
            // Only these five values set the flag. A null message compares unequal to each, so the
            // flag is false, as it is for success values such as ChangePasswordSuccess.
            ViewData["Error"] = message == ManageMessageId.Error
                                || message == ManageMessageId.AddPhoneRepeat
                                || message == ManageMessageId.AddPhoneAccount
                                || message == ManageMessageId.SendSmsOnPhoneError
                                || message == ManageMessageId.SMSCSettingsError;
            var user = _context.Users.Where(prop => prop.Id == UserId).FirstOrDefault();
            if (UserId != null)
            {
                user = _context.Users.Where(prop => prop.Id == UserId).FirstOrDefault();
            }

            // Falls back to the signed-in user when the id is the anonymous-user marker or matches
            // no row. For example, an unknown id yields a null user here, so the profile shown is
            // the caller's own.
            if (UserId == AuthenticationProperties.AnyonymousUser || user == null)
            {
                user = await GetCurrentUserAsync();
            }

            // Both names stay null unless the user has both a country id and a region id.
            string countryName = null;
            string regionName = null;
            if (user.CountryId != null && user.RegionId != null)
            {
                countryName = _context.Countries.Where(a => a.Id == user.CountryId).FirstOrDefault().Name;
                regionName = _context.Regions.Where(a => a.Id == user.RegionId).FirstOrDefault().Name;
            }

            // IsLocked is true only when lockout is enabled and the end date lies in the future:
            // an end of now plus one day counts as locked, a null or past end does not. A
            // Date_Birth equal to DateTime.MinValue, the default for an unset DateTime, is shown
            // as 1 January 1990. The photo path is joined to WebRootPath by plain string
            // concatenation, not Path.Combine, and is passed on only when that file exists on
            // disk, otherwise null.
            var model = new IndexViewModel
            {
                IsLocked = user.LockoutEnabled && user.LockoutEnd is { } lockoutEnd && lockoutEnd > DateTimeOffset.UtcNow,
                IsHost = user.IsHost,
                PhoneNumber = await userManager.GetPhoneNumberAsync(user),
                TwoFactor = await userManager.GetTwoFactorEnabledAsync(user),
                Login = user.UserName,
                IsULogin = !string.IsNullOrEmpty(user.ULoginIdentity),
                Email = user.Email,
                LastName = user.LastName,
                SecondName = user.SecondName,
                FirstName = user.FirstName,
                RegionId = user.RegionId,
                CountryId = user.CountryId,
                CityId = user.CityId,
                Date_Birth = user.Date_Birth == DateTime.MinValue ? new DateTime(1990, 1, 1) : user.Date_Birth,
                Sex = user.Sex,
                Biography = user.Biography,
                SerialNumber = user.SerialNumber,
                Locality = user.Locality,
                Street = user.Street,
                House = user.House,
                Housing = user.Housing,
                Flat = user.Flat,
                Place_of_work = user.Place_of_work,
                Position = user.Position,

                Website = user.Website,
                Vk = user.Vk,
                Twitter = user.Twitter,
                Skype = user.Skype,
                Linkedin = user.Linkedin,
                Facebook = user.Facebook,
                BrowserRemembered = await signInManager.IsTwoFactorClientRememberedAsync(user),
                Id = user.Id,
                CountryName = countryName,
                RegionName = regionName,
                EmailConfirmed = user.EmailConfirmed,
                IsEnabled = user.IsEnabled,
                PhotoPath = System.IO.File.Exists(hostingEnvironment.WebRootPath + user.PhotoPath) ? user.PhotoPath : null
            };

            // Runs after every read from user, so the model is already complete when userProvider
            // drops what it holds under this user name.
            userProvider.ClearUser(user.UserName);

            appSettingsService.SetApplicationSettings(this);
            return View(model);
        }
        catch (Exception e)
        {
            // Any exception from the steps above ends here; the client gets status 500 with no
            // body and no view.
            Log.Error(e, e.Message);
            Response.StatusCode = (int)StatusCodes.Status500InternalServerError;
            return new EmptyResult();
        }
    }

    /// <summary>
    /// Locks the user with the given id; an id that matches no user changes nothing and still
    /// redirects.
    /// </summary>
    [HttpPost]
    [SecuredOperation(Privilege = "$MANAGE_$QUESTIONNAIRE")]
    [ValidateAntiForgeryToken]
    public async Task<IActionResult> ManageLockUser(string UserId)
    {
        try
        {
            var user = await userManager.FindByIdAsync(UserId);
            if (user != null)
            {
                // Lockout is enabled first because Identity ignores the end date while lockout is
                // disabled.
                await userManager.SetLockoutEnabledAsync(user, true);
                // An end 1000 years ahead makes the lock effectively permanent. With it, the
                // IsLocked check in Index evaluates to true.
                await userManager.SetLockoutEndDateAsync(user, DateTimeOffset.UtcNow.AddYears(1000));
                // The manual-lock flag is set on the entity in memory and saved by the UpdateAsync
                // call that follows.
                user.IsManuallyLocked = true;
                await userManager.UpdateAsync(user);
            }

            // Redirects whether or not a user was found, so the caller cannot tell from the
            // response if anything was locked.
            return RedirectToAction("UserManager");
        }
        catch (Exception e)
        {
            // Any failure during lookup or update is logged and answered with an empty 500 instead
            // of the redirect.
            Log.Error(e, e.Message);
            Response.StatusCode = (int)StatusCodes.Status500InternalServerError;
            return new EmptyResult();
        }
    }
}
