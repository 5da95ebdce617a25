using System.ComponentModel.DataAnnotations;


namespace Zenmeza.QuestionnaireStudioPro.Models.RoleManagerViewModels
{

    /// <summary>
    /// Edit form for a role. It has the same rules as the create form plus Id, but its error
    /// messages are in Russian while the create form's are in English.
    /// </summary>
    public class RoleEditViewModel
    {

        #region Properties
        
        //Id роли
        public string Id { get; set; }

        //имя роли
        [Required(ErrorMessage = "Обязательное поле!")]
        [MaxLength(30, ErrorMessage = "Максимальная длина - 30 символов!")]
        public string Name { get; set; }

        //описание роли
        public string Description { get; set; }

        //нужно ли сразу присваивать создаваемую роль новым пользователям
        public bool IsAutoAssignable { get; set; }

        #endregion

    }

}
