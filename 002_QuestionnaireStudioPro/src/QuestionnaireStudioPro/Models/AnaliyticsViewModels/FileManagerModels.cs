/*
 * Describes entries of a file-manager tree exchanged as JSON. Each FileManagerItem can be a folder
 * or a file and holds its children in Items, so a whole hierarchy serializes as nested objects.
 * Every property gets an explicit camelCase JSON name through Newtonsoft.Json attributes, so
 * renaming a C# property does not change the wire format. Items can also carry a TypeOfSource
 * value and a ReportAccessRights object with four permission flags.
 */
using System;
using System.Collections.Generic;
using Zenmeza.QuestionnaireStudioPro.Models;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace QuestionnaireStudioPro.Models.AnaliyticsViewModels
{
    public class FileManagerItem
    {
	    [JsonProperty("id")]
	    public string Id { get; set; }

	    [JsonProperty("name")]
	    public string Name { get; set; }

	    [JsonProperty("nameUrl")]
	    public string NameUrl { get; set; }

	    [JsonProperty("description")]
	    public string Description { get; set; }

	    [JsonProperty("parentId")]
	    public string ParentId { get; set; }

	    [JsonProperty("questionnaireId")]
	    public string QuestionnaireId { get; set; }

	    [JsonProperty("hasChildren")]
	    public bool HasChildren { get; set; }

	    [JsonProperty("isDirectory")]
	    public bool IsDirectory { get; set; }

	    [JsonProperty("hasDirectories")]
	    public bool HasDirectories { get; set; }

	    [JsonProperty("isShared")]
	    public bool IsShared { get; set; }

	    [JsonProperty("isVirtualFolder")]
	    public bool IsVirtualFolder { get; set; }

	    [JsonProperty("isUserFolder")]
	    public bool IsUserFolder { get; set; }

	    [JsonProperty("isOwner")]
	    public bool IsOwner { get; set; }

		[JsonProperty("isNew")]
		public bool IsNew { get; set; }

		[JsonProperty("path")]
	    public string Path { get; set; }

	    [JsonProperty("extension")]
	    public string Extension { get; set; }

	    [JsonProperty("type")]
	    public string Type { get; set; }

	    /// <summary>
	    /// Nullable, so an item with no known size serializes as null.
	    /// </summary>
	    [JsonProperty("size")]
	    public int? Size { get; set; }

	    [JsonProperty("userId")]
	    public string UserId { get; set; }

	    [JsonProperty("lastModifiedByUserId")]
		public string LastModifiedByUserId { get; set; }

	    [JsonProperty("lastAppliedVersion")]
		public string LastAppliedVersion { get; set; }

		[JsonProperty("userName")]
	    public string UserName { get; set; }

	    [JsonProperty("lastModifiedByUserName")]
	    public string LastModifiedByUserName { get; set; }

	    [JsonProperty("seoTitle")]
		public string SeoTitle { get; set; }

	    [JsonProperty("seoDescription")]
	    public string SeoDescription { get; set; }

	    [JsonProperty("seoKeywords")]
	    public string SeoKeywords { get; set; }

		[JsonProperty("filteringData")]
		public string FilteringData { get; set; }

		[JsonProperty("createdUtc")]
	    public DateTimeOffset CreatedUtc { get; set; }

	    [JsonProperty("creationDate")]
	    public DateTime CreationDate { get; set; }

	    [JsonProperty("modified")]
	    public DateTime Modified { get; set; }

	    /// <summary>
	    /// UpdateDate is a string, unlike the DateTime fields around it, so its format is decided
	    /// by whoever fills it.
	    /// </summary>
	    [JsonProperty("updateDate")]
	    public string UpdateDate { get; set; }

	    [JsonProperty("isFolder")]
	    public bool IsFolder { get; set; }

	    /// <summary>
	    /// TypeOfSource has a single member, Report, so this holds Report even when never set.
	    /// </summary>
	    [JsonProperty("typeOfSource")]
	    public TypeOfSource TypeOfSource { get; set; }

	    /// <summary>
	    /// Starts as an empty list and holds dynamic entries, so each right can take any JSON
	    /// shape; nothing here checks its content.
	    /// </summary>
	    [JsonProperty("rightsList")]
	    public List<dynamic> RightsList { get; set; } = new List<dynamic>();

		/// <summary>
		/// Null unless assigned, unlike the two lists, which are initialized.
		/// </summary>
		[JsonProperty("reportAccessRights")]
	    public ReportAccessRights ReportAccessRights { get; set; }

		/// <summary>
		/// Initialized empty, so a leaf serializes as [] rather than null and callers can add
		/// children without a null check.
		/// </summary>
		[JsonProperty("items")]
	    public List<FileManagerItem> Items { get; set; } = new List<FileManagerItem>();
    }

	public enum TypeOfSource
	{
		Report
	}

	public class ReportAccessRights
	{
		[JsonProperty("canRead")]
		public bool CanRead { get; set; }

		[JsonProperty("canUpdate")]
		public bool CanUpdate { get; set; }

		[JsonProperty("canAdminUpdate")]
		public bool CanAdminUpdate { get; set; }

		[JsonProperty("canDelete")]
		public bool CanDelete { get; set; }
	}
}
