/*
 * Maps a folder or a report of the reports tree to a FileManagerItem. Ids and parent ids become
 * strings, and Type is "folder" or "report". IsOwner compares userId with the item's UserId as
 * text. A report's parent is its folder, and a folder's parent is its ParentId.
 */
using Microsoft.Extensions.Localization;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Models.AnaliyticsViewModels
{
    /// <summary>
    /// Turns the folders and reports of the reports tree into the items the file manager shows.
    /// The item belongs to the user userId when it is that user's own.
    /// </summary>
    public static class FileManagerItemExtensions
    {
        /// <summary>
        /// isDirectory lets a caller show a folder as a leaf. With userId null, IsOwner is false.
        /// The comparison is ordinal and case-sensitive, so userId must be in the text form
        /// Guid.ToString gives, lowercase with hyphens, or an owner is not matched.
        /// </summary>
        public static FileManagerItem ToFileManagerItem(this Folder folder, string userId = null, IStringLocalizer localizer = null, bool isDirectory = true)
        {
            return new FileManagerItem
            {
                Id = folder.Id.ToString(),
                Name = folder.Name,
                Description = folder.Description,
                NameUrl = folder.NameUrl,
                ParentId = folder.ParentId.ToString(),
                QuestionnaireId = folder.QuestionnaireId.ToString(),
                Path = folder.VirtualPath,
                Type = "folder",
                IsDirectory = isDirectory,
                UserId = folder.UserId.ToString(),
                LastModifiedByUserId = folder.LastModifiedByUserId.ToString(),
                IsOwner = userId != null && userId == folder.UserId.ToString(),
                CreationDate = folder.CreationDate,
                Modified = folder.UpdateDate
            };
        }

        /// <summary>
        /// Adds what only reports carry: the last applied version, the SEO fields and the filtering
        /// data. A report is never a directory, and its questionnaire id comes from the report
        /// itself rather than from its folder.
        /// </summary>
        public static FileManagerItem ToFileManagerItem(this Report report, string userId = null, IStringLocalizer localizer = null)
        {
            return new FileManagerItem
            {
                Id = report.Id.ToString(),
                Name = report.Name,
                Description = report.Description,
                NameUrl = report.NameUrl,
                ParentId = report.FolderId.ToString(),
                QuestionnaireId = report.QuestionnaireId.ToString(),
                Path = report.VirtualPath,
                Type = "report",
                IsDirectory = false,
                UserId = report.UserId.ToString(),
                LastModifiedByUserId = report.LastModifiedByUserId.ToString(),
                LastAppliedVersion = report.LastAppliedVersion,
                SeoTitle = report.SeoTitle,
                SeoDescription = report.SeoDescription,
                SeoKeywords = report.SeoKeywords,
                FilteringData = report.FilteringData,
                IsOwner = userId != null && userId == report.UserId.ToString(),
                CreationDate = report.CreationDate,
                Modified = report.UpdateDate
            };
        }
    }
}
