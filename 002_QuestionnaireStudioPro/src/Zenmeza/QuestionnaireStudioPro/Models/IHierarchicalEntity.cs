/*
 * Hierarchy view of an entity; NotMapped keeps all three members out of the EF Core model.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public interface IHierarchicalEntity
    {
        [NotMapped]
        System.Guid HierarchicalId { get; }
        [NotMapped]
        string HierarchicalName { get; }
        [NotMapped]
        bool HasChilds { get; set; }
    }
}
