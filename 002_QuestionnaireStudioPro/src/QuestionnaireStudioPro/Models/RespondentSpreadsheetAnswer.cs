/*
 * Stores a respondent's name, value and comment for one spreadsheet cell of a question, and
 * implements IStripJs so those three texts can be passed through the StripJs string extension.
 */
using System;
using Zenmeza.QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Infrastructure.Extensions;

namespace QuestionnaireStudioPro.Models
{
    public class RespondentSpreadsheetAnswer : IStripJs
    {
        public int Id { get; set; }

        public int RespondentId { get; set; }

        public virtual Respondent? Respondent { get; set; }

        public Guid QuestionId { get; set; }

        public virtual Question? Question { get; set; }

        public string? CellName { get; set; }

        public string? CellValue { get; set; }

        public string? CellComment { get; set; }

        /// <summary>
        /// Overwrites each of the three text fields in place with its StripJs result, so the entity
        /// itself changes and the earlier texts are not kept.
        /// </summary>
        public void StripJs()
        {
            CellName = CellName.StripJs();
            CellValue = CellValue.StripJs();
            CellComment = CellComment.StripJs();
        }
    }
}
