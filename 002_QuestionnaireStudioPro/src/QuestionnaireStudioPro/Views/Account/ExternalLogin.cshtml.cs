/*
 * Page model for the external login page; its GET handler is empty, so the page renders without
 * data.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace QuestionnaireStudioPro.Views.Account
{
    public class ExternalLoginModel : PageModel
    {
        public void OnGet()
        {
        }
    }
}
