/*
 * Filter choices for task lists; each value carries a Display description, and the one for All
 * reads Any.
 */
using System.ComponentModel.DataAnnotations;

namespace QuestionnaireStudioPro.Services.UserTasks
{
    public enum StatusFilter
    {
        [Display(Description = "Any")]
        All,

        [Display(Description = "Active")]
        Active,

        [Display(Description = "Completed")]
        Compeleted,

        [Display(Description = "Overdue")]
        Overdue
    }
}
