/*
 * Handles the two-factor, login-link and email-confirmation steps of account sign-in. SendCode
 * either starts a phone-call check or sends a code by email or SMS, and in that second case
 * redirects to VerifyCode. VerifyCode signs a user in only when the posted code is stored for the
 * user held in the two-factor cookie, and it deletes the code first. LoginByLink decrypts a link
 * payload and checks its code and lifetime against the user record. The confirmation-mail helpers
 * build an absolute ConfirmEmail link and fill a localized template with it and a logo URL chosen
 * from the files in wwwroot.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models.AccountViewModels;
using Serilog;
using System.Web;
using QuestionnaireStudioPro.Services.Smsc;
using ZenmezaEncryptor = QuestionnaireStudioPro.Infrastructure.Encryption;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AccountController : Controller
    {
        /// <summary>
        /// The user must already be known from the two-factor sign-in cookie. Any exception is
        /// logged and answered with an empty response.
        /// </summary>
        [HttpPost]
        [AllowAnonymous]
        public async Task<IActionResult> SendCode(SendCodeViewModel model, [FromServices] SmscClient smscClient, [FromServices] IEmailSender emailSender, [FromServices] ISmsSender smsSender)
        {
            try
            {
                _applicationSettingsHelper.SetApplicationSettings(this);
                if (!ModelState.IsValid)
                {
                    return View();
                }

                // Generate the token and send it

                ApplicationUser user = await _signInManager.GetTwoFactorAuthenticationUserAsync();

                if (user == null)
                {
                    // View(string) takes the string as a view name, so the constant here names the
                    // view that is shown.
                    return View(ErrorMessageConstants.CODE_SESSION_EXPIRED);
                }

                string twoFactorAuthenticationCode = "";
                if (model.SelectedProvider == "Phone")
                {
                    #region Call authentication
                    // The "Phone" choice draws its code from the UserManager token provider
                    // registered as "Authenticator".
                    string callAuthenticationNumber = await _userManager.GenerateTwoFactorTokenAsync(user, "Authenticator");

                    twoFactorAuthenticationCode = callAuthenticationNumber;

                    // Both cache entries are keyed by the phone number and live 20 minutes, which
                    // is longer than the 15-minute wait the page is given. One is an empty marker
                    // and the other holds the generated code.
                    _ = _cache.Set($"2fa_callback_timeout_{user.PhoneNumber}", "", TimeSpan.FromMinutes(20));
                    _ = _cache.Set($"2fa_phone_in_process_{user.PhoneNumber}", callAuthenticationNumber, TimeSpan.FromMinutes(20));

                    // Result blocks until SmscClient answers. The returned Phone is passed to the
                    // page as WaitCallNumber.
                    WaitCallbackResponse response = smscClient.WaitCallback(user.PhoneNumber).Result;

                    // The phone number and password are encrypted with QS:EncryptionKey before
                    // they go into the page. WaitCallTime is 15 minutes in milliseconds, 900000.
                    // ReturnUrl is URL-encoded and comes from configuration, not from the model.
                    AuthorizationWaitCallModel? modle = new AuthorizationWaitCallModel()
                    {
                        PhoneNumber = new ZenmezaEncryptor(_configuration["QS:EncryptionKey"]).Encrypt(user.PhoneNumber),
                        WaitCallNumber = response.Phone,

                        WaitCallTime = TimeSpan.FromMinutes(15).TotalMilliseconds,
                        EncryptedPassword = new ZenmezaEncryptor(_configuration["QS:EncryptionKey"]).Encrypt(model.EncryptedPassword),
                        ReturnUrl = HttpUtility.UrlEncode(_configuration["returnUrl"])
                    };

                    // This branch returns here, so only the email and SMS paths reach the redirect
                    // to VerifyCode.
                    return View("AuthorizationWaitCall", modle);
                    #endregion
                }
                else
                {
                    #region Other Security Code

                    // VerifyCode accepts this code only if it finds it in
                    // TwoFactorAuthenticationCodes for the same user.
                    TwoFactorAuthenticationCode twoFactorAuthenticationCodeInfo = await GenerateTwoFactorAuthenticationCodeAsync(user, model.SelectedProvider);

                    twoFactorAuthenticationCode = twoFactorAuthenticationCodeInfo.Code;

                    string? navigationUrl = "";

                    string path = Path.Combine(this._hostingEnvironment.WebRootPath, "assets", "images");
                    // The match is on the file path, so any file whose path contains
                    // "CompanyLogo", whatever its extension, selects CompanyLogo.png. Otherwise
                    // AppLogo.png is used.
                    bool fileExists = Directory.GetFiles(path).ToList().Exists(x => x.Contains("CompanyLogo")) == true;

                    if (fileExists)
                    {
                        navigationUrl =this.HttpContext.Request.Scheme + "://" + this.HttpContext.Request.Host.ToString() + "/assets/images/CompanyLogo.png";
                    }
                    else 
                    {
                        navigationUrl =this.HttpContext.Request.Scheme + "://" + this.HttpContext.Request.Host.ToString() + "/assets/images/AppLogo.png";
                    }

                    String url = Request.Scheme + "://" + Request.Host.Value;

                    ApplicationSetting[] applicationSettings = _context.ApplicationSettings.AsNoTracking().ToArray();
                    // This is null when the setting is absent, and string.Format then writes it as
                    // empty text.
                    string? emailImageUrl = applicationSettings.FirstOrDefault(x => x.SettingName == SettingConstants.COMPANY_LOGO_URL)?.SettingValue;

                    if (model.SelectedProvider == "Email")
                    {
                        // The template receives {0} the code, {1} the logo setting, {2} the logo
                        // file URL and {3} the site root.
                        var message = string.Format(_emailLocalizer["EmailSendTwoFactorCodeTemplate"].Value, twoFactorAuthenticationCodeInfo.Code, emailImageUrl, navigationUrl, url);

                        // Send Email

                        IEmailSender _emailSender = emailSender;

                        await _emailSender.SendEmailAsync(await _userManager.GetEmailAsync(user), _emailLocalizer["EmailSendTwoFactorCodeSubject"].Value, message, Subjects.CODE);

                        _emailSender = null;
                        message = null;
                    }
                    else if (model.SelectedProvider == "Authenticator")
                    {
                        // The "Authenticator" choice sends the code by SMS to the user's phone
                        // number, as the template text followed directly by the code.
                        string message = _smsLocalizer["TwoFactorAuthenticationCodeTemplate"].Value + twoFactorAuthenticationCodeInfo.Code;
                        // Send SMS

                        ISmsSender _smsSender = smsSender;

                        _ = await _smsSender.SendSmsAsync(await _userManager.GetPhoneNumberAsync(user), message);

                        _smsSender = null;
                        message = null;
                    }

                    #endregion
                }

                // Provider, returnUrl and rememberMe go along as query values so that the GET
                // VerifyCode can put them back into its form.
                return RedirectToAction("VerifyCode", new
                {
                    provider = model.SelectedProvider,
                    returnUrl = model.ReturnUrl,
                    rememberMe = model.RememberMe
                });
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                // EmptyResult writes no body, and its status stays 200 unless something else sets
                // it.
                return new EmptyResult();
            }
        }

        /// <summary>
        /// This action only fills the form model. It does not check that a code was sent.
        /// </summary>
        [AllowAnonymous]
        public IActionResult VerifyCode(string provider, string returnUrl = null, bool rememberMe = false)
        {
            _applicationSettingsHelper.SetApplicationSettings(this);
            return View(new VerifyCodeViewModel { Provider = provider, ReturnUrl = returnUrl, RememberMe = rememberMe });
        }

        /// <summary>
        /// Signs in the user of the two-factor cookie when the code is one SendCode issued to that user.
        /// </summary>
        [HttpPost]
        [AllowAnonymous]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> VerifyCode(VerifyCodeViewModel model)
        {
            _applicationSettingsHelper.SetApplicationSettings(this);
            ApplicationUser user = await _signInManager.GetTwoFactorAuthenticationUserAsync();
            // Without a two-factor user the lookup is skipped, and the same error as for a wrong
            // code is shown. A code must match both the user id and the exact text.
            TwoFactorAuthenticationCode code = user == null ? null : _context.TwoFactorAuthenticationCodes.FirstOrDefault(x => x.UserId == user.Id && x.Code == model.Code);
            if (code == null)
            {
                ModelState.AddModelError(string.Empty, _captions["LOGON_ERROR"]);
                return View(model);
            }
            // The code is removed and saved before sign-in, so posting the same code again fails.
            _context.TwoFactorAuthenticationCodes.Remove(code);
            await _context.SaveChangesAsync();
            await _signInManager.SignInAsync(user, model.RememberMe);
            return RedirectToLocal(model.ReturnUrl);
        }

        [AllowAnonymous]
        public IActionResult GoToToConfirmPage(LoginWithoutPasswordViewModel model)
        {
            _applicationSettingsHelper.SetApplicationSettings(this);
            return View(model);
        }

        /// <summary>
        /// Signs in the user of the link LoginWithoutPassword mailed while its code is the user's and still alive.
        /// </summary>
        [AllowAnonymous]
        public async Task<IActionResult> LoginByLink(string data)
        {
            _applicationSettingsHelper.SetApplicationSettings(this);
            // The payload is decrypted with EncryptorKey, a different setting from the
            // QS:EncryptionKey used in SendCode, and then parsed as JSON. Decryption or parse
            // errors are not caught here.
            var model = JsonConvert.DeserializeObject<LoginWithoutPasswordViewModel>(new ZenmezaEncryptor(_configuration["EncryptorKey"]).Decrypt(data));
            ApplicationUser user = model == null ? null : await _userManager.FindByIdAsync(model.UserId);
            // Sign-in needs the user to exist, the code to equal AuthorizeCode, and
            // AuthorizeCodeLifeTime not to be earlier than the local DateTime.Now.
            if (user == null || user.AuthorizeCode != model.Code || user.AuthorizeCodeLifeTime < DateTime.Now)
            {
                ModelState.AddModelError(string.Empty, _captions["LOGON_ERROR"]);
                return View(nameof(Login));
            }
            // The cookie is not persistent, so the link sign-in ends with the browser session.
            await _signInManager.SignInAsync(user, false);
            return RedirectToAction(nameof(HomeController.Index), "Home");
        }

        [AllowAnonymous]
        public async Task<IActionResult> ConfirmEmail(string userId, string code)
        {
            _applicationSettingsHelper.SetApplicationSettings(this);
            ApplicationUser user = userId == null ? null : await _userManager.FindByIdAsync(userId);
            // A missing userId or code leads straight to the Error view. Otherwise Identity
            // validates the token.
            return View(user != null && code != null && (await _userManager.ConfirmEmailAsync(user, code)).Succeeded ? "ConfirmEmail" : "Error");
        }

        /// <summary>
        /// An unknown id sets status 500 and throws. Failures while building or sending the mail
        /// are only logged, so the caller continues.
        /// </summary>
        async Task SendEmailConfirmationTokenAsync(string userId, IEmailSender emailSender)
        {
            _applicationSettingsHelper.SetApplicationSettings(this);

            ApplicationUser? appUser = _context.Users.FirstOrDefault(x => x.Id == userId);
            if (appUser != null)
            {
                string? code = await _userManager.GenerateEmailConfirmationTokenAsync(appUser);
                // Passing the scheme makes Url.Action return an absolute link that carries userId
                // and the token as query values.
                string? callbackUrl = Url.Action("ConfirmEmail", ActionNames.ACCOUNT_CONTROLLER, new
                {
                    userId = appUser.Id,
                    code
                }, HttpContext.Request.Scheme);

                try
                {
                    string? navigationUrl = "";

                    string path = Path.Combine(this._hostingEnvironment.WebRootPath, "assets", "images");
                    bool fileExists = Directory.GetFiles(path).ToList().Exists(x => x.Contains("CompanyLogo")) == true;

                    if (fileExists)
                    {
                        navigationUrl =this.HttpContext.Request.Scheme + "://" + this.HttpContext.Request.Host.ToString() + "/assets/images/CompanyLogo.png";
                    }
                    else 
                    {
                        navigationUrl =this.HttpContext.Request.Scheme + "://" + this.HttpContext.Request.Host.ToString() + "/assets/images/AppLogo.png";
                    }

                    IEmailSender _emailSender = emailSender;

                    // ViewData["AppName"] must be set, since ToString is called on it. If it is
                    // missing, the exception is caught, logged, and no mail is sent.
                    string subject = string.Format(_emailLocalizer["EmailConfirmationSubject"].Value, ViewData["AppName"].ToString());

                    // Placeholders are replaced as literal text. {Password} always becomes empty.
                    var message = _emailLocalizer["EmailConfirmationTemplate"].Value
                        .Replace("{DisplayName}", appUser.DisplayName)
                        .Replace("{AppUrl}", HttpContext.Request.Scheme + "://" + HttpContext.Request.Host.ToString())
                        .Replace("{UserName}", appUser.UserName)
                        .Replace("{Password}", "")
                        .Replace("{CallbackUrl}", callbackUrl)
                        .Replace("{AppName}", ViewData["AppName"].ToString())
                        .Replace("{NavigationUrl}", navigationUrl);

                    await _emailSender.SendEmailAsync(appUser.Email, subject, message, $"{Subjects.REGISTER_CONFIRMATION}{ViewData["Title"]}");
                }
                catch (Exception e)
                {
                    Log.Error(e, e.Message);
                }
            }
            else
            {
                this.Response.StatusCode = 500;
                throw new Exception("A problem occurred while sending activation mail.");
            }
        }

        /// <summary>
        /// Works like SendEmailConfirmationTokenAsync but takes the user directly, uses the Admin
        /// templates and does not call SetApplicationSettings.
        /// </summary>
        async Task SendEmailConfirmationTokenForNewUserAsync(ApplicationUser user, IEmailSender emailSender, string password)
        {
            string? code = await _userManager.GenerateEmailConfirmationTokenAsync(user);
            string? callbackUrl = Url.Action("ConfirmEmail", ActionNames.ACCOUNT_CONTROLLER, new
            {
                userId = user.Id,
                code
            }, HttpContext.Request.Scheme);

            try
            {
                string? navigationUrl = "";

                string path = Path.Combine(this._hostingEnvironment.WebRootPath, "assets", "images");
                // FirstOrDefault with a null check is the same file test that Exists makes in the
                // other helpers.
                bool fileExists = Directory.GetFiles(path).ToList().FirstOrDefault(x => x.Contains("CompanyLogo")) != null;

                if (fileExists)
                {
                    navigationUrl =this.HttpContext.Request.Scheme + "://" + this.HttpContext.Request.Host.ToString() + "/assets/images/CompanyLogo.png";
                }
                else
                {
                    navigationUrl =this.HttpContext.Request.Scheme + "://" + this.HttpContext.Request.Host.ToString() + "/assets/images/AppLogo.png";
                }

                IEmailSender _emailSender = emailSender;

                string subject = string.Format(_emailLocalizer["AdminConfirmationSubject"].Value, ViewData["AppName"].ToString());

                string message = _emailLocalizer["AdminConfirmationTemplate"].Value
                    .Replace("{DisplayName}", user.DisplayName)
                    .Replace("{AppUrl}", HttpContext.Request.Scheme + "://" + HttpContext.Request.Host.ToString())
                    .Replace("{UserName}", user.UserName)
                    .Replace("{Password}", "")
                    .Replace("{CallbackUrl}", callbackUrl)
                    .Replace("{AppName}", ViewData["AppName"].ToString())
                    .Replace("{NavigationUrl}", navigationUrl);

                await _emailSender.SendEmailAsync(user.Email, subject, message, $"{Subjects.REGISTER_CONFIRMATION}{ViewData["Title"]}");
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
            }
        }

        /// <summary>
        /// Redirects to the action named "VerifyPhoneNumber_" plus the chosen method, for example
        /// "VerifyPhoneNumber_Sms" for "Sms". The encrypted phone number and password go along as
        /// route values.
        /// </summary>
        async Task<IActionResult> SendSms(
            SendPhoneCodeViewModel model
        )
        {
            try
            {
                _applicationSettingsHelper.SetApplicationSettings(this);
                if (!ModelState.IsValid)
                {
                    return View();
                }

                return RedirectToAction("VerifyPhoneNumber_" + model.SelectedMethod, new { phoneNumber = model.EncryptedPhoneNumber, encryptedPassword = model.EncryptedPassword });
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
                return new EmptyResult();
            }
        }
    }
}
