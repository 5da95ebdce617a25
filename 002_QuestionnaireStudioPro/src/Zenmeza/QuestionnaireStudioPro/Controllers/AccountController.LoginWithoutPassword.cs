/*
 * Handles anonymous account steps: submitting a password reset, passwordless sign-in by an emailed
 * code and encrypted link, choosing a two-factor delivery channel, and showing the page that waits
 * for a verification call. The actions share the injected user manager, settings service,
 * localizer, configuration and memory cache; three of them first call SetApplicationSettings, and
 * the last does not. LoginWithoutPassword stores a code with an expiry on the user record before
 * emailing it, and WaitCall depends on an earlier step having cached call details under the
 * decrypted phone number. Each action catches every exception, logs it through Serilog and returns
 * either a blank result or an error view.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models.AccountViewModels;
using QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authentication;
using Serilog;
using Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels;
using QuestionnaireStudioPro.Services.Account.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Web;
using Microsoft.Extensions.Caching.Memory;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using AspNet.Security.OAuth.Vkontakte;
using System.IO;
using Newtonsoft.Json;
using Microsoft.AspNetCore.DataProtection;
using Encryptor = QuestionnaireStudioPro.Infrastructure.Encryption;
using ZenmezaEncryptor = QuestionnaireStudioPro.Infrastructure.Encryption;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AccountController : Controller
    {
        /// <summary>
        /// Accepts the reset form. It checks the new password's strength before looking up the
        /// user, then lets Identity verify the emailed reset token against that user.
        /// </summary>
        [AllowAnonymous]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> ResetPassword(ResetPasswordViewModel model)
        {
            try
            {
                // Loads application settings into this controller before any view is rendered.
                _settingsService.SetApplicationSettings(this);
                if (!ModelState.IsValid)
                {
                    return View(model);
                }
                // A new validator reads its rules from _userManager.Options.Password, so it
                // applies the configured policy. The empty ApplicationUser is only there because
                // the method needs a user argument.
                PasswordValidator<ApplicationUser> passwordValidation = new PasswordValidator<ApplicationUser>();
                IdentityResult passwordValidationResult = await passwordValidation.ValidateAsync(
                    _userManager,
                    new ApplicationUser { },
                    model.Password
                );
                if (!passwordValidationResult.Succeeded)
                {
                    // The Identity error list is replaced by one localized message that is bound
                    // to the "password" field.
                    ModelState.TryAddModelError("password", _localizer["PasswordValidationFailsMessage"]);
                    return View(model);
                }
                // The lookup is by user name, not email. When no user matches, the action
                // redirects to Login exactly as it does on success, so the response does not show
                // whether the name exists.
                var user = await _userManager.FindByNameAsync(model.UserName);

                if (user != null)
                {
                    // Fails when the token is expired, was issued for another user, or the
                    // password is rejected; Identity returns those errors rather than throwing.
                    var result = await _userManager.ResetPasswordAsync(user, model.Code, model.Password);

                    if (result.Succeeded)
                    {
                        return RedirectToAction(nameof(Login), "Account");
                    }
                    // AddErrors copies the Identity errors into ModelState. The view is then
                    // rendered without a model, so only those errors carry over.
                    AddErrors(result);
                    return View();
                }
                return RedirectToAction(nameof(Login), "Account");
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // An EmptyResult sends a blank 200 response with no body.
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Signs a user in by email without a password. A missing account is created on the spot,
        /// then a code and its expiry are saved on the user and sent by email both as plain text
        /// and inside an encrypted link to LoginByLink.
        /// </summary>
        [AllowAnonymous]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> LoginWithoutPassword(LoginWithoutPasswordViewModel model, [FromServices] IConfiguration configuration, [FromServices] IEmailSender emailSender)
        {
            try
            {
                _settingsService.SetApplicationSettings(this);
                // проверка email на корректность
                if (!CheckEmailOnCorrectness(model.Email))
                {
                    // The empty key attaches the error to the whole model rather than to a field,
                    // so it shows in the Login view's summary.
                    ModelState.AddModelError("", this._localizer["LoginWithoutPasswordIncorrectEmailMessage"].Value);
                    return View("Login");
                }

                // Takes the first user whose Email equals the entered value.
                var user = _userManager.Users.FirstOrDefault(x => x.Email == model.Email);

                if (user == null)
                {
                    // The email serves as both user name and email, and the normalized forms are
                    // set by hand in upper case. CreateAsync without a password leaves the account
                    // with no password hash, so this emailed code is its way in.
                    user = new ApplicationUser
                    {
                        UserName = model.Email,
                        NormalizedUserName = model.Email.ToUpper(),
                        Email = model.Email,
                        NormalizedEmail = model.Email.ToUpper(),
                        Id = Guid.NewGuid().ToString(),
                        DisplayName = (string)_localizer["LoginWithoutPasswordDefaultDisplayNameValue"],
                        IsEnabled = true,
                        CreationDate = DateTime.Now
                    };
                    await _userManager.CreateAsync(user);
                }

                // Copied onto the incoming model so that the redirect at the end carries the user
                // id.
                model.UserId = user.Id;
                // генерируем код авторизации
                string authorizeCode = _passwordGenerator.Generate();
                // смотрим за сколько минут кончается время жизни кода авторизации
                int authorizeCodeLifeTimeInMinutes = int.Parse(_settingsService.TryGetApplicationSetting("TimeLiveAuthCode")?.SettingValue ?? "");
                // говорим когда кончается время жизни кода авторизации
                DateTime codeLifeTime = DateTime.Now;
                // The TimeLiveAuthCode setting holds the lifetime in minutes; for example "30"
                // makes the code expire 30 minutes after the current local time. If the setting is
                // missing, int.Parse("") throws and the catch below returns the error view.
                codeLifeTime = codeLifeTime.AddMinutes(authorizeCodeLifeTimeInMinutes);

                // сохраняем код авторизации у пользователя
                user.AuthorizeCode = authorizeCode;
                user.AuthorizeCodeLifeTime = codeLifeTime;

                // Persists the code and expiry. This must happen before the email goes out so that
                // LoginByLink can match the code.
                await _userManager.UpdateAsync(user);

                // создаем модель
                LoginWithoutPasswordViewModel loginWithoutPasswordViewModel = new LoginWithoutPasswordViewModel()
                {
                    UserId = model.UserId,
                    Email = model.Email,
                    Code = authorizeCode
                };
                // формируем ссылку для отсылки письма
                // создаем переменную, которая будет содержать ключ шифрования
                string encryptorKey = configuration.GetValue<string>("EncryptorKey");
                // создаем экземпляр класса, осуществляющего шифрование
                Encryptor encryptor = new Encryptor(encryptorKey);
                // сериализуем модель
                string serializedLoginWithooutPasswordModel = JsonConvert.SerializeObject(loginWithoutPasswordViewModel);
                // зашифровываем строку
                string encryptedString = Uri.EscapeDataString(encryptor.Encrypt(serializedLoginWithooutPasswordModel));

                // получаем тему письма
                string? emailHeader = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "EntryFromHomeAddress")?.SettingValue;
                // инициализируем переменную, содержащую путь до файла с изображением для подтверждения
                string logoLink = "";
                // берем путь до директории с изображением
                string logotypesDirectory = Path.Combine(_environment.WebRootPath, "users", "logotypes");
                // проверяем, содержит ли хотя бы один файл в названии слово logotype
                bool logotypeIsExists = Directory.GetFiles(logotypesDirectory).ToList().Exists(x => x.Contains("logotype"));

                // если в названии файла содержится слово logotype, значит он есть в папке, поэтому присваиваем ссылку
                // именно на этот логотип
                if (logotypeIsExists)
                {
                    // The check above matches any file whose path contains "logotype", but this
                    // link always names logotype.png.
                    logoLink = $"{this.HttpContext.Request.Scheme}://{this.HttpContext.Request.Host}/users/logotypes/logotype.png";
                }
                else
                {
                    // Falls back to the site's bundled logo. If the users/logotypes folder does
                    // not exist, Directory.GetFiles throws before this point and the error view is
                    // returned.
                    logoLink = $"{this.HttpContext.Request.Scheme}://{this.HttpContext.Request.Host}/images/logotype.png";
                }
                // The localized subject template receives the EntryFromHomeAddress value as {0}.
                string emailBody = string.Format((string)this._localizer["LoginWithoutPasswordEmailBody"], emailHeader);
                // Template slots: {0} the code, {1} the link carrying the URL-escaped encrypted
                // JSON of UserId, Email and Code (escaping keeps characters such as + / = intact
                // in the query string), {2} the site root, {3} the header value, {4} the logo URL.
                string emailText = string.Format((string)this._localizer["LoginWithoutPasswordEmailText"], authorizeCode, $"{this.Request.Scheme}://{this.Request.Host.Value}/Account/LoginByLink?data={encryptedString}", $"{this.Request.Scheme}://{this.Request.Host.Value}", emailHeader, logoLink);

                await emailSender.SendEmailAsync(user.Email, emailBody, emailText, "Html");

                // RedirectToAction turns the model's properties into query values, which is how
                // UserId and Email reach the confirmation page.
                return RedirectToAction("GoToToConfirmPage", model);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // Any failure, including a bad lifetime setting or a failed send, ends on the 503
                // page instead of an empty response.
                return View("../Home/CustomError503");
            }
        }

        /// <summary>
        /// Builds the list of two-factor channels for the user who is partway through sign-in.
        /// Identity's registered providers are combined with phone call, email and SMS options,
        /// each switched on by settings.
        /// </summary>
        [AllowAnonymous]
        public async Task<ActionResult> SendCode(string returnUrl = null, bool rememberMe = false, string encryptedPassword = "")
        {
            try
            {
                _settingsService.SetApplicationSettings(this);
                // Reads the user from the two-factor cookie that the earlier password sign-in set.
                // It is null when that step was skipped or the cookie has expired.
                ApplicationUser user = await _signInManager.GetTwoFactorAuthenticationUserAsync();

                if (user == null)
                {
                    return View("Error");
                }
                var userFactors = await _userManager.GetValidTwoFactorProvidersAsync(user);

                // Each provider name becomes both the label and the posted value.
                var factorOptions = userFactors.Select(purpose => new SelectListItem { Text = purpose, Value = purpose }).ToList();

                // получаем настройку, отвечающую за включенение/отключение аутентификации через звонок
                string? smscTwoFactorCallEnabled = _settingsService.TryGetApplicationSetting("smscTwoFactorCallEnabled")?.SettingValue;
                // получаем настройку, отвечающую за включенение/отключение аутентификации через смс
                string? smscTwoFactorSmsEnabled = _settingsService.TryGetApplicationSetting("smscTwoFactorSmsEnabled")?.SettingValue;
                // получаем логин для смсце
                string smscLogin = _settingsService.TryGetApplicationSetting("smscLogin")?.SettingValue;
                // получаем пароль для смсце
                string smscPassword = _settingsService.TryGetApplicationSetting("smscPassword")?.SettingValue;
                // получаем в какой номер телефона звонить
                string smscNumber = _settingsService.TryGetApplicationSetting("smscNumber")?.SettingValue;
                // получаем маршрут для звонков
                string smscRoute = _settingsService.TryGetApplicationSetting("smscRoute")?.SettingValue;
                // получаем признак, достаточности информации для отправки аутентификации через смс/звонок
                bool smscInfoReady = !String.IsNullOrEmpty(smscLogin) && !String.IsNullOrEmpty(smscPassword) && !String.IsNullOrEmpty(smscRoute) && !string.IsNullOrEmpty(smscNumber);
                // если аутентификация по звонку включена и у пользователя есть байловый телефон, открываем аутентификацию по звонку
                bool enableCallForTwoFactorAuthentication = (!String.IsNullOrEmpty(smscTwoFactorCallEnabled) && Boolean.Parse(smscTwoFactorCallEnabled)
                                                                && !String.IsNullOrEmpty(user.PhoneNumber)) && smscInfoReady;
                // если аутентификация по смс включена и у пользователя есть байловый телефон, открываем аутентификацию по смс
                bool enableSmsForTwoFactorAuthentication = (!String.IsNullOrEmpty(smscTwoFactorSmsEnabled) && Boolean.Parse(smscTwoFactorSmsEnabled)
                                                                && !String.IsNullOrEmpty(user.PhoneNumber)) && smscInfoReady;

                // получаем настройку, отвечающую за включение/выключение аутентификации через емаил
                string? smtpEmailTwoFactorEnabled = _settingsService.TryGetApplicationSetting("smtpEmailTwoFactorEnabled")?.SettingValue;
                // получаем настройку, отвечающую за логин для гугл почты
                string? smtpGmailLogin = _settingsService.TryGetApplicationSetting("smtpGmailLogin")?.SettingValue;
                // получаем настройку, отвечающую за пароль для гугл почты
                string? smtpGmailPassword = _settingsService.TryGetApplicationSetting("smtpGmailPassword")?.SettingValue;
                // получаем настройку, отвечающую за отправителя письма
                string? smtpMessageFrom = _settingsService.TryGetApplicationSetting("smtpMessageFrom")?.SettingValue;
                // получаем настройку, отвечающую за получателя письма
                string? smtpMessageTo = _settingsService.TryGetApplicationSetting("smtpMessageTo")?.SettingValue;
                // получаем признак, достаточности информации для отправки аутентификации через емаил
                bool smtpInfoReady = !String.IsNullOrEmpty(smtpGmailLogin) && !String.IsNullOrEmpty(smtpGmailPassword) && !String.IsNullOrEmpty(smtpMessageFrom) && !string.IsNullOrEmpty(smtpMessageTo);
                // если аутентификация через емаил включена и у пользователя есть байловый емаил, открываем аутентификацию через емаил
                bool enableEmailForTwoFactorAuthentication = (!String.IsNullOrEmpty(smtpEmailTwoFactorEnabled) && Boolean.Parse(smtpEmailTwoFactorEnabled)
                                                                && !String.IsNullOrEmpty(user.Email)) && smtpInfoReady;

                // The call option needs the enable flag set to true, a phone number on the user,
                // and all four smsc settings non-empty. For example, with the flag "True" and a
                // phone number but an empty smscRoute, no Phone item is added. Boolean.Parse
                // throws on values other than true or false, and the catch then returns a blank
                // result.
                if (enableCallForTwoFactorAuthentication)
                {
                    factorOptions.Add(new SelectListItem("Телефонный звонок", "Phone"));
                }

                if (enableEmailForTwoFactorAuthentication)
                {
                    // "Email" is added only when no item already has this Russian label.
                    if (factorOptions.Where(x => x.Text == "Проверочный код по Email").Count() == 0)
                    {
                        factorOptions.Add(new SelectListItem("Email", "Email"));
                    }
                }
                else
                {
                    // When email is off, any item labelled "Email", including an Identity provider
                    // with that name, is removed.
                    factorOptions = factorOptions.Where(x => x.Text != "Email").ToList();
                }

                if (enableSmsForTwoFactorAuthentication)
                {
                    if (factorOptions.Where(x => x.Text == "Проверочный код по SMS").Count() == 0)
                    {

                        // The SMS item shows the label "СМС" but posts the value "Authenticator",
                        // so that provider name is what gets selected.
                        factorOptions.Add(new SelectListItem("СМС", "Authenticator"));
                    }
                }
                else
                {
                    // Removal here matches a different Russian label from the one checked in the
                    // branch above.
                    factorOptions = factorOptions.Where(x => x.Text != "Код безопасности из смс-сообщения").ToList();
                }

                // The return URL, remember-me flag and encrypted password are passed through
                // unchanged so that later steps can finish the sign-in.
                return View(new SendCodeViewModel { Providers = factorOptions, ReturnUrl = returnUrl, RememberMe = rememberMe, EncryptedPassword = encryptedPassword });

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Shows the page where the user waits for a verification call. The encrypted phone number
        /// is decrypted with the LoginWithoutPasswordEncryptorKey setting and used to find call
        /// details that an earlier step cached.
        /// </summary>
        [AllowAnonymous]
        public async Task<IActionResult> WaitCall(string? codeValue, string encryptedPassword)
        {
            try
            {
                // инициализируем переменную для дешифровки
                ZenmezaEncryptor decryptor = new ZenmezaEncryptor(this._configuration["LoginWithoutPasswordEncryptorKey"]);
                // дешифруем номер телефона
                string decryptedPhoneNumber = decryptor.Decrypt(codeValue);
                // получаем номер звонка
                RegistrationResponse registrationResponseFromMemoryCache;
                // The cache key is "callback-info-" followed by the decrypted number. Nothing is
                // found if the entry was never stored or has been evicted.
                bool callNumberResponseIsReceived = Microsoft.Extensions.Caching.Memory.CacheExtensions.TryGetValue<RegistrationResponse>(this._memoryCache, $"callback-info-{decryptedPhoneNumber}", out registrationResponseFromMemoryCache);
                if (!callNumberResponseIsReceived)
                {
                    // Records which number missed the cache before the error view is shown.
                    Log.Logger.Warning("decryptedPhoneNumber is: " + decryptedPhoneNumber);
                    return View("ErrorInWaitCallView");
                }
                // PhoneNumber keeps the encrypted value so the view can send it back. WaitCallTime
                // is 15 minutes in milliseconds, which is 900000. ReturnUrl is the application
                // root "/" URL-encoded as "%2f".
                AuthorizationWaitCallModel authorizationWaitCallModel = new AuthorizationWaitCallModel()
                {
                    WaitCallNumber = registrationResponseFromMemoryCache.SmscPhoneNumber,
                    PhoneNumber = codeValue,
                    WaitCallTime = TimeSpan.FromMinutes(15).TotalMilliseconds,
                    EncryptedPassword = encryptedPassword,
                    ReturnUrl = HttpUtility.UrlEncode(Url.Content("~/"))
                };
                return View("AuthorizationWaitCallView", authorizationWaitCallModel);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                // As with the other actions, failures produce a blank 200 response rather than an
                // error page.
                return new EmptyResult();
            }
        }
    }
}
