using System.Threading.Tasks;
using Microsoft.AspNetCore.Identity;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Services
{
    /// <summary>
    /// Lockout changes the administrator's user pages make.
    /// </summary>
    public static class UserManagerExtensions
    {
        public static Task<IdentityResult> SetAccessFailedCountAsync(this UserManager<ApplicationUser> userManager, ApplicationUser user, int count)
        {
            user.AccessFailedCount = count;
            return userManager.UpdateAsync(user);
        }

        /// <summary>
        /// Ends the user's lockout, whether it came from failed sign-ins or from an administrator.
        /// </summary>
        public static async Task<IdentityResult> UnlockThisUserAsync(this UserManager<ApplicationUser> userManager, ApplicationUser user)
        {
            var result = await userManager.SetLockoutEndDateAsync(user, null);
            if (!result.Succeeded)
            {
                return result;
            }
            user.IsManuallyLocked = false;
            return await userManager.UpdateAsync(user);
        }
    }
}
