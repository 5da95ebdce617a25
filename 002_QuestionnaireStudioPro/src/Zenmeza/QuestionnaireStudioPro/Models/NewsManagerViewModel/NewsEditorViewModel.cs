/*
 * Holds a news article for editing: its text, publication and comment switches, modification
 * record, chosen categories beside the full category map, tags, images, documents and a main
 * image.
 */
using System;
using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models.NewsManagerViewModel
{
    public class NewsEditorViewModel
    {
        public int Id { get; set; }
        public string Title { get; set; }

        public string Announcement { get; set; }

        public string Content { get; set; }

        public bool IsPublished { get; set; }

        public bool IsCommentsAllowed { get; set; }
        public DateTime PublishedAt { get; set; }

        public DateTime ModificationDate { get; set; }

        public string ModificationByUser { get; set; }

        public int[] SelectedCategories { get; set; }

        public Dictionary<int,string> AllCategories { get; set; }

        public string[] Tags { get; set; }

        public string[] Images { get; set; }
        public KeyValuePair<string,string>[] Documents { get; set; }
        public string MainImage { get; set; }
        /// <summary>
        /// Only the four array properties start as empty arrays, so they can be enumerated on a new
        /// instance; AllCategories and the strings stay null.
        /// </summary>
        public NewsEditorViewModel()
        {
            SelectedCategories = new int[0];
            Tags = new string[0];
            Images = new string[0];
            Documents = new KeyValuePair<string, string>[0];
        }
    }
}
