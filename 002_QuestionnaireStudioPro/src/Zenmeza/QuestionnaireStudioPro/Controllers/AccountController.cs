/*
 * Handles the account sign-in paths of the web app: password sign-in for local accounts, Active
 * Directory sign-in over LDAP, sign-out, and the pages shown to locked or expired users. The
 * directory path first proves the typed password by binding to the directory as that user. It then
 * signs in a matching local account, or creates one filled from directory attributes. Both sign-in
 * paths read settings and users through the shared ApplicationDbContext and UserManager, and each
 * successful sign-in deletes the anonymous passing cookies before redirecting. Private helpers
 * check that e-mails, names and phones are free, create per-user folders, make second-factor codes
 * and escape LDAP filter values.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Novell.Directory.Ldap;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.Account;
using QuestionnaireStudioPro.Services.AppSettings;
using Serilog;
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AccountController : Controller
    {
        /// <summary>
        /// Copies the shared setting name into a local constant, so members of this class can use
        /// it without the SettingName prefix.
        /// </summary>
        private const string IsVerifyUserByPhoneTel = SettingName.IsVerifyUserByPhoneTel;
        /// <summary>
        /// Format strings with one {0} placeholder, to be filled through string.Format.
        /// </summary>
        private const string NewUserPhoneCashName = "NewUserPhone_{0}";
        private const string NewUserPhoneNeedCheckCashName = "NewUserPhoneNeedCheck_{0}";

        // Codes of the password rules in Identity's errors; "{0}" in the length message stands for
        // the required length.
        private const string passwordValidationError = "{0}";
        private const string passwordValidationErrorLength = "PasswordTooShort";
        private const string passwordValidationErrorDigit = "PasswordRequiresDigit";
        private const string passwordValidationErrorUppercase = "PasswordRequiresUpper";
        private const string passwordValidationErrorLowercase = "PasswordRequiresLower";
        private const string passwordValidationErrorNonAlphanumeric = "PasswordRequiresNonAlphanumeric";

        // Cookies that tie the browser to a questionnaire passing as an anonymous respondent.
        private static readonly string[] PassingCookiePrefixes = { "QSpassingId_", "runAt", "CurrentAnonimousUser", "respondentIdentifier" };

        private readonly UserManager<ApplicationUser> _userManager;
        private readonly SignInManager<ApplicationUser> _signInManager;
        private readonly ApplicationDbContext _context;
        private readonly IMemoryCache _cache;
        private readonly IHostingEnvironment _appEnvironment;
        private readonly IConfiguration _config;
        private readonly IOptions<IdentityOptions> _regOptions;
        /// <summary>
        /// Holds the LicenseValidator injected as licenseValidator, under this field name.
        /// </summary>
        private readonly LicenseValidator _maxRegisteredUsersCount;
        private readonly RegistrationService _registrationService;
        /// <summary>
        /// Produces the value of each second-factor code made in
        /// GenerateTwoFactorAuthenticationCodeAsync.
        /// </summary>
        private readonly SecurityCodeGenerator _passwordGenerator;
        private readonly IEmailSender _emailSender;
        private readonly AppSettingsService _settingsService;
        /// <summary>
        /// Four localizers, each created in the constructor for its own resource base name.
        /// _captions supplies every error and e-mail caption used by the sign-in actions.
        /// </summary>
        private readonly IStringLocalizer _localizer;
        private readonly IStringLocalizer _captions;
        private readonly IStringLocalizer _emailLocalizer;
        private readonly IStringLocalizer _smsLocalizer;

        // The partial files reach the same services under these names.
        private ApplicationDbContext _dbContext => _context;
        private IMemoryCache _memoryCache => _cache;
        private IHostingEnvironment _environment => _appEnvironment;
        private IHostingEnvironment _hostingEnvironment => _appEnvironment;
        private IConfiguration _configuration => _config;
        private AppSettingsService applicationSetting => _settingsService;
        private AppSettingsService ApplicationSettings => _settingsService;
        private AppSettingsService _applicationSettingsHelper => _settingsService;

        public AccountController(UserManager<ApplicationUser> userManager,
                                 SignInManager<ApplicationUser> signInManager,
                                 ApplicationDbContext context,
                                 IMemoryCache cache,
                                 IHostingEnvironment appEnvironment,
                                 IConfiguration config,
                                 IOptions<IdentityOptions> regOptions,
                                 IStringLocalizerFactory factory,
                                 LicenseValidator licenseValidator,
                                 RegistrationService registrationService,
                                 SecurityCodeGenerator passwordGenerator,
                                 IEmailSender emailSender)
        {
            _userManager = userManager;
            _signInManager = signInManager;
            _context = context;
            _cache = cache;
            _appEnvironment = appEnvironment;
            _config = config;
            _regOptions = regOptions;
            _maxRegisteredUsersCount = licenseValidator;
            _registrationService = registrationService;
            _passwordGenerator = passwordGenerator;
            _emailSender = emailSender;
            // Built here rather than injected, from the same context and cache this controller
            // received, so settings are read through the request's own DbContext.
            _settingsService = new AppSettingsService(context, cache);

            // The short assembly name, without version or key, is the location argument the
            // factory needs to find resources in this assembly.
            var assemblyName = new AssemblyName(typeof(AccountController).GetTypeInfo().Assembly.FullName).Name;
            _localizer = factory.Create("СontrollerAndViewStrings", assemblyName);
            _captions = factory.Create("Captions", assemblyName);
            _emailLocalizer = factory.Create("EmailStrings", assemblyName);
            _smsLocalizer = factory.Create("SmsStrings", assemblyName);
        }

        /// <summary>
        /// The sign-in page of the cookie scheme: the same page as /Account/Login.
        /// </summary>
        [AllowAnonymous]
        [HttpGet("/General/Account/Login")]
        public IActionResult GeneralLogin(string returnUrl = null)
        {
            // Runs before the view is produced, as in the other sign-in actions.
            applicationSetting.SetApplicationSettings(this);
            ViewData["ReturnUrl"] = returnUrl;
            // The action name differs from the view name, so the Login view is named explicitly
            // and given a fresh model.
            return View(nameof(Login), new LoginViewModel());
        }

        /// <summary>
        /// Signs in with the user name and password of a local account.
        /// </summary>
        [AllowAnonymous]
        [HttpPost("/General/Account/Login")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> GeneralLogin(LoginViewModel model, string returnUrl = null)
        {
            // Applied even when validation fails, so the redisplayed form gets the same settings
            // and return URL.
            applicationSetting.SetApplicationSettings(this);
            ViewData["ReturnUrl"] = returnUrl;
            if (!ModelState.IsValid)
            {
                return View(nameof(Login), model);
            }

            // A disabled account is rejected before any password check. Because of this, its
            // failed-attempt count and lockout state stay untouched. An unknown name passes
            // through to PasswordSignInAsync, which fails.
            var user = await _userManager.FindByNameAsync(model.UserName);
            if (user != null && !user.IsEnabled)
            {
                return RedirectToAction("UserDisabled");
            }

            // With lockoutOnFailure set, each wrong password counts toward lockout. The checks
            // below run in order: success, then two-factor, then locked out. Anything else gets
            // the generic LOGON_ERROR.
            var result = await _signInManager.PasswordSignInAsync(model.UserName, model.Password, model.RememberMe, lockoutOnFailure: true);
            if (result.Succeeded)
            {
                // Done before redirecting, so the signed-in user no longer carries the anonymous
                // respondent's passing cookies.
                this.ClearPassingCookies(Request, Response);
                return RedirectToLocal(returnUrl);
            }
            if (result.RequiresTwoFactor)
            {
                // Keeps returnUrl and RememberMe, so SendCode can finish the same sign-in after
                // the second factor.
                return RedirectToAction(nameof(SendCode), new { returnUrl, rememberMe = model.RememberMe });
            }
            if (result.IsLockedOut)
            {
                return View("UserLockedOut");
            }

            ModelState.AddModelError(string.Empty, _captions["LOGON_ERROR"]);
            return View(nameof(Login), model);
        }

        /// <summary>
        /// The sign-out path of the cookie scheme.
        /// </summary>
        [Route("/User/Logout")]
        public async Task<IActionResult> Logout()
        {
            // Sign-out drops the authentication cookie. Clearing the session also removes any
            // per-user data kept there.
            await _signInManager.SignOutAsync();
            HttpContext.Session.Clear();
            return RedirectToAction(nameof(HomeController.Index), "Home");
        }

        /// <summary>
        /// Where LockoutMiddleware sends a user an administrator has locked.
        /// </summary>
        [AllowAnonymous]
        public IActionResult Locked()
        {
            return View();
        }

        /// <summary>
        /// Where LockoutMiddleware sends a user locked out after too many failed sign-ins.
        /// </summary>
        [AllowAnonymous]
        public IActionResult Lockout()
        {
            return View();
        }

        [AllowAnonymous]
        public IActionResult SessionExpired()
        {
            return View();
        }

        /// <summary>
        /// Serves both GET and POST. A request that fails model validation falls through to the
        /// final View(model) with no sign-in attempt.
        /// </summary>
        [AllowAnonymous]
        [HttpGet]
        [HttpPost]
        public async Task<IActionResult> Login(LoginViewModel model, [FromServices] IEmailSender emailSender, string returnUrl = null)
        {
            try
            {
                applicationSetting.SetApplicationSettings(this);
                // The directory path needs all three settings. If any is missing, the page shows
                // AD_LOGON_ERROR before validation runs.
                var ADHost = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "ADHost");
                var ADLogin = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "ADLogin");
                var ADPassword = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "ADPassword");
                ViewBag.Url = $"{Request.Scheme}://{Request.Host}{Request.PathBase}";
                if (ADHost == null || ADLogin == null || ADPassword == null)
                {
                    Log.Information("AD is not configured. Ignore AD logon.");
                    ModelState.AddModelError(string.Empty, _captions["AD_LOGON_ERROR"]);
                    return View(model);
                }
                // The URL-encoded address of this host's /login/ endpoint with JSON output, handed
                // to the view on the model.
                model.ULoginURL = WebUtility.UrlEncode($"{Request.Scheme}://{Request.Host}/login/?output=json");
                ViewData["ReturnUrl"] = returnUrl;
                if (ModelState.IsValid)
                {

                    if (model.UserName.Contains('\\'))
                    {
                        if (ADHost.SettingValue.Split('.')[0] == model.UserName.Split('\\')[0])
                        {
                            // Proves the password by binding as the user before any local account
                            // is touched.
                            if (CheckDomainUser(model))
                            {
                                ApplicationUser user;
                                // The part after the backslash is tried first as a user name, then
                                // as an e-mail.
                                var userByName = await _userManager.FindByNameAsync(model.UserName.Split('\\')[1]);
                                if (userByName == null)
                                {
                                    var userByEmail = await _userManager.FindByEmailAsync(model.UserName.Split('\\')[1]);
                                    user = userByEmail;
                                }
                                else
                                {
                                    user = userByName;
                                }
                                if (user != null)
                                {
                                    // Lockout is checked before the enabled flag. A manually
                                    // locked user is sent to ChangePassword. A user locked by
                                    // failed attempts sees UserLockedOut.
                                    if (user.LockoutEnabled && user.LockoutEnd > DateTimeOffset.UtcNow)
                                    {
                                        if (user.IsManuallyLocked)
                                        {
                                            return RedirectToAction("ChangePassword");
                                        }
                                        else
                                        {
                                            return View("UserLockedOut");
                                        }
                                    }
                                    if (!user.IsEnabled)
                                    {
                                        return RedirectToAction("UserDisabled");
                                    }
                                    // An existing account is signed in persistently, but only when
                                    // its e-mail is confirmed. Accounts created below are marked
                                    // confirmed, so their next directory sign-in lands here.
                                    if (user.EmailConfirmed)
                                    {
                                        await _signInManager.SignInAsync(user, true);
                                        Log.Information($"User {user.UserName} successfully logged in using domain {ADHost}");
                                        this.ClearPassingCookies(Request, Response);
                                        return RedirectToLocal(returnUrl);
                                    }
                                    else
                                    {
                                        return RedirectToAction("EmailNotConfirmed");
                                    }
                                }
                                else
                                {
                                    // No local account matches. A new one is filled from the
                                    // directory, using the service account set in ADLogin and
                                    // ADPassword.
                                    try
                                    {
                                        user = new ApplicationUser();
                                        // заполняем данные о пользователе
                                        string userName = model.UserName.Split('\\')[1];
                                        var domainHost = ADHost.SettingValue;
                                        var bindPassword = ADPassword.SettingValue;
                                        var bindLogin = $"{ADLogin.SettingValue}@{domainHost}";
                                        // The user name is escaped before going into the filter,
                                        // so characters such as * or ( are matched literally and
                                        // do not change the filter. For "user1" the filter is
                                        // (SAMAccountName=user1).
                                        string searchFilter = $"(SAMAccountName={EscapeLdapFilterValue(userName)})";
                                        // Built from the first label of ADHost only: "alpha.beta"
                                        // gives "dc=alpha,dc=local".
                                        string searchBase = $"dc={ADHost.SettingValue.Split('.')[0]},dc=local";
                                        string[] attrs = { "sAMAccountName", "cn", "ou", "sn", "givenName", "dc", "mail", "street", "msExchTenantID",
                            "manager", "telephoneNumber", "department", "title", "langLCID", "mobile", "homeMobile", "homeMDB", "domainPublicFolder", "l", "st", "friendlyCountryName", "thumbnailPhoto"};

                                        using (LdapConnection conn = new LdapConnection { SecureSocketLayer = false })
                                        {
                                            // Connects on port 389, then binds as the service
                                            // account. The bind name is the ADLogin value joined
                                            // to ADHost with @.
                                            conn.Connect(domainHost, 389);
                                            conn.Bind(bindLogin, bindPassword);
                                            LdapSearchResults searchResults = conn.Search(searchBase, LdapConnection.SCOPE_SUB, searchFilter, attrs, false);

                                            // Every returned entry is applied in turn to the same
                                            // user. When several entries match, a later entry's
                                            // non-null attributes overwrite the earlier ones. An
                                            // entry whose read throws LdapException is logged and
                                            // skipped.
                                            while (searchResults.HasMore())
                                            {
                                                string city;
                                                string state;
                                                string country;

                                                LdapEntry nextEntry = null;
                                                try
                                                {
                                                    nextEntry = searchResults.Next();
                                                }
                                                catch (LdapException e)
                                                {
                                                    Log.Error(e, e.Message);
                                                    continue;
                                                }
                                                # region get current user attributes
                                                // getAttribute gives null for an attribute the entry
                                                // lacks. Only present attributes are copied below,
                                                // so absent ones leave the user's fields unset.
                                                var GivenName = nextEntry.getAttribute("givenName");
                                                var SurName = nextEntry.getAttribute("sn");
                                                var Common = nextEntry.getAttribute("cn");
                                                var Department = nextEntry.getAttribute("department");
                                                var Street = nextEntry.getAttribute("street");
                                                city = nextEntry.getAttribute("l")?.StringValue;
                                                state = nextEntry.getAttribute("st")?.StringValue;
                                                country = nextEntry.getAttribute("friendlyCountryName")?.StringValue;
                                                var ThumbnailPhoto = nextEntry.getAttribute("thumbnailPhoto");

                                                #endregion

                                                if (GivenName != null)
                                                {
                                                    user.FirstName = GivenName.StringValue;
                                                }
                                                if (SurName != null)
                                                {
                                                    user.LastName = SurName.StringValue;
                                                }
                                                if (Common != null)
                                                {
                                                    user.DisplayName = Common.StringValue;
                                                }
                                                if (Department != null)
                                                {
                                                    user.Biography = Department.StringValue;
                                                }
                                                if (Street != null)
                                                {
                                                    user.Street = Street.StringValue;
                                                }
                                                if (city != null)
                                                {
                                                    // Matches the directory city name against the Cities
                                                    // table without regard to case and takes the first
                                                    // hit. With no match, CityId stays unset. Region and
                                                    // country below work the same way.
                                                    var matchedCity = _context.Cities.Where(x => x.Name.ToLower() == city.ToLower()).FirstOrDefault();
                                                    if (matchedCity != null)
                                                    {
                                                        user.CityId = matchedCity.Id;
                                                    }
                                                }
                                                if (state != null)
                                                {
                                                    var matchedRegion = _context.Regions.Where(x => x.Name.ToLower() == state.ToLower()).FirstOrDefault();
                                                    if (matchedRegion != null)
                                                    {
                                                        user.RegionId = matchedRegion.Id;
                                                    }
                                                }
                                                if (country != null)
                                                {
                                                    var matchedCountry = _context.Countries.Where(x => x.Name.ToLower() == country.ToLower()).FirstOrDefault();
                                                    if (matchedCountry != null)
                                                    {
                                                        user.CountryId = matchedCountry.Id;
                                                    }
                                                }
                                                if (ThumbnailPhoto != null)
                                                {
                                                    // The directory photo bytes are written to
                                                    // wwwroot/Files/<userName>/thumbnailPhoto.jpg, and
                                                    // the matching web path is stored on the user.
                                                    Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "Files", userName));
                                                    System.IO.File.WriteAllBytes(Path.Combine(_appEnvironment.WebRootPath, "Files", userName, "thumbnailPhoto.jpg"), ThumbnailPhoto.ByteValue);
                                                    user.PhotoPath = "/Files/" + userName + "/thumbnailPhoto.jpg";
                                                }
                                            }
                                            conn.Disconnect();
                                        }

                                        // The user name is the part after the backslash. Folder is
                                        // a fresh GUID naming this user's StaffPictures tree. The
                                        // confirmed and enabled flags let the account sign in
                                        // straight away.
                                        user.UserName = model.UserName.Split('\\')[1];
                                        user.Folder = Guid.NewGuid().ToString();
                                        user.EmailConfirmed = true;
                                        user.PhoneNumberConfirmed = true;
                                        user.IsEnabled = true;
                                        user.CreationDate = DateTime.Now;
                                        // The account is created without a password, so it has no
                                        // local password to check.
                                        var result = await _userManager.CreateAsync(user);
                                        // Every role flagged IsAutoAssignable is given to the new
                                        // user.
                                        var roles = _context.Roles.Where(x => x.IsAutoAssignable == true).Select(x => x.Name).ToList();
                                        await _userManager.AddToRolesAsync(user, roles);
                                        if (result.Succeeded)
                                        {
                                            Log.Information($"User {user.UserName} successfully logged in using domain {ADHost}");

                                            // The confirmation token is put into a ConfirmEmail
                                            // link inside the welcome e-mail. A send failure is
                                            // only logged, so account creation and sign-in still
                                            // go ahead.
                                            var code = await _userManager.GenerateEmailConfirmationTokenAsync(user);
                                            var callbackUrl = Url.Action("ConfirmEmail", "Account", new { userId = user.Id, code = code }, protocol: HttpContext.Request.Scheme);
                                            try
                                            {
                                                await emailSender.SendEmailAsync(user.Email, string.Format(_captions["LETTER_WEL"].Value, ViewData["APPCONTEXT"]),
                                       _captions["Letter_wel_cont"].Value.Replace("<CallbackUrl/>", callbackUrl), "otrs_support");
                                            }
                                            catch (Exception er)
                                            {
                                                Log.Error(er, er.Message);
                                            }
                                            // Creates the same five-folder layout as
                                            // CreateDirectories, under the new GUID folder.
                                            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", user.Folder));
                                            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", user.Folder, "owncloud"));
                                            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", user.Folder, "gallery"));
                                            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", user.Folder, "download"));
                                            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", user.Folder, "download/recycle"));

                                            // The first sign-in after creation is not persistent,
                                            // unlike the persistent sign-in of an existing account
                                            // above.
                                            await _signInManager.SignInAsync(user, isPersistent: false);
                                            this.ClearPassingCookies(Request, Response);
                                            // A return URL is followed only when it is local. In
                                            // that case the DEFAULT_MENU_PARENT_ID session key is
                                            // dropped first. Otherwise the user lands on Home.
                                            if (!string.IsNullOrEmpty(returnUrl) && Url.IsLocalUrl(returnUrl))
                                            {
                                                HttpContext.Session.Remove("DEFAULT_MENU_PARENT_ID");
                                                return Redirect(returnUrl);
                                            }
                                            return RedirectToAction(nameof(HomeController.Index), "Home");
                                        }
                                        else
                                        {
                                            // Identity's errors are added to the model, and
                                            // control falls to the final View(model), so the form
                                            // is shown with them.
                                            AddErrors(result);
                                        }
                                    }
                                    catch (LdapException ex)
                                    {
                                        Log.Error(ex, ex.Message);
                                        ModelState.AddModelError(string.Empty, _captions["AD_LOGON_ERROR"]);
                                        return View(model);
                                    }
                                }
                            }
                            else
                            {
                                Log.Error($"User {model.UserName} not belongs to domain.");
                                ModelState.AddModelError(string.Empty, _captions["AD_LOGON_ERROR"]);
                                return View(model);
                            }
                        }
                        else
                        {
                            ModelState.AddModelError(string.Empty, _captions["AD_LOGON_ERROR"]);
                            return View(model);
                        }
                    }
                    else
                    {
                        ModelState.AddModelError(string.Empty, _captions["AD_LOGON_ERROR"]);
                        return View(model);
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception escaping the action is logged, and the response is an empty result
                // with no view.
                Log.Error(e, e.Message);
                return new EmptyResult();
            }

            return View(model);
        }

        private bool CheckDomainUser(LoginViewModel model)
        {
            var host = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "ADHost")?.SettingValue;
            try
            {
                using (LdapConnection conn = new LdapConnection { SecureSocketLayer = false })
                {
                    conn.Connect(host, 389);
                    conn.Bind($"{model.UserName.Split('\\')[1]}@{host}", model.Password);
                    var bound = conn.Bound;
                    conn.Disconnect();
                    return bound;
                }
            }
            catch (LdapException e)
            {
                Log.Information($"Domain user {model.UserName} is not signed in: {e.Message}");
                return false;
            }
        }

        private bool CheckEmail(string email)
        {
            // True when no user has this exact e-mail, meaning it is free to use.
            return !_userManager.Users.Any(u => u.Email == email);
        }

        private bool CheckUserName(string userName)
        {
            return !_userManager.Users.Any(u => u.UserName == userName);
        }

        private bool CheckPhoneNumber(string phoneNumber)
        {
            // False for an empty number, a number that fails PhoneAttribute's format check, or a
            // number some user already has.
            return !string.IsNullOrEmpty(phoneNumber) && new PhoneAttribute().IsValid(phoneNumber)
                && !_userManager.Users.Any(u => u.PhoneNumber == phoneNumber);
        }

        private bool CheckEmailOnCorrectness(string email)
        {
            // Checks only the format through EmailAddressAttribute. It does not check whether the
            // address is taken; CheckEmail covers that.
            return !string.IsNullOrEmpty(email) && new EmailAddressAttribute().IsValid(email);
        }

        private void CreateDirectories(string folder)
        {
            // Directory.CreateDirectory also creates missing parents and does nothing for a folder
            // that exists, so calling this again for the same folder is harmless.
            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", folder));
            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", folder, "owncloud"));
            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", folder, "gallery"));
            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", folder, "download"));
            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", folder, "download/recycle"));
        }

        private void ClearPassingCookies(HttpRequest request, HttpResponse response)
        {
            // Only cookies the browser sent are deleted. A name matches when it begins with any
            // prefix, so "QSpassingId_42" and "runAt" are both removed.
            foreach (var name in request.Cookies.Keys.Where(k => PassingCookiePrefixes.Any(p => k.StartsWith(p))))
            {
                response.Cookies.Delete(name);
            }
        }

        private async Task SendEmailConfirmationAsync(ApplicationUser user, string password, string returnUrl)
        {
            // Passes the user and password on to SendEmailConfirmationTokenForNewUserAsync,
            // together with the controller's injected e-mail sender.
            await SendEmailConfirmationTokenForNewUserAsync(user, _emailSender, password);
        }

        /// <summary>
        /// Makes a second-factor code for the user and keeps it with the user.
        /// </summary>
        private async Task<TwoFactorAuthenticationCode> GenerateTwoFactorAuthenticationCodeAsync(ApplicationUser user, string provider)
        {
            var code = new TwoFactorAuthenticationCode
            {
                Code = _passwordGenerator.Generate(),
                UserId = user.Id
            };
            // The code is saved before it is returned, so a later check can find it by UserId. The
            // provider name appears only in the log line.
            _context.TwoFactorAuthenticationCodes.Add(code);
            await _context.SaveChangesAsync();
            Log.Information($"A second-factor code for {user.UserName} is sent by {provider}");
            return code;
        }

        private IActionResult RedirectToLocal(string returnUrl)
        {
            // IsLocalUrl is false for null, empty and absolute off-site URLs. All of these land on
            // Home instead.
            if (Url.IsLocalUrl(returnUrl))
            {
                return Redirect(returnUrl);
            }
            return RedirectToAction(nameof(HomeController.Index), "Home");
        }

        private void AddErrors(IdentityResult result)
        {
            foreach (var error in result.Errors)
            {
                // Each error goes under the empty key, so it shows in the form's summary rather
                // than beside a field.
                ModelState.AddModelError(string.Empty, error.Description);
            }
        }

        private static string EscapeLdapFilterValue(string value)
        {
            // Replaces the characters that have meaning in an LDAP search filter with a backslash
            // and their two-digit hex code, as the filter syntax requires. For example, "a*(b)"
            // becomes "a\2a\28b\29". Every other character is copied as is.
            var sb = new StringBuilder(value.Length);
            foreach (var ch in value)
            {
                switch (ch)
                {
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(ch); break;
                }
            }
            return sb.ToString();
        }
    }
}
