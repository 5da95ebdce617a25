/*
 * Drives the running program over HTTP as authors and administrators, then checks the outcome
 * straight in the test database through ProgramFixture.Sql. SignedInClient creates a real user
 * with the Identity UserManager and gives an HttpClient a sign-in cookie protected with the
 * program's own cookie options, so no sign-in page is involved. Import builds an export archive in
 * memory and posts it to the import endpoint, and the tests then find the new questionnaire by its
 * unique title. Logged swaps the static Serilog logger for one that writes into a string, so tests
 * can assert on messages behind bare 500 answers. Every test in the "program" collection shares
 * one fixture and one database, so each test makes its own GUID-based users and titles.
 */
using System.IO.Compression;
using System.Net;
using System.Text;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Newtonsoft.Json.Linq;
using Xunit;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Tests
{
    /// <summary>
    /// The author's jobs: the questionnaire lists, import, export, copy and delete, the
    /// constructor, settings and preview pages, through the running program.
    /// </summary>
    [Collection("program")]
    public class AuthoringTests
    {
        /// <summary>
        /// The shared fixture holds one database for the whole collection, so rows left by other
        /// tests are always present and every query here filters by this test's own ids or titles.
        /// </summary>
        private readonly ProgramFixture _program;

        /// <summary>
        /// xUnit passes in the collection fixture, so every test class in the "program" collection
        /// sees the same running program and database.
        /// </summary>
        public AuthoringTests(ProgramFixture program)
        {
            _program = program;
        }

        [Fact]
        public async Task MyQuestionnairesPageIsServedToAnAuthor()
        {
            var client = await SignedInClient(UserRolesKeys.ROLE_AUTHOR);

            var response = await client.GetAsync("/my-questionnaires");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The database is created fresh from the schema and setup scripts, and the page
            // reports the licence as inactive.
            Assert.Contains("licence active: False", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task ImportedQuestionnaireIsExportedAndDeleted()
        {
            var client = await SignedInClient(UserRolesKeys.ROLE_AUTHOR);
            // The GUID suffix makes the title unique, so the lookup by title a few lines down
            // matches exactly one row.
            var title = "Imported " + Guid.NewGuid().ToString("N");

            var import = await Import(client, title);
            Assert.Equal(HttpStatusCode.OK, import.StatusCode);
            // Sql returns the first column of the first row from ExecuteScalar, and a PostgreSQL
            // uuid column comes back as a Guid, which makes the cast valid.
            var id = (Guid)_program.Sql("SELECT \"Id\" FROM \"Questionnaires\" WHERE \"Title\" = @t", ("t", title));

            var export = await client.GetAsync($"/QuestionnairesImportExport/DoExportJson?id_={id}&includeAnswers=false");
            Assert.Equal(HttpStatusCode.OK, export.StatusCode);
            // The export body is read as a zip archive. The entry is matched by Name, the file
            // name without its folder path, so export.json is found at any depth inside the
            // archive.
            using (var archive = new ZipArchive(await export.Content.ReadAsStreamAsync()))
            {
                var json = archive.Entries.Single(e => e.Name == "export.json");
                using var reader = new StreamReader(json.Open());
                Assert.Contains(title, await reader.ReadToEndAsync());
            }

            // DeleteQuestionnaires takes its ids in the "qIds" form field, posted here as a single
            // id.
            var delete = await client.PostAsync("/api/MyQuestionnaires/DeleteQuestionnaires", Form(("qIds", id.ToString())));
            Assert.Equal(HttpStatusCode.OK, delete.StatusCode);
            // PostgreSQL count(*) is a bigint, which arrives as a long, so the expected value must
            // be 0L rather than 0.
            Assert.Equal(0L, _program.Sql("SELECT count(*) FROM \"Questionnaires\" WHERE \"Id\" = @id", ("id", id)));
        }

        /// <summary>
        /// A matrix question's rows are copied with it, and a logic rule on a row points at the
        /// copied row and column.
        /// </summary>
        [Fact]
        public async Task ACopyKeepsItsMatrixRowsAndTheirLogic()
        {
            var client = await SignedInClient(UserRolesKeys.ROLE_AUTHOR);
            var title = "Matrix " + Guid.NewGuid().ToString("N");
            Assert.Equal(HttpStatusCode.OK, (await Import(client, title)).StatusCode);
            var id = (Guid)_program.Sql("SELECT \"Id\" FROM \"Questionnaires\" WHERE \"Title\" = @t", ("t", title));
            // Import always creates exactly one InputRQ question, and QuestionOf returns it. The
            // next statement turns it into a matrix question by rewriting its Type.
            var question = QuestionOf(id);
            _program.Sql("UPDATE \"Questions\" SET \"Type\" = 'MatrixRQ' WHERE \"Id\" = @q", ("q", question));
            // The answer option serves as the matrix column. RETURNING makes the insert yield the
            // new id through ExecuteScalar.
            var column = _program.Sql("INSERT INTO \"AnswerOptions\" (\"Id\", \"QuestionId\", \"Text\", \"IsTrueAnswer\", \"Weight\", \"OrderId\") VALUES (gen_random_uuid(), @q, 'Good', false, 0, 1) RETURNING \"Id\"", ("q", question));
            // The extended question is the matrix row, tied to the question through
            // ParentQuestionId.
            var row = _program.Sql("INSERT INTO \"ExtendedQuestions\" (\"Id\", \"ParentQuestionId\", \"Text\", \"OrderId\") VALUES (gen_random_uuid(), @q, 'Service', 1) RETURNING \"Id\"", ("q", question));
            // The logic rule names the row in ActionWhen as "sel:<row id>" and the column in
            // EvaluatedAnswer. Both ids must change to the copy's own ids for the final assertion
            // to hold.
            _program.Sql("INSERT INTO \"Logic\" (\"QuestionnaireId\", \"QuestionId\", \"PageId\", \"EvaluatedAnswer\", \"EvaluatedValue\", \"Operation\", \"ActionWhen\", \"ActionThen\") VALUES (@n, @q, 1, @c, '', '', @w, 'end')", ("n", id), ("q", question), ("c", column), ("w", $"sel:{row}"));

            var copy = await client.PostAsync("/api/MyQuestionnaires/CopyQuestionnaire", Form(("id", id.ToString())));

            Assert.Equal(HttpStatusCode.OK, copy.StatusCode);
            // A questionnaire copied by its author gets the original title with " (1)" appended,
            // and the copied matrix question is found through that title.
            var copied = (Guid)_program.Sql("SELECT q.\"Id\" FROM \"Questions\" q JOIN \"Questionnaires\" n ON n.\"Id\" = q.\"QuestionnaireId\" WHERE n.\"Title\" = @t AND q.\"Type\" = 'MatrixRQ'", ("t", title + " (1)"));
            var copiedRow = (Guid)_program.Sql("SELECT \"Id\" FROM \"ExtendedQuestions\" WHERE \"ParentQuestionId\" = @q AND \"Text\" = 'Service'", ("q", copied));
            var copiedColumn = (Guid)_program.Sql("SELECT \"Id\" FROM \"AnswerOptions\" WHERE \"QuestionId\" = @q", ("q", copied));
            // ActionWhen and EvaluatedAnswer are joined with a space so one scalar checks both.
            // For example, row A and column B give "sel:A B", which shows that both ids now point
            // at the copy's rows rather than the original's.
            Assert.Equal($"sel:{copiedRow} {copiedColumn}", _program.Sql("SELECT \"ActionWhen\" || ' ' || \"EvaluatedAnswer\" FROM \"Logic\" WHERE \"QuestionId\" = @q", ("q", copied)));
        }

        [Fact]
        public async Task ActivationIsRefusedWithoutALicence()
        {
            var client = await SignedInClient(UserRolesKeys.ROLE_AUTHOR);
            var id = await ImportedQuestionnaire(client);

            // Logged captures what the program logs while the request runs, because this error
            // path answers with a bare 500.
            var (activate, log) = await Logged(() => client.PostAsync("/api/MyQuestionnaires/ActivateQuestionnaires", Form(("qIds", id.ToString()))));

            Assert.Equal(HttpStatusCode.InternalServerError, activate.StatusCode);
            Assert.Contains("Questionnaire activation is not available in version No License", log);
            // The refused activation must leave the questionnaire's stored status at Draft.
            Assert.Equal(QuestionnaireStatus.Draft, _program.Sql("SELECT \"Status\" FROM \"Questionnaires\" WHERE \"Id\" = @id", ("id", id)));
        }

        [Fact]
        public async Task AdministratorCopiesAnotherAuthorsQuestionnaire()
        {
            // The questionnaire belongs to one author, and the administrator below is a different
            // user who copies it through the admin API.
            var id = await ImportedQuestionnaire(await SignedInClient(UserRolesKeys.ROLE_AUTHOR));
            var admin = await SignedInClient(UserRolesKeys.ROLE_ADMINISTRATOR);

            var copy = await admin.PostAsync("/api/AdminQuestionnaires/CopyQuestionnaire", Form(("id", id.ToString())));

            Assert.Equal(HttpStatusCode.OK, copy.StatusCode);
            var title = (string)_program.Sql("SELECT \"Title\" FROM \"Questionnaires\" WHERE \"Id\" = @id", ("id", id));
            // An administrator's copy is titled with " - Copy" appended, unlike an author's copy
            // with " (1)", and it is stored with Status 0.
            Assert.Equal(1L, _program.Sql("SELECT count(*) FROM \"Questionnaires\" WHERE \"Title\" = @t AND \"Status\" = 0", ("t", title + " - Copy")));
        }

        [Fact]
        public async Task AnotherAuthorCannotDeleteAQuestionnaire()
        {
            var id = await ImportedQuestionnaire(await SignedInClient(UserRolesKeys.ROLE_AUTHOR));
            var other = await SignedInClient(UserRolesKeys.ROLE_AUTHOR);

            var delete = await other.PostAsync("/api/MyQuestionnaires/DeleteQuestionnaires", Form(("qIds", id.ToString())));

            // The delete request by a non-owner still answers 200. The refusal shows only in the
            // database, where the row is still present.
            Assert.Equal(HttpStatusCode.OK, delete.StatusCode);
            Assert.Equal(1L, _program.Sql("SELECT count(*) FROM \"Questionnaires\" WHERE \"Id\" = @id", ("id", id)));
        }

        [Fact]
        public async Task AnArchiveWithoutTheExportFileIsRefused()
        {
            var client = await SignedInClient(UserRolesKeys.ROLE_AUTHOR);
            // The total count is taken before the import so the final assertion can show that no
            // questionnaire was added.
            var before = (long)_program.Sql("SELECT count(*) FROM \"Questionnaires\"");
            var zip = new MemoryStream();
            // leaveOpen is true so the MemoryStream stays readable after the archive is disposed.
            // Disposing the archive is what writes the zip's central directory.
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            {
                // The archive holds only a folder entry, with no export.json anywhere in it.
                archive.CreateEntry($"{Guid.NewGuid()}/Answers/");
            }
            var content = new MultipartFormDataContent();
            // The part uses the same field name, "fileimport", and the same file name as Import
            // sends.
            content.Add(new ByteArrayContent(zip.ToArray()), "fileimport", "import.zip");

            var (import, log) = await Logged(() => client.PostAsync("/api/QuestionnaireImport/DoImport", content));

            Assert.Equal(HttpStatusCode.InternalServerError, import.StatusCode);
            Assert.Contains("Could not find export.json in the import.zip file", log);
            Assert.Equal(before, _program.Sql("SELECT count(*) FROM \"Questionnaires\""));
        }

        [Fact]
        public async Task OrganizationListHoldsOnlyTheAuthorsOwnOrganization()
        {
            // Each RETURNING insert gives the new organisation's integer id.
            var own = (int)_program.Sql("INSERT INTO \"Organisation\" (\"Name\") VALUES ('Own') RETURNING \"Id\"");
            var other = (int)_program.Sql("INSERT INTO \"Organisation\" (\"Name\") VALUES ('Other') RETURNING \"Id\"");
            var author = await SignedInClient(UserRolesKeys.ROLE_AUTHOR);
            var ownId = await ImportedQuestionnaire(author);
            var otherId = await ImportedQuestionnaire(author);
            // The two questionnaires get different organisations, so each can be told apart in the
            // list result.
            _program.Sql("UPDATE \"Questionnaires\" SET \"OrganizationId\" = @o WHERE \"Id\" = @id", ("o", own), ("id", ownId));
            _program.Sql("UPDATE \"Questionnaires\" SET \"OrganizationId\" = @o WHERE \"Id\" = @id", ("o", other), ("id", otherId));
            // Both clients belong to users of the "own" organisation. They differ only in the
            // OrganizationCookie value added next to the sign-in cookie.
            var ownCookie = await SignedInClient(UserRolesKeys.ROLE_AUTHOR, own);
            ownCookie.DefaultRequestHeaders.Add("Cookie", $"OrganizationCookie={own}");
            var otherCookie = await SignedInClient(UserRolesKeys.ROLE_AUTHOR, own);
            otherCookie.DefaultRequestHeaders.Add("Cookie", $"OrganizationCookie={other}");
            const string list = "/api/MyQuestionnaires/GetOrganizationQuestionnaires?statusId=-1&accessLevel=0&skip=0&take=50";

            Assert.Contains(ownId.ToString(), await ownCookie.GetStringAsync(list));
            // A user of "own" whose cookie names "other" still must not see the other
            // organisation's questionnaire, so the list follows the user's organisation rather
            // than the cookie value.
            Assert.DoesNotContain(otherId.ToString(), await otherCookie.GetStringAsync(list));
        }

        /// <summary>
        /// The constructor, settings, sharing, status and preview actions all sit behind
        /// AccessControlAttribute, which finds the questionnaire through hidden strings (header
        /// names, URL prefixes); it finds none and sends the browser to the action its hidden
        /// strings name before the action writes anything.
        /// </summary>
        [Fact]
        public async Task ConstructorSettingsAndPreviewActionsStopAtTheAccessFilter()
        {
            var client = await SignedInClient(UserRolesKeys.ROLE_AUTHOR);
            var id = await ImportedQuestionnaire(client);

            var response = await client.PostAsync("/Constructor/AddPage", Form(("questionnaireId", id.ToString())));

            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            Assert.Equal("/hidden_4064/hidden_4063", response.Headers.Location?.OriginalString);
            // Import set PageCount to 1. The count is unchanged, so AddPage wrote nothing before
            // the redirect. The integer column comes back as an int, hence 1 rather than 1L.
            Assert.Equal(1, _program.Sql("SELECT \"PageCount\" FROM \"Questionnaires\" WHERE \"Id\" = @id", ("id", id)));
        }

        /// <summary>
        /// The response to the request and what the program logged meanwhile: these error paths
        /// answer with a bare 500 and log their own message.
        /// </summary>
        private static async Task<(HttpResponseMessage Response, string Log)> Logged(Func<Task<HttpResponseMessage>> request)
        {
            var log = new LogText();
            // The program's logger is kept so the finally block can restore it, including when the
            // request throws.
            var programLogger = Serilog.Log.Logger;
            // Every event logged through the static Serilog logger now goes to LogText.
            Serilog.Log.Logger = new Serilog.LoggerConfiguration().WriteTo.Sink(log).CreateLogger();
            try
            {
                // The request is awaited before the text is read, so the tuple includes messages
                // logged while the request ran.
                return (await request(), log.Text.ToString());
            }
            finally
            {
                Serilog.Log.Logger = programLogger;
            }
        }

        private Guid QuestionOf(Guid questionnaireId)
        {
            // Only the questionnaire's InputRQ question matches, because Import creates just one
            // such question next to its Textblock.
            return (Guid)_program.Sql("SELECT \"Id\" FROM \"Questions\" WHERE \"QuestionnaireId\" = @n AND \"Type\" = 'InputRQ'", ("n", questionnaireId));
        }

        private async Task<Guid> ImportedQuestionnaire(HttpClient client)
        {
            // A unique title for each call lets the lookup below find the questionnaire that was
            // just imported.
            var title = "Imported " + Guid.NewGuid().ToString("N");
            Assert.Equal(HttpStatusCode.OK, (await Import(client, title)).StatusCode);
            return (Guid)_program.Sql("SELECT \"Id\" FROM \"Questionnaires\" WHERE \"Title\" = @t", ("t", title));
        }

        private async Task<HttpResponseMessage> Import(HttpClient client, string title)
        {
            // oldId is the id written inside the archive, used both for its folder names and for
            // every section's Id. Callers find the imported row by title, not by this id.
            var oldId = Guid.NewGuid();
            var questionId = Guid.NewGuid();
            // The JSON holds one key for each section of the export: the questionnaire, its three
            // settings objects, two questions on page 1, empty arrays for the other sections, and
            // one secret_key entry.
            var json = new JObject
            {
                ["Questionnaire"] = new JObject
                {
                    ["Id"] = oldId.ToString(),
                    ["Title"] = title,
                    ["Type"] = "questionnaire",
                    ["PageCount"] = 1,
                    ["Status"] = 0
                },
                ["presentation_settings"] = new JObject { ["Id"] = oldId.ToString(), ["ViewMode"] = "PageMode" },
                ["notification_settings"] = new JObject { ["Id"] = oldId.ToString() },
                ["Restiction_Settings"] = new JObject { ["Id"] = oldId.ToString() },
                ["question"] = new JArray
                {
                    new JObject { ["Id"] = questionId.ToString(), ["QuestionnaireId"] = oldId.ToString(), ["Type"] = "Textblock", ["Text"] = "Welcome", ["PageId"] = 1, ["OrderId"] = 1 },
                    new JObject { ["Id"] = Guid.NewGuid().ToString(), ["QuestionnaireId"] = oldId.ToString(), ["Type"] = "InputRQ", ["Text"] = "Your name?", ["PageId"] = 1, ["OrderId"] = 2 }
                },
                ["answer_option"] = new JArray(),
                ["answer_option_file"] = new JArray(),
                ["extended_question"] = new JArray(),
                ["Extended_Answer_Option"] = new JArray(),
                ["QuestionFile"] = new JArray(),
                ["logic"] = new JArray(),
                ["tags"] = new JArray(),
                ["timespan"] = new JArray(),
                ["testResText"] = new JArray(),
                ["Folder"] = new JArray(),
                ["Report"] = new JArray(),
                ["secret_key"] = new JArray { new JObject { ["Key"] = "imported-key" } }
            };

            var zip = new MemoryStream();
            // leaveOpen keeps the MemoryStream usable after disposal, and disposal completes the
            // zip before ToArray reads it.
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            {
                // Folder entries are created for each of the archive's subfolders under the old
                // id.
                foreach (var folder in new[] { "BackgroundImages", "Files", "Answers", "Reports", "Questions" })
                {
                    archive.CreateEntry($"{oldId}/{folder}/");
                }
                // export.json goes into the Answers folder of the old id's directory.
                var entry = archive.CreateEntry($"{oldId}/Answers/export.json");
                // UTF8Encoding(false) writes the JSON without a byte-order mark.
                using var writer = new StreamWriter(entry.Open(), new UTF8Encoding(false));
                writer.Write(json.ToString());
            }

            var content = new MultipartFormDataContent();
            content.Add(new ByteArrayContent(zip.ToArray()), "fileimport", "import.zip");
            return await client.PostAsync("/api/QuestionnaireImport/DoImport", content);
        }

        private static FormUrlEncodedContent Form(params (string Name, string Value)[] fields)
        {
            // Each pair becomes one form field. Repeated names are kept as separate fields.
            return new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));
        }

        /// <summary>
        /// A new user in the given role, and a client that sends the application's own sign-in
        /// cookie for that user, as the browser does after signing in.
        /// </summary>
        private async Task<HttpClient> SignedInClient(string role, int? organisationId = null)
        {
            // UserManager and the claims factory are scoped services, so they are resolved from a
            // scope created for this call.
            using var scope = _program.Services.CreateScope();
            var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
            var name = "author" + Guid.NewGuid().ToString("N");
            // The GUID-based name keeps users unique across tests in the shared database.
            // OrganisationId stays null unless the caller gives one.
            var user = new ApplicationUser { UserName = name, Email = name + "@example.org", Folder = Guid.NewGuid().ToString(), IsEnabled = true, CreationDate = DateTime.Now, OrganisationId = organisationId };
            Assert.True((await users.CreateAsync(user)).Succeeded);
            Assert.True((await users.AddToRoleAsync(user, role)).Succeeded);

            // The principal comes from the program's own claims factory, so its claims are built
            // the way a real sign-in builds them.
            var principal = await scope.ServiceProvider.GetRequiredService<IUserClaimsPrincipalFactory<ApplicationUser>>().CreateAsync(user);
            // These are the cookie options of Identity's application scheme. The cookie name and
            // the ticket protector come from here, so the server can read the cookie.
            var options = scope.ServiceProvider.GetRequiredService<IOptionsMonitor<CookieAuthenticationOptions>>().Get(IdentityConstants.ApplicationScheme);
            // The ticket is protected with the scheme's TicketDataFormat, which gives the same
            // cookie value a browser would receive after signing in.
            var cookie = options.TicketDataFormat.Protect(new AuthenticationTicket(principal, new AuthenticationProperties(), IdentityConstants.ApplicationScheme));

            // With auto-redirect off, a redirect such as the access filter's reaches the test as a
            // 302 with its Location header.
            var client = _program.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            client.DefaultRequestHeaders.Add("Cookie", $"{options.Cookie.Name}={cookie}");
            return client;
        }

        private class LogText : Serilog.Core.ILogEventSink
        {
            public StringWriter Text { get; } = new();

            /// <summary>
            /// RenderMessage fills the template's properties into the text, and each event is
            /// written on its own line.
            /// </summary>
            public void Emit(Serilog.Events.LogEvent logEvent) => Text.WriteLine(logEvent.RenderMessage());
        }
    }
}
