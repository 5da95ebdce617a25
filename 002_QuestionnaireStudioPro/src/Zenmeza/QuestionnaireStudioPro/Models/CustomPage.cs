/*
 * Holds a content page with its URL, publish, menu and site map flags, ordering, meta text, access
 * setting and stamps for who created and last modified it.
 */
using System;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class CustomPage : IStripJs
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string Content { get; set; }
        public bool IsPublished { get; set; }
        public bool IsInSiteMap { get; set; }
        public bool IsInMenu { get; set; }
        /// <summary>
        /// Plain int ordering value; nothing in this class keeps it unique.
        /// </summary>
        public int OrderId { get; set; }
        public int LinkType { get; set; }
        public string MetaTags { get; set; }
        public string Keywords { get; set; }
        public string Description { get; set; }
        public PageAccess Access { get; set; }
        public string Roles { get; set; }
        public DateTime CreationDate { get; set; }
        public string CreatedByUser { get; set; }
        public DateTime ModificationDate { get; set; }
        public string ModifiedByUser { get; set; }

        /// <summary>
        /// Rewrites Name, Title and Content in place with the StripJs extension's result; Url,
        /// MetaTags, Keywords, Description and Roles are kept as given.
        /// </summary>
        public void StripJs()
        {
            Name = Name.StripJs();
            Title = Title.StripJs();
            Content = Content.StripJs();
        }
    }
}
