/*
 * Admin-only MVC controller that reads and writes site-wide name/value settings in the
 * ApplicationSettings table, and also handles logo and icon uploads, custom registration forms,
 * and test calls to LDAP, SMTP and an SMS balance service. Almost every save action passes through
 * AddOrUpdateSetting, which stages the row on the controller's own DbContext and writes the memory
 * cache; the action then commits with SaveChanges. The login-type and two-factor saves first check
 * the license's authorization types and the settings each option depends on, and write only if
 * every check passes. Most actions catch exceptions, log them through Serilog and return an empty
 * result.
 */
using Zenmeza.QuestionnaireStudioPro.Controllers;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.ApplicationSettingsViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Localization;
using Newtonsoft.Json.Linq;
using Novell.Directory.Ldap;
using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Infrastructure.License;
using QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models.AccountViewModels;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.AppSettings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using static QuestionnaireStudioPro.Enums;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// Every action requires the Admins authorization policy. GlobalErrorFilter also applies to
    /// each action, which matters for the actions below that have no try/catch of their own.
    /// </summary>
    [Authorize(Policy = "Admins")]
    [GlobalErrorFilter]
    public class ApplicationSettingsController : Controller
    {
        /// <summary>
        /// Created in the constructor from ApplicationDbContextFactory rather than injected, so
        /// this controller owns it and Dispose releases it. All staged setting changes stay here
        /// until a SaveChanges call.
        /// </summary>
        private readonly ApplicationDbContext _context;
        /// <summary>
        /// Resource-backed localizer for the ApplicationSettings base name in this assembly. It
        /// supplies the user-facing error and label strings returned below.
        /// </summary>
        private readonly IStringLocalizer _localizer;
        /// <summary>
        /// Same IMemoryCache instance handed to AppSettingsService, so entries written by
        /// AddOrUpdateSetting and by the upload actions share one store with that service.
        /// </summary>
        private readonly IMemoryCache _cache;

        private readonly UserManager<ApplicationUser> _userManager;
        private readonly SignInManager<ApplicationUser> _signInManager;
        /// <summary>
        /// Its WebRootPath is the root under which the logo, admin logo and icon files are kept, in
        /// files/logo, files/admin and files/icon.
        /// </summary>
        private IHostingEnvironment _env;

        /// <summary>
        /// Built per controller over the shared cache. It fills view data and reads single
        /// settings, such as SMTP and SMS credentials, during validation.
        /// </summary>
        private AppSettingsService _appSettingsService;
        /// <summary>
        /// Supplies the license's list of authorization type names. The login and two-factor saves
        /// refuse to enable any type that is missing from this list.
        /// </summary>
        private readonly LicenseValidator _licenseValidator;

        /// <summary>
        /// Only OutOfMemoryException is caught here, and it stops the whole application. Fields
        /// after the failing step are left unassigned, which is why Dispose null-checks the
        /// context. CreateDbContext receives null in place of arguments.
        /// </summary>
        public ApplicationSettingsController(IApplicationLifetime appLifetime, 
            IStringLocalizerFactory factory, IMemoryCache mem, IHostingEnvironment env,
            UserManager<ApplicationUser> userManager, SignInManager<ApplicationUser> signInManager,
            LicenseValidator licenseValidator)
        {
            try
            {
                // A fresh context per controller instance, separate from whatever context the
                // Identity managers use. SaveChanges here commits only the changes staged through
                // this controller.
                _context = new ApplicationDbContextFactory().CreateDbContext(null);
                var type = typeof(ApplicationSettingsController);
                var assemblyName = new AssemblyName(type.GetTypeInfo().Assembly.FullName);
                // Names such as LoginTypesError are looked up in the ApplicationSettings resources
                // of this assembly. A missing key yields the key name itself as the text.
                _localizer = factory.Create("ApplicationSettings", assemblyName.Name);
                _cache = mem;
                _env = env;
                _userManager = userManager;
                _signInManager = signInManager;
                _appSettingsService = new AppSettingsService(mem);
                _licenseValidator = licenseValidator;
            }
            catch (OutOfMemoryException)
            {
                appLifetime.StopApplication();
            }
        }

        /// <summary>
        /// Copies every stored setting row into ViewData under its own name: a row named X with
        /// value Y becomes ViewData["X"] = "Y". Any failure is logged, and the view still renders
        /// with whatever ViewData was filled up to that point.
        /// </summary>
        [HttpGet("/admin/settings")]
        public IActionResult ApplicationSettings()
        {
            try
            {
                _appSettingsService.SetApplicationSettings(this);

                List<ApplicationSetting> appSettings = _context.ApplicationSettings.ToList();

                foreach (ApplicationSetting item in appSettings)
                {
                    ViewData[item.SettingName] = item.SettingValue;
                }
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
            }

            return View();
        }

        /// <summary>
        /// Both values are stored exactly as sent, including null when a form field is missing.
        /// There is no local try/catch, so exceptions go to the class-level filters.
        /// </summary>
        [HttpPost("/api/appsettings/saveEnabledDomains")]
        public IActionResult SaveEnabledDomains(string domains, string encryptKey)
        {
            AddOrUpdateSetting(Constants.EnabledDomains, domains);
            AddOrUpdateSetting(Constants.EnabledDomainsEncryptKey, encryptKey);

            _context.SaveChanges();

            return new EmptyResult();
        }

        [HttpPost("/api/appsettings/SaveCheckIpSettings")]
        public IActionResult SaveCheckIpSettings(string checkIp)
        {
            // HTML checkboxes post "on" only when checked, so anything else, including a missing
            // field (null), is stored as "0". This setting uses 1/0, while many others below store
            // True/False.
            checkIp = checkIp == "on" ? "1" : "0";

            AddOrUpdateSetting(Constants.CheckIp, checkIp.ToString());

            _context.SaveChanges();

            return new EmptyResult();
        }

        [HttpPost("/api/appsettings/saveVisuallyImpaired")]
        public IActionResult SaveVisuallyImpaired(string VisuallyImpaired, string VisuallyImpairedDomain)
        {
            try
            {

                // Same checkbox convention: "on" is stored as "1" and anything else as "0". The
                // domain text is stored as given.
                AddOrUpdateSetting(Constants.VisuallyImpaired, VisuallyImpaired == "on" ? "1" : "0");
                AddOrUpdateSetting(Constants.VisuallyImpairedDomain, VisuallyImpairedDomain);

                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Stores the text as given. A failure is logged and still answered with an empty 200
        /// response.
        /// </summary>
        [HttpPost("/api/appsettings/saveRightsReservedMark")]
        public IActionResult SaveRightsReservedMark(string value)
        {
            try
            {
                AddOrUpdateSetting(Constants.ProjectRightsReservedMark, value);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
            }

            return new EmptyResult();
        }

        [HttpGet("/api/appsettings/getRightsMarks")]
        public List<string> GetRightsMarks()
        {
            try
            {
                string assemblyVersion = Assembly.GetEntryAssembly().GetName().Version.ToString();
                List<string> RightsMarks = new List<string>();
                RightsMarks.Add(_localizer["RightsReservedMark"].Value.Replace("{year}", DateTime.Now.Year.ToString()));
                RightsMarks.Add(_localizer["VersionMark"].Value.Replace("{version}", assemblyVersion));
                                
                return RightsMarks;
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);

                // On failure the caller gets an empty list rather than an error status.
                return new List<string> { };
            }
        }


        [HttpPost("/api/appsettings/saveHomePage")]
        public IActionResult SaveHomePage(HomePageViewModel homePage)
        {
            

            try
            {
                // Both counts must be zero or more. A negative count stores nothing and answers
                // 500 with a fixed error text. All four values go through one SaveChanges, which
                // EF Core runs as a single transaction, so they are written together or not at
                // all.
                if(homePage.CountNewsOnMain >= 0 && homePage.CountCategoriesOnMain >= 0)
                {
                    AddOrUpdateSetting(Constants.CountNewsOnMain, homePage.CountNewsOnMain.ToString());
                    AddOrUpdateSetting(Constants.Categories, homePage.Categories.ToString());
                    AddOrUpdateSetting(Constants.CountCategoriesOnMain, homePage.CountCategoriesOnMain.ToString());
                    AddOrUpdateSetting(Constants.News, homePage.News.ToString());
                    _context.SaveChanges();
                    return new EmptyResult();
                }
                return StatusCode(500, "Ошибка отправки");
  
                
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return StatusCode(500, "Ошибка отправки");
            }

            
        }
        [HttpPost("/api/appsettings/savesCulture")]
        public IActionResult SaveCulture(string Culture)
        {
            try
            {
                AddOrUpdateSetting(Constants.Culture, Culture);

                // The culture cookie makes the admin's following requests use the new culture at
                // once, and it expires one year from now. A culture name that RequestCulture
                // rejects throws here, before SaveChanges, so the stored value stays unchanged.
                Response.Cookies.Append(
                        CookieRequestCultureProvider.DefaultCookieName,
                        CookieRequestCultureProvider.MakeCookieValue(new RequestCulture(Culture)),
                        new CookieOptions { Expires = DateTimeOffset.UtcNow.AddYears(1) }
                );
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
            }

            return new EmptyResult();
        }

        [HttpPost("/api/appsettings/savesSchedulerSettings")]
        public IActionResult SaveSchedulerSettings(string Urls)
        {
            try
            {
                // Stores the URL text as given; its format is not checked.
                AddOrUpdateSetting(Constants.UrlToHit, Urls);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
            }

            return new EmptyResult();
        }

        [HttpPost("/api/appsettings/saveslogintypes")]
        public async Task<IActionResult> SaveLoginTypes(LoginTypesViewModel model)
        {
            try
            {
                // Checks run in a fixed order and the first failure wins. First come the license
                // entries for each requested type, then the rule that at least one of
                // user-account, social or directory login is on, then complete SMTP settings for
                // e-mail codes. Each failure answers 500 with JSON {success:false, error}. Only a
                // model that passes every check writes the six flags, each stored as True or
                // False.
                var licenseInfo = _licenseValidator.GetAuthorizationTypes().ToHashSet();
                if (model.UserAccountsLogin && !licenseInfo.Contains(AuthorizationTypes.UserAccounts))
                {
                    // The status is set on the response before the JSON is returned, so the body
                    // carries success false and the localized text under error.
                    HttpContext.Response.StatusCode = 500;
                    return Json(new { success = false, error = _localizer["UserAccountsLoginErrorLibMissing"]?.ToString() });
                }
                if (model.ActiveDirectoryLogin && !licenseInfo.Contains(AuthorizationTypes.ActiveDirectory))
                {
                    HttpContext.Response.StatusCode = 500;
                    return Json(new { success = false, error = _localizer["ActiveDirectoryLoginErrorLibMissing"]?.ToString() });
                }
                if (model.EmailCodeLogin && !licenseInfo.Contains(AuthorizationTypes.Email))
                {
                    HttpContext.Response.StatusCode = 500;
                    return Json(new { success = false, error = _localizer["LoginByAuthorizationCodeErrorLibMissing"]?.ToString() });
                }
                if (model.SocailLoginOAuth && !licenseInfo.Contains(AuthorizationTypes.Services))
                {
                    HttpContext.Response.StatusCode = 500;
                    return Json(new { success = false, error = _localizer["SocailLoginOAuthErrorLibMissing"]?.ToString() });
                }
                // SocailLoginOAuth and EmailCodeLogin do not count toward this rule. A model with
                // only those options on is refused with LoginTypesError.
                if (!model.UserAccountsLogin && !model.SocailLogin && !model.ActiveDirectoryLogin)
                {
                    HttpContext.Response.StatusCode = 500;
                    return Json(new { success = false, error = _localizer["LoginTypesError"]?.ToString() });
                }

                {
                    // A setting counts as present only if it exists with a non-empty value, and
                    // all four are needed. For example, EmailCodeLogin on, Email licensed, server,
                    // login and password set but the port empty still returns the
                    // LoginByAuthorizationCodeErrorSMTP message.
                    var smtpPortFound = !string.IsNullOrEmpty(_appSettingsService.TryGetApplicationSetting(Constants.SMTPPort)?.SettingValue);
                    var smtpServerFound = !string.IsNullOrEmpty(_appSettingsService.TryGetApplicationSetting(Constants.SMTPServer)?.SettingValue);
                    var smtpLoginFound = !string.IsNullOrEmpty(_appSettingsService.TryGetApplicationSetting(Constants.SMTPLogin)?.SettingValue);
                    var smtpPasswordFound = !string.IsNullOrEmpty(_appSettingsService.TryGetApplicationSetting(Constants.SMTPPassword)?.SettingValue);

                    if ((!smtpPortFound || !smtpServerFound || !smtpLoginFound || !smtpPasswordFound) && model.EmailCodeLogin)
                    {
                        HttpContext.Response.StatusCode = 500;
                        return Json(new { success = false, error = _localizer["LoginByAuthorizationCodeErrorSMTP"]?.ToString() });
                    }
                }

                AddOrUpdateSetting(Constants.UserAccountsLogin, model.UserAccountsLogin.ToString());
                AddOrUpdateSetting(Constants.LoginByAuthorizationCode, model.LoginByAuthorizationCode.ToString());
                AddOrUpdateSetting(Constants.SocailLogin, model.SocailLogin.ToString());
                AddOrUpdateSetting(Constants.ActiveDirectoryLogin, model.ActiveDirectoryLogin.ToString());
                AddOrUpdateSetting(Constants.SocailLoginOAuth, model.SocailLoginOAuth.ToString());
                AddOrUpdateSetting(Constants.EmailCodeLogin, model.EmailCodeLogin.ToString());

                // All six flags commit in this one save.
                await _context.SaveChangesAsync();
            }
            catch (Exception e)
            {
                // Unexpected exceptions are logged and answered with the same empty result as a
                // successful save.
                Serilog.Log.Error(e, e.Message);
            }

            return new EmptyResult();
        }

        // 2-Factor Authentications

        [HttpPost("/api/appsettings/savestwofactorauthenticationtypes")]
        public async Task<IActionResult> SaveTwoFactorAuthenticationTypes(TwoFactorAuthenticationTypesViewModel model)
        {
            // Follows the same pattern as the login-type save. The order is license entries first,
            // then callback credentials, then SMS credentials, then SMTP settings for e-mail
            // codes. The first failing check answers 500 with JSON. A credential check applies
            // only when its option is requested, so a missing SMS password is accepted while SMS
            // codes stay off.
            try
            {
                var licenseInfo = _licenseValidator.GetAuthorizationTypes().ToHashSet();
                if (model.CallbackTwoFactorAuthentication && !licenseInfo.Contains(AuthorizationTypes.Callback))
                {
                    HttpContext.Response.StatusCode = 500;
                    return Json(new { success = false, error = _localizer["CallbackTwoFactorAuthenticationErrorLibMissing"]?.ToString() });
                }
                if (model.SMSCodeTwoFactorAuthentication && !licenseInfo.Contains(AuthorizationTypes.SMS))
                {
                    HttpContext.Response.StatusCode = 500;
                    return Json(new { success = false, error = _localizer["SMSCodeTwoFactorAuthenticationErrorLibMissing"]?.ToString() });
                }
                if (model.EmailCodeTwoFactorAuthentication && !licenseInfo.Contains(AuthorizationTypes.Email))
                {
                    HttpContext.Response.StatusCode = 500;
                    return Json(new { success = false, error = _localizer["EmailCodeTwoFactorAuthenticationErrorLibMissing"]?.ToString() });
                }

                { 
                    var callbackSerialNumberExist = !string.IsNullOrEmpty(_appSettingsService.TryGetApplicationSetting(Constants.CallbackSerialNumber)?.SettingValue);
                    var callbackPasswordExist = !string.IsNullOrEmpty(_appSettingsService.TryGetApplicationSetting(Constants.CallbackPassword)?.SettingValue);
                    var smscLoginExist = !string.IsNullOrEmpty(_appSettingsService.TryGetApplicationSetting(Constants.SMSCLogin)?.SettingValue);
                    var smscPasswordExist = !string.IsNullOrEmpty(_appSettingsService.TryGetApplicationSetting(Constants.SMSCPassword)?.SettingValue);

                    // Callback needs both a serial number and a password. A serial number with an
                    // empty password blocks enabling callback, but it does not block the other
                    // options.
                    if (!callbackSerialNumberExist || !callbackPasswordExist)
                    {
                        if (model.CallbackTwoFactorAuthentication)
                        {
                            HttpContext.Response.StatusCode = 500;
                            return Json(new { success = false, error = _localizer["CallbackTwoFactorAuthenticationErrorCallback"]?.ToString() });
                        }
                    }

                    if (!smscLoginExist || !smscPasswordExist)
                    {
                        if (model.SMSCodeTwoFactorAuthentication)
                        {
                            HttpContext.Response.StatusCode = 500;
                            return Json(new { success = false, error = _localizer["SMSCodeTwoFactorAuthenticationErrorSMS"]?.ToString() });
                        }
                    }
                }

                {
                    var smtpPortFound = !string.IsNullOrEmpty(_appSettingsService.TryGetApplicationSetting(Constants.SMTPPort)?.SettingValue);
                    var smtpServerFound = !string.IsNullOrEmpty(_appSettingsService.TryGetApplicationSetting(Constants.SMTPServer)?.SettingValue);
                    var smtpLoginFound = !string.IsNullOrEmpty(_appSettingsService.TryGetApplicationSetting(Constants.SMTPLogin)?.SettingValue);
                    var smtpPasswordFound = !string.IsNullOrEmpty(_appSettingsService.TryGetApplicationSetting(Constants.SMTPPassword)?.SettingValue);

                    if ((!smtpPortFound || !smtpServerFound || !smtpLoginFound || !smtpPasswordFound) && model.EmailCodeTwoFactorAuthentication)
                    {
                        HttpContext.Response.StatusCode = 500;
                        return Json(new { success = false, error = _localizer["EmailCodeTwoFactorAuthenticationErrorSMTP"]?.ToString() });
                    }
                }

                // When all three options are off, every user's two-factor flag is cleared before
                // the new flags are staged. No account is then left with two-factor on while every
                // delivery option is off.
                if (!model.SMSCodeTwoFactorAuthentication && !model.EmailCodeTwoFactorAuthentication && !model.CallbackTwoFactorAuthentication)
                {
                    await Disable2FAForEveryone();
                }

                // Staged after Disable2FAForEveryone, so its own SaveChangesAsync does not include
                // them. They commit in the save below.
                AddOrUpdateSetting(Constants.CallbackTwoFactorAuthentication, model.CallbackTwoFactorAuthentication.ToString());
                AddOrUpdateSetting(Constants.SMSCodeTwoFactorAuthentication, model.SMSCodeTwoFactorAuthentication.ToString());
                AddOrUpdateSetting(Constants.EmailCodeTwoFactorAuthentication, model.EmailCodeTwoFactorAuthentication.ToString());

                await _context.SaveChangesAsync();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
            }

            return new EmptyResult();
        }

        [HttpPost("/api/appsettings/SaveAuthorizationPanelSettings")]
        public IActionResult SaveAuthorizationPanelSettings(LoginPanelViewModel model)
        {
            // There is no local try/catch here, so an exception reaches the class-level filters
            // instead of being logged and swallowed. A null redirect URL is stored as null.
            AddOrUpdateSetting(Constants.ShowLoginButton, model.ShowLoginButton.ToString());
            AddOrUpdateSetting(Constants.ShowRegistrationButton, model.ShowRegistrationButton.ToString());
            AddOrUpdateSetting(Constants.ShowMySpaceButton, model.ShowMySpaceButton.ToString());
            AddOrUpdateSetting(Constants.RegistrationRedirectUrl, model.RegistrationRedirectUrl?.ToString());
            AddOrUpdateSetting(Constants.LoginRedirectUrl, model.LoginRedirectUrl?.ToString());

            _context.SaveChanges();

            return new EmptyResult();
        }

        [HttpPost("/api/appsettings/saveregisterpagesettings")]
        public IActionResult SaveRegisterPageSettings(RegisterPageSettingsViewModel model)
        {
            try
            {
                // Writes every field of the registration page form in one batch. Require flags are
                // stored in their ToString form. Pattern, helper and error texts keep null as
                // null. The custom HTML comes last, and everything commits in the single
                // SaveChanges at the end.
                AddOrUpdateSetting(Constants.UseCustomRegistrationForm, model.UseCustomRegistrationForm.ToString());

                AddOrUpdateSetting(Constants.PatternDisplayName, model.PatternDisplayName?.ToString());
                AddOrUpdateSetting(Constants.PatternFirstName, model.PatternFirstName?.ToString());
                AddOrUpdateSetting(Constants.PatternLastName, model.PatternLastName?.ToString());
                AddOrUpdateSetting(Constants.PatternSecondName, model.PatternSecondName?.ToString());
                AddOrUpdateSetting(Constants.PatternSerialNumber, model.PatternSerialNumber?.ToString());

                AddOrUpdateSetting(Constants.RequireBirthDate, model.RequireBirthDate.ToString());
                AddOrUpdateSetting(Constants.RequireDisplayName, model.RequireDisplayName.ToString());
                AddOrUpdateSetting(Constants.RequireFirstName, model.RequireFirstName.ToString());
                AddOrUpdateSetting(Constants.RequireLastName, model.RequireLastName.ToString());
                AddOrUpdateSetting(Constants.RequireSecondName, model.RequireSecondName.ToString());
                AddOrUpdateSetting(Constants.RequireSerialNumber, model.RequireSerialNumber.ToString());
                AddOrUpdateSetting(Constants.RequireSex, model.RequireSex.ToString());
                AddOrUpdateSetting(Constants.RequireCountry, model.RequireCountry.ToString());
                AddOrUpdateSetting(Constants.RequirePersonalDataProcessingConfirm, model.RequirePersonalDataProcessingConfirm.ToString());

                AddOrUpdateSetting(Constants.RequireRegion, model.RequireRegion.ToString());
                AddOrUpdateSetting(Constants.RequireBiography, model.RequireBiography.ToString());
                AddOrUpdateSetting(Constants.RequireLocality, model.RequireLocality.ToString());
                AddOrUpdateSetting(Constants.RequireStreet, model.RequireStreet.ToString());
                AddOrUpdateSetting(Constants.RequireHouse, model.RequireHouse.ToString());
                AddOrUpdateSetting(Constants.RequireHousing, model.RequireHousing.ToString());
                AddOrUpdateSetting(Constants.RequireFlat, model.RequireFlat.ToString());
                AddOrUpdateSetting(Constants.RequirePlace_of_work, model.RequirePlace_of_work.ToString());
                AddOrUpdateSetting(Constants.RequirePosition, model.RequirePosition.ToString());
                AddOrUpdateSetting(Constants.RequireWebsite, model.RequireWebsite.ToString());
                AddOrUpdateSetting(Constants.RequireTwitter, model.RequireTwitter.ToString());
                AddOrUpdateSetting(Constants.RequireSkype, model.RequireSkype.ToString());
                AddOrUpdateSetting(Constants.RequireLinkedin, model.RequireLinkedin.ToString());
                AddOrUpdateSetting(Constants.RequireFacebook, model.RequireFacebook.ToString());
                AddOrUpdateSetting(Constants.RequirePhoneNumber, model.RequirePhoneNumber.ToString());
                AddOrUpdateSetting(Constants.RequireSMSCodePhoneConfirmation, model.RequireSMSCodePhoneConfirmation.ToString());
                AddOrUpdateSetting(Constants.RequireCallbackPhoneConfirmation, model.RequireCallbackPhoneConfirmation.ToString());

                AddOrUpdateSetting(Constants.RequireVk, model.RequireVk.ToString());







                AddOrUpdateSetting(Constants.HelperSex, model.HelperSex?.ToString());
                AddOrUpdateSetting(Constants.HelperCountry, model.HelperCountry?.ToString());
                AddOrUpdateSetting(Constants.HelperSerialNumber, model.HelperSerialNumber?.ToString());
                AddOrUpdateSetting(Constants.HelperSecondName, model.HelperSecondName?.ToString());
                AddOrUpdateSetting(Constants.HelperLastName, model.HelperLastName?.ToString());
                AddOrUpdateSetting(Constants.HelperFirstName, model.HelperFirstName?.ToString());
                AddOrUpdateSetting(Constants.HelperDisplayName, model.HelperDisplayName?.ToString());
                AddOrUpdateSetting(Constants.HelperBirthDate, model.HelperBirthDate?.ToString());

                AddOrUpdateSetting(Constants.HelperRegion, model.HelperRegion?.ToString());
                AddOrUpdateSetting(Constants.HelperBiography, model.HelperBiography?.ToString());
                AddOrUpdateSetting(Constants.HelperLocality, model.HelperLocality?.ToString());
                AddOrUpdateSetting(Constants.HelperStreet, model.HelperStreet?.ToString());
                AddOrUpdateSetting(Constants.HelperHouse, model.HelperHouse?.ToString());
                AddOrUpdateSetting(Constants.HelperHousing, model.HelperHousing?.ToString());
                AddOrUpdateSetting(Constants.HelperFlat, model.HelperFlat?.ToString());
                AddOrUpdateSetting(Constants.HelperPlace_of_work, model.HelperPlace_of_work?.ToString());
                AddOrUpdateSetting(Constants.HelperPosition, model.HelperPosition?.ToString());
                AddOrUpdateSetting(Constants.HelperWebsite, model.HelperWebsite?.ToString());
                AddOrUpdateSetting(Constants.HelperVk, model.HelperVk?.ToString());
                AddOrUpdateSetting(Constants.HelperTwitter, model.HelperTwitter?.ToString());
                AddOrUpdateSetting(Constants.HelperSkype, model.HelperSkype?.ToString());
                AddOrUpdateSetting(Constants.HelperLinkedin, model.HelperLinkedin?.ToString());
                AddOrUpdateSetting(Constants.HelperFacebook, model.HelperFacebook?.ToString());
                AddOrUpdateSetting(Constants.HelperPhoneNumber, model.HelperPhoneNumber?.ToString());



                AddOrUpdateSetting(Constants.ErrorMessageSex, model.ErrorMessageSex?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageCountry, model.ErrorMessageCountry?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageSerialNumber, model.ErrorMessageSerialNumber?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageSecondName, model.ErrorMessageSecondName?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageLastName, model.ErrorMessageLastName?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageFirstName, model.ErrorMessageFirstName?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageDisplayName, model.ErrorMessageDisplayName?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageBirthDate, model.ErrorMessageBirthDate?.ToString());

                AddOrUpdateSetting(Constants.ErrorMessageRegion, model.ErrorMessageRegion?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageBiography, model.ErrorMessageBiography?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageLocality, model.ErrorMessageLocality?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageStreet, model.ErrorMessageStreet?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageHouse, model.ErrorMessageHouse?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageHousing, model.ErrorMessageHousing?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageFlat, model.ErrorMessageFlat?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessagePlace_of_work, model.ErrorMessagePlace_of_work?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessagePosition, model.ErrorMessagePosition?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageWebsite, model.ErrorMessageWebsite?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageVk, model.ErrorMessageVk?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageTwitter, model.ErrorMessageTwitter?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageSkype, model.ErrorMessageSkype?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageLinkedin, model.ErrorMessageLinkedin?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessageFacebook, model.ErrorMessageFacebook?.ToString());
                AddOrUpdateSetting(Constants.ErrorMessagePhoneNumber, model.ErrorMessagePhoneNumber?.ToString());
                AddOrUpdateSetting(Constants.TextPersonalDataProcessingConfirm, model.TextPersonalDataProcessingConfirm?.ToString());

                // Stored as raw text; no HTML processing happens here.
                AddOrUpdateSetting(Constants.RegisterCustomHtml, model.RegisterCustomHtml?.ToString());

                // One commit for all the rows staged above. If it fails, none of them are saved
                // and the error is only logged.
                _context.SaveChanges();


            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
            }
            return new EmptyResult();
        }

        [HttpPost("/api/appsettings/saveloginbyauthorizationcodesettings")]
        public IActionResult SaveLoginByAuthorizationCodeSettings(int minutes)
        {
            try
            {
                // minutes is bound from the request, and a missing or non-numeric value binds as
                // 0, which is stored as "0". Success redirects to the Authorization action;
                // failure renders the Authorization view directly.
                AddOrUpdateSetting(Constants.TimeLiveAuthCode, minutes.ToString());
                _context.SaveChanges();
                return RedirectToAction("Authorization");
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return View("Authorization");
            }
        }

        [HttpPost("/api/appsettings/activedirectorysettings")]
        public IActionResult SaveActiveDirectorySettings(string adDomain, string adUsername, string adUserPass)
        {
            try
            {
                // Stores the domain, the account name and its password as given. TestADSettings
                // can check the same three values before they are saved.
                AddOrUpdateSetting(Constants.ADDomain, adDomain);
                AddOrUpdateSetting(Constants.ADUsername, adUsername);
                AddOrUpdateSetting(Constants.ADUserPass, adUserPass);
                _context.SaveChanges();

            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }

        [HttpPost("/api/appsettings/seosettings")]
        public IActionResult SaveSeoSettings(string titlename, string description, string keywords, string SeoCode)
        {
            try
            {
                AddOrUpdateSetting(Constants.SeoTitle, titlename);
                // Removing each key right after AddOrUpdateSetting cached the new value means
                // these four names are absent from the memory cache when the action ends.
                _cache.Remove(Constants.SeoTitle);
                AddOrUpdateSetting(Constants.SeoDesc, description);
                _cache.Remove(Constants.SeoDesc);
                AddOrUpdateSetting(Constants.SeoKeyWord, keywords);
                _cache.Remove(Constants.SeoKeyWord);
                AddOrUpdateSetting(Constants.SeoCode, SeoCode);
                _cache.Remove(Constants.SeoCode);
                _context.SaveChanges();

            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }

        [HttpPost("/api/ApplicationSettings/UploadLogo")]
        public async Task<IActionResult> UploadLogo(IFormFile logo)
        {
            // Replaces the site logo under files/logo and records its name in the LogoFile
            // setting. The stored value is LogoFileName plus the upload's extension.
            string fullPath = Path.Combine(_env.WebRootPath, "files", "logo");
            // Creates the folder if needed before GetFiles, which throws
            // DirectoryNotFoundException for a missing directory.
            SaveFileHelper.TryCreateDirectory(fullPath);

            if (logo != null)
            {
                try
                {
                    // The match is a substring test on the full path: any file whose path contains
                    // the LogoFile constant counts as the existing logo.
                    string logoFile = (System.IO.Directory.GetFiles(fullPath)).ToList().FirstOrDefault(x => x.Contains(Constants.LogoFile));

                    if(logoFile != null)
                    {
                        // Deletes the fixed LogoFileName path in the folder, not the matched path.
                        // File.Delete does nothing when that file is absent.
                        System.IO.File.Delete(Path.Combine(fullPath, Constants.LogoFileName));
                    }

                    string fileName = logo.FileName;
                    // The extension keeps its dot and starts at the last dot, so photo.final.SVG
                    // gives .SVG. A name with no dot makes Substring throw, and the catch below
                    // logs it.
                    string ext = fileName.Substring(fileName.LastIndexOf('.'));
                    string newFileName = Constants.LogoFile + ext;

                    // The file is written only when its extension equals SVGExtension, compared
                    // case-sensitively. Other extensions skip the write but still reach the
                    // setting update below.
                    if (ext == Constants.SVGExtension)
                    {
                        await SaveFileHelper.SaveAsAsync(logo, Path.Combine(fullPath, newFileName), _env.WebRootPath);
                    }                    

                    // Updated directly instead of through AddOrUpdateSetting, so the modifier id
                    // and date are not set on this row.
                    ApplicationSetting projectLogo = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == Constants.LogoFile);

                    if (projectLogo == null)
                    {
                        projectLogo = new ApplicationSetting() { SettingName = Constants.LogoFile, SettingValue = "" };
                        projectLogo.SettingValue = Constants.LogoFileName + ext;
				        _context.ApplicationSettings.Add(projectLogo);
                    }
                    else
                    {
                        projectLogo.SettingValue = Constants.LogoFileName + ext;
				        _context.ApplicationSettings.Update(projectLogo);
                    }

                    _context.SaveChanges();

                    string key = Constants.LogoFile;
                    string data;
                    // TryGetValue with a string type succeeds only when a string is cached, and
                    // Set overwrites any entry anyway. Afterwards the key holds the boolean true
                    // rather than a string.
                    if (_cache.TryGetValue(key, out data))
                    {
                        _cache.Remove(key);
                    }
                    _cache.Set(key, true);
                }
                catch (Exception e)
                {
                    Serilog.Log.Error(e, e.Message);
                }
            }
            return new EmptyResult();
        }


        [HttpPost("/api/ApplicationSettings/UploadAdminLogo")]
        public async Task<IActionResult> UploadAdminLogo(IFormFile logo)
        {
            // Same flow as UploadLogo, for files/admin. The difference is that the matched
            // existing file itself is deleted, and only when a FileValidator built from that path
            // and the web root reports IsBasePathRoot. The stored value is AdminLogo plus the
            // extension.
            string fullPath = Path.Combine(_env.WebRootPath, "files", "admin");
            SaveFileHelper.TryCreateDirectory(fullPath);

            if (logo != null)
            {
                try
                {
                    string loginLogoFile = (System.IO.Directory.GetFiles(fullPath)).ToList().FirstOrDefault(x => x.Contains(Constants.AdminLogo));

                    if (loginLogoFile != null)
                    {
                        FileValidator fileValidator = new FileValidator(loginLogoFile, _env.WebRootPath);

                        if (fileValidator.IsBasePathRoot())
                        {
                            System.IO.File.Delete(loginLogoFile);
                        }
                    }
                    
                    string fileName = logo.FileName;
                    string ext = fileName.Substring(fileName.LastIndexOf('.'));
                    string newFileName = Constants.AdminLogo + ext;

                    if (ext == Constants.SVGExtension)
                    {
                        await SaveFileHelper.SaveAsAsync(logo, Path.Combine(fullPath, newFileName), _env.WebRootPath);
                    }

                    ApplicationSetting loginLogoConfig = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == Constants.AdminLogo);

                    if (loginLogoConfig == null)
                    {
                        loginLogoConfig = new ApplicationSetting() { SettingName = Constants.AdminLogo, SettingValue = "" };
                        loginLogoConfig.SettingValue = Constants.AdminLogo + ext;
                        _context.ApplicationSettings.Add(loginLogoConfig);
                    }
                    else
                    {
                        loginLogoConfig.SettingValue = Constants.AdminLogo + ext;
                        _context.ApplicationSettings.Update(loginLogoConfig);
                    }

                    _context.SaveChanges();

                    string key = Constants.AdminLogo;
                    string data;
                    if (_cache.TryGetValue(key, out data))
                    {
                        _cache.Remove(key);
                    }
                    _cache.Set(key, true);
                }
                catch (Exception e)
                {
                    Serilog.Log.Error(e, e.Message);
                }
            }
            return new EmptyResult();
        }


        [HttpPost]
        public IActionResult DeleteLogo(string type)
        {
            // type selects one of three setting names, and the dictionary maps each name to
            // itself. Any other value throws KeyNotFoundException, which is logged, and nothing
            // changes. The file search always uses files/logo, whatever the type.
            Dictionary<string, string> settings = new Dictionary<string, string>() { [Constants.LogoFile] = Constants.LogoFile, [Constants.IconFile] = Constants.IconFile, [Constants.AdminLogo] = Constants.AdminLogo };

            try
            {
                string fullPath = Path.Combine(_env.WebRootPath, "files", "logo");

                List<string> files = System.IO.Directory.GetFiles(fullPath).ToList();
                string logoFile = files.FirstOrDefault(x => x.Contains(settings[type]));


                if (logoFile != null)
                {
                    FileValidator fileValidator = new FileValidator(fullPath, _env.WebRootPath);

                    if (fileValidator.IsBasePathRoot())
                    {
                        System.IO.File.Delete(logoFile);
                    }
                }


                // The row is looked up by the raw type string and kept with an empty value rather
                // than removed. With no matching row, only the file deletion happens.
                ApplicationSetting configLogo = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == type);
                if (configLogo != null)
                {
                    configLogo.SettingValue = "";
                    _context.ApplicationSettings.Update(configLogo);
                    _context.SaveChanges();
                }

            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
            }
            
            return new EmptyResult();
        }

        [HttpPost("/api/ApplicationSettings/SaveCustomHtml")]
        public IActionResult SaveCustomHtml(string customhtml)
        {
            try
            {
                // Null or empty input is stored as an empty string; any other text is stored
                // unchanged under CustomHtmlTicket. Both branches insert the row when it is
                // missing and update it otherwise. They do this without AddOrUpdateSetting, so the
                // cache and modifier fields are not touched.
                if (string.IsNullOrEmpty(customhtml))
                {
                    if (!_context.ApplicationSettings.Any(x => x.SettingName == Constants.CustomHtmlTicket))
                    {
                        ApplicationSetting configCustomHTML = new ApplicationSetting() { SettingName = Constants.CustomHtmlTicket, SettingValue = "" };
                        _context.ApplicationSettings.Add(configCustomHTML);
                    }
                    else
                    {
                        ApplicationSetting configCustomHTML = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == Constants.CustomHtmlTicket);
                        configCustomHTML.SettingName = Constants.CustomHtmlTicket;
                        configCustomHTML.SettingValue = "";
                        _context.ApplicationSettings.Update(configCustomHTML);
                    }

                }
                else
                {
                    if (!_context.ApplicationSettings.Any(x => x.SettingName == Constants.CustomHtmlTicket))
                    {
                        ApplicationSetting configCustomHTML = new ApplicationSetting() { SettingName = Constants.CustomHtmlTicket, SettingValue = customhtml };
                        _context.ApplicationSettings.Add(configCustomHTML);
                    }
                    else
                    {
                        ApplicationSetting configCustomHTML = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == Constants.CustomHtmlTicket);
                        configCustomHTML.SettingName = Constants.CustomHtmlTicket;
                        configCustomHTML.SettingValue = customhtml;
                        _context.ApplicationSettings.Update(configCustomHTML);
                    }
                }

                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
            }


            return new EmptyResult();
        }

        [HttpPost("/api/ApplicationSettings/UploadIcon")]
        public async Task<IActionResult> UploadIcon(IFormFile icon)
        {
            // Replaces the site icon under files/icon. The file is written as IconFileName plus
            // the extension only when the extension equals ICOExtension. The setting always stores
            // IconFile plus the extension.
            string fullPath = Path.Combine(_env.WebRootPath, "files", "icon");
            SaveFileHelper.TryCreateDirectory(fullPath);

            if (icon != null)
            {
                try
                {
                    string iconFile = (System.IO.Directory.GetFiles(fullPath)).ToList().FirstOrDefault(x => x.Contains(Constants.IconFile));

                    if(iconFile != null)
                    {
                        // GetFiles returns full paths, and Path.Combine returns its second
                        // argument unchanged when that argument is rooted. This therefore deletes
                        // exactly the matched file.
                        System.IO.File.Delete(Path.Combine(fullPath, iconFile));
                    }

                    string fileName = icon.FileName;
                    string ext = fileName.Substring(fileName.LastIndexOf('.'));
                    string newFileName = Constants.IconFileName + ext;

                    if (ext == Constants.ICOExtension)
                    {
                        await SaveFileHelper.SaveAsAsync(icon, Path.Combine(fullPath, newFileName), _env.WebRootPath);
                    }                        

                    if (!_context.ApplicationSettings.Any(x => x.SettingName == Constants.IconFile))
                    {
                        ApplicationSetting iconConfig = new ApplicationSetting() { SettingName = Constants.IconFile, SettingValue = "" };
                        iconConfig.SettingValue = Constants.IconFile + ext;
                        _context.ApplicationSettings.Add(iconConfig);
                    }
                    else
                    {
                        ApplicationSetting iconConfig = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == Constants.IconFile);
                        iconConfig.SettingValue = Constants.IconFile + ext;
                        _context.ApplicationSettings.Update(iconConfig);
                    }

                    _context.SaveChanges();

                    string key = Constants.IconFile;
                    string data;
                    if (_cache.TryGetValue(key, out data))
                    {
                        _cache.Remove(key);
                    }
                    _cache.Set(key, true);
                }
                catch (Exception e)
                {
                    Serilog.Log.Error(e, e.Message);
                    
                }
            }

            return new EmptyResult();
        }

        [HttpPost]
        public async Task<IActionResult> TestADSettings(string adDomain, string adUsername, string adUserPass)
        {
            string username = adDomain;
            string ldapUser = adUsername;
            string ldapPass = adUserPass;
            string UserDn = ldapUser + "@" + username;

            using (var conn = new LdapConnection { SecureSocketLayer = false })
            {
                try
                {
                    
                    conn.Connect(username, 389);
                    conn.Bind(UserDn, ldapPass);

                    // Read before Disconnect so the answer reflects the bind, not the closed
                    // connection. A completed bind answers 200 and an unbound connection answers
                    // 400.
                    var isBound = conn.Bound;
                    
                    conn.Disconnect();

                    if (isBound)
                    {
                        return Ok();
                    }
                    else
                    {
                        return BadRequest();
                    }               

                }
                catch(LdapException ex)
                {
                    // Only LdapException is handled here, and it answers 500. Other exceptions
                    // leave the action uncaught.
                    Serilog.Log.Error(ex, ex.Message);

                    return StatusCode(500);
                }                   
            }
        }

        /// <summary>
        /// Needs a Culture row to exist. With none, FirstOrDefault returns null and reading
        /// SettingValue throws NullReferenceException.
        /// </summary>
        public string GetCulture()
        {
            return _context.ApplicationSettings.Where(x => x.SettingName == Constants.Culture).FirstOrDefault().SettingValue;
        }
        [HttpPost("/api/appsettings/savesmtp")]
        public async Task<IActionResult> SaveSMTP(string SMTPServer, string SMTPLogin, string SMTPPassword, bool SMTPSsl, string SMTPPort)
        {            
            try
            {              
                // SSL is stored as 1 or 0 and the port as raw, unparsed text. These four values
                // are the ones the login and two-factor saves look for before enabling e-mail
                // codes.
                if(SMTPSsl == false)
                {
                    AddOrUpdateSetting(Constants.SMTPSSL, "0");
                }
                else
                {
                    AddOrUpdateSetting(Constants.SMTPSSL, "1");
                }

                AddOrUpdateSetting(Constants.SMTPPort, SMTPPort);
                AddOrUpdateSetting(Constants.SMTPServer, SMTPServer);
                AddOrUpdateSetting(Constants.SMTPLogin, SMTPLogin);
                AddOrUpdateSetting(Constants.SMTPPassword, SMTPPassword);             

                await _context.SaveChangesAsync();

            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                // Unlike most saves here, a failure answers 500 with a fixed error text instead of
                // an empty result.
                return StatusCode(500, "Ошибка отправки");
            }

            return new EmptyResult();
        }
        [HttpPost("/api/appsettings/saveymetrics")]
        public IActionResult SaveYMetrics(bool useYMetrics, string counterSettings)
        {
            try
            {
                // The flag is stored as True or False. Ok or 500 tells the caller whether the save
                // succeeded.
                AddOrUpdateSetting(Constants.UseYMetrics, useYMetrics.ToString());
                AddOrUpdateSetting(Constants.CounterSettings, counterSettings);

                _context.SaveChanges();
                return Ok();
            }
            catch(Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return StatusCode(500);
            }
        }

        [HttpPost("/api/appsettings/savesDisqus")]
        public IActionResult SaveDisqus(string DisqusUserName)
        {
            try
            {
                AddOrUpdateSetting(Constants.DisqusUserName, DisqusUserName);
                _context.SaveChanges();

            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }


        [HttpPost("/api/appsettings/savesDaData")]
        public IActionResult SaveDaData(string daDataSecretKey, string daDataApiKey)
        {
            try
            {
                // Both keys are stored as given text.
                AddOrUpdateSetting(Constants.DaDataSecretKey, daDataSecretKey);
                AddOrUpdateSetting(Constants.DaDataApiKey, daDataApiKey);
                _context.SaveChanges();

            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }

        [HttpPost("/api/appsettings/savesmsc")]
        public async Task<IActionResult> SaveSMSC(string SMSCLogin, string SMSCPassword, string SMSCSenderId, string SMSCSecret, string SMSCHost)
        {            
            try
            {
                // Every user's two-factor flag is cleared on each save of the SMS gateway
                // credentials, even when the values are unchanged. That step commits on its own,
                // so it stays in effect if the later save fails. Any failure answers 500 with a
                // fixed text.
                await Disable2FAForEveryone();

                AddOrUpdateSetting(Constants.SMSCLogin, SMSCLogin);
                AddOrUpdateSetting(Constants.SMSCPassword, SMSCPassword); 
                AddOrUpdateSetting(Constants.SMSCSenderId, SMSCSenderId);
                AddOrUpdateSetting(Constants.SMSCSecret, SMSCSecret);
                AddOrUpdateSetting(Constants.SMSCHost, SMSCHost);

                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return StatusCode(500, "Ошибка отправки");
            }

            return new EmptyResult();
        }

        private async Task Disable2FAForEveryone()
        {            
            // Looks up the signed-in admin first, then turns two-factor off for every user through
            // UserManager. UserManager stores each change and refreshes that user's security
            // stamp.
            var admin = await _userManager.GetUserAsync(HttpContext.User);

            foreach (var u in _userManager.Users)
            {
                await _userManager.SetTwoFactorEnabledAsync(u, false);
            }

            // Signing the admin in again issues a cookie carrying the admin's new security stamp,
            // so stamp validation does not reject the current session. The save after it commits
            // whatever this controller's own context has staged so far.
            await _signInManager.SignInAsync(admin, false);
            await _context.SaveChangesAsync();
        }

        [HttpPost("/api/appsettings/getbalance")]
        public async Task<string> GetBalance()
        {
            try {
                // Asks the SMS gateway client for the account balance as a string. Its three known
                // failure values map to localized messages with status 500 and are logged at
                // information level. Any other value is the balance and is returned with 200.
                var apiResult = (await new SMSCSender(_context).GetBalance());
                if (apiResult.Equals(CFGURATION.UNDEFINED))
                {
                    Response.StatusCode = 500;
                    string status = (string)_localizer["SMSCSender.ErrorUndefined"];
                    Serilog.Log.Information(status);
                    return status;
                }
                
                else if (apiResult.Equals(CFGURATION.SERVICE_NOT_AVAILABLE))
                {
                    Response.StatusCode = 500;
                    string status = (string)_localizer["SMSCSender.ErrorServiceUnavailable"];
                    Serilog.Log.Information(status);
                    return status;
                }
                else if (apiResult.Equals(CFGURATION.INVALID_LOGIN_OR_PASSWORD))
                {
                    Response.StatusCode = 500;
                    string status = (string)_localizer["SMSCSender.ErrorInvalidLoginPassword"];
                    Serilog.Log.Information(status);
                    return status;
                }
                else
                {
                    Response.StatusCode = 200;
                    return apiResult;
                }

            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                // An exception returns its message as the body, without changing the status code.
                return ex.Message;
            }
        }


        [HttpPost("/api/appsettings/testsmtp")]
        public async Task<IActionResult> TestSMTP(string SMTPServer, string SMTPLogin, string SMTPPassword, bool SMTPSsl, int SMTPPort, [FromServices] UserManager<ApplicationUser> userManager)
        {
            try {
                // Builds the sender from the posted, unsaved values and mails a test message to
                // the signed-in admin's own address.
                IEmailSender emailSender = new MailKitMessageSender(SMTPServer, SMTPLogin, SMTPPassword, SMTPSsl, SMTPPort);
                try
                {
                    var currentUser = await _userManager.GetUserAsync(Response.HttpContext.User);
                    await emailSender.SendEmailAsync(currentUser.Email, (string)_localizer["Testing"], (string)_localizer["Testing2"], "QuestionnaireStudioPro");
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex, ex.Message);
                    // A send failure is logged and leaves status 500 on an otherwise empty
                    // response. A failure while building the sender is logged in the outer catch
                    // and answered with an empty 200.
                    Response.StatusCode = 500;
                }
                emailSender = null;
            }
            catch(Exception ex)
            {
                Serilog.Log.Error(ex, ex.Message);
                return new EmptyResult();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Stages one setting on this controller's context and writes the cache, but never saves.
        /// Each caller must run SaveChanges afterwards, and all rows staged in that request commit
        /// together.
        /// </summary>
        private void AddOrUpdateSetting(string name, string value)
        {
            // Queries the database rather than the context's pending additions. A name added
            // earlier in the same unsaved batch is therefore not found and would be added a second
            // time.
            var setting = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == name);
            // GetUserId reads the current user's id claim. A missing or non-Guid id makes
            // Guid.Parse throw before anything is staged, so every caller needs a signed-in user
            // whose id is a Guid.
            Guid userId = Guid.Parse(_userManager.GetUserId(User));
            
            if (setting == null)
            {
                setting = new ApplicationSetting()
                {
                    SettingName = name,
                    SettingValue = value,
                    LastModifiedByUserId = userId,
                    LastModifiedDate = DateTime.Now
                };

                _context.Add(setting);

                // New rows leave the cache 15 minutes after being set. The update branch below
                // sets no expiry, so updated values stay cached until removed or evicted.
                MemoryCacheEntryOptions cacheOptionsAbsolute = new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(15));
                _cache.Set(setting.SettingName, setting.SettingValue, cacheOptionsAbsolute);
            }
            else
            {
                setting.SettingValue = value;
                setting.LastModifiedByUserId = userId;
                setting.LastModifiedDate = DateTime.Now;

                _context.ApplicationSettings.Update(setting);
                _cache.Remove(setting.SettingName);
                _cache.Set(setting.SettingName, setting.SettingValue);
            }
        }

        [HttpGet("/admin/AuthorizationSettings")]
        public IActionResult AuthorizationSettings()
        {
            try
            {
                // Prepares the authorization page in three layers: the service's own settings
                // first, then every stored row copied into ViewData by name, then the license's
                // authorization type names.
                _appSettingsService.SetApplicationSettings(this);

                var serviceId = _appSettingsService.TryGetApplicationSetting(Constants.FacebookId)?.SettingValue;
                var twitterId = _appSettingsService.TryGetApplicationSetting(Constants.TwitterId)?.SettingValue;
                var googleId = _appSettingsService.TryGetApplicationSetting(Constants.GoogleId)?.SettingValue;
                var microsoftId = _appSettingsService.TryGetApplicationSetting(Constants.MicrosoftId)?.SettingValue;
                // GeneralSetting is true only when all four listed provider ids are non-empty.
                // Three set and one empty gives false.
                ViewData["GeneralSetting"] = !string.IsNullOrEmpty(serviceId) && !string.IsNullOrEmpty(twitterId) && !string.IsNullOrEmpty(googleId) && !string.IsNullOrEmpty(microsoftId);

                List<ApplicationSetting> appSettings = _context.ApplicationSettings.ToList();
                foreach (ApplicationSetting item in appSettings)
                {
                    ViewData[item.SettingName] = item.SettingValue;
                }
                SetViewDataAuthorizationTypes();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
            }

            return View();
        }

        [HttpPost("/admin/SaveFacebookLoginSettings")]
        public IActionResult SaveFacebookLoginSettings(bool status, string id, string secret)
        {
            try
            {
                // Each external provider save below has the same shape. The enable flag is stored
                // as True or False, the client id and secret as given, then one SaveChanges, and
                // an empty result is returned either way.
                AddOrUpdateSetting(Constants.FacebookEnable, status.ToString());
                AddOrUpdateSetting(Constants.FacebookId, id);
                AddOrUpdateSetting(Constants.FacebookSecret, secret);
                _context.SaveChanges();

            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SaveGoogleLoginSettings")]
        public IActionResult SaveGoogleLoginSettings(bool status, string id, string secret)
        {
            try
            {
                AddOrUpdateSetting(Constants.GoogleEnable, status.ToString());
                AddOrUpdateSetting(Constants.GoogleId, id);
                AddOrUpdateSetting(Constants.GoogleSecret, secret);
                _context.SaveChanges();


            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }

        [HttpPost("/admin/SaveMicrosoftLoginSettings")]
        public IActionResult SaveMicrosoftLoginSettings(bool status, string id, string secret)
        {
            try
            {
                AddOrUpdateSetting(Constants.MicrosoftEnable, status.ToString());
                AddOrUpdateSetting(Constants.MicrosoftId, id);
                AddOrUpdateSetting(Constants.MicrosoftSecret, secret);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SaveYandexLoginSettings")]
        public IActionResult SaveYandexLoginSettings(bool status, string id, string secret)
        {
            try
            {
                AddOrUpdateSetting(Constants.YandexEnable, status.ToString());
                AddOrUpdateSetting(Constants.YandexId, id);
                AddOrUpdateSetting(Constants.YandexSecret, secret);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SaveInstagramLoginSettings")]
        public IActionResult SaveInstagramLoginSettings(bool status, string id, string secret)
        {
            try
            {
                AddOrUpdateSetting(Constants.InstagramEnable, status.ToString());
                AddOrUpdateSetting(Constants.InstagramId, id);
                AddOrUpdateSetting(Constants.InstagramSecret, secret);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SaveVkontakteLoginSettings")]
        public IActionResult SaveVkontakteLoginSettings(bool status, string id, string secret, string serviceKey)
        {
            try
            {
                AddOrUpdateSetting(Constants.VkontakteEnable, status.ToString());
                AddOrUpdateSetting(Constants.VkontakteId, id);
                AddOrUpdateSetting(Constants.VkontakteSecret, secret);
                // This provider also stores a service key as a fourth value.
                AddOrUpdateSetting(Constants.VkontakteServiceKey, serviceKey);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SaveOdnoklassnikiLoginSettings")]
        public IActionResult SaveOdnoklassnikiLoginSettings(bool status, string id, string secret, string secretPass)
        {
            try
            {
                AddOrUpdateSetting(Constants.OdnoklassnikiEnable, status.ToString());
                AddOrUpdateSetting(Constants.OdnoklassnikiId, id);
                AddOrUpdateSetting(Constants.OdnoklassnikiSecret, secret);
                // This provider also stores a second secret value.
                AddOrUpdateSetting(Constants.OdnoklassnikiSecretPass, secretPass);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SaveGithubLoginSettings")]
        public IActionResult SaveGithubLoginSettings(bool status, string id, string secret)
        {
            try
            {
                AddOrUpdateSetting(Constants.GithubEnable, status.ToString());
                AddOrUpdateSetting(Constants.GithubId, id);
                AddOrUpdateSetting(Constants.GithubSecret, secret);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();
            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SaveRedditLoginSettings")]
        public IActionResult SaveRedditLoginSettings(bool status, string id, string secret)
        {
            try
            {
                AddOrUpdateSetting(Constants.RedditEnable, status.ToString());
                AddOrUpdateSetting(Constants.RedditId, id);
                AddOrUpdateSetting(Constants.RedditSecret, secret);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SaveYahooLoginSettings")]
        public IActionResult SaveYahooLoginSettings(bool status, string id, string secret)
        {
            try
            {
                AddOrUpdateSetting(Constants.YahooEnable, status.ToString());
                AddOrUpdateSetting(Constants.YahooId, id);
                AddOrUpdateSetting(Constants.YahooSecret, secret);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SaveVimeoLoginSettings")]
        public IActionResult SaveVimeoLoginSettings(bool status, string id, string secret)
        {
            try
            {
                AddOrUpdateSetting(Constants.VimeoEnable, status.ToString());
                AddOrUpdateSetting(Constants.VimeoId, id);
                AddOrUpdateSetting(Constants.VimeoSecret, secret);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();


            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SavePaypalLoginSettings")]
        public IActionResult SavePaypalLoginSettings(bool status, string id, string secret)
        {
            try
            {
                AddOrUpdateSetting(Constants.PaypalEnable, status.ToString());
                AddOrUpdateSetting(Constants.PaypalId, id);
                AddOrUpdateSetting(Constants.PaypalSecret, secret);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SaveAmazonLoginSettings")]
        public IActionResult SaveAmazonLoginSettings(bool status, string id, string secret)
        {
            try
            {
                AddOrUpdateSetting(Constants.AmazonEnable, status.ToString());
                AddOrUpdateSetting(Constants.AmazonId, id);
                AddOrUpdateSetting(Constants.AmazonSecret, secret);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SaveDropboxLoginSettings")]
        public IActionResult SaveDropboxLoginSettings(bool status, string id, string secret)
        {
            try
            {
                AddOrUpdateSetting(Constants.DropboxEnable, status.ToString());
                AddOrUpdateSetting(Constants.DropboxId, id);
                AddOrUpdateSetting(Constants.DropboxSecret, secret);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }
        [HttpPost("/admin/SaveLinkedinLoginSettings")]
        public IActionResult SaveLinkedinLoginSettings(bool status, string id, string secret)
        {
            try
            {
                AddOrUpdateSetting(Constants.LinkedinEnable, status.ToString());
                AddOrUpdateSetting(Constants.LinkedinId, id);
                AddOrUpdateSetting(Constants.LinkedinSecret, secret);
                _context.SaveChanges();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return new EmptyResult();

            }
            return new EmptyResult();
        }
        [HttpGet("/GetApplicationRoles")]
        public List<ApplicationRole> GetApplicationRoles()
        {
            // Returns every role with no filtering and no local error handling.
            return _context.Roles.ToList();
        }
        [HttpGet("/GetCustomRegistrationForms")]
        public List<CustomRegistrationForm> GetCustomRegistrationForms()
        {
            try
            {
                // Loads all forms, then fills three properties on each. SplitFields comes from the
                // comma list, so "FirstName,LastName" gives two entries and null Fields gives
                // null. The other two are the linked role ids and their names.
                var ret = _context.CustomRegistrationForms.ToList();
                foreach (var item in ret)
                {
                    item.SplitFields = item.Fields?.Split(',');
                    // Ids and names come from separate queries, two extra per form. The inner join
                    // drops any link whose role is no longer in the roles table.
                    item.RolesIds = _context.CustomRegistrationRoles.Where(x => x.CustomRegistrationFormId == item.Id).Select(x => x.ApplicationRoleId).ToArray();
                    item.Roles = _context.CustomRegistrationRoles.Where(x => x.CustomRegistrationFormId == item.Id)
                        .Join(_context.Roles, p => p.ApplicationRoleId, t => t.Id, (p, t) => t.Name).ToArray();
                }

                // Primary forms sort first because true orders above false. A failure returns null
                // instead of a list.
                return ret.OrderByDescending(x => x.IsPrimary).ToList();
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return null;

            }

        }
        [HttpPost("/AddCustomRegistrationForm")]
        public CustomRegistrationForm AddCustomRegistrationForm(CustomRegistrationForm form)
        {
            try
            {
                // If the new form is primary, every form already marked primary is demoted first,
                // so the new form is the only primary after the save.
                if (form.IsPrimary)
                {
                    var customRegistrationForms = _context.CustomRegistrationForms.Where(x => x.IsPrimary).ToList();
                    foreach (var customRegistrationForm in customRegistrationForms)
                    {
                        customRegistrationForm.IsPrimary = false;
                        _context.CustomRegistrationForms.Update(customRegistrationForm);
                    }
                }
                form.Url = form.Url.Replace("https://", "").Replace("http://", "");
                _context.CustomRegistrationForms.Add(form);
                // Saving here gives form.Id its stored key before role rows reference it. The form
                // stays saved even if the role step below fails.
                _context.SaveChanges();

                var roles = _context.CustomRegistrationRoles.Where(x => x.CustomRegistrationFormId == form.Id).ToList();

                // Syncs the links to RolesIds. Links whose role is not in the list are removed,
                // and listed ids without a link are added. A null list removes every link, and
                // when no links exist yet every posted id is added.
                if (form.RolesIds != null)
                {

                    foreach (var customRegistrationRole in roles)
                    {
                        if (!form.RolesIds.Contains(customRegistrationRole.ApplicationRoleId))
                        {
                            _context.CustomRegistrationRoles.Remove(customRegistrationRole);
                        }

                    }
                    foreach (var newRole in form.RolesIds)
                    {
                        if (!roles.Select(x => x.ApplicationRoleId).ToArray().Contains(newRole))
                        {
                            var customRegistrationRole = new CustomRegistrationRoles()
                            {
                                CustomRegistrationFormId = form.Id,
                                ApplicationRoleId = newRole
                            };
                            _context.CustomRegistrationRoles.Add(customRegistrationRole);
                        }
                    }
                }
                else
                {
                    _context.CustomRegistrationRoles.RemoveRange(roles);
                }
                _context.SaveChanges();

                return form;

            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return null;

            }
        }
        [HttpPost("/UpdateCustomRegistrationForm")]
        public CustomRegistrationForm UpdateCustomRegistrationForm(CustomRegistrationForm form)
        {
            try
            {
                if (form.IsPrimary)
                {
                    var customRegistrationForms = _context.CustomRegistrationForms.Where(x => x.IsPrimary).ToList();
                    foreach (var customRegistrationForm in customRegistrationForms)
                    {
                        customRegistrationForm.IsPrimary = false;
                        _context.CustomRegistrationForms.Update(customRegistrationForm);
                    }
                }

                // Updates the URL, field list and primary flag of the stored form with the posted
                // Id, and syncs role links as in AddCustomRegistrationForm. A posted Id with no
                // stored form leaves target null, and the method returns null.
                var target = _context.CustomRegistrationForms.FirstOrDefault(x => x.Id == form.Id);
                target.Url = form.Url.Replace("https://", "").Replace("http://", "");
                target.Fields = form.Fields;
                target.SplitFields = form.Fields?.Split(',');
                target.IsPrimary = form.IsPrimary;
                var roles = _context.CustomRegistrationRoles.Where(x => x.CustomRegistrationFormId == form.Id).ToList();
                // For example, stored roles {A, B} and posted {B, C} remove A and add C.
                if (form.RolesIds != null)
                {
                    foreach (var customRegistrationRole in roles )
                    {
                        if (!form.RolesIds.Contains(customRegistrationRole.ApplicationRoleId))
                        {
                            _context.CustomRegistrationRoles.Remove(customRegistrationRole);
                        }
  
                    }
                    foreach (var newRole in form.RolesIds)
                    {
                        // Compares against the links loaded before any removal, so a listed id
                        // that already had a link is neither removed nor added a second time.
                        if (!roles.Select(x => x.ApplicationRoleId).ToArray().Contains(newRole))
                        {
                            var customRegistrationRole = new CustomRegistrationRoles()
                            {
                                CustomRegistrationFormId = form.Id,
                                ApplicationRoleId = newRole
                            };
                            _context.CustomRegistrationRoles.Add(customRegistrationRole);
                        }
                    }
                }
                else
                {
                    _context.CustomRegistrationRoles.RemoveRange(roles);
                }


                _context.CustomRegistrationForms.Update(target);
                _context.SaveChanges();


                // Reloaded after the save so the returned form carries the role ids and names as
                // stored, not as posted.
                form.RolesIds = _context.CustomRegistrationRoles.Where(x => x.CustomRegistrationFormId == form.Id).Select(x => x.ApplicationRoleId).ToArray();
                form.Roles = _context.CustomRegistrationRoles.Where(x => x.CustomRegistrationFormId == form.Id)
                        .Join(_context.Roles, p => p.ApplicationRoleId, t => t.Id, (p, t) => t.Name).ToArray();
                return form;
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return null;

            }
        }
        [HttpPost("/DeleteCustomRegistrationForm")]
        public CustomRegistrationForm DeleteCustomRegistrationForm(CustomRegistrationForm form)
        {
            try
            {
                // Only the posted Id is used, and the posted object is echoed back on success. An
                // Id with no match makes Remove throw, and the method returns null.
                var target = _context.CustomRegistrationForms.FirstOrDefault(x => x.Id == form.Id);
                _context.CustomRegistrationForms.Remove(target);
                _context.SaveChanges();
                return form;
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return null;

            }
        }

        [HttpPost("/api/appsettings/SaveVersionApiUrl")]
        public IActionResult SaveVersionApiUrl(string versionApiUrl)
        {
            try
            {
                // Ok or 500 reports whether the URL was saved.
                AddOrUpdateSetting(Constants.VersionApiUrl, versionApiUrl);

                _context.SaveChanges();

                return Ok();
            }
            catch(Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return StatusCode(500);
            }
        }

        private void SetViewDataAuthorizationTypes()
        {
            // Adds one ViewData entry per license type name, with that name as both key and value,
            // so a licensed type X gives ViewData["X"] = "X".
            List<string> licenseInfo = _licenseValidator.GetAuthorizationTypes();
            foreach (var item in licenseInfo)
            {
                ViewData[item] = item;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The context was created by this controller, not by the service container, so the
            // container does not dispose it and it is released here. The null check covers a
            // constructor that stopped before assigning it.
            if (disposing)
            {
                _context?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
