/*
 * Holds a selected provider, the SelectListItem options to choose from, the return URL, a remember
 * flag and two string values carried alongside.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Zenmeza.QuestionnaireStudioPro.Models.AccountViewModels
{
    public class SendCodeViewModel
    {
        public string SelectedProvider { get; set; }
        public ICollection<SelectListItem> Providers { get; set; }
        public string ReturnUrl { get; set; }
        public bool RememberMe { get; set; }

        /// <summary>
        /// These are plain strings; nothing here encrypts or decrypts them.
        /// </summary>
        public string EncryptedPassword { get; set; }
        public string EncryptedPhoneNumber { get; set; }
    }
}
