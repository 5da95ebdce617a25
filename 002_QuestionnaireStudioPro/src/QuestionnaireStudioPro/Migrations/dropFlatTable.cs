using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using QuestionnaireStudioPro;
using Zenmeza.QuestionnaireStudioPro.Data;
using Microsoft.EntityFrameworkCore;
using Dapper;

#nullable disable

namespace QuestionnaireStudioPro.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240523114856_dropFlatTable")]
    public class dropFlatTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // These statements are emitted as migration operations, so they run on the migrated
            // database within the migration.
            // Cases without a questionnaire_case_2p9d row are skipped, since the q_age IS NOT NULL
            // filter rejects them. The ids are selected in full before any delete
            // runs.
            // The case_id is compared as text against the id's text form.
            migrationBuilder.Sql("delete from public.answer_list where case_id::text IN (SELECT cl.id::text FROM public.case_list cl LEFT JOIN public.questionnaire_case_2p9d cl2 ON cl2.id = cl.id WHERE cl.questionnaire_id = '7f229fd3-68bd-40dd-8422-79c49cec4b33' AND cl2.q_age != -5 AND cl2.q_age != -7 AND cl2.q_age IS NOT NULL)");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
