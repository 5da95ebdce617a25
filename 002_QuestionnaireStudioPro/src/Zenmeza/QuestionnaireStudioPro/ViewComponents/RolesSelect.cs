/*
 * Renders a role picker filled with every role name from the database.
 */
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models.RolesSelectViewModels;

namespace Zenmeza.QuestionnaireStudioPro.ViewComponents
{
    public class RolesSelect : ViewComponent
    {
        private ApplicationDbContext _context;

        public RolesSelect(ApplicationDbContext context)
        {
            _context = context;
        }
        /// <summary>
        /// selected is passed through as one string; isMultiple and isEnabled default to true, so
        /// both flags are on unless the caller turns them off.
        /// </summary>
        public IViewComponentResult Invoke(string name, string selected, bool isMultiple = true, bool isEnabled = true)
        {
            var  viewModel = new RolesSelectViewModel
            {
                IsMultiple = isMultiple,
                IsEnabled = isEnabled,
                Roles = _context.Roles.Select(r => r.Name).ToArray(),
                Name = name,
                Selected = selected
            };

            return View(viewModel);
        }
    }
}
