// ManageController actions that have a second copy of the same signature in the build, kept here
// unchanged (this file is kept out of the build, see the project file):
// - Index(string id) at GET /profile/{id} hands an ApplicationUser to the Manage/Index view, which
//   takes the IndexViewModel that the built Index of ManageController.ProfilePage.cs fills; that one answers
//   /profile/{id} too;
// - UnlockUser(string Id), a second POST /Manage/UnlockUser beside the one of ManageController.ProfileEdits.cs
//   that also clears the manual lock;
// - DeletePhoto(string Id) at GET /my-account/delete-photo beside the DeletePhoto of
//   ManageController.PasswordAndDelete.cs that the profile page links to.
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    public partial class ManageController : Controller
    {
    // From ManageController.cs:
        [HttpGet]
        [Route("/profile/{id}")]
        public async Task<IActionResult> Index(string id, ManageMessageId? message = null)
        {
            ViewBag.StatusMessage =
                message == ManageMessageId.ChangePasswordSuccess ? stringLocalizer.GetString("Ваш пароль был изменен.") :
                message == ManageMessageId.SetPasswordSuccess ? stringLocalizer.GetString("Ваш пароль был установлен.") :
                message == ManageMessageId.SetTwoFactorSuccess ? stringLocalizer.GetString("Ваш поставщик двухфакторной аутентификации был установлен.") :
                message == ManageMessageId.Error ? stringLocalizer.GetString("Произошла ошибка.") :
                message == ManageMessageId.AddPhoneSuccess ? stringLocalizer.GetString("Ваш номер был добавлен.") :
                message == ManageMessageId.RemovePhoneSuccess ? stringLocalizer.GetString("Ваш номер был удален.") :
                "";
            ViewData["name"] = id;
            ViewData["folder"] = await GetUserFolder();


            var user = userProvider.GetLoginedUser();

            ViewBag.DateBirth = user.Date_Birth;
            ViewData["PhotoPath"] = user.PhotoPath;
            ViewBag.Id = user.Id;

            return View(user);
        }

        [HttpPost]
        public async Task<IActionResult> UnlockUser(string Id)
        {
            var appUser = await userManager.FindByIdAsync(Id);
            var result = await userManager.SetLockoutEndDateAsync(appUser, new DateTimeOffset(DateTime.Now));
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
        [Route("/my-account/delete-photo")]
        public async Task<IActionResult> DeletePhoto(string Id)
        {
            var userName = HttpContext.User.Identity.Name;
            ApplicationUser user = await userManager.FindByNameAsync(userName);
            // путь к файлу
            string folder = hostingEnvironment.WebRootPath + "/Files/avatars/";
            if(!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            string path = hostingEnvironment.WebRootPath + user.PhotoPath;
            if(user.PhotoPath != null && System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }
            user.PhotoPath = null;
            var result = await userManager.UpdateAsync(user);
            if (result.Succeeded)
            {
                ViewData["name"] = userName;
                return Ok();
            }

            return BadRequest();
        }
    }
}
