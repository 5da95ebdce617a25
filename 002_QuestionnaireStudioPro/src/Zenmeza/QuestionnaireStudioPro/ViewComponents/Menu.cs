/*
 * Renders a menu of custom pages, keeping only those the current user may open.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Zenmeza.QuestionnaireStudioPro.Services;

namespace Zenmeza.QuestionnaireStudioPro.ViewComponents
{
    public class Menu : ViewComponent
    {
        private CustomPagesInfoProvider _customPagesInfoProvider;

        public Menu(CustomPagesInfoProvider customPagesInfoProvider)
        {
            _customPagesInfoProvider = customPagesInfoProvider;
        }

        public IViewComponentResult Invoke(bool onlySiteMapPages = false)
        {
            var customPages = _customPagesInfoProvider.GetCustomPagesMeta(true, onlySiteMapPages);

            var urlToNameDictionary = new Dictionary<string, string>();

            foreach (var customPage in customPages)
            {
                // If no page passes this check for the current user, the view receives an empty
                // dictionary.
                if (_customPagesInfoProvider.IsPageAccessableForUser(customPage, HttpContext.User))
                {
                    // Keys are page names and values are URLs; two accessible pages with the same
                    // Name make Add throw ArgumentException.
                    urlToNameDictionary.Add(customPage.Name, customPage.Url);
                }
            }

            return View(urlToNameDictionary);
        }
    }
}
