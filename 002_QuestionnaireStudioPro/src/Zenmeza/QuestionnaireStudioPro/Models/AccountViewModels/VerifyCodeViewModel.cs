/*
 * Binds a code check where Provider and Code are required, and ReturnUrl and the two remember
 * flags are optional.
 */
using System.ComponentModel.DataAnnotations;
using QuestionnaireStudioPro;

namespace Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels
{
    public class VerifyCodeViewModel
    {
        [Required(ErrorMessage = "error_Reqiured")]
        public string Provider { get; set; }

        [Required(ErrorMessage = "error_Reqiured")]
        public string Code { get; set; }

        /// <summary>
        /// Not validated here, so any string binds.
        /// </summary>
        public string ReturnUrl { get; set; }

        public bool RememberBrowser { get; set; }

        public bool RememberMe { get; set; }
    }
}
