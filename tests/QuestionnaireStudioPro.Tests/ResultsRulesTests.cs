/*
 * Tests the access and validation rules around questionnaire results, analytics, report folders,
 * reports and schedules by sending HTTP requests to the running application. Each test makes its
 * own users and questionnaire through helpers of the partial class and sends requests through a
 * browser signed in as a chosen user. It then checks the status or redirect. Where a write was
 * refused, it also checks that the stored rows stayed as they were. Every test calls NewUser for
 * fresh users, so the tests do not lean on one another's accounts.
 */
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Tests
{
    public partial class ResultsTests
    {
        [Fact]
        public async Task AnswersAreRefusedToAUserWhoIsNeitherAuthorNorRespondent()
        {
            // The survey belongs to one new user and the browser to another, so the requester is
            // neither the author nor the respondent named in the query.
            var survey = NewSurvey(await NewUser());
            var stranger = await Browser(await NewUser());

            // Both the questionnaire and the respondent are given in the query. The refusal
            // therefore has to come from who is asking, not from a missing parameter.
            var page = await stranger.GetAsync($"/ReportsManager/Index?bsn={survey.QuestionnaireId}&respondentId={survey.RespondentId}");

            Assert.Equal(HttpStatusCode.Forbidden, page.StatusCode);
        }

        [Fact]
        public async Task AnswersOfADraftSendTheAuthorHome()
        {
            var author = await NewUser();
            // Here the requester is the author, so the Draft status is the only thing that
            // separates this request from an allowed one.
            var survey = NewSurvey(author, status: QuestionnaireStatus.Draft);

            var page = await (await Browser(author)).GetAsync($"/ReportsManager/Index?bsn={survey.QuestionnaireId}");

            Assert.Equal(HttpStatusCode.Redirect, page.StatusCode);
            // Location is compared as the exact string "/", so a redirect with a query string or
            // an absolute URL would fail this check.
            Assert.Equal("/", page.Headers.Location.ToString());
        }

        [Fact]
        public async Task ScoreAboveTheMaximumIsRefusedAndNothingIsSaved()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);

            // Only the score is out of range: 5 points against a maximum of 3. There is one answer
            // id and one value in each list, so the lists line up one to one.
            var response = await (await Browser(author)).PostAsync("/ExpertReview/RegisterRespondentAnswersExpertEvaluation", Form(
                ("respondentId", survey.RespondentId.ToString()), ("respondentAnswerIds", survey.AnswerId.ToString()),
                ("pointsValues", "5"), ("maximumPointsValues", "3"), ("expertComments", "too much"),
                ("answerStatus", "1"), ("expertResolution", ""), ("reviewStatus", "2")));

            // The refusal message is hidden text 1947396.
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Equal("hidden_1947396", await response.Content.ReadAsStringAsync());
            // Neither an expert review row for the answer nor the posted reviewStatus of 2 may
            // reach the database after the refusal.
            Assert.Equal(0, Db(db => db.RespondentAnswerExpertReviews.Count(r => r.RespondentAnswerId == survey.AnswerId)));
            Assert.Equal(0, Db(db => db.Respondents.Single(r => r.Id == survey.RespondentId).ReviewStatus));
        }

        [Fact]
        public async Task AnalyticsOfAClosedQuestionnaireSendToLoginAndOthersAwayFromIt()
        {
            var author = await NewUser();
            // Both questionnaires belong to the same author. The two requests differ only in who
            // asks and in the questionnaire's status.
            var closed = NewSurvey(author, status: QuestionnaireStatus.Closed);
            var open = NewSurvey(author);

            var toLogin = await (await Browser(author)).GetAsync($"/Analytics/Index?Id={closed.QuestionnaireId}");
            var away = await (await Browser(await NewUser())).GetAsync($"/Analytics/Index?Id={open.QuestionnaireId}");

            // The closed questionnaire sends its own author to login with a return URL back to
            // analytics, while a stranger asking for an open one is sent to the questionnaire
            // list.
            Assert.Equal("/Identity/Account/Login?return_url=/Analytics", toLogin.Headers.Location.ToString());
            Assert.Equal("/Questionnaires/Index", away.Headers.Location.ToString());
        }

        [Fact]
        public async Task FolderNameIsUniqueUnderItsParent()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            var browser = await Browser(author);
            var folder = Form(("QuestionnaireId", survey.QuestionnaireId.ToString()), ("UserId", author.Id), ("Name", "Quarterly"));

            Assert.Equal(HttpStatusCode.OK, (await browser.PostAsync("/api/new-bi/create-folder", folder)).StatusCode);
            // The second post repeats every field of the first. The only thing that can make it
            // fail is the name already existing under this questionnaire.
            var second = await browser.PostAsync("/api/new-bi/create-folder", Form(("QuestionnaireId", survey.QuestionnaireId.ToString()), ("UserId", author.Id), ("Name", "Quarterly")));

            Assert.Equal(HttpStatusCode.BadRequest, second.StatusCode);
            // Exactly one row with this name must remain, which shows the refused post stored
            // nothing.
            Assert.Equal(1, Db(db => db.Folders.Count(f => f.QuestionnaireId == survey.QuestionnaireId && f.Name == "Quarterly")));
        }

        [Fact]
        public async Task WithoutLicenceNoReportIsMadeInTheReportsTree()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            var browser = await Browser(author);
            var folder = await browser.PostAsync("/api/new-bi/create-folder", Form(("QuestionnaireId", survey.QuestionnaireId.ToString()), ("UserId", author.Id), ("Name", "Reports")));
            // The new folder's id is read from the "id" property of the JSON reply and used as the
            // parent of the report.
            var folderId = Guid.Parse((string)JObject.Parse(await folder.Content.ReadAsStringAsync())["id"]);

            var created = await browser.PostAsync("/Analytics/NewReport", Form(("QuestionnaireId", survey.QuestionnaireId.ToString()), ("ParentId", folderId.ToString()), ("Name", "Weekly")));

            // The report limit of the licence is checked first; without a licence it refuses.
            Assert.Equal(HttpStatusCode.BadRequest, created.StatusCode);
            Assert.Contains("You have reached the limit of reports", await created.Content.ReadAsStringAsync());
            // No report may point at the folder, so the limit check must refuse before anything is
            // stored.
            Assert.Equal(0, Db(db => db.Reports.Count(r => r.FolderId == folderId)));
        }

        [Fact]
        public async Task OnlyWhoMayUpdateAReportDesignsItOrMakesItsVersions()
        {
            var author = await NewUser();
            var reader = await NewUser();
            var browser = await Browser(author);
            // The cleanup for the author sits in finally, so it runs even when an assertion fails.
            try
            {
                var reportId = await NewReport(browser, author, NewSurvey(author));
                // The reader gets the report shared with them, and the assertions below show that
                // sharing alone does not let them design it or make versions.
                ShareReport(reportId, reader);
                var readerBrowser = await Browser(reader);

                Assert.Equal(HttpStatusCode.Forbidden, (await readerBrowser.GetAsync($"/Designer/Report/{reportId}")).StatusCode);
                // The JSON is written by hand. The doubled braces in the interpolated string
                // produce the literal braces of the object.
                Assert.Equal(HttpStatusCode.Forbidden, (await readerBrowser.PostAsync("/api/createversion", Json($"{{\"ReportId\":\"{reportId}\",\"Note\":\"mine\"}}"))).StatusCode);
                // No version may have been stored for the report after the refused request.
                Assert.Equal(0, Db(db => db.ReportVersions.Count(v => v.ReportId == Guid.Parse(reportId))));
            }
            finally
            {
                RemoveFiles(author);
            }
        }

        [Fact]
        public async Task ReportAdapterFindsATitleWithQuotesByItsParameter()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            // The title contains double quotes. It is made unique by the first six hex digits of
            // the questionnaire id: ToString("N") gives 32 digits without dashes, and [..6] keeps
            // the first six, so only this test's row can match.
            var title = "The \"Colours\" poll " + survey.QuestionnaireId.ToString("N")[..6];
            // The new title is saved before the query, so the adapter reads it from the database.
            Db(db => { db.Questionnaires.Single(q => q.Id == survey.QuestionnaireId).Title = title; return db.SaveChanges(); });
            // The title goes in as a named parameter rather than being spliced into the SQL text.
            // The quotes inside it must therefore not break the match.
            var query = new JObject
            {
                ["Database"] = "PostgreSql", ["EscapeQueryParameters"] = true,
                ["QueryString"] = "SELECT \"Id\" FROM \"Questionnaires\" WHERE \"Title\" = @title AND \"Status\" = @status",
                ["Parameters"] = new JArray(new JObject { ["Name"] = "title", ["Value"] = title, ["TypeGroup"] = "string" },
                    new JObject { ["Name"] = "status", ["Value"] = QuestionnaireStatus.Active.ToString(), ["TypeGroup"] = "number" })
            };

            var data = JObject.Parse(await (await (await Browser(author)).PostAsync("/view/adapter", Json(query.ToString()))).Content.ReadAsStringAsync());

            // Notice is passed as the assertion message, so a failing query shows the adapter's
            // own error text.
            Assert.True((bool)data["Success"], (string)data["Notice"]);
            // Rows must hold exactly one row, and its first column must be the questionnaire id as
            // a string.
            Assert.Equal(survey.QuestionnaireId.ToString(), (string)data["Rows"].Single()[0]);
        }

        [Fact]
        public async Task ScheduleOfAnotherAuthorsQuestionnaireIsNotChanged()
        {
            var survey = NewSurvey(await NewUser());
            // A refresh job exists before the stranger's request, so there is a stored schedule
            // that the request could change.
            AddRefreshJob(survey.QuestionnaireId);

            var response = await (await Browser(await NewUser())).PostAsync("/AnaliticsPro/Schedule", Form(
                ("QuestionnaireId", survey.QuestionnaireId.ToString()), ("Interval", "1"), ("IntervalUnit", ((int)Quartz.IntervalUnit.Day).ToString())));

            // Only the path of the redirect is compared, so any query string after /Home/Authorize
            // is ignored.
            Assert.Equal("/Home/Authorize", response.Headers.Location.AbsolutePath);
            // The stored interval must still be 10, not the interval of 1 that was posted.
            Assert.Equal(10, Db(db => db.CronJobs.Single(c => c.QuestionnaireId == survey.QuestionnaireId).Interval));
        }
    }
}
