/*
 * Handles the posted account registration form and either starts a phone-based confirmation flow
 * or creates the account directly. It first rejects the request when the user limit is reached,
 * then collects every validation error into ModelState: email and user name uniqueness, user name
 * format, phone number, the required and regex-mask fields of an optional custom registration form
 * chosen by url, password policy and consent. If any error was recorded the form is shown again.
 * Otherwise it fills in the display name and, when a phone number was given and the phone settings
 * allow it, caches the data and redirects to a phone step. In every other case it creates the
 * Identity user, assigns roles, creates the user's folders and either sends a confirmation email
 * or sends the user to login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Antiforgery;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json;
using Microsoft.Extensions.Configuration;
using System.Net.Http;
using Microsoft.Extensions.Caching.Memory;
using System.Security.Cryptography;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models.AccountViewModels;
using QuestionnaireStudioPro.Services;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Services.Account;
using QuestionnaireStudioPro.Services.Account.Models;
using RouteAttribute = Microsoft.AspNetCore.Mvc.RouteAttribute;
using ZenmezaEncryptor = QuestionnaireStudioPro.Infrastructure.Encryption;
using ZenmezaRegistrationViewModel = Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels.RegisterViewModel;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AccountController : Controller
    {
        /// <summary>
        /// Anonymous POST action. The url argument picks a custom registration form by its Url
        /// column, newUser carries the bound form fields, and returnUrl is only passed on to the
        /// confirmation email. Any exception escaping the steps below reaches the outer catch and
        /// ends in a redirect to Status.
        /// </summary>
        [HttpPost]
        [AllowAnonymous]
        public async Task<IActionResult> Register(string url, ZenmezaRegistrationViewModel newUser, string returnUrl)
        {
            // The outer try turns every unexpected exception into a logged error and a redirect to
            // Status. That includes a null configuration value at ToLower, a missing ViewData
            // entry at ToString, or a setting that bool.Parse rejects.
            try
            {
                // Runs before any other step, with this controller passed in. The later
                // ApplicationSettings calls, TryGetApplicationSetting and CheckSMTPSettings, are
                // made only after this call.
                ApplicationSettings.SetApplicationSettings(this);

                // Counts every user in the store and stops once the count reaches the limit.
                // Example: a limit of 100 with 100 existing users returns the MaxUsersCountReached
                // view, so nothing after this line runs.
                if (_maxRegisteredUsersCount.MaxRegisteredUsersCount <= _userManager.Users.Count())
                    return View("MaxUsersCountReached");

                // Read from IConfiguration under the key held in IsVerifyUserByPhoneTel. The phone
                // branch further down reads a setting of a similar name through
                // ApplicationSettings instead, so the two values can differ.
                var IsVerifyUserByPhone = _config.GetValue<string>(IsVerifyUserByPhoneTel);
                // Starts as an empty form object. It is replaced below only when url is non-empty,
                // and then the lookup may set it to null.
                var custRegForm = new CustomRegistrationForm();
                ViewBag.CheckPersonalDataProcessing = IsVerifyUserByPhone.ToLower() == "true";

                // A null email skips the uniqueness check entirely. A false result from CheckEmail
                // records the localized EmailExist message against the Email key.
                if (newUser.Email != null && !CheckEmail(newUser.Email))
                {
                    ModelState.AddModelError("Email", _localizer["EmailExist"]);
                }

                // A null user name skips both the uniqueness and the format checks here. The later
                // DisplayName fallback and CreateAsync then receive that null.
                if (newUser.UserName != null)
                {
                    // Format checks run only when the name is not already taken, so a taken name
                    // reports only UserExist and never UserAllowanceError.
                    if (!CheckUserName(newUser.UserName))
                    {
                        ModelState.AddModelError("UserName", _localizer["UserExist"]);
                    }
                    else
                    {
                        // A fresh UserValidator applies the allowed-character and uniqueness rules
                        // configured on _userManager to a throwaway user that holds only the
                        // candidate name.
                        var userValidator = new UserValidator<ApplicationUser>();
                        IdentityResult validationResult = await userValidator.ValidateAsync(_userManager, new ApplicationUser { UserName = newUser.UserName });
                        // The name must pass both the Identity validator and the
                        // RegularExpressions.WebPageUrl pattern. A failure in either one records
                        // the same UserAllowanceError message.
                        if (!validationResult.Succeeded || !Regex.IsMatch(newUser.UserName, RegularExpressions.WebPageUrl))
                            ModelState.AddModelError("UserName", _localizer["UserAllowanceError"]);
                    }
                }

                // The phone is validated only when the model says it needs a phone number. The
                // error text here is the literal key string rather than a localized value.
                if (newUser.NeedsPhoneNumber && !CheckPhoneNumber(newUser.PhoneNumber))
                {
                    ModelState.AddModelError("PhoneNumber", "ErrorPhoneNumberOne");

                }

                #region условия регистрации
                // A custom form applies only when url is non-empty. Without one, none of the
                // per-field rules below run.
                if (string.IsNullOrEmpty(url) == false)
                {
                    custRegForm = _dbContext.CustomRegistrationForms.FirstOrDefault(p => p.Url == url);
                    if (custRegForm != null)
                    {
                        // Attaching the form to the model keeps it available to the view if
                        // validation fails and the form is re-rendered.
                        newUser.Form = custRegForm;

                        // Each block that follows has the same shape. It runs only if the form
                        // contains the field, it reads a per-field NameRequired flag from ViewData
                        // under a key built by ResourceHelper.Resolve, and it adds an error when
                        // that flag's text is exactly "True" and the value is missing. Those
                        // ViewData entries must already be present, because calling ToString on a
                        // missing entry throws.
                        if (custRegForm.Fields.Contains(Field.DisplayName))
                        {
                            // A required DisplayName counts as missing only when it is null. The
                            // custom ErrorRequiredMessage from ViewData is used when present, and
                            // the localized Required text otherwise.
                            if (ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DisplayName, PropertyType.NameRequired)].ToString() == "True" && newUser.DisplayName == null)
                            {
                                // TryAddModelError returns false instead of throwing once
                                // ModelState holds its maximum number of errors, so extra errors
                                // past that limit are dropped silently.
                                ModelState.TryAddModelError(Field.DisplayName, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DisplayName, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DisplayName, PropertyType.ErrorRequiredMessage)].ToString());
                            }

                            // A regex mask is applied only when ViewData holds one for this field.
                            // The pattern text is compiled on every request.
                            if (ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DisplayName, PropertyType.RegexMask)] != null)
                            {
                                // The mask is used as given, with no anchors added. Regex.IsMatch
                                // therefore passes a value that contains a match anywhere.
                                // Example: mask "[0-9]" accepts "ab1".
                                var reg = new Regex(ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DisplayName, PropertyType.RegexMask)].ToString());

                                // When a mask exists, a null value fails it even if the field is
                                // not required. The required and mask errors can then both be
                                // added for the same key.
                                if (newUser.DisplayName == null)
                                {
                                    // A missing custom ErrorMaskMessage falls back to the
                                    // localized ErrorPhoneNumberTwo text, and every masked field
                                    // here uses that same fallback.
                                    ModelState.TryAddModelError(Field.DisplayName, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DisplayName, PropertyType.ErrorMaskMessage)] == null ? _localizer["ErrorPhoneNumberTwo"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DisplayName, PropertyType.ErrorMaskMessage)].ToString());
                                }
                                else if (!reg.IsMatch(newUser.DisplayName))
                                {
                                    ModelState.TryAddModelError(Field.DisplayName, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DisplayName, PropertyType.ErrorMaskMessage)] == null ? _localizer["ErrorPhoneNumberTwo"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DisplayName, PropertyType.ErrorMaskMessage)].ToString());
                                }
                            }
                        }

                        // FirstName follows the same required-then-mask pattern as DisplayName: a
                        // null value fails the required check, and a mask adds a second error for
                        // null or non-matching input.
                        if (custRegForm.Fields.Contains(Field.FirstName))
                        {
                            if (ViewData[ResourceHelper.Resolve(CustomRegFormProperty.FirstName, PropertyType.NameRequired)].ToString() == "True" && newUser.FirstName == null)
                            {
                                ModelState.TryAddModelError(Field.FirstName, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.FirstName, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.FirstName, PropertyType.ErrorRequiredMessage)].ToString());
                            }

                            if (ViewData[ResourceHelper.Resolve(CustomRegFormProperty.FirstName, PropertyType.RegexMask)] != null)
                            {
                                // The pattern is compiled from the FirstName RegexMask entry
                                // alone, so each field can carry its own mask.
                                var reg = new Regex(ViewData[ResourceHelper.Resolve(CustomRegFormProperty.FirstName, PropertyType.RegexMask)].ToString());

                                if (newUser.FirstName == null)
                                {
                                    ModelState.TryAddModelError(Field.FirstName, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.FirstName, PropertyType.ErrorMaskMessage)] == null ? _localizer["ErrorPhoneNumberTwo"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.FirstName, PropertyType.ErrorMaskMessage)].ToString());
                                }
                                else if (!reg.IsMatch(newUser.FirstName))
                                {
                                    ModelState.TryAddModelError(Field.FirstName, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.FirstName, PropertyType.ErrorMaskMessage)] == null ? _localizer["ErrorPhoneNumberTwo"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.FirstName, PropertyType.ErrorMaskMessage)].ToString());
                                }

                            }
                        }

                        if (custRegForm.Fields.Contains(Field.LastName))
                        {
                            if (ViewData[ResourceHelper.Resolve(CustomRegFormProperty.LastName, PropertyType.NameRequired)].ToString() == "True" && newUser.LastName == null)
                            {
                                ModelState.TryAddModelError(Field.LastName, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.LastName, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.LastName, PropertyType.ErrorRequiredMessage)].ToString());
                            }

                            if (ViewData[ResourceHelper.Resolve(CustomRegFormProperty.LastName, PropertyType.RegexMask)] != null)
                            {
                                var reg = new Regex(ViewData[ResourceHelper.Resolve(CustomRegFormProperty.LastName, PropertyType.RegexMask)].ToString());

                                if (newUser.LastName == null)
                                {
                                    ModelState.TryAddModelError(Field.LastName, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.LastName, PropertyType.ErrorMaskMessage)] == null ? _localizer["ErrorPhoneNumberTwo"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.LastName, PropertyType.ErrorMaskMessage)].ToString());
                                }
                                else if (!reg.IsMatch(newUser.LastName))
                                {
                                    ModelState.TryAddModelError(Field.LastName, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.LastName, PropertyType.ErrorMaskMessage)] == null ? _localizer["ErrorPhoneNumberTwo"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.LastName, PropertyType.ErrorMaskMessage)].ToString());
                                }
                            }
                        }

                        // SecondName is checked the same way. It is optional to the display-name
                        // composition, where a null value simply adds nothing.
                        if (custRegForm.Fields.Contains(Field.SecondName))
                        {
                            if (ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SecondName, PropertyType.NameRequired)].ToString() == "True" && newUser.SecondName == null)
                            {
                                ModelState.TryAddModelError(Field.SecondName, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SecondName, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SecondName, PropertyType.ErrorRequiredMessage)].ToString());
                            }

                            if (ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SecondName, PropertyType.RegexMask)] != null)
                            {
                                var reg = new Regex(ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SecondName, PropertyType.RegexMask)].ToString());

                                if (newUser.SecondName == null)
                                {
                                    ModelState.TryAddModelError(Field.SecondName, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SecondName, PropertyType.ErrorMaskMessage)] == null ? _localizer["ErrorPhoneNumberTwo"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SecondName, PropertyType.ErrorMaskMessage)].ToString());
                                }
                                else if (!reg.IsMatch(newUser.SecondName))
                                {
                                    ModelState.TryAddModelError(Field.SecondName, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SecondName, PropertyType.ErrorMaskMessage)] == null ? _localizer["ErrorPhoneNumberTwo"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SecondName, PropertyType.ErrorMaskMessage)].ToString());
                                }
                            }
                        }

                        // SerialNumber uses the same required and mask rules, with its own
                        // ViewData keys.
                        if (custRegForm.Fields.Contains(Field.SerialNumber))
                        {
                            if (ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SerialNumber, PropertyType.NameRequired)].ToString() == "True" && newUser.SerialNumber == null)
                            {
                                ModelState.TryAddModelError(Field.SerialNumber, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SerialNumber, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SerialNumber, PropertyType.ErrorRequiredMessage)].ToString());
                            }

                            if (ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SerialNumber, PropertyType.RegexMask)] != null)
                            {
                                var reg = new Regex(ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SerialNumber, PropertyType.RegexMask)].ToString());

                                if (newUser.SerialNumber == null)
                                {
                                    ModelState.TryAddModelError(Field.SerialNumber, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SerialNumber, PropertyType.ErrorMaskMessage)] == null ? _localizer["ErrorPhoneNumberTwo"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SerialNumber, PropertyType.ErrorMaskMessage)].ToString());
                                }
                                else if (!reg.IsMatch(newUser.SerialNumber))
                                {
                                    ModelState.TryAddModelError(Field.SerialNumber, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SerialNumber, PropertyType.ErrorMaskMessage)] == null ? _localizer["ErrorPhoneNumberTwo"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.SerialNumber, PropertyType.ErrorMaskMessage)].ToString());
                                }
                            }
                        }


                        // No date is bound when the birth date was not supplied, which leaves the
                        // default DateTime.MinValue. That value is what marks a required date as
                        // missing.
                        if (custRegForm.Fields.Contains(Field.DateBirth))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DateBirth, PropertyType.NameRequired)].ToString() == "True") && newUser.Date_Birth == DateTime.MinValue)
                            {
                                ModelState.TryAddModelError(Field.DateBirth, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DateBirth, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DateBirth, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        // Sex counts as unselected only when the posted value equals the localized
                        // NotSelected text for the current culture. A placeholder in another
                        // language would pass as a selected value.
                        if (custRegForm.Fields.Contains(Field.Sex))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Sex, PropertyType.NameRequired)].ToString() == "True") && newUser.Sex == _localizer["NotSelected"])
                            {
                                ModelState.TryAddModelError(Field.Sex, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Sex, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Sex, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        // A CountryId of -1 is the value that counts as unselected. Any other
                        // number, including 0, passes the required check.
                        if (custRegForm.Fields.Contains(Field.CountryId))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.CountryId, PropertyType.NameRequired)].ToString() == "True") && newUser.CountryId == -1)
                            {
                                ModelState.TryAddModelError(Field.CountryId, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.CountryId, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.CountryId, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        // RegionId uses the same -1 unselected value as CountryId.
                        if (custRegForm.Fields.Contains(Field.RegionId))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.RegionId, PropertyType.NameRequired)].ToString() == "True") && newUser.RegionId == -1)
                            {
                                ModelState.TryAddModelError(Field.RegionId, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.RegionId, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.RegionId, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }


                        // For the text fields from here on, an empty string counts as missing as
                        // well as null, unlike the name fields above, which check only for null.
                        if (custRegForm.Fields.Contains(Field.Biography))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Biography, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Biography))
                            {
                                ModelState.TryAddModelError(Field.Biography, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Biography, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Biography, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        // Locality, like the other address fields below, has only a required check
                        // and no mask.
                        if (custRegForm.Fields.Contains(Field.Locality))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Locality, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Locality))
                            {
                                ModelState.TryAddModelError(Field.Locality, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Locality, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Locality, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        if (custRegForm.Fields.Contains(Field.Street))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Street, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Street))
                            {
                                ModelState.TryAddModelError(Field.Street, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Street, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Street, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        if (custRegForm.Fields.Contains(Field.House))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.House, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.House))
                            {
                                ModelState.TryAddModelError(Field.House, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.House, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.House, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        if (custRegForm.Fields.Contains(Field.Housing))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Housing, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Housing))
                            {
                                ModelState.TryAddModelError(Field.Housing, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Housing, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Housing, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }


                        if (custRegForm.Fields.Contains(Field.Flat))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Flat, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Flat))
                            {
                                ModelState.TryAddModelError(Field.Flat, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Flat, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Flat, PropertyType.ErrorRequiredMessage)].ToString());
                            }

                        }

                        // PlaceOfWork is checked against the model property Place_of_work.
                        if (custRegForm.Fields.Contains(Field.PlaceOfWork))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.PlaceOfWork, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Place_of_work))
                            {
                                ModelState.TryAddModelError(Field.PlaceOfWork, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.PlaceOfWork, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.PlaceOfWork, PropertyType.ErrorRequiredMessage)].ToString());
                            }

                        }

                        if (custRegForm.Fields.Contains(Field.Position))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Position, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Position))
                            {
                                ModelState.TryAddModelError(Field.Position, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Position, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Position, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        // Website and the profile-link fields below are checked only for presence,
                        // not for format.
                        if (custRegForm.Fields.Contains(Field.Website))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Website, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Website))
                            {
                                ModelState.TryAddModelError(Field.Website, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Website, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Website, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        if (custRegForm.Fields.Contains(Field.Vk))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Vk, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Vk))
                            {
                                ModelState.TryAddModelError(Field.Vk, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Vk, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Vk, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        if (custRegForm.Fields.Contains(Field.Twitter))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Twitter, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Twitter))
                            {
                                ModelState.TryAddModelError(Field.Twitter, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Twitter, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Twitter, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        if (custRegForm.Fields.Contains(Field.Skype))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Skype, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Skype))
                            {
                                ModelState.TryAddModelError(Field.Skype, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Skype, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Skype, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        if (custRegForm.Fields.Contains(Field.Linkedin))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Linkedin, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Linkedin))
                            {
                                ModelState.TryAddModelError(Field.Linkedin, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Linkedin, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Linkedin, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        if (custRegForm.Fields.Contains(Field.Facebook))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Facebook, PropertyType.NameRequired)].ToString() == "True") && string.IsNullOrEmpty(newUser.Facebook))
                            {
                                ModelState.TryAddModelError(Field.Facebook, ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Facebook, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.Facebook, PropertyType.ErrorRequiredMessage)].ToString());
                            }
                        }

                        // The phone field's required flag is read on its own, and errors go under
                        // the literal "PhoneNumber" key rather than a Field constant.
                        if (custRegForm.Fields.Contains(Field.PhoneNumber))
                        {
                            if (ViewData[ResourceHelper.Resolve(CustomRegFormProperty.PhoneNumber, PropertyType.NameRequired)].ToString() == "True")
                            {
                                // Counts characters through LINQ on the string, so a value shorter
                                // than three characters is reported as missing rather than
                                // invalid. Example: "12" has a Count of 2 and gets the Required
                                // message.
                                if (string.IsNullOrEmpty(newUser.PhoneNumber) || newUser.PhoneNumber.Count() < 3) //29.07.2016. Пользователю вывелась ошибка, что он ввел его неверно, хотя телефон он не вводил вообще
                                {
                                    ModelState.TryAddModelError("PhoneNumber", ViewData[ResourceHelper.Resolve(CustomRegFormProperty.PhoneNumber, PropertyType.ErrorRequiredMessage)] == null ? _localizer["Required"] : ViewData[ResourceHelper.Resolve(CustomRegFormProperty.PhoneNumber, PropertyType.ErrorRequiredMessage)].ToString());
                                }
                            }
                        }
                        if (custRegForm.Fields.Contains(Field.DataPrivacyConfirm))
                        {
                            if ((ViewData[ResourceHelper.Resolve(CustomRegFormProperty.DataPrivacyConfirm, PropertyType.NameRequired)].ToString() == "True") && !newUser.PersonalDataProcessingConfirm)
                            {
                                ModelState.TryAddModelError(Field.DataPrivacyConfirm, _localizer["NotAgreePrivacyPolicy"]);
                            }
                        }
                    }
                }
                #endregion

                // Replacing a null password with an empty string lets the validator and the Length
                // reads below run without a null, and an empty password then fails the policy as
                // usual.
                if (newUser.Password == null)
                    newUser.Password = "";

                // The validator is run against a blank user object, so only the password policy
                // configured on _userManager is checked here.
                var validator = new PasswordValidator<ApplicationUser>();
                IdentityResult passwordValidationResult = await validator.ValidateAsync(_userManager, new ApplicationUser(), newUser.Password);
                // On failure, a flag and one PasswordError per reported rule are placed in
                // ViewData so the view can show which requirement failed.
                if (!passwordValidationResult.Succeeded)
                {
                    ViewData[PasswordError.PasswordValidationError] = true;

                    foreach (var passwordErr in passwordValidationResult.Errors)
                    {
                        switch (passwordErr.Code)
                        {
                            case passwordValidationErrorLength:
                                // The message comes from the localized PasswordRequiredLength
                                // text, with the passwordValidationError token replaced by the
                                // configured length. Example: a RequiredLength of 8 puts "8" in
                                // place of the token.
                                var isPasswordLengthError = _regOptions.Value.Password.RequiredLength > newUser.Password.Length
                                    && passwordValidationResult.Errors.FirstOrDefault(x => x.Code == passwordValidationErrorDigit) != null;

                                ViewData[PasswordError.PasswordLength] =
                                    new PasswordError
                                    {
                                        Passed = !isPasswordLengthError,
                                        Error = _localizer[PasswordError.PasswordRequiredLength]
                                            .Value.Replace(passwordValidationError, _regOptions.Value.Password.RequiredLength.ToString())
                                    };
                                break;

                            case passwordValidationErrorDigit:
                                // Inside this case the code is known to be in the list, so Passed
                                // ends up as the inverse of the RequireDigit option.
                                var isPasswordDigitError = _regOptions.Value.Password.RequireDigit
                                    && passwordValidationResult.Errors.FirstOrDefault(x => x.Code == passwordValidationErrorDigit) != null;

                                ViewData[PasswordError.PasswordDigit] =
                                    new PasswordError
                                    {
                                        Passed = !isPasswordDigitError,
                                        Error = _localizer[PasswordError.PasswordRequiredDigit]
                                    };
                                break;

                            case passwordValidationErrorUppercase:
                                // The uppercase entry works the same way: Passed is false only
                                // when uppercase is required and the matching code is among the
                                // errors.
                                var isPasswordUppercaseError = _regOptions.Value.Password.RequireUppercase
                                    && passwordValidationResult.Errors.FirstOrDefault(x => x.Code == passwordValidationErrorUppercase) != null;

                                ViewData[PasswordError.PasswordUppercase] =
                                    new PasswordError
                                    {
                                        Passed = !isPasswordUppercaseError,
                                        Error = _localizer[PasswordError.PasswordRequiredUppercase]
                                    };
                                break;

                            case passwordValidationErrorLowercase:
                                // The lowercase entry follows the same rule, based on the
                                // RequireLowercase option.
                                var isPasswordLowercaseError = _regOptions.Value.Password.RequireLowercase
                                    && passwordValidationResult.Errors.FirstOrDefault(x => x.Code == passwordValidationErrorLowercase) != null;

                                ViewData[PasswordError.PasswordLowercase] =
                                    new PasswordError
                                    {
                                        Passed = !isPasswordLowercaseError,
                                        Error = _localizer[PasswordError.PasswordRequiredLowercase]
                                    };
                                break;

                            case passwordValidationErrorNonAlphanumeric:
                                // The non-alphanumeric entry follows the same rule, based on the
                                // RequireNonAlphanumeric option.
                                var isPasswordNonAlphanumericError = _regOptions.Value.Password.RequireNonAlphanumeric
                                    && passwordValidationResult.Errors.FirstOrDefault(x => x.Code == passwordValidationErrorNonAlphanumeric) != null;

                                ViewData[PasswordError.PasswordNonAlphanumeric] =
                                    new PasswordError
                                    {
                                        Passed = !isPasswordNonAlphanumericError,
                                        Error = _localizer[PasswordError.PasswordRequiredNonAlphanumeric]
                                    };
                                break;
                        }
                    }
                    // Adds one summary error under the Password key, which makes ModelState
                    // invalid whatever the per-rule entries say.
                    ModelState.TryAddModelError(AccountViewModelProperty.Password, _localizer["PasswordDontMeetRequirements"]);
                }


                if (!newUser.AgreePrivacyPolicy && ViewBag.CheckPersonalDataProcessing)
                    ModelState.AddModelError(PersonalDataViewModelProperty.PersonalDataProcessingConfirm, _localizer["NotAgreePrivacyPolicy"]);

                // All checks above run before this line, so a failed request shows every collected
                // error together, and nothing has been written to the store yet.
                if (!ModelState.IsValid)
                    return View(newUser);

                #region дополняем модель введенными данными
                // For a form without a DisplayName field, the display name starts as the user
                // name. When there is no usable form, the else branch does the same.
                if (custRegForm?.Fields != null)
                {
                    if ((!custRegForm.Fields.Contains(Field.DisplayName)))
                        newUser.DisplayName = newUser.UserName;

                    // Если в форме нету поля DisplayName и есть поля с ФИО
                    if ((!custRegForm.Fields.Contains(Field.DisplayName) && ((custRegForm.Fields.Contains(Field.FirstName)) || (custRegForm.Fields.Contains(Field.LastName)) || (custRegForm.Fields.Contains(Field.SecondName)))))
                        newUser.DisplayName = newUser.LastName + " " + newUser.FirstName + " " + newUser.SecondName;
                }
                else
                {
                    newUser.DisplayName = newUser.UserName;
                }
                #endregion

                #region регистрация по номеру телефному
                // A phone number may send the user into a separate confirmation flow. When none of
                // the three conditions below hold, execution falls through to direct account
                // creation.
                if (!string.IsNullOrEmpty(newUser.PhoneNumber))
                {
                    // These settings come from ApplicationSettings, not IConfiguration. A missing
                    // setting yields null through the null-conditional operator instead of
                    // throwing.
                    var isVerifyUserByPhone = ApplicationSettings.TryGetApplicationSetting(SettingName.IsVerifyUserByPhoneTel)?.SettingValue;
                    var isTelephoneConfirmString = ApplicationSettings.TryGetApplicationSetting(SettingName.IsTelephoneConfirm)?.SettingValue;
                    var secretKey = ApplicationSettings.TryGetApplicationSetting(SettingName.SecretKeyToPassPhoneAndPasswordToUnlockPage)?.SettingValue;
                    var phoneProvider = ApplicationSettings.TryGetApplicationSetting(SettingName.PhoneProvider)?.SettingValue;
                    var sms_api = ApplicationSettings.TryGetApplicationSetting(SettingName.SMS_API)?.SettingValue;
                    var chatApiSetting = ApplicationSettings.TryGetApplicationSetting("SMS_API_0")?.SettingValue;

                    // All four values must be non-empty before any phone flow is chosen. Without
                    // them, registration continues as a plain account creation.
                    var isSettingConfirmed = !string.IsNullOrEmpty(phoneProvider) && !string.IsNullOrEmpty(sms_api)
                                                && !string.IsNullOrEmpty(chatApiSetting) && !string.IsNullOrEmpty(secretKey);

                    string encryptedPassword = new ZenmezaEncryptor(_config[SettingName.SecretKeyToPassPhoneAndPasswordToUnlockPage]).Encrypt(newUser.Password);
                    // A separate encryptor instance with the same key encrypts the phone number.
                    // Both encrypted strings travel as route values to the next action.
                    string encryptedPhoneNumber = new ZenmezaEncryptor(_config[SettingName.SecretKeyToPassPhoneAndPasswordToUnlockPage]).Encrypt(newUser.PhoneNumber);

                    // Snapshot of the validated input for the phone flows to cache. When
                    // DisplayName is null, the name parts are joined with no separator. Example:
                    // "Doe" and "Jane" give "DoeJane".
                    var newUserPhoneVerification = new RegistrationResponse
                    {
                        PhoneNumber = newUser.PhoneNumber,
                        Email = newUser.Email,
                        Password = newUser.Password,
                        UserName = newUser.UserName,
                        FirstName = newUser.FirstName,
                        SecondName = newUser.SecondName,
                        LastName = newUser.LastName,
                        DisplayName = newUser.DisplayName == null ? string.Join("", newUser.LastName, newUser.FirstName, newUser.SecondName) : newUser.DisplayName,
                        Date_Birth = newUser.Date_Birth,
                        Biography = newUser.Biography,
                        CountryId = newUser.CountryId,
                        Facebook = newUser.Facebook,
                        Flat = newUser.Flat,
                        House = newUser.House,
                        Housing = newUser.Housing,
                        Linkedin = newUser.Linkedin,
                        Locality = newUser.Locality,
                        Place_of_work = newUser.Place_of_work,
                        Position = newUser.Position,
                        RegionId = newUser.RegionId,
                        SerialNumber = newUser.SerialNumber,
                        Sex = newUser.Sex,
                        Skype = newUser.Skype,
                        Street = newUser.Street,
                        Twitter = newUser.Twitter,
                        Vk = newUser.Vk,
                        Website = newUser.Website
                    };

                    // Both flags must parse as true, together with complete settings. bool.Parse
                    // accepts only true or false text in any case, and any other text throws into
                    // the outer catch.
                    if (((!string.IsNullOrEmpty(isVerifyUserByPhone) && bool.Parse(isVerifyUserByPhone)) && (!string.IsNullOrEmpty(isTelephoneConfirmString) && bool.Parse(isTelephoneConfirmString))) && isSettingConfirmed)
                    {

                        // The cache key is NewUserPhoneCashName formatted with the plain phone
                        // number, so a second registration with the same number within the
                        // 20-minute lifetime replaces the first entry.
                        _cache.Set(String.Format(NewUserPhoneCashName, newUserPhoneVerification.PhoneNumber), newUserPhoneVerification, TimeSpan.FromMinutes(20));
                        // Only the encrypted phone and password go into the redirect URL. The rest
                        // of the data stays in the cache entry set above.
                        return RedirectToAction("SendPhoneVerificationCode", new
                        {
                            encryptedPhoneNumber,
                            encryptedPassword
                        });
                    }
                    else if ((!string.IsNullOrEmpty(isVerifyUserByPhone) && bool.Parse(isVerifyUserByPhone)) && isSettingConfirmed)
                    {
                        _cache.Set(String.Format(NewUserPhoneNeedCheckCashName, newUserPhoneVerification.PhoneNumber), newUserPhoneVerification, TimeSpan.FromMinutes(20));
                        return RedirectToAction("SendLinkToTelegram", new
                        {
                            encryptedPhoneNumber,
                            encryptedPassword
                        });
                    }
                    else if ((!string.IsNullOrEmpty(isTelephoneConfirmString) && bool.Parse(isTelephoneConfirmString)) && isSettingConfirmed)
                    {
                        // Built from the same input as the cached snapshot, but a null or empty
                        // SecondName is sent as an empty string.
                        var request = new RegistrationRequest
                        {
                            Password = newUser.Password,
                            UserName = newUser.UserName,
                            Email = newUser.Email,
                            DisplayName = newUser.DisplayName,
                            FirstName = newUser.FirstName,
                            SecondName = string.IsNullOrEmpty(newUser.SecondName) ? string.Empty : newUser.SecondName,
                            LastName = newUser.LastName,
                            SerialNumber = newUser.SerialNumber,
                            CountryId = newUser.CountryId,
                            Sex = newUser.Sex,
                            Date_Birth = newUser.Date_Birth,
                            RegionId = newUser.RegionId,
                            Biography = newUser.Biography,
                            Locality = newUser.Locality,
                            House = newUser.House,
                            Housing = newUser.Housing,
                            Place_of_work = newUser.Place_of_work,
                            Flat = newUser.Flat,
                            Position = newUser.Position,
                            Website = newUser.Website,
                            Vk = newUser.Vk,
                            Twitter = newUser.Twitter,
                            Skype = newUser.Skype,
                            Linkedin = newUser.Linkedin,
                            Street = newUser.Street,
                            Facebook = newUser.Facebook,
                            PhoneNumber = newUser.PhoneNumber
                        };

                        // The service receives the request before the redirect, so its work
                        // happens within this POST.
                        var newerUserPhoneVerification = _registrationService.Request(request);
                        // The view model only gathers the two encrypted values, which become the
                        // redirect's route values. Methods is left empty.
                        var model = new SendPhoneCodeViewModel()
                        {
                            EncryptedPassword = encryptedPassword,
                            EncryptedPhoneNumber = encryptedPhoneNumber,
                            Methods = new List<SelectListItem>()
                        };

                        // The anonymous object takes its member names from the properties, so the
                        // route values are named EncryptedPhoneNumber and EncryptedPassword.
                        return RedirectToAction("ShowRegistrationActivationForm", new
                        {
                            model.EncryptedPhoneNumber,
                            model.EncryptedPassword
                        });

                    }

                }
                #endregion

                #region регистрация по e-mail

                // Direct account creation. The Id and the storage Folder are two separate new
                // GUIDs, and CreationDate uses server local time. Both confirmation flags start
                // false.
                ApplicationUser user = new ApplicationUser
                {
                    Id = Guid.NewGuid().ToString(),
                    DisplayName = newUser.DisplayName,
                    UserName = newUser.UserName,
                    FirstName = newUser.FirstName,
                    SecondName = newUser.SecondName,
                    LastName = newUser.LastName,
                    PhoneNumber = newUser.PhoneNumber,
                    PhoneNumberConfirmed = false,
                    Email = newUser.Email,
                    EmailConfirmed = false,
                    CreationDate = DateTime.Now,
                    Folder = Guid.NewGuid().ToString(),
                    IsEnabled = true,

                    Date_Birth = newUser.Date_Birth,
                    Biography = newUser.Biography,
                    CountryId = newUser.CountryId,
                    Facebook = newUser.Facebook,
                    Flat = newUser.Flat,
                    House = newUser.House,
                    Housing = newUser.Housing,
                    Linkedin = newUser.Linkedin,
                    Locality = newUser.Locality,
                    Place_of_work = newUser.Place_of_work,
                    Position = newUser.Position,
                    RegionId = newUser.RegionId,
                    SerialNumber = newUser.SerialNumber,
                    Sex = newUser.Sex,
                    Skype = newUser.Skype,
                    Street = newUser.Street,
                    Twitter = newUser.Twitter,
                    Vk = newUser.Vk,
                    Website = newUser.Website,
                };

                if (!ApplicationSettings.CheckSMTPSettings())
                    user.EmailConfirmed = true;

                // Left null until CreateAsync returns, so the catch below can tell whether the
                // exception happened before or after the user was created.
                IdentityResult result = null;
                try
                {
                    // добавляем пользователя                
                    result = await _userManager.CreateAsync(user, newUser.Password);
                    // Identity errors, such as a duplicate name, go into ModelState without a key,
                    // and the form is shown again.
                    if (!result.Succeeded)
                    {
                        foreach (var createError in result.Errors)
                            ModelState.AddModelError(string.Empty, createError.Description);
                        return View(newUser);
                    }

                    // Добавлем автоназначаемые роли
                    await _userManager.AddToRolesAsync(user, _dbContext.Roles.Where(ar => ar.IsAutoAssignable).Select(p => p.Name).ToList());

                }
                catch (Exception catchException)
                {
                    Serilog.Log.Logger.Error(catchException, user.UserName + " " + catchException.Message);
                    // If CreateAsync itself threw, result is still null and the action ends at
                    // Status. If only the role assignment threw, the user exists and processing
                    // continues.
                    if (result == null)
                        return RedirectToAction("Status");
                }

                if (custRegForm != null)
                {
                    // Collects the names of the roles linked to the form. Include loads
                    // ApplicationRole so its Name can be projected.
                    var roleNameArray = _dbContext.CustomRegistrationRoles.Include(p => p.ApplicationRole).Where(p => p.CustomRegistrationFormId == custRegForm.Id).Select(p => p.ApplicationRole.Name).ToArray();
                    await _userManager.AddToRolesAsync(user, roleNameArray);
                }
                // Uses the GUID stored in user.Folder, so the directories match the value saved
                // with the account.
                CreateDirectories(user.Folder);

                // Deleting and then appending leaves only the new user's Id in the
                // UserID_from_reg_form cookie for later requests.
                Response.Cookies.Delete("UserID_from_reg_form");
                Response.Cookies.Append("UserID_from_reg_form", user.Id);

                // если пользователь подтвердил Email
                if (user.EmailConfirmed)
                {
                    return RedirectToAction("Login");
                }
                else
                {
                    // The plain password and returnUrl go to the mail helper, and the user then
                    // sees the ConfirmRegistration page.
                    await SendEmailConfirmationAsync(user, newUser.Password, returnUrl);
                    return View("ConfirmRegistration");
                }
                #endregion
            }
            catch (Exception catchException)
            {
                // Logs through the static Serilog logger with the exception message as the
                // template, then sends the user to Status.
                Serilog.Log.Error(catchException, catchException.Message);
                return RedirectToAction("Status");
            }
        }
    }
}
