/*
 * Loads a SQL script from the Data/Sql folder under the application base directory and puts the
 * set isolation id in place of a placeholder token.
 */
namespace QuestionnaireStudioPro.Migrations
{
    using System;
    using System.IO;
    using Microsoft.EntityFrameworkCore.Migrations;

    /// <summary>
    /// Class addViewsToActivatedQuestionnairesIsolations
    /// </summary>
    /// <seealso cref="Migration"/>
    public partial class addViewsToActivatedQuestionnairesIsolations : Migration
    {
        private sealed class ViewNameBuilder
        {
            /// <summary>
            /// Assign before calling LoadScript, whose returned text embeds this value.
            /// </summary>
            public Guid IsolationId;

            internal string LoadScript(string sqlFileName)
            {
                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Sql", sqlFileName);
                // Replaces every occurrence of root-organization-unit-id with the Guid in its
                // default format: 32 lowercase hex digits, hyphenated 8-4-4-4-12.
                return File.ReadAllText(filePath).Replace("root-organization-unit-id", this.IsolationId.ToString());
            }
        }
    }
}
