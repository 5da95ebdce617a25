/*
 * Serves cached lookups for page layout and the signed-in user: logo paths and an icon flag read
 * from ApplicationSettings rows by SettingName, the current user with their authored
 * questionnaires, and unread notification counts. Setting values are cached with no expiration
 * options, so later edits to those rows are not seen while the entry stays in the cache. The user
 * entry uses a five-minute sliding expiration, and ClearUser removes it by user name. Like the
 * notification sender, it creates its own database context in the constructor, and every method
 * shares it.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using System.Security.Claims;
using Microsoft.Extensions.Caching.Memory;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Zenmeza.QuestionnaireStudioPro.Services
{
    public class UserProvider
    {
        private UserManager<ApplicationUser> _userManager;
        private ApplicationDbContext _context;
        private readonly IMemoryCache _MemoryCache;

        public UserProvider(UserManager<ApplicationUser> userManager, IMemoryCache cache)
        {
            ApplicationDbContextFactory context_factory = new ApplicationDbContextFactory();
            _context = context_factory.CreateDbContext(null);

            _userManager = userManager;
            _MemoryCache = cache;
        }

        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public string GetInfoAboutLogo()
        {
            string logoUrl = "";

            // On a cache miss the setting is read and cached under the same key. When no row
            // matches, the value is null.
            if (!_MemoryCache.TryGetValue("ApplicationLogoFilePath", out logoUrl))
            {
                logoUrl = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "ApplicationLogoFilePath")?.SettingValue;

                _MemoryCache.Set("ApplicationLogoFilePath", logoUrl);
            }

            return logoUrl;
        }

        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public string GetInfoAboutLogoAdmin()
        {
            string logoUrl = "";

            // Same pattern as GetInfoAboutLogo, under a separate key and setting name for the
            // admin logo.
            if (!_MemoryCache.TryGetValue("ApplicationLogoFilePath_admin", out logoUrl))
            {
                logoUrl = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "ApplicationLogoFilePath_admin")?.SettingValue;

                _MemoryCache.Set("ApplicationLogoFilePath_admin", logoUrl);
            }

            return logoUrl;
        }

        [AllowAnonymous]
        [Tags("AllowAnonymous")]
        public bool GetInfoAboutIcon()
        {
            string isIconVisible = "";

            if (!_MemoryCache.TryGetValue("ApplicationIcon", out isIconVisible))
            {
                isIconVisible = _context.ApplicationSettings.FirstOrDefault(x => x.SettingName == "ApplicationIcon")?.SettingValue;
                _MemoryCache.Set("ApplicationIcon", isIconVisible);
            }

            // Only the exact string "1" counts as visible; null, "0" or "true" all return false.
            if (isIconVisible == "1")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns null for a null principal or one that is not authenticated.
        /// </summary>
        public async Task<ApplicationUser> GetCurrentUser(ClaimsPrincipal userClaimsPrincipal)
        {
            ApplicationUser user;

            if (userClaimsPrincipal == null)
            {
                return null;
            }

            if (userClaimsPrincipal.Identity.IsAuthenticated)
            {
                // The key is built from Identity.Name, so ClearUser must get the same name: for
                // the name "ana" the key is "UserProvider_ana".
                string cacheKey = "UserProvider_" + userClaimsPrincipal.Identity.Name;

                var cachedUser = _MemoryCache.Get<ApplicationUser>(cacheKey);

                if (cachedUser == null)
                {
                    var user_id = _userManager.GetUserId(userClaimsPrincipal);

                    // Include loads QuestionnaireAuthors, so the cached object carries that
                    // collection. If no user matches, null is stored, and Get returns null, so the
                    // next call queries again.
                    user = await _context.Users.Include(x => x.QuestionnaireAuthors).FirstOrDefaultAsync(usr => (usr.Id == user_id));

                    // Sliding expiration: each read within five minutes keeps the entry alive for
                    // another five.
                    _MemoryCache.Set(cacheKey, user, new MemoryCacheEntryOptions().SetSlidingExpiration(TimeSpan.FromMinutes(5)));
                }
                else
                {
                    user = cachedUser;
                }

                return user;
            }

            return null;
        }

        public void ClearUser(string userName)
        {
            _MemoryCache.Remove("UserProvider_" + userName);
        }

        public int GetNumberOfNewUserNotifications(string userId)
        {
            // ToList loads every unread row for this user and counts them in memory. A count is
            // never negative, so the branch below always returns that count.
            var unreadCount =  _context.SystemsNotifications.Where(x => (x.ToUserId == userId)
                                                                       && ((x.IsReaded == false))).ToList().Count;
            
            if (unreadCount > 0)
            {
                return unreadCount;
            }
            return 0;
        }

        /// <summary>
        /// Update marks the user as modified in this class's context. It does not refresh the
        /// cached copy, so call ClearUser if GetCurrentUser should reload it.
        /// </summary>
        public void UpdateUser(ApplicationUser user)
        {
            _context.Users.Update(user);
            // The save runs synchronously, so the update is written before this method returns.
            _context.SaveChanges();
            
        }
    }
}
