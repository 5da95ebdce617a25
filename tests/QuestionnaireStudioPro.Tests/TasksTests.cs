/*
 * Drives the task, administration, content and scheduled-job features of the host through real
 * HTTP requests, together with direct calls to a few services and to the database. Clients are
 * signed in without a login page. SignedInWithId finds or creates the user, adds the roles, and
 * builds the Identity cookie with the host's own ticket protector, so every request is
 * authenticated as after a real sign-in. Setup and checks mostly go straight to the database
 * through the fixture's Sql helper. Quartz jobs are triggered by hand and their effects are polled
 * for. Two small services are started in-process where a feature calls out. File moves run against
 * temporary folders through the minimal WebRoot environment.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Newtonsoft.Json.Linq;
using QuestionnaireStudioPro.Infrastructure;
using QuestionnaireStudioPro.Services.Scheduling;
using QuestionnaireStudioPro.Services.Scheduling.Jobs;
using Xunit;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;

namespace QuestionnaireStudioPro.Tests
{
    /// <summary>
    /// Tasks, administration and content: the AI assistant, user tasks, the admin dashboard, the
    /// portal settings, host information, the Quartz jobs and activity hub, news and custom pages.
    /// </summary>
    [Collection("program")]
    public class TasksTests
    {
        private readonly ProgramFixture _program;

        public TasksTests(ProgramFixture program)
        {
            _program = program;
        }

        [Fact]
        public async Task AiAssistantAnswersFromTheChatService()
        {
            // await using stops and disposes the chat service when the test ends, so its address
            // is free for the next test that starts it.
            await using var chat = await StartAiChatService();
            var client = await SignedIn("ai-user");

            // The reply must echo the user's text, which shows the request reached the chat
            // service and its answer was passed back.
            var response = await client.PostAsync("/api/ai/chat", Json(new { messages = new[] { new { role = "user", content = "How many questions?" } } }));

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("You asked: How many questions?", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task AiAssistantPassesTheChatServiceRefusalOn()
        {
            await using var chat = await StartAiChatService();
            var client = await SignedIn("ai-user");

            // An empty message list makes the chat service refuse. The assistant must pass on both
            // the 400 status and the service's message.
            var response = await client.PostAsync("/api/ai/chat", Json(new { messages = Array.Empty<object>() }));

            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            Assert.Contains("No user message", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task UserCreatesChangesAndDeletesOwnTask()
        {
            var (client, userId) = await SignedInWithId("task-owner");
            // The tasks page must show the signed-in user's name, which also confirms the
            // hand-made cookie was accepted.
            Assert.Contains("task-owner", await client.GetStringAsync("/user-tasks"));

            // Assignment 1 is posted without AssignmentIds; this is the form the tests use for a
            // task of one's own. Dates use the datetime-local form, without seconds or time zone.
            var created = await client.PostAsync("/api/user-tasks/create", Form(
                ("Title", "Check the answers"), ("Description", "before Friday"),
                ("StartDate", "2030-01-10T09:00"), ("EndDate", "2030-01-11T18:00"), ("Assignment", "1")));
            Assert.Equal(HttpStatusCode.OK, created.StatusCode);

            // Single also requires this user to have no other tasks.
            var tasks = JArray.Parse(await client.GetStringAsync("/api/user-tasks/tasks?userId=" + userId));
            var task = Assert.Single(tasks);
            Assert.Equal("Check the answers", (string)task["Title"]);
            var taskId = (int)task["Id"];

            var changed = await client.PostAsync("/api/user-tasks/change-status", Form(("userTaskId", taskId.ToString()), ("status", "1")));
            Assert.Equal(HttpStatusCode.OK, changed.StatusCode);
            // The status is read back from the table itself. Convert.ToInt32 accepts whichever
            // integer type the column comes back as.
            Assert.Equal(1, Convert.ToInt32(_program.Sql("SELECT \"Status\" FROM \"UserTasks\" WHERE \"Id\" = @id", ("id", taskId))));

            var deleted = await client.PostAsync("/api/user-tasks/delete", Form(("Id", taskId.ToString())));
            Assert.Equal(HttpStatusCode.OK, deleted.StatusCode);
            // PostgreSQL returns count(*) as bigint, so the expected value is the long 0L.
            Assert.Equal(0L, _program.Sql("SELECT count(*) FROM \"UserTasks\" WHERE \"Id\" = @id", ("id", taskId)));
        }

        [Fact]
        public async Task TaskForUsersGivesEachOtherUserAChildTaskButNotTheCreator()
        {
            var (client, creatorId) = await SignedInWithId("task-creator");
            var (_, workerId) = await SignedInWithId("task-worker");

            // AssignmentIds is posted twice, once with the creator's id and once with the
            // worker's. This is how a form sends a list.
            var created = await client.PostAsync("/api/user-tasks/create", Form(
                ("Title", "Survey the staff"), ("StartDate", "2030-02-01T09:00"), ("EndDate", "2030-02-02T09:00"),
                ("Assignment", "2"), ("AssignmentIds", creatorId), ("AssignmentIds", workerId)));
            Assert.Equal(HttpStatusCode.OK, created.StatusCode);

            // The parent is the row without a ParentId; the child tasks made for assignees point
            // to it.
            var parentId = Convert.ToInt32(_program.Sql("SELECT \"Id\" FROM \"UserTasks\" WHERE \"Title\" = 'Survey the staff' AND \"ParentId\" IS NULL"));
            var children = JArray.Parse(await client.GetStringAsync("/api/user-tasks/children-tasks?parentTaskId=" + parentId));
            // Only the worker gets a child task, even though the creator was listed as well.
            var child = Assert.Single(children);
            Assert.Equal("task-worker", (string)child["AssigneeUserName"]);

            // The worker's own widget list, read with the worker's own cookie, must include the
            // task.
            var widget = JArray.Parse(await (await SignedIn("task-worker")).GetStringAsync("/api/user-tasks/mytasks?userId=" + workerId));
            Assert.Contains(widget, t => (string)t["Title"] == "Survey the staff");
        }

        [Fact]
        public async Task ChangingATasksAssigneesBetweenUsersAndRolesKeepsTheTask()
        {
            var (client, _) = await SignedInWithId("task-assigner");
            var (_, workerId) = await SignedInWithId("task-economist", "Economist");
            // The Economist role id is read from AspNetRoles, so that assignment 3 can name the
            // role the worker belongs to.
            var economists = (string)_program.Sql("SELECT \"Id\" FROM \"AspNetRoles\" WHERE \"Name\" = 'Economist'");
            await client.PostAsync("/api/user-tasks/create", Form(
                ("Title", "Count the costs"), ("StartDate", "2030-04-01T09:00"), ("EndDate", "2030-04-02T09:00"), ("Assignment", "1")));
            var taskId = Convert.ToInt32(_program.Sql("SELECT \"Id\" FROM \"UserTasks\" WHERE \"Title\" = 'Count the costs'"));

            // The task moves from the worker, to the Economist role, and back to the worker. After
            // each step the worker must be the only resolved name, whether reached directly or
            // through the role.
            foreach (var (assignment, id) in new[] { ("2", workerId), ("3", economists), ("2", workerId) })
            {
                var changed = await client.PostAsync("/api/user-tasks/update", Form(("Id", taskId.ToString()), ("Title", "Count the costs"),
                    ("StartDate", "2030-04-01T09:00"), ("EndDate", "2030-04-02T09:00"), ("Assignment", assignment), ("AssignmentIds", id)));
                Assert.Equal(HttpStatusCode.OK, changed.StatusCode);

                var task = JObject.Parse(await client.GetStringAsync("/api/user-tasks/task?taskId=" + taskId));
                Assert.Equal(int.Parse(assignment), (int)task["Assignment"]);
                Assert.Equal("task-economist", (string)Assert.Single(task["UserNames"]));
                // A NULL column reads back as DBNull.Value. The task's UserId must stay null after
                // every change between users and roles.
                Assert.Equal(DBNull.Value, _program.Sql("SELECT \"UserId\" FROM \"UserTasks\" WHERE \"Id\" = @id", ("id", taskId)));
            }
        }

        [Fact]
        public async Task NarrowingATasksDatesMovesItsKeptSubtaskInside()
        {
            var admin = await SignedIn("task-narrower", "Administrator");
            var (_, workerId) = await SignedInWithId("task-narrowed");
            // The parent spans 2 to 20 January and has a child task for the worker.
            await admin.PostAsync("/api/user-tasks/create", Form(("Title", "Narrowed task"),
                ("StartDate", "2030-01-02T00:00"), ("EndDate", "2030-01-20T00:00"), ("Assignment", "2"), ("AssignmentIds", workerId)));
            var parentId = Convert.ToInt32(_program.Sql("SELECT \"Id\" FROM \"UserTasks\" WHERE \"Title\" = 'Narrowed task' AND \"ParentId\" IS NULL"));

            // The update narrows the parent to 5 to 15 January and keeps the same worker. The
            // child task that remains must therefore fit inside the new range.
            var changed = await admin.PostAsync("/api/user-tasks/update", Form(("Id", parentId.ToString()), ("Title", "Narrowed task"),
                ("StartDate", "2030-01-05T00:00"), ("EndDate", "2030-01-15T00:00"), ("Assignment", "2"), ("AssignmentIds", workerId)));

            Assert.Equal(HttpStatusCode.OK, changed.StatusCode);
            // The child's start becomes 5 January and its end 15 January, exactly the parent's new
            // bounds.
            Assert.Equal(new DateTime(2030, 1, 5), _program.Sql("SELECT \"StartDate\" FROM \"UserTasks\" WHERE \"ParentId\" = @id", ("id", parentId)));
            Assert.Equal(new DateTime(2030, 1, 15), _program.Sql("SELECT \"EndDate\" FROM \"UserTasks\" WHERE \"ParentId\" = @id", ("id", parentId)));
        }

        [Fact]
        public async Task AUserCannotDeleteAnotherUsersTask()
        {
            var (owner, _) = await SignedInWithId("task-keeper");
            await owner.PostAsync("/api/user-tasks/create", Form(
                ("Title", "Mine only"), ("StartDate", "2030-03-01T09:00"), ("EndDate", "2030-03-01T10:00"), ("Assignment", "1")));
            var taskId = Convert.ToInt32(_program.Sql("SELECT \"Id\" FROM \"UserTasks\" WHERE \"Title\" = 'Mine only'"));

            // The intruder uses the real id, so the refusal must rest on who owns the task, not on
            // whether the id exists.
            var response = await (await SignedIn("task-intruder")).PostAsync("/api/user-tasks/delete", Form(("Id", taskId.ToString())));

            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            Assert.Equal(1L, _program.Sql("SELECT count(*) FROM \"UserTasks\" WHERE \"Id\" = @id", ("id", taskId)));
        }

        [Fact]
        public async Task AdminSeesDashboardCountersAndClearsCaches()
        {
            var admin = await SignedIn("dashboard-admin", "Administrator");
            // The cached news count is removed first. The dashboard then counts again, and its
            // figure can be compared with a fresh count.
            _program.Services.GetRequiredService<IMemoryCache>().Remove("CountNews");

            var dashboard = await admin.GetAsync("/admin/dashboard");
            var news = (long)_program.Sql("SELECT count(*) FROM \"News\" WHERE \"IsPublished\"");
            Assert.Equal(HttpStatusCode.OK, dashboard.StatusCode);
            // The counter is matched inside its exact definition-list markup, so any change to
            // that piece of the dashboard's HTML breaks the check.
            Assert.Contains($"<dt>Published news</dt><dd>{news}</dd>", await dashboard.Content.ReadAsStringAsync());

            var cleared = await admin.GetAsync("/admin/ClearCache");
            Assert.Equal(HttpStatusCode.Redirect, cleared.StatusCode);
            // OriginalString keeps the relative URL exactly as sent, including the capitalised
            // Admin segment.
            Assert.Equal("/Admin/CacheClearMessage", cleared.Headers.Location.OriginalString);
        }

        [Fact]
        public async Task ClearingTheCachesRemovesTheStoredRandomQuestionOrders()
        {
            var questionnaire = Guid.NewGuid();
            // A questionnaire and a respondent are inserted directly, with every column these
            // tables require given a value.
            _program.Sql(@"INSERT INTO ""Questionnaires"" (""Id"", ""Title"", ""Type"", ""Description"", ""PageCount"", ""LastUserEditTime"", ""PublishedDate"", ""Status"", ""RoleAssigmentMoment"",
                ""CreationDate"", ""PhoneSignature"", ""EmailSignature"", ""OrganizationId"", ""IsOriginal"") VALUES (@id, 'Shuffled poll', 'poll', '', 1, now(), now(), 1, 0, now(), false, false, 0, true)", ("id", questionnaire));
            // RETURNING gives the new respondent id back as the command's single result.
            var respondent = (int)_program.Sql(@"INSERT INTO ""Respondents"" (""UserId"", ""QuestionnaireId"", ""StartDate"", ""EndDate"", ""IP"", ""TotalPoints"", ""FinalType"", ""TimeoutAt"", ""IsSigned"",
                ""SignDate"", ""CountAttempt"", ""ReviewStatus"") VALUES ('', @q, now(), '0001-01-01', '203.0.113.20', 0, 'inProgress', '0001-01-01', false, '0001-01-01', 0, 0) RETURNING ""Id""", ("q", questionnaire));
            // A stored question order for that respondent, which clearing the caches must delete.
            _program.Sql(@"INSERT INTO ""RespondedRandomOrderQuestions"" (""RespondentId"", ""QuestionsOrder"") VALUES (@r, '2;1')", ("r", respondent));

            var cleared = await (await SignedIn("cache-admin", "Administrator")).GetAsync("/admin/ClearCache");

            Assert.Equal(HttpStatusCode.Redirect, cleared.StatusCode);
            Assert.Equal(0L, _program.Sql(@"SELECT count(*) FROM ""RespondedRandomOrderQuestions"" WHERE ""RespondentId"" = @r", ("r", respondent)));
        }

        [Fact]
        public async Task DashboardIsForAdminsOnly()
        {
            // A signed-in user without the Administrator role.
            var response = await (await SignedIn("dashboard-user")).GetAsync("/admin/dashboard");

            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            // StartsWith lets any query string follow the /Home/Authorize path.
            Assert.StartsWith("/Home/Authorize", response.Headers.Location.PathAndQuery);
        }

        [Fact]
        public void FileRestructuringMovesQuestionnaireLogosAndKeepsThem()
        {
            // Each file test works in its own temporary web root, and finally deletes that folder
            // with everything in it.
            var webRoot = Directory.CreateTempSubdirectory("webroot").FullName;
            try
            {
                Directory.CreateDirectory(Path.Combine(webRoot, "img"));
                File.WriteAllText(Path.Combine(webRoot, "img", "logo1.png"), "png");
                File.WriteAllText(Path.Combine(webRoot, "build.json"), "{}");

                // The web root reaches FileRestructor through WebRoot; the other properties of
                // that environment stay unset.
                new FileRestructor(new WebRoot(webRoot)).Restructurate();

                // The logo under img must end up under qsmaster/files/upload/questionnaire/img
                // with its name kept. The old img folder and build.json must both be gone.
                Assert.True(File.Exists(Path.Combine(webRoot, "qsmaster", "files", "upload", "questionnaire", "img", "logo1.png")));
                Assert.False(Directory.Exists(Path.Combine(webRoot, "img")));
                Assert.False(File.Exists(Path.Combine(webRoot, "build.json")));
            }
            finally
            {
                Directory.Delete(webRoot, true);
            }
        }

        [Fact]
        public void FileRestructuringMovesAnswerFilesKeptInSubfolders()
        {
            var webRoot = Directory.CreateTempSubdirectory("webroot").FullName;
            try
            {
                Directory.CreateDirectory(Path.Combine(webRoot, "answer", "42"));
                // The file lies one folder below answer, so the move must carry subfolders along,
                // not only the files at the top level.
                File.WriteAllText(Path.Combine(webRoot, "answer", "42", "scan.pdf"), "pdf");

                new FileRestructor(new WebRoot(webRoot)).Restructurate();

                Assert.Equal("pdf", File.ReadAllText(Path.Combine(webRoot, "qsmaster", "files", "answer", "42", "scan.pdf")));
                Assert.False(Directory.Exists(Path.Combine(webRoot, "answer")));
            }
            finally
            {
                Directory.Delete(webRoot, true);
            }
        }

        [Fact]
        public void RaisingTheFilesFolderWorksUnderAFolderNamedFiles()
        {
            // CreateTempSubdirectory starts the folder name with "files", so the site path itself
            // contains a folder whose name begins with files. The move must act only on
            // qsmaster/files inside the web root.
            var site = Directory.CreateTempSubdirectory("files").FullName;
            var webRoot = Path.Combine(site, "wwwroot");
            try
            {
                Directory.CreateDirectory(Path.Combine(webRoot, "qsmaster", "files", "upload"));
                File.WriteAllText(Path.Combine(webRoot, "qsmaster", "files", "upload", "logo.png"), "png");

                // Moves qsmaster/files up one level, to files directly under the web root.
                new FileRestructor(new WebRoot(webRoot)).RaiseFilesDirectoryLevel();

                Assert.Equal("png", File.ReadAllText(Path.Combine(webRoot, "files", "upload", "logo.png")));
                Assert.False(Directory.Exists(Path.Combine(webRoot, "qsmaster", "files")));
            }
            finally
            {
                // Deleting the whole site folder also removes the web root inside it.
                Directory.Delete(site, true);
            }
        }

        [Fact]
        public async Task AdminSavesSeoSettingsAndSeesThem()
        {
            var admin = await SignedIn("settings-admin", "Administrator");

            // SeoCode is posted empty. The title is then read back from the settings table under
            // the name SeoTitle and from the settings page.
            var saved = await admin.PostAsync("/api/appsettings/seosettings", Form(
                ("titlename", "Surveys of the city"), ("description", "Answer and see the results"), ("keywords", "survey"), ("SeoCode", "")));
            Assert.Equal(HttpStatusCode.OK, saved.StatusCode);

            Assert.Equal("Surveys of the city", _program.Sql("SELECT \"SettingValue\" FROM \"ApplicationSettings\" WHERE \"SettingName\" = 'SeoTitle'"));
            Assert.Contains("Surveys of the city", await admin.GetStringAsync("/admin/settings"));
        }

        [Fact]
        public async Task AdminDeletesTheUploadedLogo()
        {
            var admin = await SignedIn("settings-admin", "Administrator");
            // The multipart field is named logo and the file brand.svg. The stored file keeps the
            // .svg extension but takes the setting's name, as the path below expects.
            await admin.PostAsync("/api/ApplicationSettings/UploadLogo", new MultipartFormDataContent { { new StringContent("<svg/>"), "logo", "brand.svg" } });
            var logo = Path.Combine(_program.Services.GetRequiredService<IWebHostEnvironment>().WebRootPath, "files", "logo", "ApplicationLogoFilePath.svg");
            Assert.True(File.Exists(logo));

            await admin.PostAsync("/ApplicationSettings/DeleteLogo", Form(("type", "ApplicationLogoFilePath")));

            Assert.False(File.Exists(logo));
            // After deletion the setting holds an empty string; its row is not removed.
            Assert.Equal("", _program.Sql("SELECT \"SettingValue\" FROM \"ApplicationSettings\" WHERE \"SettingName\" = 'ApplicationLogoFilePath'"));
        }

        [Fact]
        public async Task OAuthKeysAreStoredUnderTheNamesTheStartReads()
        {
            var admin = await SignedIn("settings-admin", "Administrator");

            await admin.PostAsync("/admin/SaveGoogleLoginSettings", Form(("status", "true"), ("id", "google-client"), ("secret", "google-secret")));

            // The posted "true" is stored as "True", the text that bool.ToString gives.
            Assert.Equal("True", _program.Sql("SELECT \"SettingValue\" FROM \"ApplicationSettings\" WHERE \"SettingName\" = 'GoogleIsActive'"));
            Assert.Equal("google-client", _program.Sql("SELECT \"SettingValue\" FROM \"ApplicationSettings\" WHERE \"SettingName\" = 'GoogleId'"));
        }

        [Fact]
        public async Task DirectoryLoginStopsAtTheLicenceCheck()
        {
            var admin = await SignedIn("settings-admin", "Administrator");

            var response = await admin.PostAsync("/api/appsettings/saveslogintypes", Form(("UserAccountsLogin", "true"), ("ActiveDirectoryLogin", "true")));

            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Contains("ActiveDirectoryLoginErrorLibMissing", await response.Content.ReadAsStringAsync());
            // A null here shows that no ActiveDirectoryLogin setting was written before the
            // refusal.
            Assert.Null(_program.Sql("SELECT \"SettingValue\" FROM \"ApplicationSettings\" WHERE \"SettingName\" = 'ActiveDirectoryLogin'"));
        }

        [Fact]
        public async Task SwitchingEveryLoginOffIsRefused()
        {
            var admin = await SignedIn("settings-admin", "Administrator");

            // Only UserAccountsLogin is posted, and it is false, so no login type would stay
            // switched on.
            var response = await admin.PostAsync("/api/appsettings/saveslogintypes", Form(("UserAccountsLogin", "false")));

            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Contains("LoginTypesError", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task SocialLoginIsStoredAsPosted()
        {
            var admin = await SignedIn("settings-admin", "Administrator");

            try
            {
                await admin.PostAsync("/api/appsettings/saveslogintypes", Form(("UserAccountsLogin", "true"), ("SocailLogin", "true"), ("SocailLoginOAuth", "false")));

                Assert.Equal("True", _program.Sql("SELECT \"SettingValue\" FROM \"ApplicationSettings\" WHERE \"SettingName\" = 'SocailLogin'"));
                Assert.Equal("False", _program.Sql("SELECT \"SettingValue\" FROM \"ApplicationSettings\" WHERE \"SettingName\" = 'SocailLoginOAuth'"));
            }
            finally
            {
                // Every login-type setting is deleted in finally, so the values posted here do not
                // carry over into other tests' login checks.
                _program.Sql("DELETE FROM \"ApplicationSettings\" WHERE \"SettingName\" IN ('UserAccountsLogin', 'LoginByAuthorizationCode', 'SocailLogin', 'ActiveDirectoryLogin', 'SocailLoginOAuth', 'EmailCodeLogin')");
            }
        }

        [Fact]
        public async Task OnlyOneRegistrationFormStaysPrimary()
        {
            var admin = await SignedIn("settings-admin", "Administrator");

            await admin.PostAsync("/AddCustomRegistrationForm", Form(("Url", "https://first.example/register"), ("Fields", "FirstName"), ("IsPrimary", "true")));
            await admin.PostAsync("/AddCustomRegistrationForm", Form(("Url", "second.example/register"), ("Fields", "FirstName,Email"), ("IsPrimary", "true")));

            var forms = JArray.Parse(await admin.GetStringAsync("/GetCustomRegistrationForms"));
            // Both forms were posted as primary, but only the later one may still be primary.
            var primary = Assert.Single(forms, f => (bool)f["IsPrimary"]);
            Assert.Equal("second.example/register", (string)primary["Url"]);
            Assert.Contains(forms, f => (string)f["Url"] == "first.example/register");
        }

        // The version check, through the dashboard's check form; the host page itself stops at its own SQL, which
        // asks pg_settings for a column it has not
        [Fact]
        public async Task AdminChecksForAnUpdateAgainstTheVersionService()
        {
            await using var versions = await StartVersionService("999.0.0.0");
            var admin = await SignedIn("host-admin", "Administrator");
            await admin.PostAsync("/api/appsettings/SaveVersionApiUrl", Form(("versionApiUrl", versions.Urls.First() + "/version")));
            // The cached version is removed, so the check asks the service again instead of
            // reusing an earlier answer.
            _program.Services.GetRequiredService<IMemoryCache>().Remove("actualVersion");

            // The action of the check form is taken from the dashboard HTML, so the test follows
            // whatever path the page links to.
            var form = Regex.Match(await admin.GetStringAsync("/admin/dashboard"), "<form method=\"get\" action=\"([^\"]+)\">\\s*<input type=\"text\" name=\"version\"");
            // An empty version is sent. The answer must carry the service's version as repVersion
            // and needUpdate set to true.
            var check = JObject.Parse(await admin.GetStringAsync(form.Groups[1].Value + "?version="));
            Assert.Equal("999.0.0.0", (string)check["repVersion"]);
            Assert.True((bool)check["needUpdate"]);
        }

        [Fact]
        public async Task SystemJobsAreStoredAtStart()
        {
            // CreateClient makes sure the host has started, and the system jobs are stored at
            // start.
            _program.CreateClient();

            // The four type names are passed as one text array and matched with ANY; together they
            // must count four system rows.
            var jobs = Convert.ToInt64(_program.Sql("SELECT count(*) FROM \"CronJobs\" WHERE \"SystemJob\" AND \"TypeName\" = ANY(@names)",
                ("names", new[] { typeof(ClearCacheCronJob).FullName, typeof(SaveLastUserActivityCronJob).FullName, typeof(NameUrlsDestroyCronJob).FullName, typeof(RefreshAnalyticsDataCronJob).FullName })));
            Assert.Equal(4L, jobs);
        }

        [Fact]
        public async Task RefreshAnalyticsDataJobRefreshesTheAnalyticsViews()
        {
            // Creating the materialized view fills it with the current count, and it keeps that
            // count until refreshed. The news added next therefore shows up only after the job
            // refreshes the view.
            _program.Sql("CREATE MATERIALIZED VIEW result_table_news AS SELECT count(*) AS news FROM \"News\"");
            AddNews("Counted news", true);

            using (var scope = _program.Services.CreateScope())
            {
                var jobs = scope.ServiceProvider.GetRequiredService<JobsManager>();
                // The job is found by its type name and triggered at once. The scope may end
                // before the job has run, so its effect is polled for below.
                await jobs.TriggerJobAsync(jobs.GetJobs().Single(j => j.TypeName == typeof(RefreshAnalyticsDataCronJob).FullName));
            }

            var news = (long)_program.Sql("SELECT count(*) FROM \"News\"");
            var counted = 0L;
            // Polls every half second, up to 60 times (about 30 seconds), until the view's count
            // equals the table's.
            for (var i = 0; i < 60 && counted != news; i++)
            {
                await Task.Delay(500);
                counted = (long)_program.Sql("SELECT news FROM result_table_news");
            }
            Assert.Equal(news, counted);
        }

        [Fact]
        public async Task ActivityReportedToTheHubIsSavedByItsJob()
        {
            var (client, userId) = await SignedInWithId("active-user");
            // The sign-in cookie is copied, so the hub connection is made as the same user.
            var cookie = client.DefaultRequestHeaders.GetValues("Cookie").Single();
            var hub = new HubConnectionBuilder()
                .WithUrl(new Uri(_program.Server.BaseAddress, "/lastUserActivityHub"), options =>
                {
                    // The handler sends the hub's requests into the in-memory test server. Long
                    // polling is used because it needs only ordinary HTTP requests through that
                    // handler.
                    options.HttpMessageHandlerFactory = _ => _program.Server.CreateHandler();
                    options.Transports = Microsoft.AspNetCore.Http.Connections.HttpTransportType.LongPolling;
                    options.Headers.Add("Cookie", cookie);
                })
                .Build();
            await hub.StartAsync();
            await hub.InvokeAsync("UpdateActivity");
            await hub.DisposeAsync();

            using (var scope = _program.Services.CreateScope())
            {
                var jobs = scope.ServiceProvider.GetRequiredService<JobsManager>();
                // The saving job is triggered after the hub call, so the activity reported above
                // can be written to AspNetUsers.
                await jobs.TriggerJobAsync(jobs.GetJobs().Single(j => j.TypeName == typeof(SaveLastUserActivityCronJob).FullName));
            }

            var saved = DateTime.MinValue;
            for (var i = 0; i < 60 && saved == DateTime.MinValue; i++)
            {
                await Task.Delay(500);
                // A NULL column comes back as DBNull, which the as cast turns into MinValue. The
                // loop keeps polling until a real time is stored.
                saved = _program.Sql("SELECT \"LastActivity\" FROM \"AspNetUsers\" WHERE \"Id\" = @id", ("id", userId)) as DateTime? ?? DateTime.MinValue;
            }
            // The saved time must lie within the last five minutes.
            Assert.True(saved > DateTime.Now.AddMinutes(-5));
        }

        [Fact]
        public async Task DisabledRefreshJobStartedByHandRuns()
        {
            _program.CreateClient();
            var questionnaire = Guid.NewGuid();
            // The insert leaves LastStart out, so it starts as NULL, and a run of the job must
            // fill it.
            _program.Sql(@"INSERT INTO ""Questionnaires"" (""Id"", ""Title"", ""Type"", ""Description"", ""PageCount"", ""LastUserEditTime"", ""PublishedDate"", ""Status"", ""RoleAssigmentMoment"",
                ""CreationDate"", ""PhoneSignature"", ""EmailSignature"", ""OrganizationId"", ""IsOriginal"") VALUES (@id, 'Paused poll', 'poll', '', 1, now(), now(), 2, 0, now(), false, false, 0, true)", ("id", questionnaire));

            using (var scope = _program.Services.CreateScope())
            {
                var jobs = scope.ServiceProvider.GetRequiredService<JobsManager>();
                // The job is created with IsEnabled false, yet TriggerJobAsync must still run it
                // once.
                var job = await jobs.CreateJobAsync(new QuestionnaireStudioPro.Models.CronJob
                {
                    QuestionnaireId = questionnaire, FriendlyName = "Paused poll", Description = "Paused poll", Interval = 10, IntervalUnit = Quartz.IntervalUnit.Minute,
                    IsEnabled = false, StartAt = DateTime.Now, TypeName = typeof(QuestionnaireStudioPro.Services.Scheduling.Models.QuestionnaireJob).FullName
                });
                await jobs.TriggerJobAsync(job);
            }

            object started = DBNull.Value;
            // DBNull has a single instance, so comparing by reference with DBNull.Value is enough
            // to tell whether LastStart is still empty.
            for (var i = 0; i < 60 && started == DBNull.Value; i++)
            {
                await Task.Delay(500);
                started = _program.Sql("SELECT \"LastStart\" FROM \"Questionnaires\" WHERE \"Id\" = @id", ("id", questionnaire));
            }
            Assert.NotEqual(DBNull.Value, started);
        }

        [Fact]
        public async Task VisitorReadsPublishedNews()
        {
            var id = AddNews("Park opening", true);
            var client = _program.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/news")).StatusCode);
            // take=50 must reach this item. The URL form of the title is lower case with hyphens
            // for spaces, so "Park opening" becomes "park-opening".
            var list = JObject.Parse(await client.GetStringAsync("/api/news?skip=0&take=50"));
            var item = Assert.Single(list["Data"], n => (int)n["Id"] == id);
            Assert.Equal("park-opening", (string)item["TitleForUrl"]);

            var page = await client.GetStringAsync("/news/" + id + "/park-opening");
            Assert.Contains("Park opening", page);
            // Opening the page once raises ViewsCount from the inserted 0 to 1; reading the list
            // did not count as a view.
            Assert.Equal(1, Convert.ToInt32(_program.Sql("SELECT \"ViewsCount\" FROM \"News\" WHERE \"Id\" = @id", ("id", id))));
        }

        [Fact]
        public async Task UnpublishedNewsIsNotShownToVisitors()
        {
            var id = AddNews("Draft news", false);
            var client = _program.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

            // A visitor opening an unpublished item is redirected, and the public list leaves it
            // out.
            var page = await client.GetAsync("/news/" + id + "/draft-news");

            Assert.Equal(HttpStatusCode.Redirect, page.StatusCode);
            var list = JObject.Parse(await client.GetStringAsync("/api/news?skip=0&take=50"));
            Assert.DoesNotContain(list["Data"], n => (int)n["Id"] == id);
        }

        [Fact]
        public async Task VisitorOpensACustomPageStoredWhileTheSiteRuns()
        {
            // All custom pages are unpublished and the page cache is cleared first, so no earlier
            // page can answer this URL.
            _program.Sql("UPDATE \"CustomPages\" SET \"IsPublished\" = false");
            using (var scope = _program.Services.CreateScope()) scope.ServiceProvider.GetRequiredService<CustomPagesInfoProvider>().ClearPagesMetaCache();
            var client = _program.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            // This request is made before the page exists, so the running site has already looked
            // the URL up once.
            await client.GetAsync("/Contacts-Of-The-Office/");

            // StoreCustomPage writes the row without clearing the cache, yet the next request must
            // still find the page.
            StoreCustomPage("Contacts", "contacts-of-the-office", 0, "<p>Call us</p>");
            // The request uses capitals while the row stores the URL in lower case, so the lookup
            // must ignore case.
            var page = await client.GetAsync("/Contacts-Of-The-Office/");

            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            Assert.Contains("<p>Call us</p>", await page.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task PageForRegisteredUsersSendsVisitorsHome()
        {
            // The page is stored with access 1, the value these tests use for a page meant for
            // registered users.
            AddCustomPage("Staff", "staff-only", 1, "<p>Staff news</p>");

            var visitor = await _program.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false }).GetAsync("/staff-only");
            // Location is null when there is no redirect; ?. turns that into a failed comparison
            // rather than an exception.
            Assert.Equal("/", visitor.Headers.Location?.OriginalString);

            var user = await (await SignedIn("page-reader")).GetStringAsync("/staff-only");
            Assert.Contains("Staff news", user);
        }

        private int AddNews(string title, bool published)
        {
            // Inserts a published or unpublished news item dated a day in the past, with
            // ViewsCount 0, and returns its new id from RETURNING.
            return Convert.ToInt32(_program.Sql(
                "INSERT INTO \"News\" (\"Title\", \"Announcement\", \"Content\", \"MainImage\", \"IsPublished\", \"IsCommentsAllowed\", \"PublishedAt\", \"ModificationDate\", \"ModificationByUser\", \"ViewsCount\") " +
                "VALUES (@title, 'In short', '<p>The whole story</p>', '', @published, false, now() - interval '1 day', now(), 'editor', 0) RETURNING \"Id\"",
                ("title", title), ("published", published)));
        }

        private void AddCustomPage(string name, string url, int access, string content)
        {
            // Stores the row and then clears the page cache, so the next request sees the page.
            StoreCustomPage(name, url, access, content);
            using var scope = _program.Services.CreateScope();
            scope.ServiceProvider.GetRequiredService<CustomPagesInfoProvider>().ClearPagesMetaCache();
        }

        private void StoreCustomPage(string name, string url, int access, string content)
        {
            // The name also serves as the title. The page is published and shown in the menu, but
            // not in the site map.
            _program.Sql(
                "INSERT INTO \"CustomPages\" (\"Name\", \"Title\", \"Url\", \"Content\", \"IsPublished\", \"IsInSiteMap\", \"IsInMenu\", \"OrderId\", \"LinkType\", \"Access\", \"CreationDate\", \"ModificationDate\") " +
                "VALUES (@name, @name, @url, @content, true, false, true, 0, 0, @access, now(), now())",
                ("name", name), ("url", url), ("content", content), ("access", access));
        }

        private async Task<HttpClient> SignedIn(string userName, params string[] roles)
        {
            return (await SignedInWithId(userName, roles)).Client;
        }

        /// <summary>
        /// A client carrying the application's own sign-in cookie for the user, made the way a
        /// sign-in makes it.
        /// </summary>
        private async Task<(HttpClient Client, string UserId)> SignedInWithId(string userName, params string[] roles)
        {
            using var scope = _program.Services.CreateScope();
            var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
            var user = await users.FindByNameAsync(userName);
            // Users are reused by name across tests. A second call with the same name finds the
            // existing user and only adds the roles it lacks.
            if (user == null)
            {
                user = new ApplicationUser { UserName = userName, DisplayName = userName, Email = userName + "@example.org", EmailConfirmed = true, IsEnabled = true, CreationDate = DateTime.Now };
                // The user is created without a password, because sign-in here happens only
                // through the cookie built below.
                Assert.True((await users.CreateAsync(user)).Succeeded);
            }
            foreach (var role in roles)
            {
                // The check keeps AddToRoleAsync from returning a failed result for a role the
                // user already has.
                if (!await users.IsInRoleAsync(user, role))
                {
                    await users.AddToRoleAsync(user, role);
                }
            }

            // SignInManager builds the principal, so it carries the same claims a real sign-in
            // would give.
            var principal = await scope.ServiceProvider.GetRequiredService<SignInManager<ApplicationUser>>().CreateUserPrincipalAsync(user);
            // The cookie options of the Identity application scheme supply both the cookie name
            // and the protector the host uses to read the cookie back.
            var cookieOptions = scope.ServiceProvider.GetRequiredService<IOptionsMonitor<CookieAuthenticationOptions>>().Get(IdentityConstants.ApplicationScheme);
            var ticket = new AuthenticationTicket(principal, new AuthenticationProperties(), IdentityConstants.ApplicationScheme);

            var client = _program.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            // Protect turns the ticket into a value the host's cookie handler can unprotect. It is
            // sent as a default header on every request from this client.
            client.DefaultRequestHeaders.Add("Cookie", cookieOptions.Cookie.Name + "=" + cookieOptions.TicketDataFormat.Protect(ticket));
            return (client, user.Id);
        }

        private async Task<WebApplication> StartAiChatService()
        {
            var url = new Uri(_program.Services.GetRequiredService<IConfiguration>()["AiChatUrl"]);
            var app = AiChatService.Program.Build(new[] { "--urls", url.GetLeftPart(UriPartial.Authority) });
            await app.StartAsync();
            return app;
        }

        private static async Task<WebApplication> StartVersionService(string version)
        {
            // Port 0 lets the operating system pick a free port, and callers read the real address
            // from Urls.
            var app = VersionService.Program.Build(new[] { "--urls", "http://127.0.0.1:0", "--Version", version });
            await app.StartAsync();
            return app;
        }

        private static StringContent Json(object value)
        {
            // Newtonsoft serialises anonymous objects with their property names as written, such
            // as messages, role and content.
            return new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(value), Encoding.UTF8, "application/json");
        }

        private static FormUrlEncodedContent Form(params (string Name, string Value)[] fields)
        {
            // Repeated names are kept, in order, which is how the tests post lists such as
            // AssignmentIds.
            return new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));
        }

        /// <summary>
        /// Carries only the web root path given to FileRestructor; the other properties are left
        /// unset.
        /// </summary>
        private class WebRoot : IWebHostEnvironment
        {
            public WebRoot(string path)
            {
                WebRootPath = path;
            }

            public string WebRootPath { get; set; }
            public Microsoft.Extensions.FileProviders.IFileProvider WebRootFileProvider { get; set; }
            public string ApplicationName { get; set; }
            public Microsoft.Extensions.FileProviders.IFileProvider ContentRootFileProvider { get; set; }
            public string ContentRootPath { get; set; }
            public string EnvironmentName { get; set; }
        }
    }
}
