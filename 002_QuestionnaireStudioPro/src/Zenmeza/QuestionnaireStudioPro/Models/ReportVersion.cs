/*
 * A single saved version of a report, stored in the "ReportVersions" table. It has a note, an
 * Applied flag, and creation and modification stamps with the user ids behind them.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    [Table("ReportVersions")]
    public class ReportVersion
    {
        public Guid Id { get; set; }

        public Guid ReportId { get; set; }

        public string Note { get; set; }

        public bool Applied { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime LastModificationDate { get; set; }

        public Guid CreationUserId { get; set; }

        public Guid LastModificationUserId { get; set; }

        /// <summary>
        /// Tells the mapping to use the existing ReportId column as this navigation's foreign key.
        /// </summary>
        [ForeignKey("ReportId")]
        public virtual Report Report { get; set; }
    }
}
