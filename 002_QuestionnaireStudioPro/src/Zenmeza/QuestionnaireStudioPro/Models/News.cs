/*
 * Models a news item with four collections: documents, pictures, tags and category links.
 * ToNewsListItem copies its fields into a list entry.
 */
using System;
using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// A news item with its documents, pictures, tags and categories.
    /// </summary>
    public class News
    {
        public int Id { get; set; }

        /// <summary>
        /// ToNewsListItem turns this into a URL part. For example, "Hello, World 2" becomes
        /// "hello-world-2".
        /// </summary>
        public string Title { get; set; }

        public string Announcement { get; set; }

        public string Content { get; set; }

        public string MainImage { get; set; }

        public bool IsPublished { get; set; }

        public bool IsCommentsAllowed { get; set; }

        /// <summary>
        /// List entries show this as dd.MM.yyyy, with the time dropped.
        /// </summary>
        public DateTime PublishedAt { get; set; }

        public DateTime ModificationDate { get; set; }

        public string ModificationByUser { get; set; }

        public int ViewsCount { get; set; }

        public virtual List<NewsDocument> NewsDocuments { get; set; }

        public virtual List<NewsPicture> NewsPictures { get; set; }

        public virtual List<NewsTags> NewsTags { get; set; }

        /// <summary>
        /// These are the same link rows that NewsCategory.CategoryNewsEntries lists.
        /// </summary>
        public virtual List<NewsEntryCategory> NewsEntryCategories { get; set; }
    }
}
