using System.ComponentModel.DataAnnotations;

namespace QuestionnaireStudioPro.Models.AccountViewModels
{
    /// <summary>
    /// Модель входа в эл. анкету без пароля
    /// </summary>
    public class LoginWithoutPasswordViewModel
    {
        /// <summary>
        ///  Email или телефон пользователя
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Код для входа
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Идентификатор пользователя
        /// </summary>
        public string UserId { get; set; }
    }
}
