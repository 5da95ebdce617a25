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
                    return View(ErrorMessageConstants.CODE_SESSION_EXPIRED);
                }

                string twoFactorAuthenticationCode = "";
                if (model.SelectedProvider == "Phone")
                {
                    #region Call authentication
                    string callAuthenticationNumber = await _userManager.GenerateTwoFactorTokenAsync(user, "Authenticator");

                    twoFactorAuthenticationCode = callAuthenticationNumber;

                    _ = _cache.Set($"2fa_callback_timeout_{user.PhoneNumber}", "", TimeSpan.FromMinutes(20));
                    _ = _cache.Set($"2fa_phone_in_process_{user.PhoneNumber}", callAuthenticationNumber, TimeSpan.FromMinutes(20));

                    WaitCallbackResponse response = smscClient.WaitCallback(user.PhoneNumber).Result;

                    AuthorizationWaitCallModel? modle = new AuthorizationWaitCallModel()
                    {
                        PhoneNumber = new ZenmezaEncryptor(_configuration["QS:EncryptionKey"]).Encrypt(user.PhoneNumber),
                        WaitCallNumber = response.Phone,

                        WaitCallTime = TimeSpan.FromMinutes(15).TotalMilliseconds,
                        EncryptedPassword = new ZenmezaEncryptor(_configuration["QS:EncryptionKey"]).Encrypt(model.EncryptedPassword),
                        ReturnUrl = HttpUtility.UrlEncode(_configuration["returnUrl"])
                    };

                    return View("AuthorizationWaitCall", modle);
                    #endregion
                }
                else
                {
                    #region Other Security Code

                    TwoFactorAuthenticationCode twoFactorAuthenticationCodeInfo = await GenerateTwoFactorAuthenticationCodeAsync(user, model.SelectedProvider);

                    twoFactorAuthenticationCode = twoFactorAuthenticationCodeInfo.Code;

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

                    String url = Request.Scheme + "://" + Request.Host.Value;

                    ApplicationSetting[] applicationSettings = _context.ApplicationSettings.AsNoTracking().ToArray();
                    string? emailImageUrl = applicationSettings.FirstOrDefault(x => x.SettingName == SettingConstants.COMPANY_LOGO_URL)?.SettingValue;

                    if (model.SelectedProvider == "Email")
                    {
                        var message = string.Format(_emailLocalizer["EmailSendTwoFactorCodeTemplate"].Value, twoFactorAuthenticationCodeInfo.Code, emailImageUrl, navigationUrl, url);

                        // Send Email

                        IEmailSender _emailSender = emailSender;

                        await _emailSender.SendEmailAsync(await _userManager.GetEmailAsync(user), _emailLocalizer["EmailSendTwoFactorCodeSubject"].Value, message, Subjects.CODE);

                        _emailSender = null;
                        message = null;
                    }
                    else if (model.SelectedProvider == "Authenticator")
                    {
                        string message = _smsLocalizer["TwoFactorAuthenticationCodeTemplate"].Value + twoFactorAuthenticationCodeInfo.Code;
                        // Send SMS

                        ISmsSender _smsSender = smsSender;

                        _ = await _smsSender.SendSmsAsync(await _userManager.GetPhoneNumberAsync(user), message);

                        _smsSender = null;
                        message = null;
                    }

                    #endregion
                }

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
                return new EmptyResult();
            }
        }

        async Task SendEmailConfirmationTokenAsync(string userId, IEmailSender emailSender)
        {
            _applicationSettingsHelper.SetApplicationSettings(this);

            ApplicationUser? appUser = _context.Users.FirstOrDefault(x => x.Id == userId);
            if (appUser != null)
            {
                string? code = await _userManager.GenerateEmailConfirmationTokenAsync(appUser);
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

                    string subject = string.Format(_emailLocalizer["EmailConfirmationSubject"].Value, ViewData["AppName"].ToString());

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
                    .Replace("{Password}", password)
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
