/*
 * Models a folder node of the reports tree, kept in the Folders table. The Hierarchical properties
 * expose its Id, its Name and the fixed type "Folder", so tree code reading IHierarchicalEntity
 * can handle folders and reports the same way. The NotMapped values are not stored, and nothing
 * here sets them: user names, child presence and the caller's read, update and delete rights must
 * be filled in by whoever loads the folder.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// A folder of the reports tree; reports and folders are the two node types of that tree.
    /// Guid.Empty as ParentId is the root.
    /// </summary>
    [Table("Folders")]
    public class Folder : IHierarchicalEntity, IFolderReportModel, IStripJs
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string NameUrl { get; set; }

        public string SeoTitle { get; set; }

        public string SeoDescription { get; set; }

        public string SeoKeywords { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime UpdateDate { get; set; }

        public Guid UserId { get; set; }

        public Guid LastModifiedByUserId { get; set; }

        public Guid ParentId { get; set; }

        public Guid QuestionnaireId { get; set; }

        public int ViewsCount { get; set; }

        public string VirtualPath { get; set; }

        [NotMapped]
        public Guid HierarchicalId => Id;

        [NotMapped]
        public string HierarchicalName => Name;

        /// <summary>
        /// A constant, so every folder reports the same node type whatever its data.
        /// </summary>
        [NotMapped]
        public string HierarchicalType => "Folder";

        [NotMapped]
        public bool HasChilds { get; set; }

        [NotMapped]
        public string UserName { get; set; }

        [NotMapped]
        public string LastModifiedByUserName { get; set; }

        [NotMapped]
        public bool CanRead { get; set; }

        [NotMapped]
        public bool CanUpdate { get; set; }

        [NotMapped]
        public bool CanDelete { get; set; }

        /// <summary>
        /// Only Name and Description are stripped. NameUrl and the three SEO fields keep their text
        /// as it is.
        /// </summary>
        public void StripJs()
        {
            Name = Name.StripJs();
            Description = Description.StripJs();
        }
    }
}
