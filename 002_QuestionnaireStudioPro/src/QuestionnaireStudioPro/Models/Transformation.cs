/*
 * Entity stored in the Transformations table that records a named data source, the database table
 * it targets, its owning user, type, status, row and table counts, an optional error report path
 * and optional schema, user and server details.
 */
using System;
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuestionnaireStudioPro.Models
{
    [Table("Transformations")]
    public class Transformation
    {
        /// <summary>
        /// Not mapped: the uploaded file exists only on the bound object and is absent whenever the
        /// entity is read back from the database.
        /// </summary>
        [NotMapped]
        public IFormFile? File { get; set; }

        /// <summary>
        /// The Guid key is marked as generated on add, so code does not need to assign it before
        /// the first save.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid Id { get; set; }

        [Required]
        public string UserId { get; set; }

        [Required]
        [StringLength(255)]
        public string Name { get; set; }

        [Required]
        [StringLength(50)]
        public string Type { get; set; }

        [Required]
        [StringLength(255)]
        public string DbTableName { get; set; }

        [Required]
        [StringLength(255)]
        public string DataSource { get; set; }

        [Required]
        public TransformationStatus Status { get; set; }

        public int RowCount { get; set; }

        /// <summary>
        /// Defaults to an empty string rather than null, even though the type allows null; its
        /// length is capped at 500.
        /// </summary>
        [StringLength(500)]
        public string? ErrorReportPath { get; set; } = string.Empty;

        /// <summary>
        /// Both timestamps take local DateTime.Now when the object is constructed; nothing here
        /// refreshes UpdatedAt on later changes.
        /// </summary>
        [Required]
        public DateTime CreatedAt { get; set; } = DateTime.Now;

        public DateTime UpdatedAt { get; set; } = DateTime.Now;

        public string? Description {  get; set; }

        public int TablesCount { get; set; }

        public string? DbSchema { get; set; }

        /// <summary>
        /// Database User
        /// </summary>
        public string? DbUser { get; set; }

        /// <summary>
        /// DB password
        /// </summary>
        public string? DbUserPasswordHash { get; set; }

        /// <summary>
        /// Server with databases
        /// </summary>
        public string? DbServer { get; set; }

        /// <summary>
        /// Current database
        /// </summary>
        public string? Database { get; set; }
    }
}
