using System.ComponentModel.DataAnnotations;


namespace Zenmeza.QuestionnaireStudioPro.Models.RoleManagerViewModels
{

    /// <summary>
    /// Create form for a role. Only Name is validated, with a 30-character cap. IsAutoAssignable
    /// marks the role to be given to new users.
    /// </summary>
    public class RoleCreateViewModel
    {

        #region Properties

        //имя роли
        [Required(ErrorMessage = "Required field!")]
        [MaxLength(30, ErrorMessage = "Max length is 30 symbols!")]
        public string Name { get; set; }
                    
        //описание роли
        public string Description { get; set; }

        //нужно ли сразу присваивать создаваемую роль новым пользователям
        public bool IsAutoAssignable { get; set; }
                
        #endregion

    }

}
