/*
 * Carries the state of a send-code step: the chosen method, the choices offered as select-list
 * items, a return URL, a remember-me flag, and the encrypted phone number and password as strings.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace QuestionnaireStudioPro.Models.AccountViewModels
{
    public class SendPhoneCodeViewModel
    {
        public string SelectedMethod { get; set; }

        public ICollection<SelectListItem> Methods { get; set; }

        public string ReturnUrl { get; set; }

        public bool RememberMe { get; set; }

        public string EncryptedPhoneNumber { get; set; }

        public string EncryptedPassword { get; set; }

    }
}
