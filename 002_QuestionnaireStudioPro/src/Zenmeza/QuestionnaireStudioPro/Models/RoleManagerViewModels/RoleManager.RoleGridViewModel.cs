/*
 * Grid row for a role: string id, name and description, and whether the role is auto-assignable.
 */
namespace Zenmeza.QuestionnaireStudioPro.Models.RoleManagerViewModels
{
    public class RoleGridViewModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsAutoAssignable { get; set; }
    }
}
