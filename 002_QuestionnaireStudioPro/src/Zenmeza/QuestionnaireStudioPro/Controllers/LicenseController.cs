using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Zenmeza.QuestionnaireStudioPro.Data;

namespace Zenmeza.QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// Reads the installed licence for the licence widget. It only reads: no licence or key is
    /// created, changed or accepted here.
    /// </summary>
    [Authorize]
    public class LicenseController : Controller
    {
        private readonly ApplicationDbContext _context;

        public LicenseController(ApplicationDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// The installed licence with the latest end date, or 404 when none is installed.
        /// </summary>
        public IActionResult GetLicenseForWidget()
        {
            var license = _context.Licenses
                .AsNoTracking()
                .OrderByDescending(l => l.EndDate)
                .FirstOrDefault();

            if (license == null)
            {
                return NotFound();
            }

            return Ok(license);
        }
    }
}
