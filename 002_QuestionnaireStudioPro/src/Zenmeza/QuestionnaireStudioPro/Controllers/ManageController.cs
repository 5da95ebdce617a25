/*
 * Serves a signed-in user's account pages and the admin actions that go with them. Users can edit
 * their profile, upload a photo into a per-user folder under the web root, add, verify or remove a
 * phone number by an SMS code, switch the two-factor flag and delete their own account. Admin
 * actions lock and unlock users and set their email-confirmed flag, and three JSON endpoints feed
 * cascading country, region and city lists. Identity changes go through UserManager; other reads
 * use a DbContext the controller creates and disposes itself. Adding a phone takes three calls in
 * order: the add-phone GET, the add-phone POST that sends the code, then the verify-phone POST
 * that applies it.
 */
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Models.ManageViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Data;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Caching.Memory;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Serilog;
using Microsoft.Extensions.Localization;
using System.Reflection;
using Microsoft.AspNetCore.Hosting;
using System.IO;
using Microsoft.Extensions.Configuration;
using QuestionnaireStudioPro.Services.AppSettings;
using Zenmeza.QuestionnaireStudioPro.Filters;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    [GlobalErrorFilter]
    [Authorize]
    public partial class ManageController : Controller
    {
        /// <summary>
        /// Status codes that actions pass as the Message route value when they redirect to Index,
        /// for example NumberUsed when a phone number already belongs to some user, or DataEdited
        /// after a verified phone change.
        /// </summary>
        public enum ManageMessageId
        {
            AddPhoneSuccess,
            AddLoginSuccess,
            ChangePasswordSuccess,
            SetTwoFactorSuccess,
            SetPasswordSuccess,
            RemoveLoginSuccess,
            RemovePhoneSuccess,
            Error,
            SMSCSettingsError,
            Success,
            DeletePhoto,
            AddPhoneRepeat,
            AddPhoneAccount,
            SendSmsOnPhoneError,
            NumberUsed,
            DataEdited
        }

        /// <summary>
        /// The user id that stands for "whoever is signed in" on the profile page.
        /// </summary>
        private static class AuthenticationProperties
        {
            public const string AnyonymousUser = "anonymous";
        }

        /// <summary>
        /// Used for every lookup, update, lockout, token and delete in this controller; the users
        /// it returns are the ones later passed back to UpdateAsync.
        /// </summary>
        private readonly UserManager<ApplicationUser> userManager;
        private readonly SignInManager<ApplicationUser> signInManager;
        private IHostingEnvironment hostingEnvironment;
        private readonly IConfiguration configuration;
        /// <summary>
        /// Folder layout for uploaded photos, lower-cased: "organisation" selects an
        /// organisation/login layout, and any other value falls back to the login-only layout in
        /// GetUserFolder.
        /// </summary>
        private readonly string viewMode;
        /// <summary>
        /// Created in the constructor rather than injected, so Dispose at the end of the class is
        /// what releases it.
        /// </summary>
        private ApplicationDbContext _context;
        private IStringLocalizer stringLocalizer;
        private IMemoryCache memoryCache;
        private AppSettingsService appSettingsService;
        private UserProvider userProvider;

        public ManageController(IApplicationLifetime appLifetime,
                                UserManager<ApplicationUser> userManager,
                                SignInManager<ApplicationUser> signInManager,
                                IMemoryCache mem,
                                IStringLocalizerFactory factory,
                                IHostingEnvironment appEnvironment,
                                IConfiguration configuration)
        {
            try
            {
                this.userManager = userManager;
                this.signInManager = signInManager;
                this.configuration = configuration;
                // The factory is called with null arguments, so connection settings come from
                // whatever the factory itself reads, not from the injected configuration.
                _context = new ApplicationDbContextFactory().CreateDbContext(null);
                var type = typeof(ManageController);
                var assemblyName = new AssemblyName(type.GetTypeInfo().Assembly.FullName);
                stringLocalizer = factory.Create("СontrollerAndViewStrings", assemblyName.Name);
                hostingEnvironment = appEnvironment;
                memoryCache = mem;
                appSettingsService = new AppSettingsService(mem);
                userProvider = new UserProvider(this.userManager, memoryCache);
                this.configuration = configuration;

                // The layout setting is shared through the memory cache under "profilephotoconf"
                // for five minutes, so a changed config value takes effect on new controllers only
                // after the entry expires. A missing key becomes "central".
                if (!memoryCache.TryGetValue("profilephotoconf", out viewMode))
                {
                    viewMode = this.configuration["profilephotoconf"]?.ToLowerInvariant() ?? "central";
                    memoryCache.Set("profilephotoconf", viewMode, TimeSpan.FromMinutes(5)); //Чтение конфигурации из JSON
                }
            }
            catch (OutOfMemoryException ex)
            {
                // Only OutOfMemoryException is caught; it is logged and the whole application is
                // asked to stop. Any other exception escapes the constructor.
                Log.Error(ex, ex.Message);
                appLifetime.StopApplication();
            }
        }

        /// <summary>
        /// Builds the web-relative photo folder of the signed-in user and creates it on disk under
        /// WebRootPath if needed. With login "user1" in organisation "OrgA" it returns
        /// "/Files/OrgA/user1" in "organisation" mode and "/Files/user1" otherwise; the result
        /// starts with "/" so callers can append it straight to WebRootPath.
        /// </summary>
        private async Task<string> GetUserFolder()
        {
            string path = hostingEnvironment.WebRootPath;
            string imageFolder;
            ApplicationUser loginedUser = await userManager.GetUserAsync(HttpContext.User);

            switch (viewMode)
            {
                case "central": imageFolder = "/Files/" + loginedUser?.UserName; break; //По пути /Files/{Логин}/file.jpg
                // If the user has no organisation, the null name concatenates as an empty string,
                // giving "/Files//user1".
                case "organisation": imageFolder = "/Files/" + loginedUser?.Organisation?.Name + "/" + loginedUser?.UserName; break; //По пути /Files/{Организация}/{Логин}/file.jpg
                default: imageFolder = "/Files/" + loginedUser?.UserName; break;
            }

            if (!Directory.Exists(path + imageFolder))
            {
                Directory.CreateDirectory(path + imageFolder);
            }
            return imageFolder;
        }

        /// <summary>
        /// Admin lock: lockout must be enabled before the end date is set, because Identity refuses
        /// a lockout end date on users whose lockout is disabled. The end date is ten years from
        /// the local current time.
        /// </summary>
        [HttpPost]
        [SecuredOperation(Privilege = "$MANAGE_$QUESTIONNAIRE")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> LockUser(string Id)
        {
            var appUser = await userManager.FindByIdAsync(Id);
            await userManager.SetLockoutEnabledAsync(appUser, true);
            var result = await userManager.SetLockoutEndDateAsync(appUser, new DateTimeOffset(DateTime.Now.AddYears(10)));
            if (result.Succeeded)
            {
                return Ok();
            }
            else
            {
                return BadRequest();
            }
        }

        /// <summary>
        /// Ajax save of the profile form; Bind restricts which IndexViewModel fields are taken from
        /// the request. It returns 200 on success and 400 with a message the page can show
        /// otherwise.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> SaveUserData(string Id, [Bind("FirstName", "SecondName", "LastName", "Email", "RegionId" ,"CountryId" ,"CityId","Date_Birth", "Sex", "Biography", "SerialNumber", "Locality", "Street", "House", "Housing", "Flat", "Place_of_work", "Position","Website", "Vk", "Twitter", "Skype", "Linkedin","Facebook", "PhotoPath", "Login") ]IndexViewModel formData,[FromServices]UserProvider userProvider)
        {
            var userName = HttpContext.User.Identity.Name;
            var appUser = await userManager.FindByNameAsync(userName);
            // Rejects a login already held by someone else; when the submitted login equals the
            // user's own name the check passes.
            if (_context.Users.Any(s => s.UserName == formData.Login && formData.Login != appUser.UserName))
            {
                return BadRequest(stringLocalizer.GetString("Пользователь с таким логином уже зарегистрирован"));
            }
            //Проверка занят ли email другими пользователями, если занят, то в ajax тянем ошибку и показываем в форме. Иначе, сохраняем указанной e-mail как основной
            if (appUser != null)
            {
                if (appUser.Email != formData.Email)
                {
                    // CheckEmail only counts confirmed addresses, so an email held unconfirmed by
                    // another account does not block the change. A changed address is stored as
                    // unconfirmed.
                    if (CheckEmail(formData.Email) == true)
                    {
                        appUser.Email = formData.Email;
                        appUser.EmailConfirmed = false;
                    }
                    else
                    {
                        // The fixed text "email_used" is the value the form script receives as the
                        // 400 body for a taken email.
                        return BadRequest("email_used");
                    }
                }

                appUser.FirstName = formData.FirstName;
                appUser.SecondName = formData.SecondName;
                appUser.LastName = formData.LastName;
                appUser.RegionId = formData.RegionId;
                appUser.Date_Birth = formData.Date_Birth;
                appUser.CountryId = formData.CountryId;
                appUser.CityId = formData.CityId;

                appUser.Sex = formData.Sex;
                appUser.Biography = formData.Biography;
                appUser.SerialNumber = formData.SerialNumber;
                appUser.Locality = formData.Locality;
                appUser.Street = formData.Street;
                appUser.House = formData.House;
                appUser.Housing = formData.Housing;
                appUser.Flat = formData.Flat;
                appUser.Place_of_work = formData.Place_of_work;
                appUser.Position = formData.Position;
                appUser.Website = formData.Website;
                appUser.Vk = formData.Vk;
                appUser.Twitter = formData.Twitter;
                appUser.Skype = formData.Skype;
                appUser.Linkedin = formData.Linkedin;
                appUser.Facebook = formData.Facebook;
                appUser.PhotoPath = formData.PhotoPath;
                // A null login keeps the current user name instead of clearing it.
                if (formData.Login != null) appUser.UserName = formData.Login;
            }
            else return new ChallengeResult();

            var result = await userManager.UpdateAsync(appUser);
            if (result.Succeeded)
            {
                ViewData["name"] = Id;
                ViewData["PhotoPath"] = appUser.PhotoPath;
                return Ok();
            }

            return BadRequest();
        }

        /// <summary>
        /// Saves extra profile fields for the user named in the posted model and optionally stores
        /// an uploaded photo. The file is validated before anything is written, so a rejected
        /// extension changes nothing.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> ExtendedParametres(ApplicationUser newUser, IFormFile uploadedFile)
        {
            if (uploadedFile != null && !new global::QuestionnaireStudioPro.Infrastructure.FileValidator(uploadedFile.FileName, hostingEnvironment.WebRootPath).IsFileExtensionAllowed())
                return BadRequest();
            
            var appUser = await userManager.FindByNameAsync(newUser.UserName);
            appUser.SecondName = newUser.SecondName == null ? null : newUser.SecondName;
            // Dropdowns post 0 for "not chosen"; 0 is stored as null so no country, region or city
            // is linked.
            appUser.RegionId = newUser.RegionId == 0 ? null : newUser.RegionId;
            appUser.CityId = newUser.CityId == 0 ? null : newUser.CityId;
            appUser.CountryId = newUser.CountryId == 0 ? null : newUser.CountryId;
            appUser.Date_Birth = newUser.Date_Birth;
            appUser.PhotoPath = newUser.PhotoPath == null ? null : newUser.PhotoPath;
            var result = await userManager.UpdateAsync(appUser);
            if (result.Succeeded)
            {
                 // The file is written only after the field update succeeded, and then a second
                 // UpdateAsync records the path. For folder "/Files/user1" and upload "a.jpg" the
                 // stored PhotoPath is "/Files/user1/a.jpg".
                 string imageFolder = await GetUserFolder();
                if (uploadedFile != null)
                {
                    // GetFileName drops any directory part the client sent, so the file lands
                    // directly in the user's folder; FileMode.Create overwrites an existing file
                    // of the same name.
                    string fileName = Path.GetFileName(uploadedFile.FileName);
                    // путь к файлу
                    string path = hostingEnvironment.WebRootPath + Path.Combine(imageFolder, fileName);
                    // сохраняем файл в папку Files в каталоге wwwroot
                    using (var fileStream = new FileStream(path, FileMode.Create))
                    {
                        await uploadedFile.CopyToAsync(fileStream);
                    }
                    appUser.PhotoPath = imageFolder + "/" + fileName;
                    await userManager.UpdateAsync(appUser);
                }
                TempData["success"] = "true";
                return Ok();
            }
            return BadRequest();
        }

        private Task<ApplicationUser> GetCurrentUserAsync()
        {
            return userManager.GetUserAsync(HttpContext.User);
        }

        /// <summary>
        /// Adds each Identity error under an empty key, which makes it a model-level error rather
        /// than one tied to a field.
        /// </summary>
        private void AddErrors(IdentityResult result)
        {
            foreach (var error in result.Errors)
            {
                ModelState.AddModelError(string.Empty, error.Description);
            }
        }

        /// <summary>
        /// What the phone pages show besides the form: the signed-in user's name and photo.
        /// </summary>
        private void AddElementView(AddPhoneNumberViewModel model)
        {
            SetUserViewData();
        }

        /// <summary>
        /// Like AddElementView, fills the name and photo for the verify page; both are called
        /// before the ModelState check so a re-shown invalid form still has them.
        /// </summary>
        private void VerifyPhoneNumberView(VerifyPhoneNumberViewModel model)
        {
            SetUserViewData();
        }

        /// <summary>
        /// Reads the signed-in user by name; if none matches, both ViewData entries become null
        /// instead of throwing.
        /// </summary>
        private void SetUserViewData()
        {
            var user = userManager.Users.FirstOrDefault(u => u.UserName == HttpContext.User.Identity.Name);
            ViewData["name"] = user?.UserName;
            ViewData["PhotoPath"] = user?.PhotoPath;
        }

        /// <summary>
        /// Returns true when no user has this email with EmailConfirmed set, i.e. the address is
        /// free to claim.
        /// </summary>
        private bool CheckEmail(string email)
        {
            if (_context.Users.Count(s =>  s.Email == email && s.EmailConfirmed == true ) == 0)
            {
                return true;
            }
            else return false;
        }


        /// <summary>
        /// Deletes the signed-in user's own account; the id argument is not what picks the account,
        /// the current user name is. Log rows are matched by user name, not id.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> ConfirmRemove(string id)
        {
            var userName = HttpContext.User.Identity.Name;
            ApplicationUser user = await userManager.FindByNameAsync(userName);

            var logs = _context.Log.Where(x => x.UserId == userName);
            foreach (var i in logs)
            {
                _context.Remove(i);
            }
            // путь к файлу
            string path = hostingEnvironment.WebRootPath + user.PhotoPath;
            // The photo file is deleted only if it exists and the validator accepts its path
            // against the web root.
            if (System.IO.File.Exists(path) && new global::QuestionnaireStudioPro.Infrastructure.FileValidator(path, hostingEnvironment.WebRootPath).IsBasePathRoot())
            {
                System.IO.File.Delete(path);
            }

            // Log removals are saved before the user row is deleted; then the session is cleared
            // and the cookie signed out so the browser holds no session of a deleted user.
            await _context.SaveChangesAsync();
            await userManager.DeleteAsync(user);

            HttpContext.Session.Clear();

            await signInManager.SignOutAsync();

            return RedirectToAction(nameof(HomeController.Login), "Account");
        }

        /// <summary>
        /// Shows the add-phone form; a user who already has a number gets 400 and must remove it
        /// first.
        /// </summary>
        [HttpGet]
        [Route("/my-account/add-phone")]
        public async Task<IActionResult> AddPhoneNumber(string Id)
        {
            var userName = HttpContext.User.Identity.Name;
            ApplicationUser user = await userManager.FindByNameAsync(userName);
            if(user.PhoneNumber != null)
            {
                return BadRequest("Phone number not null");
            }
            ViewData["folder"] = await GetUserFolder();
            ViewData["PhotoPath"] = user.PhotoPath;
            ViewData["name"] = Id;
            return View();
        }

        [HttpPost]
        [Route("/my-account/add-phone")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> AddPhoneNumber(AddPhoneNumberViewModel model, [FromServices]ISmsSender _smsSender)
        {
            AddElementView(model);
            if (!ModelState.IsValid)
            {
                return View(model);
            }
            ApplicationUser user = await userManager.FindByNameAsync(this.User.Identity.Name);
            string imageFolder = await GetUserFolder();

            // The number is plain concatenation, e.g. region "+7", operator "912" and number
            // "1234567" give "+79121234567". The same string is later matched against stored
            // numbers and verified.
            string phoneNumber = model.RegionCode + model.ActualOperatorCode + model.Number;
            ApplicationUser userphone = await userManager.Users.SingleOrDefaultAsync(x => x.PhoneNumber == phoneNumber);
            if (userphone != null)
            {
                ViewData["folder"] = imageFolder;
                ViewData["name"] = user.UserName;
                ViewData["PhotoPath"] = user.PhotoPath;
                return RedirectToAction(nameof(ManageController.Index), new { Message = ManageController.ManageMessageId.NumberUsed });
            }
            // Generate the token and send it
            var code = await userManager.GenerateChangePhoneNumberTokenAsync(user, phoneNumber);
            
            var message = stringLocalizer.GetString("Ваш код подтверждения:") + code;
            var sms = await _smsSender.SendSmsAsync(phoneNumber, message);
            // The sender's reply array is read by its first element: any value other than "0"
            // continues to verification, while "0" sends the user to Index with Error.
            if (sms[0] != "0")
            {
                ViewData["folder"] = imageFolder;
                ViewData["name"] = user.UserName;
                ViewData["PhotoPath"] = user.PhotoPath;
                // The number is also kept in the session under "Phonenumber" and passed in the
                // redirect query string.
                HttpContext.Session.SetString("Phonenumber", phoneNumber);
                return RedirectToAction(nameof(VerifyPhoneNumber), new { phoneNumber });
            }
            else
            {
                ViewData["folder"] = imageFolder;
                ViewData["name"] = user.UserName;
                ViewData["PhotoPath"] = user.PhotoPath;
                return RedirectToAction(nameof(ManageController.Index), new { Message = ManageController.ManageMessageId.Error });
            }
        }

        // POST: /Manage/EnableTwoFactorAuthentication
        [HttpPost]
        [Route("/Manage/EnableTwoFactorAuthentication/{Id}")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> EnableTwoFactorAuthentication(string Id)
        {
            ApplicationUser user = await userManager.FindByNameAsync(this.User.Identity.Name);

            // The flag is set on the entity and saved with UpdateAsync; the Id route value does
            // not choose the user.
            user.TwoFactorEnabled = true;

            await userManager.UpdateAsync(user);
            
            ViewData["PhotoPath"] = user.PhotoPath;
            ViewData["name"] = user.UserName;
            ViewData["folder"] = await GetUserFolder();
            return RedirectToAction(nameof(ManageController.Index), "Manage");
        }

        // POST: /Manage/DisableTwoFactorAuthentication
        [HttpPost]
        [Route("/Manage/DisableTwoFactorAuthentication/{Id}")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> DisableTwoFactorAuthentication(string Id)
        {
            // Mirror of the enable action: clears the flag on the signed-in user.
            ApplicationUser user = await userManager.FindByNameAsync(this.User.Identity.Name);

            user.TwoFactorEnabled = false;

            await userManager.UpdateAsync(user);

            ViewData["PhotoPath"] = user.PhotoPath;
            ViewData["name"] = user.UserName;
            ViewData["folder"] = await GetUserFolder();
            return RedirectToAction(nameof(ManageController.Index), "Manage");
        }


        // POST: /Manage/EnableEmailConfirmed
        [HttpPost]
        public async Task<IActionResult> EnableEmailConfirmed(string Id)
        {
            var appUser = await userManager.FindByIdAsync(Id);
            ViewData["PhotoPath"] = appUser.PhotoPath;
            await userManager.SetAccessFailedCountAsync(appUser, 0);
            var result = await userManager.UnlockThisUserAsync(appUser);
            if (result.Succeeded)
            {
                appUser.EmailConfirmed = true;
                await userManager.UpdateAsync(appUser);

                return Ok();
            }

            return BadRequest();
        }

        // POST: /Manage/DisableEmailConfirmed
        [HttpPost]
        public async Task<IActionResult> DisableEmailConfirmed(string Id)
        {
            var appUser = await userManager.FindByIdAsync(Id);
            ViewData["PhotoPath"] = appUser.PhotoPath;
            await userManager.SetAccessFailedCountAsync(appUser, 0);
            var result = await userManager.UnlockThisUserAsync(appUser);
            if (result.Succeeded)
            {
                appUser.EmailConfirmed = false;
                await userManager.UpdateAsync(appUser);

                return Ok();
            }

            return BadRequest();
        }

        [HttpPost]
        [SecuredOperation(Privilege = "$MANAGE_$QUESTIONNAIRE")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> EnableUser(string Id)
        {
            var appUser = await userManager.FindByIdAsync(Id);
            ViewData["PhotoPath"] = appUser.PhotoPath;
            await userManager.SetAccessFailedCountAsync(appUser, 0);
            var result = await userManager.UnlockThisUserAsync(appUser);
            if (result.Succeeded)
            {
                return Ok();
            }
            else
            {
                return BadRequest();
            }
        }

        [HttpPost]
        [SecuredOperation(Privilege = "$MANAGE_$QUESTIONNAIRE")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> DisableUser(string Id)
        {
            var appUser = await userManager.FindByIdAsync(Id);
            ViewData["PhotoPath"] = appUser.PhotoPath;
            await userManager.SetLockoutEnabledAsync(appUser, true);
            var result = await userManager.SetLockoutEndDateAsync(appUser, new DateTimeOffset(DateTime.Now.AddYears(10)));
            if (result.Succeeded)
            {
                return Ok();
            }
            else
            {
                return BadRequest();
            }
        }

        [HttpGet]
        [Route("/my-account/verify-phone")]
        public async Task<IActionResult> VerifyPhoneNumber(string phoneNumber, string Id)
        {
            var userName = HttpContext.User.Identity.Name;
            ApplicationUser user = await userManager.FindByNameAsync(userName);
            ViewData["PhotoPath"] = user.PhotoPath;
            ViewData["name"] = userName;
            ViewData["folder"] = await GetUserFolder();

            return await Task.FromResult(phoneNumber == null ? View("Error") : View());
        }

        [HttpPost]
        [Route("/my-account/verify-phone")]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> VerifyPhoneNumber(VerifyPhoneNumberViewModel model)
        {
            VerifyPhoneNumberView(model);

            if (!ModelState.IsValid)
            {
                return View(model);
            }
            var user = await userManager.FindByNameAsync(this.User.Identity.Name);
            var change = await userManager.ChangePhoneNumberAsync(user, model.PhoneNumber, model.Code);
            if (change.Succeeded)
            {
                string imageFolder = await GetUserFolder();
                ApplicationUser loginedUser = await userManager.FindByNameAsync(this.User.Identity.Name);
                ViewData["folder"] = imageFolder;
                ViewData["PhotoPath"] = loginedUser.PhotoPath;
                ViewData["name"] = model.Id;
                return RedirectToAction(nameof(ManageController.Index), new { Message = ManageController.ManageMessageId.DataEdited });
            }
            else
            {
                ViewData["PhotoPath"] = user.PhotoPath;
                ViewData["name"] = user.UserName;
                return View(model);
            }
        }

        /// <summary>
        /// First of three cascading lookups (country, then region by country, then city by region).
        /// Each returns id/name pairs sorted by name, an empty list when nothing matches, and on a
        /// database error logs it and answers 500 with an empty body.
        /// </summary>
        public IActionResult GetCountriesIds()
        {
            try
            {
                return Json(_context.Countries.Select(s => new { Id = s.Id, Name = s.Name }).OrderBy(o => o.Name).ToList());
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        public IActionResult GetRegionsIds(int countryId)
        {
            try
            {
                return Json(_context.Regions.Where(s => s.CountryId == countryId).Select(s => new { Id = s.Id, Name = s.Name }).OrderBy(o => o.Name).ToList());
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        public IActionResult GetCitiesIds(int regionId)
        {
            try
            {
                return Json(_context.Cities.Where(s => s.RegionId == regionId).Select(s => new { Id = s.Id, Name = s.Name }).OrderBy(o => o.Name).ToList());
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Response.StatusCode = 500;
                return new EmptyResult();
            }
        }

        /// <summary>
        /// A GET request clears the phone number: SetPhoneNumberAsync with null. Success redirects
        /// to Index with RemovePhoneSuccess; failure shows the Error view.
        /// </summary>
        [HttpGet]
        [Route("/my-account/remove-phone")]
        public async Task<IActionResult> RemovePhoneNumber()
        {
            ApplicationUser user = await userManager.FindByNameAsync(HttpContext.User.Identity.Name);
            ViewData["PhotoPath"] = user.PhotoPath;
            var result = await userManager.SetPhoneNumberAsync(user, null);
            if (result.Succeeded)
            {
                ViewData["folder"] = await GetUserFolder();
                ApplicationUser loginedUser = await userManager.FindByNameAsync(this.User.Identity.Name);
                ViewData["folder"] = await GetUserFolder();
                ViewData["PhotoPath"] = loginedUser.PhotoPath;
                ViewData["name"] = user.UserName;
                return RedirectToAction(nameof(ManageController.Index), new { Message = ManageController.ManageMessageId.RemovePhoneSuccess });
            }
            return View("Error");
        }

        /// <summary>
        /// Disposes the controller-owned context only on explicit disposal; the null check covers a
        /// constructor that stopped before the context was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _context?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
