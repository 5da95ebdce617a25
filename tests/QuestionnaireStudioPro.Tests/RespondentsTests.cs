using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Net.Http.Headers;
using System.Security.Claims;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Xunit;
using AuthOptions = QuestionnaireStudioPro.Infrastructure.AuthOptions;

namespace QuestionnaireStudioPro.Tests
{
    /// <summary>
    /// Jobs J23-J29: finding, opening, passing and finishing questionnaires. The program runs
    /// behind a test host that gives each request the remote address a browser would have.
    /// Questionnaires are active only through their rows (as an import of existing data would make
    /// them): with no licence the program itself activates none.
    /// </summary>
    [Collection("program")]
    public class RespondentsTests
    {
        private readonly ProgramFixture _program;
        private readonly WebApplicationFactory<Zenmeza.QuestionnaireStudioPro.Startup> _host;

        public RespondentsTests(ProgramFixture program)
        {
            _program = program;
            _host = program.WithWebHostBuilder(builder =>
                builder.ConfigureServices(services => services.AddSingleton<IStartupFilter>(new RemoteAddressFilter())));
        }

        // ---------------------------------------------------------------- J23

        [Fact]
        public async Task J23_TestListApiListsActiveTestsOfAType()
        {
            var active = NewQuestionnaire("education", status: 1, title: "Fractions test");
            NewQuestionnaire("education", status: 0, title: "Draft fractions test");
            NewQuestionnaire("poll", status: 1, title: "Fractions poll");

            var text = await Client().GetStringAsync("/api/gettests?type=education&fragment=fractions");

            Assert.Contains(active.ToString(), text);
            Assert.DoesNotContain("Draft fractions test", text);
            Assert.DoesNotContain("Fractions poll", text);
        }

        [Fact]
        public async Task J23_CategoryListShowsCategories()
        {
            _program.Sql("INSERT INTO \"Categories\" (\"Name\", \"ShowInHomePage\", \"IsHidden\") VALUES (@n, true, false)", ("n", "Geography"));

            var text = await Client().GetStringAsync("/CategoryList/Index");

            Assert.Contains("Geography", text);
        }

        // ---------------------------------------------------------------- J24

        [Fact]
        public async Task J24_StartPageNeedsASignedInUserAndShowsTheQuestionnaire()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Lunch poll");

            var anonymous = await Client().GetAsync($"/Passing/Index?id={id}");
            Assert.Equal(HttpStatusCode.Unauthorized, anonymous.StatusCode);

            var client = Client(NewUser());
            var page = await client.GetStringAsync($"/Passing/Index?id={id}");
            Assert.Contains("Lunch poll", page);
            Assert.Contains("No active licence.", page);
        }

        // ---------------------------------------------------------------- J25

        [Fact]
        public async Task J25_RunCreatesARespondentWithATimeLimitAndScoresAnswers()
        {
            var id = NewQuestionnaire("interview", status: 1, title: "Timed interview", countdown: 5);
            var question = NewQuestion(id, "SingleRQ", weight: 0);
            var right = NewOption(question, "Paris", weight: 3, isTrue: true);
            NewOption(question, "Lyon", weight: 0, isTrue: false);

            var page = await Client().GetStringAsync($"/Passing/Run?id={id}");
            var respondentId = (int)_program.Sql("SELECT max(\"Id\") FROM \"Respondents\" WHERE \"QuestionnaireId\" = @q", ("q", id));
            Assert.Contains($"value=\"{respondentId}\"", page);
            var timeoutAt = (DateTime)_program.Sql("SELECT \"TimeoutAt\" FROM \"Respondents\" WHERE \"Id\" = @r", ("r", respondentId));
            Assert.InRange(timeoutAt, DateTime.Now.AddMinutes(4), DateTime.Now.AddMinutes(6));

            var answer = await Client(NewUser()).PostAsync("/Passing/AnsweringBySequenceQuestions", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["respondentId"] = respondentId.ToString(),
                ["isVerification"] = "true",
                [$"{question}:SingleAnswer:0"] = right.ToString()
            }));
            Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
            Assert.Equal(3.0, Convert.ToDouble(_program.Sql("SELECT \"Points\" FROM \"RespondentAnswers\" WHERE \"RespondentId\" = @r", ("r", respondentId))));
        }

        [Fact]
        public async Task J25_AnswersAfterTheTimeLimitAreRefused()
        {
            var id = NewQuestionnaire("interview", status: 1, title: "Expired interview");
            var question = NewQuestion(id, "InputRQ", weight: 1);
            var respondentId = NewRespondent(id, timeoutAt: DateTime.Now.AddMinutes(-1));

            var answer = await Client(NewUser()).PostAsync("/Passing/AnsweringBySequenceQuestions", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["respondentId"] = respondentId.ToString(),
                ["isVerification"] = "false",
                [$"{question}:OpenAnswer:0"] = "late"
            }));

            Assert.Equal("Review is not available: the time has expired", await answer.Content.ReadAsStringAsync());
            Assert.Equal(0L, _program.Sql("SELECT count(*) FROM \"RespondentAnswers\" WHERE \"RespondentId\" = @r", ("r", respondentId)));
        }

        [Fact]
        public async Task J25_RunOfAnInactiveQuestionnaireIsRedirected()
        {
            var id = NewQuestionnaire("poll", status: 0, title: "Closed poll");

            var response = await Client().GetAsync($"/Passing/Run?id={id}");

            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            Assert.Equal(0L, _program.Sql("SELECT count(*) FROM \"Respondents\" WHERE \"QuestionnaireId\" = @q", ("q", id)));
        }

        [Fact]
        public async Task J25_NameQuestionGetsSuggestionsFromTheSuggestionService()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Address poll");
            var question = NewQuestion(id, "DaDataAddressInput", weight: 0);
            _program.Sql("UPDATE \"Questions\" SET \"DaDataInputType\" = 'fio2' WHERE \"Id\" = @q", ("q", question));
            SetSetting("DaData_API_Key", "key");
            SetSetting("DaData_Secret", "secret");

            await using var service = await SuggestionService.Start();
            var text = await Client().GetStringAsync($"/api/dadataSuggestions/getsuggestions?questionId={question}&input=Иванов");

            Assert.Contains("Иванов Иван Иванович", text);
            Assert.DoesNotContain("Пётр", text);
        }

        [Fact]
        public async Task J25_UploadedAnswerFileIsStoredWhereAnswerFilesServesIt()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Upload poll");
            var question = NewQuestion(id, "FileRQ", weight: 0);
            var respondentId = NewRespondent(id, timeoutAt: DateTime.MinValue);
            var content = new MultipartFormDataContent
            {
                { new StringContent(respondentId.ToString()), "respondentId" },
                { new StringContent("false"), "isVerification" },
                { new ByteArrayContent(new byte[] { 1, 2, 3 }), $"{question}:File:0", "scan.pdf" }
            };

            var response = await Client(NewUser()).PostAsync("/Passing/AnsweringBySequenceQuestions", content);

            Assert.Equal("Answering success", await response.Content.ReadAsStringAsync());
            var stored = $"{respondentId}-{question}-scan.pdf";
            Assert.Equal(stored, (string)_program.Sql("SELECT \"AnswerValue\" FROM \"RespondentAnswers\" WHERE \"RespondentId\" = @r", ("r", respondentId)));
            var path = Path.Combine(ProgramFixture.ProjectDirectory, "wwwroot", "resources", "answers", stored);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(path));
            File.Delete(path);
        }

        [Fact]
        public async Task J25_ActivityHubTimesOutOnlyARespondentWithoutRecentActivity()
        {
            var connection = new HubConnectionBuilder()
                .WithUrl(new Uri(_host.Server.BaseAddress, "/passingActivityHub"), options =>
                {
                    options.HttpMessageHandlerFactory = _ => _host.Server.CreateHandler();
                    options.Transports = Microsoft.AspNetCore.Http.Connections.HttpTransportType.LongPolling;
                })
                .Build();
            var timedOut = 0;
            connection.On("TimedOut", () => Interlocked.Increment(ref timedOut));
            await connection.StartAsync();

            await connection.InvokeAsync("UpdateActivity", "9001");
            await connection.InvokeAsync("CheckActivity", "9001");
            await Task.Delay(500);
            Assert.Equal(0, timedOut);

            await connection.InvokeAsync("CheckActivity", "9002");
            await Task.Delay(500);
            Assert.Equal(1, timedOut);
            await connection.DisposeAsync();
        }

        // ---------------------------------------------------------------- J26

        [Fact]
        public async Task J26_ExtendedRecordIsCreatedAndItsAnswersSaved()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Family poll");
            var question = NewQuestion(id, "ExtendedRQ", weight: 0);
            var child = Guid.NewGuid();
            _program.Sql("INSERT INTO \"ExtendedQuestions\" (\"Id\", \"ParentQuestionId\", \"OrderId\", \"Text\") VALUES (@id, @p, 1, 'Name')", ("id", child), ("p", question));
            var respondentId = NewRespondent(id, timeoutAt: DateTime.MinValue);
            var client = Client(NewUser());

            var created = await client.PostAsync($"/Passing/SaveRespondentExtendedRecord?rid={respondentId}&pid={question}", null);
            var recordId = int.Parse(await created.Content.ReadAsStringAsync());
            var second = await client.PostAsync($"/Passing/SaveRespondentExtendedRecord?rid={respondentId}&pid={question}", null);
            Assert.Equal("2", (string)_program.Sql("SELECT \"Name\" FROM \"RespondentExtendedRecords\" WHERE \"Id\" = @r", ("r", int.Parse(await second.Content.ReadAsStringAsync()))));

            var saved = await client.PostAsync($"/Passing/SaveRecordData?respondentId={respondentId}&recordId={recordId}", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                [$"{child}:Text:new"] = "Anna"
            }));

            Assert.Equal(HttpStatusCode.OK, saved.StatusCode);
            Assert.Equal("Anna", (string)_program.Sql("SELECT \"AnswerValue\" FROM \"RespondentExtendedAnswers\" WHERE \"RecordId\" = @r", ("r", recordId)));
        }

        // ---------------------------------------------------------------- J27

        [Fact]
        public async Task J27_FinishScoresTheRespondentAndShowsTheResult()
        {
            var id = NewQuestionnaire("education", status: 1, title: "Capitals test");
            var question = NewQuestion(id, "SingleRQ", weight: 0);
            var option = NewOption(question, "Paris", weight: 2, isTrue: true);
            var respondentId = NewRespondent(id, timeoutAt: DateTime.MinValue);
            _program.Sql("INSERT INTO \"RespondentAnswers\" (\"RespondentId\", \"QuestionId\", \"AnswerId\", \"Date\", \"Points\") VALUES (@r, @q, @a, now(), 2)",
                ("r", respondentId), ("q", question), ("a", option.ToString()));
            _program.Sql("UPDATE \"QuestionnairePresentationSettings\" SET \"ShowTotalResultOnFinish\" = true, \"TestResultText\" = 'You scored [[total]]', \"ShowAnswersOnFinish\" = true WHERE \"Id\" = @q", ("q", id));
            var client = Client(NewUser());

            var finish = await client.PostAsync($"/Passing/FinishQuestionnaire?questionnaireId={id}&respondentId={respondentId}&questionId={question}", null);
            Assert.Equal("moreExpert", await finish.Content.ReadAsStringAsync());
            Assert.Equal(2.0, Convert.ToDouble(_program.Sql("SELECT \"TotalPoints\" FROM \"Respondents\" WHERE \"Id\" = @r", ("r", respondentId))));

            var request = new HttpRequestMessage(HttpMethod.Get, $"/Passing/Finish?id={id}");
            request.Headers.Add("Cookie", $"PassingInc{id}={respondentId}");
            var page = await (await client.SendAsync(request)).Content.ReadAsStringAsync();
            Assert.Contains("You scored 2 points", page);
        }

        [Fact]
        public async Task J27_FinishIsRefusedWhileARequiredQuestionIsUnanswered()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Required poll");
            var question = NewQuestion(id, "InputRQ", weight: 0, required: true);
            var respondentId = NewRespondent(id, timeoutAt: DateTime.MinValue);
            _program.Sql("INSERT INTO \"RespondentQuestions\" (\"RespondentId\", \"QuestionId\", \"Position\", \"QuestionWasShown\") VALUES (@r, @q, 1, true)", ("r", respondentId), ("q", question));

            var finish = await Client(NewUser()).PostAsync($"/Passing/FinishQuestionnaire?questionnaireId={id}&respondentId={respondentId}&questionId={question}", null);

            Assert.Equal("", await finish.Content.ReadAsStringAsync());
            Assert.Equal(DateTime.MinValue, (DateTime)_program.Sql("SELECT \"EndDate\" FROM \"Respondents\" WHERE \"Id\" = @r", ("r", respondentId)));
        }

        // ---------------------------------------------------------------- J28

        [Fact]
        public async Task J28_ResultsAreSignedWithTheRightCodeOnly()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Signed poll");
            var respondentId = NewRespondent(id, timeoutAt: DateTime.MinValue);
            _program.Sql("UPDATE \"Respondents\" SET \"SignCode\" = '4711' WHERE \"Id\" = @r", ("r", respondentId));
            var client = Client(NewUser());

            var form = await client.GetStringAsync($"/signresults?questionnaireId={id}&respondentId={respondentId}");
            Assert.Contains("/Passing/SetRespondentAuth", form);

            await client.PostAsync("/Passing/SetRespondentAuth", new FormUrlEncodedContent(new Dictionary<string, string> { ["rid"] = respondentId.ToString(), ["signCode"] = "0000" }));
            Assert.False((bool)_program.Sql("SELECT \"IsSigned\" FROM \"Respondents\" WHERE \"Id\" = @r", ("r", respondentId)));

            await client.PostAsync("/Passing/SetRespondentAuth", new FormUrlEncodedContent(new Dictionary<string, string> { ["rid"] = respondentId.ToString(), ["signCode"] = "4711" }));
            Assert.True((bool)_program.Sql("SELECT \"IsSigned\" FROM \"Respondents\" WHERE \"Id\" = @r", ("r", respondentId)));
        }

        [Fact]
        public async Task J28_AWrongCodeAfterFiveAttemptsShowsTheDisqualification()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Guarded poll");
            _program.Sql("UPDATE \"QuestionnairePresentationSettings\" SET \"DisqualificationText\" = 'Too many wrong codes' WHERE \"Id\" = @q", ("q", id));
            var respondentId = NewRespondent(id, timeoutAt: DateTime.MinValue);
            _program.Sql("UPDATE \"Respondents\" SET \"SignCode\" = '4711', \"CountAttempt\" = 5 WHERE \"Id\" = @r", ("r", respondentId));

            var response = await Client(NewUser()).PostAsync("/Passing/SetRespondentAuth", new FormUrlEncodedContent(new Dictionary<string, string> { ["rid"] = respondentId.ToString(), ["signCode"] = "0000" }));

            Assert.Contains("Too many wrong codes", await response.Content.ReadAsStringAsync());
            Assert.False((bool)_program.Sql("SELECT \"IsSigned\" FROM \"Respondents\" WHERE \"Id\" = @r", ("r", respondentId)));
        }

        // ---------------------------------------------------------------- J29

        [Fact]
        public async Task J29_EmbeddedStartShowsTheToolbarWithTheLicenceState()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Embedded poll");

            var text = await Client(NewUser()).GetStringAsync($"/Passing/Start?id={id}");

            Assert.Contains("Embedded poll", text);
            Assert.Contains("No active licence.", text);
        }

        // ---------------------------------------------------------------- helpers

        private HttpClient Client(string userId = null)
        {
            var client = _host.CreateClient(new WebApplicationFactoryClientOptions { BaseAddress = new Uri("https://localhost"), AllowAutoRedirect = false });
            if (userId != null)
            {
                var token = new JwtSecurityToken(AuthOptions.ISSUER, AuthOptions.AUDIENCE,
                    new[] { new Claim(ClaimTypes.NameIdentifier, userId), new Claim(ClaimTypes.Name, "user" + userId) },
                    expires: DateTime.UtcNow.AddMinutes(AuthOptions.LIFETIME),
                    signingCredentials: new SigningCredentials(AuthOptions.GetSymmetricSecurityKey(), SecurityAlgorithms.HmacSha256));
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", new JwtSecurityTokenHandler().WriteToken(token));
            }
            return client;
        }

        private string NewUser()
        {
            var id = Guid.NewGuid().ToString();
            _program.Sql(@"INSERT INTO ""AspNetUsers"" (""Id"", ""UserName"", ""NormalizedUserName"", ""Email"", ""CreationDate"", ""IsEnabled"", ""IsManuallyLocked"", ""IsHost"", ""Date_Birth"",
                ""AuthorizeCodeLifeTime"", ""LastActivity"", ""EmailConfirmed"", ""PhoneNumberConfirmed"", ""TwoFactorEnabled"", ""LockoutEnabled"", ""AccessFailedCount"", ""SecurityStamp"")
                VALUES (@id, @name, upper(@name), @name || '@example.org', now(), true, false, false, now(), now(), now(), true, false, false, false, 0, @id)",
                ("id", id), ("name", "user" + id));
            return id;
        }

        private Guid NewQuestionnaire(string type, int status, string title, int countdown = 0)
        {
            var id = Guid.NewGuid();
            _program.Sql(@"INSERT INTO ""Questionnaires"" (""Id"", ""Title"", ""Type"", ""Description"", ""PageCount"", ""LastUserEditTime"", ""PublishedDate"", ""Status"", ""RoleAssigmentMoment"",
                ""CreationDate"", ""PhoneSignature"", ""EmailSignature"", ""OrganizationId"", ""IsOriginal"") VALUES (@id, @t, @type, @t, 1, now(), now(), @s, 0, now(), false, false, 0, true)",
                ("id", id), ("t", title), ("type", type), ("s", status));
            _program.Sql(@"INSERT INTO ""QuestionnaireRestrictionsSettings"" (""Id"", ""MaxRespondents"", ""IsOnlyRegisteredUsers"", ""RetriesCount"", ""CapchaEnabled"", ""Countdown"", ""ConductingTimeSpan"", ""ReParticipationProtection"")
                VALUES (@id, 0, false, 100, false, @c, @span, 'IPLimit')", ("id", id), ("c", countdown), ("span", "Без ограничений"));
            _program.Sql(@"INSERT INTO ""QuestionnairePresentationSettings"" (""Id"", ""RandomOrderOfQuestions"", ""BackButtonEnabled"", ""SkipButtonEnabled"", ""ShowQuestionsNumber"", ""ShowMessagesAndCorrectness"",
                ""ShowRespondentsCount"", ""ShowQuestionsCount"", ""IsConditionalTestResultTextsEnabled"", ""ShowTotalResultOnFinish"", ""ShowAnswersOnFinish"", ""ShowRelatedQuestionnaires"", ""AccessToResult"",
                ""OfferToUsers"", ""AllowToBuy"", ""DisableAdds"", ""WatermarkOpacity"", ""AllowSharing"", ""AllowCommenting"", ""AllowIndexing"", ""IsShowPageCount"", ""ViewMode"")
                VALUES (@id, 0, true, true, true, false, true, true, false, false, false, false, 0, false, false, false, 0, false, false, false, true, 'onepage')", ("id", id));
            _program.Sql(@"INSERT INTO ""QuestionnaireNotificationSettings"" (""Id"", ""SendNotificationsOnEmail"", ""SendNotificationsOnPhone"", ""SendNotificationsToRespondents"")
                VALUES (@id, false, false, false)", ("id", id));
            return id;
        }

        private Guid NewQuestion(Guid questionnaireId, string type, int weight, bool required = false)
        {
            var id = Guid.NewGuid();
            _program.Sql(@"INSERT INTO ""Questions"" (""Id"", ""PageId"", ""Type"", ""Text"", ""OrderId"", ""IsRequired"", ""QuestionnaireId"", ""AnswersRandomOrder"", ""MaxCheckedCount"", ""MinCheckedCount"",
                ""AllowUserOption"", ""IsAnswerCorrectnessUndefined"", ""IsAnswerRequired"", ""ScaleMin"", ""ScaleMax"", ""ScaleStep"", ""RightAnswer"", ""Weight"", ""From"", ""To"",
                ""SpreadsheetRowsCount"", ""SpreadsheetColumnsCount"", ""ManualExpertise"")
                VALUES (@id, 1, @type, 'Which is the capital?', 1, @req, @q, false, 0, 0, false, false, @req, 0, 0, 0, 0, @w, 0, 0, 250, 50, false)",
                ("id", id), ("type", type), ("req", required), ("q", questionnaireId), ("w", weight));
            return id;
        }

        private Guid NewOption(Guid questionId, string text, int weight, bool isTrue)
        {
            var id = Guid.NewGuid();
            _program.Sql(@"INSERT INTO ""AnswerOptions"" (""Id"", ""QuestionId"", ""Text"", ""IsTrueAnswer"", ""Weight"", ""OrderId"") VALUES (@id, @q, @t, @true, @w, 1)",
                ("id", id), ("q", questionId), ("t", text), ("true", isTrue), ("w", weight));
            return id;
        }

        private int NewRespondent(Guid questionnaireId, DateTime timeoutAt)
        {
            return (int)_program.Sql(@"INSERT INTO ""Respondents"" (""UserId"", ""QuestionnaireId"", ""StartDate"", ""EndDate"", ""IP"", ""TotalPoints"", ""FinalType"", ""TimeoutAt"", ""IsSigned"",
                ""SignDate"", ""CountAttempt"", ""ReviewStatus"") VALUES ('', @q, now(), '0001-01-01', '203.0.113.20', 0, 'inProgress', @t, false, '0001-01-01', 0, 0) RETURNING ""Id""",
                ("q", questionnaireId), ("t", timeoutAt));
        }

        private void SetSetting(string name, string value)
        {
            _program.Sql(@"INSERT INTO ""ApplicationSettings"" (""SettingName"", ""SettingValue"", ""LastModifiedByUserId"", ""LastModifiedDate"") VALUES (@n, @v, gen_random_uuid(), now())
                ON CONFLICT (""SettingName"") DO UPDATE SET ""SettingValue"" = @v", ("n", name), ("v", value));
        }

        /// <summary>
        /// Gives each request the remote address a browser on another machine would have.
        /// </summary>
        private class RemoteAddressFilter : IStartupFilter
        {
            public Action<IApplicationBuilder> Configure(Action<IApplicationBuilder> next) => app =>
            {
                app.Use((context, nextMiddleware) =>
                {
                    context.Connection.RemoteIpAddress ??= IPAddress.Parse("203.0.113.20");
                    return nextMiddleware(context);
                });
                next(app);
            };
        }

        /// <summary>
        /// The DaData stand-in on a free port of this machine, where the client library is sent.
        /// </summary>
        private sealed class SuggestionService : IAsyncDisposable
        {
            private WebApplication _app;

            public static async Task<SuggestionService> Start()
            {
                var service = new SuggestionService();
                var dataFile = Path.Combine(ProgramFixture.ProjectDirectory, "..", "stubs", "DaDataSuggestService", "suggestions.json");
                service._app = DaDataSuggestService.SuggestServer.Create("http://127.0.0.1:0", dataFile);
                await service._app.StartAsync();
                Environment.SetEnvironmentVariable("DADATA_BASE_URL", service._app.Urls.First());
                return service;
            }

            public async ValueTask DisposeAsync()
            {
                Environment.SetEnvironmentVariable("DADATA_BASE_URL", null);
                await _app.DisposeAsync();
            }
        }
    }
}
