/*
 * Carries a user's editable account fields between an edit form and its handler. When model
 * validation runs, data annotations check the email, user name, phone and display name; passwords
 * and flags pass unchecked.
 */
using System.ComponentModel.DataAnnotations;


namespace Zenmeza.QuestionnaireStudioPro.Models.UserManagerViewModels
{

    /// <summary>
    /// Email and UserName are required, and Email must parse as an address. UserName is capped at
    /// 30 characters, the optional Phone at 14, and the required DisplayName at 50. Password and
    /// PasswordConfirmation carry no attributes, so nothing here checks that they match.
    /// </summary>
    public class UserEditViewModel
    {

        #region Properties

        //юзер Id
        public string Id { get; set; }

        //пароль
        public string Password { get; set; }

        //пароль ещё раз
        public string PasswordConfirmation { get; set; }

        //активен ли аккаунт
        public bool IsEnabled { get; set; }

        //емейл
        [Required(ErrorMessage = "Required field!")]
        [EmailAddress(ErrorMessage = "Incorrect email!")]
        public string Email { get; set; }

        //имя пользователя
        [MaxLength(30, ErrorMessage = "Max length is 30 symbols!")]
        [Required(ErrorMessage = "Required field!")]
        public string UserName { get; set; }

        //телефон
        [MaxLength(14, ErrorMessage = "Max length is 14 symbols!")]
        public string Phone { get; set; }

        //отображаемое имя
        [Required(ErrorMessage = "Required field!")]
        [MaxLength(50, ErrorMessage = "Max length is 50 symbols!")]
        public string DisplayName { get; set; }

        //подтверждение почты
        public bool EmailConfirmed { get; set; }

        //пользователь ULogin
        public bool IsULogin { get; set; }

        //пользователь Host
        public bool IsHost { get; set; }

        #endregion

    }

}
