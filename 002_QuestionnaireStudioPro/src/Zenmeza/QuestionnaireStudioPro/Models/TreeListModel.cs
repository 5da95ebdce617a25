using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// One node of the administrator's reports tree: a user, a folder of that user or a report of
    /// that folder (HierarchicalType "user", "folder" or "report"); ParentId is the Id of the node
    /// above it.
    /// </summary>
    public class TreeListModel
    {
        public string Id { get; set; }

        public string ParentId { get; set; }

        public string Name { get; set; }

        public string HierarchicalType { get; set; }

        public string Tags { get; set; }

        public string UserId { get; set; }

        public string UserName { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime UpdateDate { get; set; }

        public int ViewsCount { get; set; }

        public bool HasChilds { get; set; }
    }
}
