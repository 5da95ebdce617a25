namespace Zenmeza.QuestionnaireStudioPro.Models.UserManagerViewModels
{

    /// <summary>
    /// One row in the user list. It has no validation attributes because it is only displayed.
    /// CreationDate and LastActionTimeStamp are non-nullable, so an unset value shows as
    /// DateTime.MinValue.
    /// </summary>
    public class UserGridViewModel
    {

        #region Properties

        //имя пользователя
        public string UserName { get; set; }

        //емейл
        public string Email { get; set; }

        //отображаемое имя
        public string DisplayName { get; set; }

        //дата создания
        public System.DateTime CreationDate { get; set; }

        //активен ли пользователь
        public bool IsEnabled { get; set; }

        //юзер Id
        public string Id { get; set; }

        //дата последнего действия
        public System.DateTime LastActionTimeStamp { get; set; }

        #endregion
    }

}
