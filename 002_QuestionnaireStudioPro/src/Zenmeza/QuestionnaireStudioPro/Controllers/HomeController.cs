using Microsoft.AspNetCore.Mvc;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// The home page and the error pages that Startup's exception and status-code handlers
    /// re-execute (/Home/Error and /Home/Error/{code}).
    /// </summary>
    public class HomeController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }

        public IActionResult Login()
        {
            return RedirectToAction("Login", "Account");
        }

        /// <summary>
        /// The cookie's access-denied path.
        /// </summary>
        public IActionResult Authorize()
        {
            return View("Error", StatusCodes.Status403Forbidden);
        }

        public IActionResult Error(int? id)
        {
            return View(id ?? StatusCodes.Status500InternalServerError);
        }
    }
}
