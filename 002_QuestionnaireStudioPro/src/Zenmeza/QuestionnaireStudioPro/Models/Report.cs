/*
 * Report entity stored in the "Reports" table. It holds a report's persisted metadata, its owning
 * folder, the questionnaire it belongs to, and its saved versions. Members marked NotMapped are
 * not stored. They present the report as a hierarchy node, using its Id, Name, the fixed type
 * "Report" and FolderId as parent. They also carry display names and permission flags that other
 * code fills in. StripJs runs the StripJs string extension over the report's text fields.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Models;

#endregion

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    [Table("Reports")]
    public class Report : IHierarchicalEntity, IFolderReportModel, IStripJs
    {
        /// <summary>
        /// Starting Versions as an empty list lets callers add versions to a new report before any
        /// entity is loaded.
        /// </summary>
        public Report()
        {
            Versions = new List<ReportVersion>();
        }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime UpdateDate { get; set; }

        public Guid UserId { get; set; }

        public Guid LastModifiedByUserId { get; set; }

        public int ViewsCount { get; set; }

        public Guid FolderId { get; set; }

        public Guid QuestionnaireId { get; set; }

        public string VirtualPath { get; set; }

        public virtual Folder Folder { get; set; }

        public string NameUrl { get; set; }

        public string SeoTitle { get; set; }

        public string SeoDescription { get; set; }

        public string SeoKeywords { get; set; }

        public string FilteringData { get; set; }

        public virtual ICollection<ReportVersion> Versions { get; set; }

        public string LastAppliedVersion { get; set; }

#region NonMapped Fields

        [NotMapped]
        public Guid HierarchicalId => Id;

        [NotMapped]
        public string HierarchicalName => Name;

        /// <summary>
        /// This constant type string lets hierarchy code tell reports apart from other
        /// IHierarchicalEntity implementations.
        /// </summary>
        [NotMapped]
        public string HierarchicalType => "Report";

        [NotMapped]
        public bool HasChilds { get; set; }

        [NotMapped]
        public string UserName { get; set; }

        [NotMapped]
        public string LastModifiedByUserName { get; set; }

        /// <summary>
        /// ParentId has no storage of its own: it reads and writes FolderId, so setting it moves
        /// the report into another folder.
        /// </summary>
        [NotMapped]
        public Guid ParentId
        {
            get => FolderId;
            set => FolderId = value;
        }

        [NotMapped]
        public string RespondentId { get; set; }

        [NotMapped]
        public bool CanDelete { get; set; }

        [NotMapped]
        public bool CanUpdate { get; set; }

        [NotMapped]
        public bool CanRead { get; set; }

        /// <summary>
        /// The four texts are joined with "::" and upper-cased. For example, Name "Sales",
        /// Description "Q1", SeoTitle "t" and SeoDescription "d" give "SALES::Q1::T::D". A null
        /// part becomes empty, as in "SALES::::T::D".
        /// </summary>
        [NotMapped]
        public string Summary => $"{Name}::{Description}::{SeoTitle}::{SeoDescription}".ToUpperInvariant();

#endregion

        /// <summary>
        /// Each listed text property is replaced by the result of the StripJs extension, including
        /// the non-mapped UserName and LastModifiedByUserName. The Guid, date and count properties
        /// are not touched.
        /// </summary>
        public void StripJs()
        {
            Name = Name.StripJs();
            Description = Description.StripJs();
            NameUrl = NameUrl.StripJs();
            SeoTitle = SeoTitle.StripJs();
            SeoDescription = SeoDescription.StripJs();
            SeoKeywords = SeoKeywords.StripJs();
            FilteringData = FilteringData.StripJs();
            UserName = UserName.StripJs();
            LastModifiedByUserName = LastModifiedByUserName.StripJs();
        }
    }
}
