using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels;
using Zenmeza.QuestionnaireStudioPro.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Novell.Directory.Ldap;
using Serilog;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class AccountController : Controller
    {
        [AllowAnonymous]
        [HttpGet]
        public async Task<IActionResult> Login(LoginViewModel model, [FromServices] IEmailSender emailSender, string returnUrl = null)
        {
            try
            {
                applicationSetting.SetApplicationSettings(this);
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
                model.ULoginURL = WebUtility.UrlEncode($"{Request.Scheme}://{Request.Host}/login/?output=json");
                ViewData["ReturnUrl"] = returnUrl;
                if (ModelState.IsValid)
                {

                    if (model.UserName.Contains('\\'))
                    {
                        if (ADHost.SettingValue.Split('.')[0] == model.UserName.Split('\\')[0])
                        {
                            if (CheckDomainUser(model))
                            {
                                ApplicationUser user;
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
                                    try
                                    {
                                        user = new ApplicationUser();
                                        // заполняем данные о пользователе
                                        string userName = model.UserName.Split('\\')[1];
                                        var knm = ADHost.SettingValue;
                                        var kln = ADPassword.SettingValue;
                                        var lgn = $"{ADLogin.SettingValue}@{knm}";
                                        string fltr = $"(SAMAccountName={EscapeLdapFilterValue(userName)})";
                                        string usr = $"dc={ADHost.SettingValue.Split('.')[0]},dc=local";
                                        string[] attrs = { "sAMAccountName", "cn", "ou", "sn", "givenName", "dc", "mail", "street", "msExchTenantID",
                            "manager", "telephoneNumber", "department", "title", "langLCID", "mobile", "homeMobile", "homeMDB", "domainPublicFolder", "l", "st", "friendlyCountryName", "thumbnailPhoto"};

                                        using (LdapConnection conn = new LdapConnection { SecureSocketLayer = false })
                                        {
                                            conn.Connect(knm, 389);
                                            conn.Bind(lgn, kln);
                                            LdapSearchResults searchResults = conn.Search(usr, LdapConnection.SCOPE_SUB, fltr, attrs, false);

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
                                                    var c = _context.Cities.Where(x => x.Name.ToLower() == city.ToLower()).FirstOrDefault();
                                                    if (c != null)
                                                    {
                                                        user.CityId = c.Id;
                                                    }
                                                }
                                                if (state != null)
                                                {
                                                    var s = _context.Regions.Where(x => x.Name.ToLower() == state.ToLower()).FirstOrDefault();
                                                    if (s != null)
                                                    {
                                                        user.RegionId = s.Id;
                                                    }
                                                }
                                                if (country != null)
                                                {
                                                    var co = _context.Countries.Where(x => x.Name.ToLower() == country.ToLower()).FirstOrDefault();
                                                    if (co != null)
                                                    {
                                                        user.CountryId = co.Id;
                                                    }
                                                }
                                                if (ThumbnailPhoto != null)
                                                {
                                                    user.PhotoPath = ThumbnailPhoto.StringValue;
                                                }
                                            }
                                            conn.Disconnect();
                                        }

                                        user.UserName = model.UserName.Split('\\')[1];
                                        user.Folder = Guid.NewGuid().ToString();
                                        user.EmailConfirmed = true;
                                        user.PhoneNumberConfirmed = true;
                                        user.IsEnabled = true;
                                        user.CreationDate = DateTime.Now;
                                        var result = await _userManager.CreateAsync(user);
                                        var roles = _context.Roles.Where(x => x.IsAutoAssignable == true).Select(x => x.Name).ToList();
                                        await _userManager.AddToRolesAsync(user, roles);
                                        if (result.Succeeded)
                                        {
                                            Log.Information($"User {user.UserName} successfully logged in using domain {ADHost}");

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
                                            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", user.Folder));
                                            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", user.Folder, "owncloud"));
                                            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", user.Folder, "gallery"));
                                            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", user.Folder, "download"));
                                            Directory.CreateDirectory(Path.Combine(_appEnvironment.WebRootPath, "StaffPictures", user.Folder, "download/recycle"));

                                            await _signInManager.SignInAsync(user, isPersistent: false);
                                            this.ClearPassingCookies(Request, Response);
                                            if (!string.IsNullOrEmpty(returnUrl) && Url.IsLocalUrl(returnUrl))
                                            {
                                                HttpContext.Session.Remove("DEFAULT_MENU_PARENT_ID");
                                                return Redirect(returnUrl);
                                            }
                                            return RedirectToAction(nameof(HomeController.Index), "Home");
                                        }
                                        else
                                        {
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
                Log.Error(e, e.Message);
                return new EmptyResult();
            }

            return View(model);
        }

        private static string EscapeLdapFilterValue(string value)
        {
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
