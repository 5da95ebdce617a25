/*
 * Gives each stored questionnaire isolation a set of PostgreSQL views in its own schema. Each view
 * shows only the rows of one activated-questionnaire table that belong to that isolation's
 * questionnaire. Up reads all isolation rows with Dapper and gets the view definitions for each
 * questionnaire from GetSupportedViews. It then creates each view and makes the isolation's
 * database user its owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Models;
using Dapper;
using Serilog;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240627122546_addViewsToActivatedQuestionnairesIsolations")]
    public partial class addViewsToActivatedQuestionnairesIsolations : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // These statements run at once on a separate context and connection, not as operations
            // queued on migrationBuilder.
            using (var context = new ApplicationDbContextFactory().CreateDbContext(null))
            {
                using (var connection = context.Database.GetDbConnection())
                {
                    var isolations = connection.Query<QuestionnaireIsolation>(@"SELECT * FROM ""QuestionnaireIsolation"";").ToList();
                    foreach (var isolation in isolations)
                    {
                        var supportedViews = GetSupportedViews(isolation.QuestionnaireId);
                        foreach (var view in supportedViews)
                        {
                            // A failing view is logged and skipped, so the remaining views and
                            // isolations are still processed and the migration itself does not
                            // fail.
                            try
                            {
                                connection.Execute($"CREATE OR REPLACE VIEW {QuoteIdentifier(isolation.DbSchema)}.{QuoteIdentifier(view.Key)} AS {view.Value}");
                                // The owner name is lowercased before quoting, because PostgreSQL
                                // matches quoted identifiers case-sensitively.
                                connection.Execute($"ALTER VIEW {QuoteIdentifier(isolation.DbSchema)}.{QuoteIdentifier(view.Key)} OWNER TO {QuoteIdentifier(isolation.DbUser?.ToLowerInvariant())}");
                            }
                            catch (Exception ex)
                            {
                                Log.Error(ex, ex.Message);
                            }
                        }
                    }
                }
            }
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Wraps the name in double quotes and doubles any embedded quote, so my"s becomes "my""s".
        /// A null name does not throw.
        /// </summary>
        private static string QuoteIdentifier(string identifier)
        {
            return "\"" + (identifier ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        private Dictionary<string, string> GetSupportedViews(Guid questionnaireId)
        {
            // Each key is a view name equal to its source table name, and each value is that
            // table's filtered select. The Guid is inserted as a quoted literal.
            Func<string, string> tableNameToQuery = (tableName) => $@"
SELECT *
FROM ""{tableName}""
WHERE ""QuestionnaireId"" = '{questionnaireId}';";

            return new Dictionary<string, string>
            {
                { "ActivatedQuestionnaireGroups", tableNameToQuery("ActivatedQuestionnaireGroups") },
                { "ActivatedQuestionnaireItems", tableNameToQuery("ActivatedQuestionnaireItems") },
                { "ActivatedQuestionnaireOptions", tableNameToQuery("ActivatedQuestionnaireOptions") },
                { "ActivatedQuestionnairePageBranchingRules", tableNameToQuery("ActivatedQuestionnairePageBranchingRules") },
                { "ActivatedQuestionnairePages", tableNameToQuery("ActivatedQuestionnairePages") },
                { "ActivatedQuestionnaires", tableNameToQuery("ActivatedQuestionnaires") },
                { "ActivatedQuestionnaireSkipLogics", tableNameToQuery("ActivatedQuestionnaireSkipLogics") },
                { "ActivatedQuestionnaireSkipLogicTriggers", tableNameToQuery("ActivatedQuestionnaireSkipLogicTriggers") },
                { "ActivatedQuestionnaireSkips", tableNameToQuery("ActivatedQuestionnaireSkips") }
            };
        }
    }
}
