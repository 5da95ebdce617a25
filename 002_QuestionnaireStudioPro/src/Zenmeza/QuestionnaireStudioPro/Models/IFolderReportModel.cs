/*
 * Folder data for reports: id, name and description, URL name, SEO fields, creation and update
 * times, owner and parent ids, and user names.
 */
using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public interface IFolderReportModel
    {
        Guid Id { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string NameUrl { get; set; }
        string SeoTitle { get; set; }
        string SeoDescription { get; set; }
        string SeoKeywords { get; set; }
        DateTime CreationDate { get; set; }
        DateTime UpdateDate { get; set; }
        Guid UserId { get; set; }
        Guid ParentId { get; set; }
        /// <summary>
        /// Read-only, unlike the other members, so an implementer supplies this value itself.
        /// </summary>
        string HierarchicalType { get; }
        string UserName { get; set; }
        string LastModifiedByUserName { get; set; }
    }
}
