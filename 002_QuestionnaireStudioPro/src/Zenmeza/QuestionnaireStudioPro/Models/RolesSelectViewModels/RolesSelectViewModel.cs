using Microsoft.AspNetCore.Mvc.Rendering;


namespace Zenmeza.QuestionnaireStudioPro.Models.RolesSelectViewModels
{

    /// <summary>
    /// Options for a role dropdown. Selected is one string even when IsMultiple is true, so several
    /// choices have to be packed into that single string.
    /// </summary>
    public class RolesSelectViewModel
    {

        #region Properties
           
        //роли
        public string[] Roles { get; set; }
        
        //имя
        public string Name { get; set; }

        //есть ли множественный выбор
        public bool IsMultiple { get; set; }

        //активен ли выбор
        public bool IsEnabled { get; set; }
              
        //выбранные значения
        public string Selected { get; set; }

        #endregion
    
    }

}
