/*
 * Exercises the respondent side of the program: listing tests, opening, running and answering
 * questionnaires, extended records, finishing, result pages, signing results with a mailed code,
 * and the activity hub. Helpers insert users, questionnaires, settings, questions, options and
 * respondents directly with SQL through the shared ProgramFixture, then the tests drive the HTTP
 * endpoints and read rows back. Respondents sign in with a bearer token built from the program's
 * own AuthOptions, and administrators sign in with the fixture's cookie. Requests go through a
 * second host built from the fixture with RemoteAddressFilter added. The run page's HTML gives the
 * ids and field names that later requests must post.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json.Linq;
using Xunit;
using AuthOptions = QuestionnaireStudioPro.Infrastructure.AuthOptions;

namespace QuestionnaireStudioPro.Tests
{
    /// <summary>
    /// Finding, opening, passing and finishing questionnaires. The program runs
    /// behind a test host that gives each request the remote address a browser would have.
    /// Questionnaires are active only through their rows (as an import of existing data would make
    /// them): with no licence the program itself activates none.
    /// </summary>
    [Collection("program")]
    public class RespondentsTests
    {
        /// <summary>
        /// The shared fixture provides the database and the Sql helper. All SQL below runs against
        /// the same database the host uses.
        /// </summary>
        private readonly ProgramFixture _program;
        /// <summary>
        /// A separate factory derived from the fixture with extra services. It starts its own host,
        /// so its singletons, such as the cache, belong to it alone.
        /// </summary>
        private readonly WebApplicationFactory<Zenmeza.QuestionnaireStudioPro.Startup> _host;

        public RespondentsTests(ProgramFixture program)
        {
            _program = program;
            // The filter is registered as an IStartupFilter, so its middleware runs ahead of the
            // program's own pipeline on every request to this host.
            _host = program.WithWebHostBuilder(builder =>
                builder.ConfigureServices(services => services.AddSingleton<IStartupFilter>(new RemoteAddressFilter())));
        }

        // ---------------------------------------------------------------- Finding questionnaires: the test list API and the categories

        [Fact]
        public async Task TestListApiListsActiveTestsOfAType()
        {
            // Only this questionnaire has the requested type, status 1 and a title containing
            // "fractions". The other two differ in just status or just type.
            var active = NewQuestionnaire("education", status: 1, title: "Fractions test");
            NewQuestionnaire("education", status: 0, title: "Draft fractions test");
            NewQuestionnaire("poll", status: 1, title: "Fractions poll");

            // The fragment is lower case while the title starts with "Fractions", so the expected
            // match also requires the search to ignore case.
            var text = await Client().GetStringAsync("/api/gettests?type=education&fragment=fractions");

            Assert.Contains(active.ToString(), text);
            Assert.DoesNotContain("Draft fractions test", text);
            Assert.DoesNotContain("Fractions poll", text);
        }

        [Fact]
        public async Task TestListApiAllowsTheOriginOfAnEnabledReferer()
        {
            // The setting is upserted into the shared database, so the finally block below must
            // remove it for other tests.
            SetSetting("EnabledDomains", "https://portal.example");
            try
            {
                var request = new HttpRequestMessage(HttpMethod.Get, "/api/gettests?type=education");
                // The Referer carries a path and query string, but the expected CORS header is
                // only its scheme and host, which equal the enabled domain.
                request.Headers.Referrer = new Uri("https://portal.example/courses/tests?page=2");

                var response = await Client().SendAsync(request);

                Assert.Equal("https://portal.example", Assert.Single(response.Headers.GetValues("Access-Control-Allow-Origin")));
            }
            finally
            {
                // Removes the setting even when an assertion above fails, so later tests see no
                // enabled domains.
                _program.Sql("DELETE FROM \"ApplicationSettings\" WHERE \"SettingName\" = 'EnabledDomains'");
            }
        }

        [Fact]
        public async Task CategoryListShowsCategories()
        {
            // ShowInHomePage true and IsHidden false are the flags this row sets for the category
            // that the list must show.
            _program.Sql("INSERT INTO \"Categories\" (\"Name\", \"ShowInHomePage\", \"IsHidden\") VALUES (@n, true, false)", ("n", "Geography"));

            var text = await Client().GetStringAsync("/CategoryList/Index");

            Assert.Contains("Geography", text);
        }

        // ---------------------------------------------------------------- Opening a questionnaire: the start page

        [Fact]
        public async Task StartPageNeedsASignedInUserAndShowsTheQuestionnaire()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Lunch poll");

            var anonymous = await Client().GetAsync($"/Passing/Index?id={id}");
            // A client with no bearer token gets 401 rather than a redirect to a sign-in page.
            Assert.Equal(HttpStatusCode.Unauthorized, anonymous.StatusCode);

            var client = Client(NewUser());
            var page = await client.GetStringAsync($"/Passing/Index?id={id}");
            Assert.Contains("Lunch poll", page);
            // The start page shows its no-licence notice beside the questionnaire's title.
            Assert.Contains("No active licence.", page);
        }

        // ---------------------------------------------------------------- Passing: the run page and the answers given on it

        [Fact]
        public async Task RunPageShowsTheQuestionsAndStoresTheAnswersGivenOnIt()
        {
            // A countdown of 5 sets the time limit. It shows up as TimeoutAt about five minutes
            // after the run starts.
            var id = NewQuestionnaire("interview", status: 1, title: "Timed interview", countdown: 5);
            var question = NewQuestion(id, "radio", weight: 0);
            var right = NewOption(question, "Paris", weight: 3, isTrue: true);
            var upload = NewQuestion(id, "file", weight: 0);
            var client = Client(NewUser());

            var page = await client.GetStringAsync($"/Passing/Run?id={id}");
            // The respondent id is read from the run page's hidden field. Later requests and
            // queries depend on it.
            var respondentId = RespondentOf(page);
            Assert.Contains("Paris", page);
            // Opening the run page stores one RespondentQuestions row for each question, giving 2
            // here for the radio question and the file question.
            Assert.Equal(2L, _program.Sql("SELECT count(*) FROM \"RespondentQuestions\" WHERE \"RespondentId\" = @r", ("r", respondentId)));
            var timeoutAt = (DateTime)_program.Sql("SELECT \"TimeoutAt\" FROM \"Respondents\" WHERE \"Id\" = @r", ("r", respondentId));
            // The one-minute margin on each side of now + 5 minutes absorbs the time between the
            // request and this check.
            Assert.InRange(timeoutAt, DateTime.Now.AddMinutes(4), DateTime.Now.AddMinutes(6));

            await Answer(client, page, question, right.ToString());
            await Answer(client, page, upload, "scan", "scan.pdf");

            // The question's weight is 0, so the 3 points come from the chosen option's weight.
            Assert.Equal(3.0, Convert.ToDouble(_program.Sql("SELECT \"Points\" FROM \"RespondentAnswers\" WHERE \"QuestionId\" = @q", ("q", question))));
            var stored = $"{respondentId}-{upload}-scan.pdf";
            Assert.Equal(stored, (string)_program.Sql("SELECT \"AnswerValue\" FROM \"RespondentAnswers\" WHERE \"QuestionId\" = @q", ("q", upload)));
            var path = Path.Combine(ProgramFixture.ProjectDirectory, "wwwroot", "resources", "answers", stored);
            // The file lands under the project's wwwroot/resources/answers and holds the posted
            // bytes unchanged.
            Assert.Equal("scan", File.ReadAllText(path));
            // The stored file is removed so repeated runs leave nothing behind in the project
            // folder.
            File.Delete(path);
        }

        [Fact]
        public async Task RunPageFillsAPlaceholderInTheQuestionText()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Greeting poll");
            var question = NewQuestion(id, "radio", weight: 0);
            NewOption(question, "Paris", weight: 0, isTrue: false);
            // The text inside the square brackets is what the assertion shows in the output: the
            // new user has no first name, so "guest" fills the placeholder.
            _program.Sql("UPDATE \"Questions\" SET \"Text\" = 'Dear {FirstName[guest]}, which is the capital?' WHERE \"Id\" = @q", ("q", question));

            var page = await Client(NewUser()).GetStringAsync($"/Passing/Run?id={id}");

            Assert.Contains("Dear guest, which is the capital?", page);
        }

        [Fact]
        public async Task AnswersToSeveralQuestionsInOneRequestAddUpInTheRespondentTotal()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Two capitals poll");
            var first = NewQuestion(id, "radio", weight: 0);
            var paris = NewOption(first, "Paris", weight: 3, isTrue: true);
            var second = NewQuestion(id, "radio", weight: 0);
            var rome = NewOption(second, "Rome", weight: 2, isTrue: true);
            var client = Client(NewUser());
            var page = await client.GetStringAsync($"/Passing/Run?id={id}");

            // One multipart post can carry answers to several questions next to the respondentId
            // and isVerification fields.
            var form = new MultipartFormDataContent { { new StringContent(RespondentOf(page).ToString()), "respondentId" }, { new StringContent("false"), "isVerification" } };
            // Each answer field's name starts with its question id and a colon, and the rest of
            // the name is taken from the run page.
            form.Add(new StringContent(paris.ToString()), Regex.Match(page, $"name=\"({first}:[^\"]+)\"").Groups[1].Value);
            form.Add(new StringContent(rome.ToString()), Regex.Match(page, $"name=\"({second}:[^\"]+)\"").Groups[1].Value);
            Assert.Equal("Answering success", await (await client.PostAsync("/Passing/AnsweringBySequenceQuestions", form)).Content.ReadAsStringAsync());

            // TotalPoints adds both options' weights: 3 for Paris plus 2 for Rome gives 5.
            Assert.Equal(5.0, Convert.ToDouble(_program.Sql("SELECT \"TotalPoints\" FROM \"Respondents\" WHERE \"Id\" = @r", ("r", RespondentOf(page)))));
        }

        [Fact]
        public async Task RunPageInIntervalOrderKeepsTheQuestionsOutsideEveryInterval()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Interval poll");
            NewQuestion(id, "radio", weight: 0);
            NewQuestion(id, "radio", weight: 0);
            // The settings row shares the questionnaire's id. Setting RandomOrderOfQuestions to 1
            // selects the interval-based ordering that this test exercises.
            _program.Sql("UPDATE \"QuestionnairePresentationSettings\" SET \"RandomOrderOfQuestions\" = 1 WHERE \"Id\" = @q", ("q", id));
            // The one interval covers only position 1 (BeginInterval and EndInterval are both 1),
            // so the second question lies outside every interval.
            _program.Sql(@"INSERT INTO ""RandomIntervalQuestions"" (""Id"", ""PresentationSettingId"", ""BeginInterval"", ""EndInterval"", ""RandomSort"", ""PageId"", ""OrderId"")
                VALUES (gen_random_uuid(), @q, 1, 1, true, 1, 1)", ("q", id));

            var page = await Client(NewUser()).GetStringAsync($"/Passing/Run?id={id}");

            // Both questions must still be given to the respondent, including the one outside the
            // interval.
            Assert.Equal(2L, _program.Sql("SELECT count(*) FROM \"RespondentQuestions\" WHERE \"RespondentId\" = @r", ("r", RespondentOf(page))));
        }

        [Fact]
        public async Task AnswersAfterTheTimeLimitAreRefused()
        {
            var id = NewQuestionnaire("interview", status: 1, title: "Expired interview");
            var question = NewQuestion(id, "InputRQ", weight: 1);
            var user = NewUser();
            // The respondent's time ran out a minute ago, and the row belongs to the same user who
            // posts below.
            var respondentId = NewRespondent(id, timeoutAt: DateTime.Now.AddMinutes(-1), userId: user);

            // There is no run page, so the answer field name is built by hand in the form
            // "<question>:OpenAnswer:0".
            var answer = await Client(user).PostAsync("/Passing/AnsweringBySequenceQuestions", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["respondentId"] = respondentId.ToString(),
                ["isVerification"] = "false",
                [$"{question}:OpenAnswer:0"] = "late"
            }));

            Assert.Equal("Review is not available: the time has expired", await answer.Content.ReadAsStringAsync());
            // The refusal stores nothing: there are no answer rows for this respondent.
            Assert.Equal(0L, _program.Sql("SELECT count(*) FROM \"RespondentAnswers\" WHERE \"RespondentId\" = @r", ("r", respondentId)));
        }

        [Fact]
        public async Task AnAnswerToAQuestionRemovedMeanwhileIsNotReportedAsSaved()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Shrinking poll");
            var question = NewQuestion(id, "radio", weight: 0);
            var right = NewOption(question, "Paris", weight: 3, isTrue: true);
            var client = Client(NewUser());
            var page = await client.GetStringAsync($"/Passing/Run?id={id}");
            // The question is deleted after the run page was rendered, so the form still names it.
            _program.Sql("DELETE FROM \"Questions\" WHERE \"Id\" = @q", ("q", question));

            var form = new MultipartFormDataContent { { new StringContent(RespondentOf(page).ToString()), "respondentId" }, { new StringContent("false"), "isVerification" } };
            form.Add(new StringContent(right.ToString()), Regex.Match(page, $"name=\"({question}:[^\"]+)\"").Groups[1].Value);

            // The answer to the missing question gives "Data error" rather than "Answering
            // success", and no answer row is stored.
            Assert.Equal("Data error", await (await client.PostAsync("/Passing/AnsweringBySequenceQuestions", form)).Content.ReadAsStringAsync());
            Assert.Equal(0L, _program.Sql("SELECT count(*) FROM \"RespondentAnswers\" WHERE \"RespondentId\" = @r", ("r", RespondentOf(page))));
        }

        [Fact]
        public async Task RunOfAnInactiveQuestionnaireIsRedirected()
        {
            var id = NewQuestionnaire("poll", status: 0, title: "Closed poll");

            var response = await Client().GetAsync($"/Passing/Run?id={id}");

            // An inactive questionnaire (status 0) redirects to its Close page, and the Location
            // header is visible because auto-redirect is off.
            Assert.Equal($"/Passing/Close/{id}", response.Headers.Location?.OriginalString);
            // The redirect happens before any respondent row is created.
            Assert.Equal(0L, _program.Sql("SELECT count(*) FROM \"Respondents\" WHERE \"QuestionnaireId\" = @q", ("q", id)));
        }

        [Fact]
        public async Task NameQuestionGetsSuggestionsWithTheKeysOfTheSettingsPage()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Address poll");
            var question = NewQuestion(id, "DaDataAddressInput", weight: 0);
            // DaDataInputType is set to 'fio2' on a question of type DaDataAddressInput. The
            // suggestions checked below are name suggestions.
            _program.Sql("UPDATE \"Questions\" SET \"DaDataInputType\" = 'fio2' WHERE \"Id\" = @q", ("q", question));
            // The API keys are saved through the settings endpoint as an administrator, so the
            // program stores them as its settings page does.
            await Administrator().PostAsync("/api/appsettings/savesDaData", new FormUrlEncodedContent(new Dictionary<string, string> { ["daDataApiKey"] = "key", ["daDataSecretKey"] = "secret" }));

            // await using makes DisposeAsync run at the end of the test, which clears
            // DADATA_BASE_URL and stops the local suggestion server.
            await using var service = await SuggestionService.Start();
            // Assert.Single requires exactly one suggestion. The input's space is URL-encoded as
            // %20.
            var suggestion = Assert.Single(JArray.Parse(await Client().GetStringAsync($"/api/dadataSuggestions/getsuggestions?questionId={question}&input=Иванов%20Иван")));

            Assert.Equal("Иванов Иван Иванович", (string)suggestion["Suggestion"]);
            // JsonSuggestion holds JSON as a string, so it is parsed again to read the surname
            // from its data object.
            Assert.Equal("Иванов", (string)JObject.Parse((string)suggestion["JsonSuggestion"])["data"]["surname"]);
        }

        [Fact]
        public async Task ActivityHubTimesOutOnlyARespondentWithoutRecentActivity()
        {
            // The hub client sends its requests through the test server's own handler. Long
            // polling is used because it needs only plain HTTP requests, which that handler
            // carries.
            var connection = new HubConnectionBuilder()
                .WithUrl(new Uri(_host.Server.BaseAddress, "/passingActivityHub"), options =>
                {
                    options.HttpMessageHandlerFactory = _ => _host.Server.CreateHandler();
                    options.Transports = Microsoft.AspNetCore.Http.Connections.HttpTransportType.LongPolling;
                })
                .Build();
            var timedOut = 0;
            // Interlocked is used because the handler runs on the connection's threads while the
            // test reads the counter.
            connection.On("TimedOut", () => Interlocked.Increment(ref timedOut));
            await connection.StartAsync();

            // Activity is recorded for 9001 before it is checked, so the check must find recent
            // activity and send nothing.
            await connection.InvokeAsync("UpdateActivity", "9001");
            await connection.InvokeAsync("CheckActivity", "9001");
            // The half-second pause gives the server time to push a TimedOut message if one were
            // sent.
            await Task.Delay(500);
            Assert.Equal(0, timedOut);

            // 9002 never reported activity, so its check must send exactly one TimedOut.
            await connection.InvokeAsync("CheckActivity", "9002");
            await Task.Delay(500);
            Assert.Equal(1, timedOut);
            await connection.DisposeAsync();
        }

        [Fact]
        public async Task ARepeatedActivityCheckTakesATimedOutRespondentOffTheCountOnce()
        {
            // The cache is a service of this host, and the count is read from the same host the
            // hub runs in.
            var cache = _host.Services.GetRequiredService<QuestionnaireStudioPro.Services.Cache.ICacheService>();
            // A missing cache entry counts as 0 instead of failing.
            long Count() => cache.TryGet<long>("Count_ActiveRespondents", out var count) ? count : 0;
            using (var scope = _host.Services.CreateScope())
            {
                var activity = scope.ServiceProvider.GetRequiredService<QuestionnaireStudioPro.Services.LastPassingActivityService>();
                // Two ids are added as active respondents through the service before the hub is
                // used.
                await activity.TryAddActiveRespondentAsync(9101);
                await activity.TryAddActiveRespondentAsync(9102);
            }
            var counted = Count();
            var connection = new HubConnectionBuilder()
                .WithUrl(new Uri(_host.Server.BaseAddress, "/passingActivityHub"), options =>
                {
                    options.HttpMessageHandlerFactory = _ => _host.Server.CreateHandler();
                    options.Transports = Microsoft.AspNetCore.Http.Connections.HttpTransportType.LongPolling;
                })
                .Build();
            await connection.StartAsync();

            await connection.InvokeAsync("CheckActivity", "9101");
            await connection.InvokeAsync("CheckActivity", "9101");

            // Checking 9101 twice lowers the count by one, not two: the second check finds the
            // respondent already taken off.
            Assert.Equal(counted - 1, Count());
            await connection.DisposeAsync();
        }

        // ---------------------------------------------------------------- Extended records on the run page

        [Fact]
        public async Task RunPageAddsFillsAndRemovesExtendedRecords()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Children poll");
            var question = NewQuestion(id, "extended", weight: 0);
            var child = Guid.NewGuid();
            _program.Sql("INSERT INTO \"ExtendedQuestions\" (\"Id\", \"ParentQuestionId\", \"OrderId\", \"Text\") VALUES (@id, @p, 1, 'Name')", ("id", child), ("p", question));
            var client = Client(NewUser());
            var page = await client.GetStringAsync($"/Passing/Run?id={id}");
            var respondentId = RespondentOf(page);
            // A new record needs the respondent id as "rid" and the page's hidden "pid" value.
            var add = new Dictionary<string, string> { ["rid"] = respondentId.ToString(), ["pid"] = Regex.Match(page, "name=\"pid\" value=\"([^\"]+)\"").Groups[1].Value };
            await client.PostAsync("/Passing/SaveRespondentExtendedRecord", new FormUrlEncodedContent(add));
            // Posting the same form twice creates two records for the same respondent.
            await client.PostAsync("/Passing/SaveRespondentExtendedRecord", new FormUrlEncodedContent(add));

            // The page is loaded again so it shows the two records, each with its own
            // SaveRecordData form.
            page = await client.GetStringAsync($"/Passing/Run?id={id}");
            // The matches follow page order, so saves[0] and saves[1] belong to the first and
            // second records shown.
            var saves = Regex.Matches(page, "action=\"(/Passing/SaveRecordData[^\"]+)\"");
            // The child question's field has the same name in every record's form. The record is
            // chosen only by the form's action URL.
            var field = Regex.Match(page, $"name=\"({child}:[^\"]+)\"").Groups[1].Value;
            await client.PostAsync(saves[0].Groups[1].Value, new FormUrlEncodedContent(new Dictionary<string, string> { [field] = "Anna" }));
            await client.PostAsync(saves[1].Groups[1].Value, new FormUrlEncodedContent(new Dictionary<string, string> { [field] = "Boris" }));
            // The first recordId on the page is removed through the run API together with the
            // respondent id.
            var first = Regex.Match(page, "name=\"recordId\" value=\"(\\d+)\"").Groups[1].Value;
            await client.PostAsync("/api/run/removerecord", new FormUrlEncodedContent(new Dictionary<string, string> { ["respondentId"] = respondentId.ToString(), ["recordId"] = first }));

            Assert.Equal(1L, _program.Sql("SELECT count(*) FROM \"RespondentExtendedRecords\" WHERE \"RespondentId\" = @r", ("r", respondentId)));
            // string_agg joins the answers of every remaining record. The result is only "Boris",
            // so "Anna" went away with the removed record.
            Assert.Equal("Boris", (string)_program.Sql(@"SELECT string_agg(a.""AnswerValue"", ',') FROM ""RespondentExtendedAnswers"" a
                JOIN ""RespondentExtendedRecords"" r ON r.""Id"" = a.""RecordId"" WHERE r.""RespondentId"" = @r", ("r", respondentId)));
        }

        [Fact]
        public async Task RecordDataPostedByAnotherUserLeavesTheRecordUnchanged()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Pets poll");
            var question = NewQuestion(id, "extended", weight: 0);
            var child = Guid.NewGuid();
            _program.Sql("INSERT INTO \"ExtendedQuestions\" (\"Id\", \"ParentQuestionId\", \"OrderId\", \"Text\") VALUES (@id, @p, 1, 'Name')", ("id", child), ("p", question));
            var owner = Client(NewUser());
            var page = await owner.GetStringAsync($"/Passing/Run?id={id}");
            var respondentId = RespondentOf(page);
            // The owner creates one record and then reloads the page to obtain that record's save
            // URL and field name.
            await owner.PostAsync("/Passing/SaveRespondentExtendedRecord", new FormUrlEncodedContent(new Dictionary<string, string> { ["rid"] = respondentId.ToString(), ["pid"] = Regex.Match(page, "name=\"pid\" value=\"([^\"]+)\"").Groups[1].Value }));
            page = await owner.GetStringAsync($"/Passing/Run?id={id}");
            var save = Regex.Match(page, "action=\"(/Passing/SaveRecordData[^\"]+)\"").Groups[1].Value;
            var field = Regex.Match(page, $"name=\"({child}:[^\"]+)\"").Groups[1].Value;

            // A different signed-in user posts to the owner's save URL.
            await Client(NewUser()).PostAsync(save, new FormUrlEncodedContent(new Dictionary<string, string> { [field] = "Rex" }));

            // The owner's record still holds no answers after the other user's post.
            Assert.Equal(0L, _program.Sql(@"SELECT count(*) FROM ""RespondentExtendedAnswers"" a
                JOIN ""RespondentExtendedRecords"" r ON r.""Id"" = a.""RecordId"" WHERE r.""RespondentId"" = @r", ("r", respondentId)));
        }

        // ---------------------------------------------------------------- Finishing and the result page

        [Fact]
        public async Task FinishIsRefusedUntilTheRequiredQuestionIsAnsweredThenShowsTheScore()
        {
            var id = NewQuestionnaire("education", status: 1, title: "Capitals test");
            var question = NewQuestion(id, "radio", weight: 0, required: true);
            var right = NewOption(question, "Paris", weight: 2, isTrue: true);
            // The result text's [[total]] is replaced on the finish page. With the 2-point answer
            // below it reads "You scored 2 points".
            _program.Sql("UPDATE \"QuestionnairePresentationSettings\" SET \"ShowTotalResultOnFinish\" = true, \"TestResultText\" = 'You scored [[total]]' WHERE \"Id\" = @q", ("q", id));
            var client = Client(NewUser());
            var page = await client.GetStringAsync($"/Passing/Run?id={id}");
            var finish = new Dictionary<string, string> { ["questionnaireId"] = id.ToString(), ["respondentId"] = RespondentOf(page).ToString() };

            var refused = await client.PostAsync("/Passing/FinishQuestionnaire", new FormUrlEncodedContent(finish));
            Assert.Equal(HttpStatusCode.OK, refused.StatusCode);
            // Finishing with the required question unanswered still gives 200, but with an empty
            // body.
            Assert.Equal("", await refused.Content.ReadAsStringAsync());

            await Answer(client, page, question, right.ToString());
            var finished = await client.PostAsync("/Passing/FinishQuestionnaire", new FormUrlEncodedContent(finish));
            // Once the required answer is stored, finishing answers "moreExpert".
            Assert.Equal("moreExpert", await finished.Content.ReadAsStringAsync());

            // The finish page renders the text with [[total]] replaced by "2 points".
            Assert.Contains("You scored 2 points", await client.GetStringAsync($"/Passing/Finish?id={id}"));
        }

        [Fact]
        public async Task ResultPageListsTheGivenAnswerWithItsPoints()
        {
            var id = NewQuestionnaire("education", status: 1, title: "Rivers test");
            var question = NewQuestion(id, "tRadio", weight: 0);
            var right = NewOption(question, "Nile", weight: 2, isTrue: true);
            _program.Sql("UPDATE \"QuestionnairePresentationSettings\" SET \"ShowTotalResultOnFinish\" = true, \"ShowAnswersOnFinish\" = true, \"TestResultText\" = 'Done' WHERE \"Id\" = @q", ("q", id));
            var client = Client(NewUser());
            var page = await client.GetStringAsync($"/Passing/Run?id={id}");
            await Answer(client, page, question, right.ToString());
            await client.PostAsync("/Passing/FinishQuestionnaire", new FormUrlEncodedContent(new Dictionary<string, string> { ["questionnaireId"] = id.ToString(), ["respondentId"] = RespondentOf(page).ToString() }));

            // The answer list shows the option text, then whitespace, then its weight with
            // "(given)". The regex allows any whitespace between them in the HTML.
            Assert.Matches(@"Nile\s+2 points \(given\)", await client.GetStringAsync($"/Passing/Finish?id={id}"));
        }

        [Fact]
        public async Task ResultPageShowsNotTheAnswersOfAnotherUsersPassing()
        {
            var id = NewQuestionnaire("education", status: 1, title: "Lakes test");
            var question = NewQuestion(id, "tRadio", weight: 0);
            var right = NewOption(question, "Baikal", weight: 2, isTrue: true);
            _program.Sql("UPDATE \"QuestionnairePresentationSettings\" SET \"ShowTotalResultOnFinish\" = true, \"ShowAnswersOnFinish\" = true, \"TestResultText\" = 'Done' WHERE \"Id\" = @q", ("q", id));
            var owner = Client(NewUser());
            var page = await owner.GetStringAsync($"/Passing/Run?id={id}");
            await Answer(owner, page, question, right.ToString());
            var other = Client(NewUser());
            // The other user presents the owner's respondent id in the PassingInc<questionnaire
            // id> cookie.
            other.DefaultRequestHeaders.Add("Cookie", $"PassingInc{id}={RespondentOf(page)}");

            // The other user's finish page must not show the owner's chosen answer.
            Assert.DoesNotContain("Baikal", await (await other.GetAsync($"/Passing/Finish?id={id}")).Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task PostedResultShowsNotTheAnswersOfAnotherUsersPassing()
        {
            var id = NewQuestionnaire("education", status: 1, title: "Seas test");
            var question = NewQuestion(id, "tRadio", weight: 0);
            var right = NewOption(question, "Aral", weight: 2, isTrue: true);
            _program.Sql("UPDATE \"QuestionnairePresentationSettings\" SET \"ShowAnswersOnFinish\" = true WHERE \"Id\" = @q", ("q", id));
            var owner = Client(NewUser());
            var page = await owner.GetStringAsync($"/Passing/Run?id={id}");
            await Answer(owner, page, question, right.ToString());

            // A different user posts the owner's respondent id as PassClientsId together with
            // resultType "test_passed".
            var result = await Client(NewUser()).PostAsync("/Passing/Finish", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["id"] = id.ToString(),
                ["resultType"] = "test_passed",
                ["PassClientsId"] = RespondentOf(page).ToString()
            }));

            Assert.DoesNotContain("Aral", await result.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task AnswersPostedByAnotherUserAreNotStoredInThePassing()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Mountains poll");
            var question = NewQuestion(id, "radio", weight: 0);
            var right = NewOption(question, "Elbrus", weight: 2, isTrue: true);
            // The run page comes from one user, and its form is posted below by a second,
            // different user.
            var page = await Client(NewUser()).GetStringAsync($"/Passing/Run?id={id}");

            var form = new MultipartFormDataContent { { new StringContent(RespondentOf(page).ToString()), "respondentId" }, { new StringContent("false"), "isVerification" } };
            form.Add(new StringContent(right.ToString()), Regex.Match(page, $"name=\"({question}:[^\"]+)\"").Groups[1].Value);
            await Client(NewUser()).PostAsync("/Passing/AnsweringBySequenceQuestions", form);

            // The answer posted by the other user is not stored for the first user's respondent.
            Assert.Equal(0L, _program.Sql("SELECT count(*) FROM \"RespondentAnswers\" WHERE \"RespondentId\" = @r", ("r", RespondentOf(page))));
        }

        [Fact]
        public async Task RunAfterFinishingStartsANewAttempt()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Repeated poll");
            NewOption(NewQuestion(id, "radio", weight: 0), "Paris", weight: 0, isTrue: true);
            var client = Client(NewUser());
            var first = RespondentOf(await client.GetStringAsync($"/Passing/Run?id={id}"));
            // The first attempt is finished before the run page is opened again.
            await client.PostAsync("/Passing/FinishQuestionnaire", new FormUrlEncodedContent(new Dictionary<string, string> { ["questionnaireId"] = id.ToString(), ["respondentId"] = first.ToString() }));

            var second = RespondentOf(await client.GetStringAsync($"/Passing/Run?id={id}"));

            // The second run page must render a real respondent id, not 0, and it must differ from
            // the first.
            Assert.NotEqual(0, second);
            Assert.NotEqual(first, second);
        }

        // ---------------------------------------------------------------- Results signed with a code sent by mail

        [Fact]
        public async Task ResultsAreSignedWithTheCodeSentByMail()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Signed poll");
            var user = NewUser();
            // The respondent belongs to the signed-in user. TimeoutAt is DateTime.MinValue, the
            // same value used in the other signing tests.
            var respondentId = NewRespondent(id, timeoutAt: DateTime.MinValue, userId: user);
            var client = Client(user);
            // A local SMTP receiver takes the mail. Its port and the login are written into the
            // mail settings below, which the finally block removes.
            using var smtp = new SmtpReceiver.SmtpReceiver();
            var mail = new[] { ("SMTPServer", "127.0.0.1"), ("SMTPPort", smtp.Port.ToString()), ("SMTPLogin", "noreply@example.org"), ("SMTPPassword", "mailpass") };
            foreach (var (name, value) in mail) SetSetting(name, value);
            try
            {
                // The sign form page gives both the email-code form's action and the anti-forgery
                // token.
                var form = await client.GetStringAsync($"/signresults?questionnaireId={id}&respondentId={respondentId}");
                var send = new HttpRequestMessage(HttpMethod.Get, Regex.Match(form, "id=\"email-code\" action=\"([^\"]+)\"").Groups[1].Value + "?email=signer@example.org");
                // The anti-forgery token is sent in the RequestVerificationToken header, because
                // this request is a GET with the email in the query string.
                send.Headers.Add("RequestVerificationToken", Regex.Match(form, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value);
                Assert.Equal(HttpStatusCode.OK, (await client.SendAsync(send)).StatusCode);
                // The code is the last six characters of the trimmed mail body. For example, a
                // body of "Code: 123456" gives "123456".
                var code = smtp.MessagesTo("signer@example.org").Single().Body.Trim()[^6..];

                await client.PostAsync("/Passing/SetRespondentAuth", new FormUrlEncodedContent(new Dictionary<string, string> { ["rid"] = respondentId.ToString(), ["signCode"] = code }));
                // Posting the mailed code marks the respondent as signed.
                Assert.True((bool)_program.Sql("SELECT \"IsSigned\" FROM \"Respondents\" WHERE \"Id\" = @r", ("r", respondentId)));
            }
            finally
            {
                // The mail settings are removed even when the test fails, so other tests see no
                // SMTP configuration.
                foreach (var (name, _) in mail) _program.Sql("DELETE FROM \"ApplicationSettings\" WHERE \"SettingName\" = @n", ("n", name));
            }
        }

        [Fact]
        public async Task AWrongCodeAfterFiveAttemptsDisqualifiesTheRespondent()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Guarded poll");
            _program.Sql("UPDATE \"QuestionnairePresentationSettings\" SET \"DisqualificationText\" = 'Too many wrong codes' WHERE \"Id\" = @q", ("q", id));
            var user = NewUser();
            var respondentId = NewRespondent(id, timeoutAt: DateTime.MinValue, userId: user);
            // The stored code is '4711', and CountAttempt already stands at 5.
            _program.Sql("UPDATE \"Respondents\" SET \"SignCode\" = '4711', \"CountAttempt\" = 5 WHERE \"Id\" = @r", ("r", respondentId));

            var response = await Client(user).PostAsync("/Passing/SetRespondentAuth", new FormUrlEncodedContent(new Dictionary<string, string> { ["rid"] = respondentId.ToString(), ["signCode"] = "0000" }));

            // A wrong code at this point returns the questionnaire's disqualification text.
            Assert.Contains("Too many wrong codes", await response.Content.ReadAsStringAsync());
            // The respondent's FinalType becomes "disauth".
            Assert.Equal("disauth", (string)_program.Sql("SELECT \"FinalType\" FROM \"Respondents\" WHERE \"Id\" = @r", ("r", respondentId)));
        }

        // ---------------------------------------------------------------- Starting an embedded questionnaire

        [Fact]
        public async Task EmbeddedStartIsRefusedWithoutALicenceForEmbeddedLinks()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Embedded poll");

            var text = await Client(NewUser()).GetStringAsync($"/Passing/Start?id={id}");

            // The embedded start answers with the plain error string and no page.
            Assert.Equal("Error_9999", text);
        }

        // ---------------------------------------------------------------- helpers

        private HttpClient Client(string userId = null)
        {
            // With redirects off, tests can assert on Location headers. The https base address
            // sets the scheme of every request.
            var client = _host.CreateClient(new WebApplicationFactoryClientOptions { BaseAddress = new Uri("https://localhost"), AllowAutoRedirect = false });
            if (userId != null)
            {
                // The token is built with the program's own issuer, audience, lifetime and
                // symmetric key using HMAC-SHA256, so the program's bearer validation accepts it.
                // The user id goes in NameIdentifier.
                var token = new JwtSecurityToken(AuthOptions.ISSUER, AuthOptions.AUDIENCE,
                    new[] { new Claim(ClaimTypes.NameIdentifier, userId), new Claim(ClaimTypes.Name, "user" + userId) },
                    expires: DateTime.UtcNow.AddMinutes(AuthOptions.LIFETIME),
                    signingCredentials: new SigningCredentials(AuthOptions.GetSymmetricSecurityKey(), SecurityAlgorithms.HmacSha256));
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", new JwtSecurityTokenHandler().WriteToken(token));
            }
            return client;
        }

        /// <summary>
        /// A client carrying the sign-in cookie of a new user in the Administrator role.
        /// </summary>
        private HttpClient Administrator()
        {
            // Starts from an anonymous client, so only the cookie added next identifies the user.
            var client = Client();
            // SignIn builds the principal directly with a NameIdentifier and a Role claim. The
            // "Administrator" role comes only from that claim, since no role row is inserted.
            ProgramFixture.SignIn(client, _host.Services, NewUser(), "Administrator");
            return client;
        }

        private static int RespondentOf(string runPage)
        {
            // int.Parse throws when the page has no respondentId hidden field, which fails the
            // calling test at that point.
            return int.Parse(Regex.Match(runPage, "name=\"respondentId\" value=\"(\\d+)\"").Groups[1].Value);
        }

        /// <summary>
        /// Sends the run page's form of one question with the given value, or with a file of that
        /// content when a file name is given.
        /// </summary>
        private static async Task Answer(HttpClient client, string runPage, Guid question, string value, string fileName = null)
        {
            // The field name is taken from the run page because only its first part, the question
            // id followed by a colon, is known beforehand.
            var field = Regex.Match(runPage, $"name=\"({question}:[^\"]+)\"").Groups[1].Value;
            var form = new MultipartFormDataContent { { new StringContent(RespondentOf(runPage).ToString()), "respondentId" }, { new StringContent("false"), "isVerification" } };
            if (fileName == null) form.Add(new StringContent(value), field);
            else form.Add(new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(value)), field, fileName);
            // Every use of this helper expects the answer to be accepted with "Answering success".
            Assert.Equal("Answering success", await (await client.PostAsync("/Passing/AnsweringBySequenceQuestions", form)).Content.ReadAsStringAsync());
        }

        private string NewUser()
        {
            var id = Guid.NewGuid().ToString();
            // The user row is inserted directly. The user name is "user" plus the id, upper(@name)
            // gives the normalized name, and the id also serves as the security stamp.
            _program.Sql(@"INSERT INTO ""AspNetUsers"" (""Id"", ""UserName"", ""NormalizedUserName"", ""Email"", ""CreationDate"", ""IsEnabled"", ""IsManuallyLocked"", ""IsHost"", ""Date_Birth"",
                ""AuthorizeCodeLifeTime"", ""LastActivity"", ""EmailConfirmed"", ""PhoneNumberConfirmed"", ""TwoFactorEnabled"", ""LockoutEnabled"", ""AccessFailedCount"", ""SecurityStamp"")
                VALUES (@id, @name, upper(@name), @name || '@example.org', now(), true, false, false, now(), now(), now(), true, false, false, false, 0, @id)",
                ("id", id), ("name", "user" + id));
            return id;
        }

        private Guid NewQuestionnaire(string type, int status, string title, int countdown = 0)
        {
            var id = Guid.NewGuid();
            // The questionnaire row is followed by three settings rows, and all four share the
            // questionnaire's id, which is how the tests address them in later UPDATEs.
            _program.Sql(@"INSERT INTO ""Questionnaires"" (""Id"", ""Title"", ""Type"", ""Description"", ""PageCount"", ""LastUserEditTime"", ""PublishedDate"", ""Status"", ""RoleAssigmentMoment"",
                ""CreationDate"", ""PhoneSignature"", ""EmailSignature"", ""OrganizationId"", ""IsOriginal"") VALUES (@id, @t, @type, @t, 1, now(), now(), @s, 0, now(), false, false, 0, true)",
                ("id", id), ("t", title), ("type", type), ("s", status));
            // RetriesCount 100 and 'IPLimit' set how many attempts are allowed and how repeat runs
            // are checked. Countdown is 0 unless a test asks for a time limit.
            _program.Sql(@"INSERT INTO ""QuestionnaireRestrictionsSettings"" (""Id"", ""MaxRespondents"", ""IsOnlyRegisteredUsers"", ""RetriesCount"", ""CapchaEnabled"", ""Countdown"", ""ConductingTimeSpan"", ""ReParticipationProtection"")
                VALUES (@id, 0, false, 100, false, @c, @span, 'IPLimit')", ("id", id), ("c", countdown), ("span", "Без ограничений"));
            _program.Sql(@"INSERT INTO ""QuestionnairePresentationSettings"" (""Id"", ""RandomOrderOfQuestions"", ""BackButtonEnabled"", ""SkipButtonEnabled"", ""ShowQuestionsNumber"", ""ShowMessagesAndCorrectness"",
                ""ShowRespondentsCount"", ""ShowQuestionsCount"", ""IsConditionalTestResultTextsEnabled"", ""ShowTotalResultOnFinish"", ""ShowAnswersOnFinish"", ""ShowRelatedQuestionnaires"", ""AccessToResult"",
                ""OfferToUsers"", ""AllowToBuy"", ""DisableAdds"", ""WatermarkOpacity"", ""AllowSharing"", ""AllowCommenting"", ""AllowIndexing"", ""IsShowPageCount"", ""ViewMode"")
                VALUES (@id, 0, true, true, true, false, true, true, false, false, false, false, 0, false, false, false, 0, false, false, false, true, 'onepage')", ("id", id));
            // Notifications are off, so no mail goes out for respondents of these questionnaires.
            _program.Sql(@"INSERT INTO ""QuestionnaireNotificationSettings"" (""Id"", ""SendNotificationsOnEmail"", ""SendNotificationsOnPhone"", ""SendNotificationsToRespondents"")
                VALUES (@id, false, false, false)", ("id", id));
            return id;
        }

        private Guid NewQuestion(Guid questionnaireId, string type, int weight, bool required = false)
        {
            var id = Guid.NewGuid();
            // Every question goes on page 1 with OrderId 1. The required flag fills both
            // IsRequired and IsAnswerRequired.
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
            // Options all get OrderId 1. Their weight gives the points for choosing them.
            _program.Sql(@"INSERT INTO ""AnswerOptions"" (""Id"", ""QuestionId"", ""Text"", ""IsTrueAnswer"", ""Weight"", ""OrderId"") VALUES (@id, @q, @t, @true, @w, 1)",
                ("id", id), ("q", questionId), ("t", text), ("true", isTrue), ("w", weight));
            return id;
        }

        private int NewRespondent(Guid questionnaireId, DateTime timeoutAt, string userId = "")
        {
            // The row uses 'inProgress' as FinalType and the same IP address that
            // RemoteAddressFilter gives requests. RETURNING gives the new integer id, and userId
            // defaults to an empty string.
            return (int)_program.Sql(@"INSERT INTO ""Respondents"" (""UserId"", ""QuestionnaireId"", ""StartDate"", ""EndDate"", ""IP"", ""TotalPoints"", ""FinalType"", ""TimeoutAt"", ""IsSigned"",
                ""SignDate"", ""CountAttempt"", ""ReviewStatus"") VALUES (@u, @q, now(), '0001-01-01', '203.0.113.20', 0, 'inProgress', @t, false, '0001-01-01', 0, 0) RETURNING ""Id""",
                ("u", userId), ("q", questionnaireId), ("t", timeoutAt));
        }

        private void SetSetting(string name, string value)
        {
            // ON CONFLICT needs SettingName to be unique in PostgreSQL. On a conflict only the
            // value changes, so calling this again overwrites the earlier value.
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
                // The middleware is added before next(app), so it runs ahead of everything the
                // program adds.
                app.Use((context, nextMiddleware) =>
                {
                    // ??= sets the address only when the connection has none, and leaves an
                    // existing address as it is.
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
                // The suggestion data file sits in a stubs folder beside the project directory.
                var dataFile = Path.Combine(ProgramFixture.ProjectDirectory, "..", "stubs", "DaDataSuggestService", "suggestions.json");
                // Port 0 asks the operating system for a free port. The actual bound address is
                // known only after the server starts.
                service._app = DaDataSuggestService.SuggestServer.Create("http://127.0.0.1:0", dataFile);
                await service._app.StartAsync();
                // After StartAsync, Urls holds the bound address with its real port, which
                // DADATA_BASE_URL receives.
                Environment.SetEnvironmentVariable("DADATA_BASE_URL", service._app.Urls.First());
                return service;
            }

            public async ValueTask DisposeAsync()
            {
                // The variable is cleared before the server stops, so later tests do not reach a
                // server that no longer listens.
                Environment.SetEnvironmentVariable("DADATA_BASE_URL", null);
                await _app.DisposeAsync();
            }
        }

        // ---------------------------------------------------------------- Limits on attempts: passing again and the sign code

        [Fact]
        public async Task TheRightCodeAfterFiveWrongAttemptsDoesNotSignTheResults()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Locked poll");
            var user = NewUser();
            var respondentId = NewRespondent(id, timeoutAt: DateTime.MinValue, userId: user);
            // The code is correct, but CountAttempt already stands at 5.
            _program.Sql("UPDATE \"Respondents\" SET \"SignCode\" = '4711', \"CountAttempt\" = 5 WHERE \"Id\" = @r", ("r", respondentId));

            var response = await Client(user).PostAsync("/Passing/SetRespondentAuth", new FormUrlEncodedContent(new Dictionary<string, string> { ["rid"] = respondentId.ToString(), ["signCode"] = "4711" }));

            // The request still answers 200 even though the respondent stays unsigned.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.False((bool)_program.Sql("SELECT \"IsSigned\" FROM \"Respondents\" WHERE \"Id\" = @r", ("r", respondentId)));
        }

        [Fact]
        public async Task ASignedInUserWhoFinishedTheOneAllowedAttemptIsNotLetInAgain()
        {
            var id = NewQuestionnaire("poll", status: 1, title: "Once per user poll");
            NewOption(NewQuestion(id, "radio", weight: 0), "Paris", weight: 0, isTrue: true);
            // Repeat runs are limited per signed-in user, with one attempt allowed.
            _program.Sql("UPDATE \"QuestionnaireRestrictionsSettings\" SET \"ReParticipationProtection\" = 'AuthenticatedUsers', \"RetriesCount\" = 1 WHERE \"Id\" = @q", ("q", id));
            var client = Client(NewUser());
            var first = RespondentOf(await client.GetStringAsync($"/Passing/Run?id={id}"));
            // Opening the run page again before finishing returns the same respondent, so
            // reloading uses no extra attempt.
            Assert.Equal(first, RespondentOf(await client.GetStringAsync($"/Passing/Run?id={id}")));
            await client.PostAsync("/Passing/FinishQuestionnaire", new FormUrlEncodedContent(new Dictionary<string, string> { ["questionnaireId"] = id.ToString(), ["respondentId"] = first.ToString() }));

            var again = await client.GetAsync($"/Passing/Run?id={id}");

            // After the single allowed attempt is finished, a new run redirects to the Close page
            // instead of starting another attempt.
            Assert.Equal($"/Passing/Close/{id}", again.Headers.Location?.OriginalString);
        }
    }
}
