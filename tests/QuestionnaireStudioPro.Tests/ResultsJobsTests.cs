/*
 * Integration tests drive the running web program over HTTP as different users and then check the
 * database, the response bodies and the files on disk. The areas covered are respondent answers,
 * expert review, analytics views, BI folders and reports, report versions and the refresh
 * schedule. Each test builds its own author, survey and extra users through the class's shared
 * helpers, so tests do not depend on each other's data. The private helpers at the end share
 * reports through access rights, make a report the way the dashboard saves one, and seed a refresh
 * job. Tests that create report files remove them in a finally block so a failed assertion leaves
 * no files behind.
 */
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;
using Zenmeza.QuestionnaireStudioPro.Models;
using QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Tests
{
    public partial class ResultsTests
    {
        // The author downloads the file a respondent uploaded; another user does not get it.
        [Fact]
        public async Task AuthorDownloadsTheFileARespondentUploaded()
        {
            // The author who owns the survey is the only user who should be able to download the
            // answer file; a second, unrelated user is made later to check the refusal.
            var author = await NewUser();
            var survey = NewSurvey(author);
            // The "N" format gives 32 hex digits with no dashes, so the stored name is unique per
            // run, for example "0f3a…e9_plan.txt". The test expects the download to name the file
            // "plan.txt", without that prefix and its underscore.
            var fileName = Guid.NewGuid().ToString("N") + "_plan.txt";
            Db(db =>
            {
                // The stored answer value is what the download route looks up, so it must equal
                // the file name written to disk below.
                db.RespondentAnswers.Single(a => a.Id == survey.AnswerId).AnswerValue = fileName;
                return db.SaveChanges();
            });
            // The file goes under the project's wwwroot/resources/answers folder because that is
            // where the download route is expected to read it. CreateDirectory does nothing if the
            // folder already exists.
            var folder = Path.Combine(ProgramFixture.ProjectDirectory, "wwwroot", "resources", "answers");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, fileName), "the plan");
            try
            {
                // The URL carries both the answer id and the file name, so the route can check
                // that the file belongs to that answer.
                var download = await (await Browser(author)).GetAsync($"/getanswerfile/{survey.AnswerId}/ansfile/{fileName}");
                Assert.Equal(HttpStatusCode.OK, download.StatusCode);
                Assert.Equal("the plan", await download.Content.ReadAsStringAsync());
                // The ContentDisposition file name is where the GUID prefix must be gone, even
                // though the body is the full file.
                Assert.Equal("plan.txt", download.Content.Headers.ContentDisposition.FileName);

                var refused = await (await Browser(await NewUser())).GetAsync($"/getanswerfile/{survey.AnswerId}/ansfile/{fileName}");
                // A refusal is shown as a rendered not-found page, so the test checks the page
                // text rather than a status code.
                Assert.Contains("Page_NotFoundHTTP404", await refused.Content.ReadAsStringAsync());
            }
            finally
            {
                // The file is deleted in finally so a failing assertion does not leave it in the
                // project's wwwroot.
                File.Delete(Path.Combine(folder, fileName));
            }
        }

        // The author opens the answers of a respondent and the answer table of the page.
        [Fact]
        public async Task AuthorSeesTheAnswersOfARespondent()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            var browser = await Browser(author);

            // The query parameter bsn carries the questionnaire id on this page.
            var page = await browser.GetAsync($"/ReportsManager/Index?bsn={survey.QuestionnaireId}&respondentId={survey.RespondentId}");
            var html = await page.Content.ReadAsStringAsync();
            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            Assert.Contains("Favourite colour?", html);
            // The survey the helper makes is expected to hold the question "Favourite colour?"
            // answered with "Blue".
            Assert.Contains("Blue", html);

            // The answer table is JSON with a total count and a data array of rows.
            var table = JObject.Parse(await browser.GetStringAsync($"/ReportsManager/GetAnswerTable?questionnaireId={survey.QuestionnaireId}&respondentId={survey.RespondentId}"));
            Assert.Equal(1, (int)table["total"]);
            Assert.Equal("Blue", (string)table["data"][0]["AnswerValue"]);
            // MaxWeight of 3 is the value the seeded answer is expected to carry for an ordinary
            // question; the rating test below expects a different maximum.
            Assert.Equal(3, (int)table["data"][0]["MaxWeight"]);
        }

        // The answers page gives a rating question the weight of the option the respondent
        // chose as its maximum.
        [Fact]
        public async Task AnswersPageGivesTheMaximumOfARatingQuestion()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            // Changing only the question type turns the same seeded answer into a rating answer
            // without making new data.
            Db(db => { db.Questions.Single(q => q.Id == survey.QuestionId).Type = "Star Rating - Level"; return db.SaveChanges(); });

            var html = await (await Browser(author)).GetStringAsync($"/ReportsManager/Index?bsn={survey.QuestionnaireId}&respondentId={survey.RespondentId}");

            // The row is matched as three adjacent cells: the answer "Blue", any text in the
            // middle cell, and 2, the weight of the chosen option shown as the maximum.
            Assert.Matches("<td>Blue</td><td>[^<]*</td><td>2</td>", html);
        }

        // A likert answer with no dot in it, to a question and in a record of a multi-section
        // question, is shown in the answer table.
        [Fact]
        public async Task AnswerTableShowsLikertAnswersWithoutADot()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            Db(db =>
            {
                // The question becomes a likert question whose stored answer "Agree" has no dot in
                // it.
                db.Questions.Single(q => q.Id == survey.QuestionId).Type = "sa-likert-answers";
                db.RespondentAnswers.Single(a => a.Id == survey.AnswerId).AnswerValue = "Agree";
                // The multi-section question hangs off the same questionnaire, with OrderId 2 so
                // it comes after the seeded question in the table.
                var section = new Question { Id = Guid.NewGuid(), QuestionnaireId = survey.QuestionnaireId, Type = "sa-multi-section", Text = "Staff", OrderId = 2 };
                var likert = new ExtendedQuestion { Id = Guid.NewGuid(), ParentQuestionId = section.Id, Type = "sa-extended-likert-answers", Text = "Pay is fair", OrderId = 1 };
                var record = new RespondentExtendedRecord { RespondentId = survey.RespondentId, QuestionId = section.Id, Name = "First", Date = DateTime.Now };
                db.Questions.Add(section);
                db.ExtendedQuestions.Add(likert);
                db.RespondentExtendedRecords.Add(record);
                // SaveChanges runs before the extended answer is added because the record's Id is
                // set by the database on save, and the answer needs it as RecordId.
                db.SaveChanges();
                db.RespondentExtendedAnswers.Add(new RespondentExtendedAnswer { RecordId = record.Id, ExtendedQuestionId = likert.Id, AnswerValue = "Disagree", Date = DateTime.Now });
                return db.SaveChanges();
            });

            var response = await (await Browser(author)).GetAsync($"/ReportsManager/GetAnswerTable?questionnaireId={survey.QuestionnaireId}&respondentId={survey.RespondentId}");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var data = JObject.Parse(await response.Content.ReadAsStringAsync())["data"];
            // Row 0 is the plain likert answer. The table is expected to show it wrapped as ".
            // Agree. " even though the stored value has no dot.
            Assert.Contains(". Agree. ", (string)data[0]["AnswerValue"]);
            // Row 1 is the multi-section question. Its answer sits two levels down, under
            // InnerRecords and then InnerAnswers, and takes the same wrapping.
            Assert.Contains(". Disagree. ", (string)data[1]["InnerRecords"][0]["InnerAnswers"][0]["AnswerValue"]);
        }

        // The author and the administrator open the expert review page; the expert scores an
        // answer; the points go to the answer and the respondent.
        [Fact]
        public async Task ExpertEvaluationScoresTheAnswer()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            var browser = await Browser(author);
            // Both the author's browser and a new administrator's browser must reach the review
            // page, so the loop runs the same check for each.
            foreach (var reviewer in new[] { browser, await Browser(await NewUser("Administrator")) })
            {
                var page = await reviewer.GetStringAsync($"/ExpertReview/Index?questionnaireId={survey.QuestionnaireId}");
                Assert.Contains("<h1>Expert review: Colours", page);
            }

            // The form fields are parallel lists holding one entry each here, since only one
            // answer is scored. The points go in as 2 out of a maximum of 3.
            var response = await browser.PostAsync("/ExpertReview/RegisterRespondentAnswersExpertEvaluation", Form(
                ("respondentId", survey.RespondentId.ToString()), ("respondentAnswerIds", survey.AnswerId.ToString()),
                ("pointsValues", "2"), ("maximumPointsValues", "3"), ("expertComments", "well chosen"),
                ("answerStatus", "1"), ("expertResolution", "accepted"), ("reviewStatus", "2")));

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // On success the endpoint answers with a "Questionnaire:" prefix and the questionnaire
            // id rather than JSON.
            Assert.Equal($"Questionnaire:{survey.QuestionnaireId}", await response.Content.ReadAsStringAsync());
            Db(db =>
            {
                var respondent = db.Respondents.Single(r => r.Id == survey.RespondentId);
                // With a single scored answer, the respondent's total equals that answer's 2
                // points.
                Assert.Equal(2, respondent.TotalPoints);
                Assert.Equal(2, respondent.ReviewStatus);
                // The expert recorded on the respondent is the user who posted the evaluation,
                // here the author.
                Assert.Equal(author.Id, respondent.ExpertId);
                Assert.Equal(2, db.RespondentAnswers.Single(a => a.Id == survey.AnswerId).Points);
                var review = db.RespondentAnswerExpertReviews.Single(r => r.RespondentAnswerId == survey.AnswerId);
                Assert.Equal("well chosen", review.Comment);
                // The lambda returns a value like the other Db calls do; nothing is saved in this
                // block.
                return 0;
            });
        }

        // An expert gives fractional points; they go to the answer and the review.
        [Fact]
        public async Task ExpertEvaluationTakesFractionalPoints()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);

            var response = await (await Browser(author)).PostAsync("/ExpertReview/RegisterRespondentAnswersExpertEvaluation", Form(
                ("respondentId", survey.RespondentId.ToString()), ("respondentAnswerIds", survey.AnswerId.ToString()),
                ("pointsValues", "2.5"), ("maximumPointsValues", "3"), ("expertComments", "nearly"),
                ("answerStatus", "1"), ("expertResolution", "accepted"), ("reviewStatus", "2")));

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // Each Db call reads in its own context, so the answer and the review are each read
            // from the database rather than from one tracked instance.
            Assert.Equal(2.5, Db(db => db.RespondentAnswers.Single(a => a.Id == survey.AnswerId).Points));
            Assert.Equal(2.5, Db(db => db.RespondentAnswerExpertReviews.Single(r => r.RespondentAnswerId == survey.AnswerId).Points));
        }

        // The author gets a respondent of the questionnaire; a user who is no author of it does
        // not.
        [Fact]
        public async Task RespondentIsShownToTheQuestionnairesAuthorsOnly()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);

            // The API returns the respondent as JSON whose Id is the respondent's integer id.
            var shown = JObject.Parse(await (await Browser(author)).GetStringAsync($"/api/expertreview/getrespondent/{survey.RespondentId}"));
            var refused = await (await Browser(await NewUser())).GetAsync($"/api/expertreview/getrespondent/{survey.RespondentId}");

            Assert.Equal(survey.RespondentId, (int)shown["Id"]);
            // A user who is not an author of the questionnaire gets 403 Forbidden here, not the
            // not-found page the file download shows.
            Assert.Equal(HttpStatusCode.Forbidden, refused.StatusCode);
            // The refusal body must not reveal which questionnaire the respondent belongs to.
            Assert.DoesNotContain(survey.QuestionnaireId.ToString(), await refused.Content.ReadAsStringAsync());
        }

        // The author gets the answers of a respondent for the expert review; a user who is no
        // author of the questionnaire does not.
        [Fact]
        public async Task ExpertReviewAnswersAreShownToTheQuestionnairesAuthorsOnly()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            // The route name is spelled "GetResponedentAnswers" and must be used exactly as it
            // stands.
            var address = $"/ExpertReview/GetResponedentAnswers?id={survey.QuestionnaireId}&respondentId={survey.RespondentId}";

            var shown = JObject.Parse(await (await Browser(author)).GetStringAsync(address));
            var refused = await (await Browser(await NewUser())).GetAsync(address);

            Assert.Equal("Blue", (string)shown["data"][0]["AnswerValue"]);
            Assert.Equal(HttpStatusCode.Forbidden, refused.StatusCode);
            // Besides the 403, the refused body must not contain the seeded answer value.
            Assert.DoesNotContain("Blue", await refused.Content.ReadAsStringAsync());
        }

        // The expert review gives the answers of a respondent whose answer to a masked question
        // has no answer id stored; that answer scores no points.
        [Fact]
        public async Task ExpertReviewAnswersShowAMaskedAnswerWithoutAnAnswerId()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            Db(db =>
            {
                // The question type "~mask~phone" is set as it stands, and the answer's AnswerId
                // is cleared to null.
                db.Questions.Single(q => q.Id == survey.QuestionId).Type = "~mask~phone";
                db.RespondentAnswers.Single(a => a.Id == survey.AnswerId).AnswerId = null;
                return db.SaveChanges();
            });

            var response = await (await Browser(author)).GetAsync($"/ExpertReview/GetResponedentAnswers?id={survey.QuestionnaireId}&respondentId={survey.RespondentId}");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var answer = JObject.Parse(await response.Content.ReadAsStringAsync())["data"][0];
            Assert.Equal("Blue", (string)answer["AnswerValue"]);
            // With no answer id there is no option to take a weight from, so the expected points
            // are 0; the answer value is still listed.
            Assert.Equal(0, (double)answer["RespondentPoints"]);
        }

        // The analytics page of a questionnaire with no answers opens over the shared view the
        // schema makes, and makes the questionnaire's result view.
        [Fact]
        public async Task AnalyticsPageOpensOverTheSharedViews()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            // RemoveRange with a Where filter deletes the seeded answer, leaving a questionnaire
            // with no answers.
            Db(db => { db.RespondentAnswers.RemoveRange(db.RespondentAnswers.Where(a => a.Id == survey.AnswerId)); return db.SaveChanges(); });

            var page = await (await Browser(author)).GetAsync($"/Analytics/Index?Id={survey.QuestionnaireId}");

            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            Assert.Contains("Analytics: Colours", await page.Content.ReadAsStringAsync());
            // The Postgres catalog pg_matviews lists materialized views. The view name is
            // "result_table_" plus the first six characters of the questionnaire id, so an id
            // "3f2a9c41-…" gives "result_table_3f2a9c". count(*) is a bigint, hence the long 1L.
            Assert.Equal(1L, _program.Sql("SELECT count(*) FROM pg_matviews WHERE matviewname = @n", ("n", "result_table_" + survey.QuestionnaireId.ToString()[..6])));
        }

        // The questionnaire's result view is still there after the analytics page is opened again.
        [Fact]
        public async Task AnalyticsPageKeepsTheResultViewOnTheNextVisit()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            Db(db => { db.RespondentAnswers.RemoveRange(db.RespondentAnswers.Where(a => a.Id == survey.AnswerId)); return db.SaveChanges(); });
            var browser = await Browser(author);

            // The first visit makes the view. The second visit must neither fail nor drop it, so
            // exactly one view with the name is still there.
            await browser.GetAsync($"/Analytics/Index?Id={survey.QuestionnaireId}");
            var page = await browser.GetAsync($"/Analytics/Index?Id={survey.QuestionnaireId}");

            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            Assert.Equal(1L, _program.Sql("SELECT count(*) FROM pg_matviews WHERE matviewname = @n", ("n", "result_table_" + survey.QuestionnaireId.ToString()[..6])));
        }

        // Folders and a report are made; the report is moved, renamed through its edit form
        // (which keeps what the form does not post), given share links and listed to a user it is
        // shared with; the reports tree's limit link answers.
        [Fact]
        public async Task ReportsAreKeptInFoldersRenamedAndMoved()
        {
            var author = await NewUser();
            var reader = await NewUser();
            var survey = NewSurvey(author);
            var browser = await Browser(author);
            try
            {
                // A local function, because the test makes two folders in the same questionnaire;
                // it returns the id field of the JSON reply.
                async Task<string> NewFolder(string name)
                {
                    var folder = await browser.PostAsync("/api/new-bi/create-folder", Form(("QuestionnaireId", survey.QuestionnaireId.ToString()), ("UserId", author.Id), ("Name", name)));
                    return (string)JObject.Parse(await folder.Content.ReadAsStringAsync())["id"];
                }
                var first = await NewFolder("Sales");
                var second = await NewFolder("Archive");

                // SaveReport replies with a Success flag and the saved report under Message.
                var saved = JObject.Parse(await (await browser.PostAsync("/AnalyticsBasic/SaveReport", Form(
                    ("Id", Guid.NewGuid().ToString()), ("FolderId", first), ("UserId", author.Id), ("Name", "Monthly")))).Content.ReadAsStringAsync());
                Assert.True((bool)saved["Success"]);
                var reportId = (string)saved["Message"]["Id"];
                // The creation date is read before the edits so the test can show later that the
                // edit form keeps it.
                var created = Db(db => db.Reports.Single(r => r.Id == Guid.Parse(reportId)).CreationDate);

                // The drop endpoint moves the listed items into the target folder, here the report
                // into "Archive".
                var moved = await browser.PostAsync("/api/new-bi/drop", Form(("itemsId", reportId), ("target", second)));
                Assert.Equal(HttpStatusCode.OK, moved.StatusCode);
                // The edit form posts no creation date and no virtual path, so those values must
                // be kept from the stored report.
                var renamed = await browser.PostAsync("/AnaliticsPro/UpdateReport", Form(("Id", reportId), ("FolderId", second), ("UserId", author.Id), ("Name", "Monthly sales"), ("Description", "Sales by month"), ("NameUrl", reportId)));
                Assert.True((bool)JObject.Parse(await renamed.Content.ReadAsStringAsync())["result"]);
                var links = JObject.Parse(await (await browser.PostAsync("/api/new-bi/GenerateLinks", Form(("reportId", reportId)))).Content.ReadAsStringAsync());
                Assert.True((bool)links["Success"]);

                var report = Db(db => db.Reports.Single(r => r.Id == Guid.Parse(reportId)));
                Assert.Equal("Monthly sales", report.Name);
                Assert.Equal(Guid.Parse(second), report.FolderId);
                // The creation date read before the edits must come back unchanged, because the
                // form did not post one.
                Assert.Equal(created, report.CreationDate);
                // The virtual path reflects the move into "Archive" but keeps the name "Monthly"
                // the report was saved with; renaming through the form leaves the stored path as
                // it was.
                Assert.Equal("Archive/Monthly", report.VirtualPath);
                // The reader gets read access only, through an access right row.
                ShareReport(report.Id.ToString(), reader);
                // The shared-reports listing is asked for with folderId "shared_reports" and the
                // target folder's id passed as name.
                var shared = await (await Browser(reader)).GetStringAsync($"/Analytics/GetFoldersAndReports?folderId=shared_reports&name={second}");
                Assert.Contains("Monthly sales", shared);
                // The limit link is taken from the href on the /bi page, because its full path is
                // built by the page.
                var limit = Regex.Match(await browser.GetStringAsync("/bi"), "href=\"(/api/new-bi/reports-limit/[^\"]+)\"").Groups[1].Value;
                // The limit endpoint replies with the bare text "true".
                Assert.Equal("true", await browser.GetStringAsync(limit));
            }
            finally
            {
                // RemoveFiles runs for the author even when an assertion above fails.
                RemoveFiles(author);
            }
        }

        // Another user's delete leaves a folder as it is; its owner deletes it.
        [Fact]
        public async Task FolderIsDeletedByItsOwnerOnly()
        {
            var author = await NewUser();
            var browser = await Browser(author);
            // The folder is made in a questionnaire of a new survey, so it has a questionnaire to
            // belong to.
            var folder = await browser.PostAsync("/api/new-bi/create-folder", Form(("QuestionnaireId", NewSurvey(author).QuestionnaireId.ToString()), ("UserId", author.Id), ("Name", "Sales")));
            var folderId = (string)JObject.Parse(await folder.Content.ReadAsStringAsync())["id"];

            // The other user's delete response is not checked; only the folder still being in the
            // database counts.
            await (await Browser(await NewUser())).PostAsync("/api/new-bi/delete-folder", Form(("id", folderId)));
            Assert.True(Db(db => db.Folders.Any(f => f.Id == Guid.Parse(folderId))));

            // The owner's delete must answer 200 and remove the row.
            Assert.Equal(HttpStatusCode.OK, (await browser.PostAsync("/api/new-bi/delete-folder", Form(("id", folderId)))).StatusCode);
            Assert.False(Db(db => db.Folders.Any(f => f.Id == Guid.Parse(folderId))));
        }

        // The reports shared with a user show who last changed a folder.
        [Fact]
        public async Task SharedFolderShowsWhoLastChangedIt()
        {
            var author = await NewUser();
            var editor = await NewUser();
            // The owner and the last editor are different users, so the listing has to show the
            // editor rather than the owner.
            var folder = new Folder { Id = Guid.NewGuid(), Name = "Sales", UserId = Guid.Parse(author.Id), LastModifiedByUserId = Guid.Parse(editor.Id), CreationDate = DateTime.Now, UpdateDate = DateTime.Now };
            Db(db =>
            {
                db.Folders.Add(folder);
                // The author gets read access to the folder through an access right row, so the
                // folder is listed among the items shared with them.
                db.AccessRights.Add(new AccessRight { ObjectId = folder.Id, ObjectType = RightsType.Folder, UserId = Guid.Parse(author.Id), CanRead = true });
                return db.SaveChanges();
            });

            var items = await (await Browser(author)).GetStringAsync("/AnalyticsBasic/GetFoldersAndReportsByUser");

            Assert.Contains(folder.Id.ToString(), items);
            // The editor's display name in the listing shows that LastModifiedByUserId is resolved
            // to a user.
            Assert.Contains(editor.DisplayName, items);
        }

        // Another user's edit leaves a report as it is; the owner and a user it is shared with
        // for update rename it.
        [Fact]
        public async Task ReportIsEditedByWhoMayUpdateItOnly()
        {
            var author = await NewUser();
            var editor = await NewUser();
            var browser = await Browser(author);
            try
            {
                // NewReport names the report "Overview", which is the name the first assertion
                // expects to stay unchanged.
                var reportId = await NewReport(browser, author, NewSurvey(author));
                ShareReport(reportId, editor, canUpdate: true);
                // A local function rereads the name from the database after each post.
                string Name() => Db(db => db.Reports.Single(r => r.Id == Guid.Parse(reportId)).Name);

                // A third user with no access posts the rename; the result is not checked here,
                // only that the stored name stays "Overview".
                await (await Browser(await NewUser())).PostAsync("/api/new-bi/edit-report", Form(("Id", reportId), ("UserId", author.Id), ("Name", "Renamed")));
                Assert.Equal("Overview", Name());

                await browser.PostAsync("/api/new-bi/edit-report", Form(("Id", reportId), ("UserId", author.Id), ("Name", "Renamed")));
                Assert.Equal("Renamed", Name());
                // The editor posts the author's UserId; the rename succeeds because the report is
                // shared with the editor for update.
                await (await Browser(editor)).PostAsync("/api/new-bi/edit-report", Form(("Id", reportId), ("UserId", author.Id), ("Name", "Renamed again")));
                Assert.Equal("Renamed again", Name());
            }
            finally
            {
                RemoveFiles(author);
            }
        }

        // A user the report is shared with for update saves it; the report keeps its owner.
        [Fact]
        public async Task ReportSavedByAUserWhoMayUpdateItKeepsItsOwner()
        {
            var author = await NewUser();
            var editor = await NewUser();
            var browser = await Browser(author);
            try
            {
                var reportId = await NewReport(browser, author, NewSurvey(author));
                ShareReport(reportId, editor, canUpdate: true);

                // The editor saves with their own UserId in the form. The saved report must still
                // list the author as owner, so the saving user does not take over the report.
                var saved = JObject.Parse(await (await (await Browser(editor)).PostAsync("/AnalyticsBasic/SaveReport", Form(
                    ("Id", reportId), ("UserId", editor.Id), ("Name", "Overview by region")))).Content.ReadAsStringAsync());

                Assert.True((bool)saved["Success"]);
                var report = Db(db => db.Reports.Single(r => r.Id == Guid.Parse(reportId)));
                Assert.Equal("Overview by region", report.Name);
                Assert.Equal(Guid.Parse(author.Id), report.UserId);
            }
            finally
            {
                RemoveFiles(author);
            }
        }

        // The administrators' reports tree leaves out a user whose folders hold no report,
        // together with those folders.
        [Fact]
        public async Task AdministratorsReportsTreeLeavesOutAUserWithoutReportsAndTheirFolders()
        {
            var owner = await NewUser();
            // The folder belongs to a user who has no reports at all, and it has no questionnaire
            // set.
            var folder = new Folder { Id = Guid.NewGuid(), Name = "Empty", UserId = Guid.Parse(owner.Id), CreationDate = DateTime.Now, UpdateDate = DateTime.Now };
            Db(db => { db.Folders.Add(folder); return db.SaveChanges(); });

            var tree = await (await Browser(await NewUser("Administrator"))).GetStringAsync("/api/adminanalitics/getreports");

            // The administrator's tree must leave out both the user's id and the empty folder's
            // id.
            Assert.DoesNotContain(owner.Id, tree);
            Assert.DoesNotContain(folder.Id.ToString(), tree);
        }

        // The file manager lists the reports of a folder and finds a report by its name.
        [Fact]
        public async Task FileManagerListsAFoldersReportsAndFindsThemByName()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            var folder = new Folder { Id = Guid.NewGuid(), Name = "Sales", UserId = Guid.Parse(author.Id), QuestionnaireId = survey.QuestionnaireId, CreationDate = DateTime.Now, UpdateDate = DateTime.Now };
            var report = new Report { Id = Guid.NewGuid(), Name = "Monthly sales", UserId = folder.UserId, FolderId = folder.Id, QuestionnaireId = survey.QuestionnaireId, CreationDate = DateTime.Now, UpdateDate = DateTime.Now };
            Db(db => { db.Folders.Add(folder); db.Reports.Add(report); return db.SaveChanges(); });
            var browser = await Browser(author);

            // fileitems lists the children of parentId within the questionnaire, here the single
            // report.
            var items = JArray.Parse(await browser.GetStringAsync($"/api/new-bi/fileitems?questionnaireId={survey.QuestionnaireId}&parentId={folder.Id}"));
            // The filter "MONTHLY" is uppercase while the name is "Monthly sales", so the search
            // is expected to ignore case.
            var found = JArray.Parse(await browser.GetStringAsync($"/api/new-bi/GetReportsByFilter?filter=MONTHLY&questionnaireId={survey.QuestionnaireId}"));

            Assert.Equal(report.Id.ToString(), (string)items.Single()["id"]);
            Assert.Equal(report.Id.ToString(), (string)found.Single()["id"]);
            // Search results also carry the owner's user name.
            Assert.Equal(author.UserName, (string)found.Single()["userName"]);
        }

        // A folder of the personal workspace lists the caller's reports, not those other
        // users keep in it.
        [Fact]
        public async Task PersonalWorkspaceFolderListsOnlyTheCallersReports()
        {
            var author = await NewUser();
            var other = await NewUser();
            // A folder with Guid.Empty as its questionnaire stands for the personal workspace in
            // this test.
            var folder = new Folder { Id = Guid.NewGuid(), Name = "Mine", UserId = Guid.Parse(author.Id), QuestionnaireId = Guid.Empty, CreationDate = DateTime.Now, UpdateDate = DateTime.Now };
            var own = new Report { Id = Guid.NewGuid(), Name = "Own", UserId = folder.UserId, FolderId = folder.Id, CreationDate = DateTime.Now, UpdateDate = DateTime.Now };
            // The foreign report is placed in the author's folder but owned by another user, so it
            // must not appear for the author.
            var foreign = new Report { Id = Guid.NewGuid(), Name = "Foreign", UserId = Guid.Parse(other.Id), FolderId = folder.Id, CreationDate = DateTime.Now, UpdateDate = DateTime.Now };
            Db(db => { db.Folders.Add(folder); db.Reports.AddRange(own, foreign); return db.SaveChanges(); });

            var items = await (await Browser(author)).GetStringAsync($"/Analytics/GetFoldersAndReports?questionnaireId={Guid.Empty}&parentId={folder.Id}");

            Assert.Contains(own.Id.ToString(), items);
            Assert.DoesNotContain(foreign.Id.ToString(), items);
        }

        // The owner saves a report from the designer and opens it again; the administrator
        // opens the report template.
        [Fact]
        public async Task ReportIsDesignedAndSaved()
        {
            var author = await NewUser();
            var admin = await NewUser("Admin");
            var browser = await Browser(author);
            try
            {
                var reportId = await NewReport(browser, author, NewSurvey(author));

                // The designer page must open for the owner before the report is saved.
                var designer = await browser.GetAsync($"/Designer/Report/{reportId}");
                Assert.Equal(HttpStatusCode.OK, designer.StatusCode);
                // The posted report is JSON with a dictionary of one variable whose alias is
                // "Sales region"; the later read checks the alias survives the save.
                var saved = await browser.PostAsync($"/Design/SaveReport?id={reportId}", Form(("report",
                    "{\"Dictionary\":{\"Variables\":[{\"Name\":\"Region\",\"Alias\":\"Sales region\",\"Value\":\"North\"}]}}")));
                Assert.Equal(HttpStatusCode.OK, saved.StatusCode);

                var opened = await browser.GetStringAsync($"/Design/GetReport?id={reportId}");
                Assert.Contains("Sales region", opened);

                // The template is read by a user made with the role "Admin" as it stands.
                var template = await (await Browser(admin)).GetStringAsync("/Design/GetReportTemplate");
                // The template is expected to contain a variable shown as "User (UserId)".
                Assert.Contains("User (UserId)", template);
            }
            finally
            {
                RemoveFiles(author);
            }
        }

        // The report page and the viewer show the report to its owner, with the viewer's
        // variables set, to a user it is shared with, and to nobody else; the viewer's data
        // adapter answers queries on the questionnaire database.
        [Fact]
        public async Task ReportIsShownToWhoMayReadIt()
        {
            var author = await NewUser();
            var reader = await NewUser();
            var stranger = await NewUser();
            var browser = await Browser(author);
            try
            {
                var reportId = await NewReport(browser, author, NewSurvey(author));
                // The saved report declares a UserId variable with an empty value; the viewer is
                // expected to fill it with the viewer's own id.
                await browser.PostAsync($"/Design/SaveReport?id={reportId}", Form(("report", "{\"Dictionary\":{\"Variables\":[{\"Name\":\"UserId\",\"Value\":\"\"}]}}")));
                ShareReport(reportId, reader);

                Assert.Contains("<h1>Overview</h1>", await browser.GetStringAsync($"/View/Reports/{reportId}"));
                var shown = await browser.GetAsync($"/View/GetReport?id={reportId}");
                Assert.Equal(HttpStatusCode.OK, shown.StatusCode);
                // The rendered report shows the variable as "UserId (UserId) = " followed by the
                // author's id, so the viewer's id took the place of the empty value.
                Assert.Contains($"UserId (UserId) = {author.Id}", await shown.Content.ReadAsStringAsync());
                Assert.Equal(HttpStatusCode.OK, (await (await Browser(reader)).GetAsync($"/View/GetReport?id={reportId}")).StatusCode);
                Assert.Equal(HttpStatusCode.Forbidden, (await (await Browser(stranger)).GetAsync($"/View/GetReport?id={reportId}")).StatusCode);
                // Browser called with no user gives an anonymous client; it gets 403 like the
                // stranger.
                Assert.Equal(HttpStatusCode.Forbidden, (await (await Browser()).GetAsync($"/View/GetReport?id={reportId}")).StatusCode);

                // The adapter query uses a named parameter @id whose value is the report id, with
                // quoted identifiers as Postgres needs for the mixed-case table and column names.
                var query = new JObject { ["Database"] = "PostgreSql", ["QueryString"] = "SELECT \"Name\" FROM \"Reports\" WHERE \"Id\" = @id", ["Parameters"] = new JArray(new JObject { ["Name"] = "id", ["Value"] = reportId }) };
                var data = await browser.PostAsync("/view/adapter", Json(query.ToString()));
                // The adapter replies with Rows as an array of arrays; the first cell of the first
                // row is the report's name.
                Assert.Equal("Overview", (string)JObject.Parse(await data.Content.ReadAsStringAsync())["Rows"][0][0]);
            }
            finally
            {
                RemoveFiles(author);
            }
        }

        // A version of a report is made, renamed, applied and deleted.
        [Fact]
        public async Task ReportVersionsAreKept()
        {
            var author = await NewUser();
            var browser = await Browser(author);
            try
            {
                var reportId = await NewReport(browser, author, NewSurvey(author));

                // Doubled braces in the interpolated string give literal JSON braces around the
                // report id and note.
                var created = await browser.PostAsync("/api/createversion", Json($"{{\"ReportId\":\"{reportId}\",\"Note\":\"First draft\"}}"));
                Assert.Equal(HttpStatusCode.OK, created.StatusCode);
                var versionId = (string)JObject.Parse(await created.Content.ReadAsStringAsync())["Id"];
                // The same version JSON serves rename, apply and delete, with the note "Approved"
                // and Applied set to true.
                var version = $"{{\"Id\":\"{versionId}\",\"ReportId\":\"{reportId}\",\"Note\":\"Approved\",\"Applied\":true}}";

                Assert.Equal(HttpStatusCode.OK, (await browser.PostAsync("/api/renameversion", Json(version))).StatusCode);
                Assert.Equal(HttpStatusCode.OK, (await browser.PostAsync("/api/applyversion", Json(version))).StatusCode);
                var list = JObject.Parse(await browser.GetStringAsync($"/api/ReportVersions?reportId={reportId}"));
                // A single version was made, so the paged list reports a total of 1, and its first
                // entry is the applied one.
                Assert.Equal(1, (int)list["TotalCount"]);
                Assert.True((bool)list["PaginatedVersions"][0]["Applied"]);
                // Applying a version records its note on the report as LastAppliedVersion.
                Assert.Equal("Approved", Db(db => db.Reports.Single(r => r.Id == Guid.Parse(reportId)).LastAppliedVersion));

                Assert.Equal(HttpStatusCode.OK, (await browser.PostAsync("/api/deleteversion", Json(version))).StatusCode);
                // Deleting the only version leaves no version rows for the report.
                Assert.Equal(0, Db(db => db.ReportVersions.Count(v => v.ReportId == Guid.Parse(reportId))));
            }
            finally
            {
                RemoveFiles(author);
            }
        }

        // The author sets the refresh interval of the analytic views and refreshes them.
        [Fact]
        public async Task RefreshOfTheAnalyticViewsIsScheduled()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            // The test seeds a refresh job first so the schedule form edits an existing job; a
            // later test covers a questionnaire without one.
            AddRefreshJob(survey.QuestionnaireId);
            var browser = await Browser(author);

            var page = await browser.GetAsync($"/AnaliticsPro/ScheduleEdit?id={survey.QuestionnaireId}");
            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            var scheduled = await browser.PostAsync("/AnaliticsPro/Schedule", Form(
                ("QuestionnaireId", survey.QuestionnaireId.ToString()), ("Interval", "2"), ("IntervalUnit", ((int)Quartz.IntervalUnit.Hour).ToString())));
            Assert.Equal(HttpStatusCode.OK, scheduled.StatusCode);

            var job = Db(db => db.CronJobs.Single(c => c.QuestionnaireId == survey.QuestionnaireId));
            Assert.Equal(2, job.Interval);
            Assert.Equal(Quartz.IntervalUnit.Hour, job.IntervalUnit);
            // The interval is kept on the questionnaire as well as on the job.
            Assert.Equal(2, Db(db => db.Questionnaires.Single(q => q.Id == survey.QuestionnaireId).Interval));
            // The refresh endpoint replies with the JSON string "success", so the quotes are part
            // of the body.
            Assert.Equal("\"success\"", await (await browser.PostAsync("/AnaliticsPro/RefreshViewData", Form(("id", survey.QuestionnaireId.ToString())))).Content.ReadAsStringAsync());
        }

        // A run of the refresh job made through the jobs manager finds its questionnaire and
        // records the start on it.
        [Fact]
        public async Task RefreshJobRunRecordsItsStartOnTheQuestionnaire()
        {
            var survey = NewSurvey(await NewUser());
            // A scope is made so the jobs manager and its dependencies are resolved and disposed
            // like in a request.
            using (var scope = _program.Services.CreateScope())
            {
                var jobs = scope.ServiceProvider.GetRequiredService<QuestionnaireStudioPro.Services.Scheduling.JobsManager>();
                var job = await jobs.CreateJobAsync(new CronJob
                {
                    QuestionnaireId = survey.QuestionnaireId,
                    FriendlyName = "Refresh",
                    Description = "Refresh",
                    Interval = 10,
                    IntervalUnit = Quartz.IntervalUnit.Minute,
                    IsEnabled = true,
                    StartAt = DateTime.Now.AddDays(1),
                    TypeName = typeof(QuestionnaireStudioPro.Services.Scheduling.Models.QuestionnaireJob).FullName
                });
                await jobs.TriggerJobAsync(job);
            }

            // The job runs on the scheduler in the background, so the test polls for LastStart
            // rather than reading it once.
            DateTime? started = null;
            // Up to 60 checks with 500 ms delays gives the job about 30 seconds to record its
            // start.
            for (var i = 0; i < 60 && started == null; i++)
            {
                await Task.Delay(500);
                started = Db(db => db.Questionnaires.Single(q => q.Id == survey.QuestionnaireId).LastStart);
            }
            Assert.NotNull(started);
        }

        // The refresh interval is saved for a questionnaire that has no refresh job yet.
        [Fact]
        public async Task ScheduleIsSavedBeforeTheRefreshJobIsMade()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);

            var scheduled = await (await Browser(author)).PostAsync("/AnaliticsPro/Schedule", Form(
                ("QuestionnaireId", survey.QuestionnaireId.ToString()), ("Interval", "2"), ("IntervalUnit", ((int)Quartz.IntervalUnit.Hour).ToString())));

            Assert.Equal(HttpStatusCode.OK, scheduled.StatusCode);
            // Without a refresh job the schedule must still answer 200 and store the interval on
            // the questionnaire.
            Assert.Equal(2, Db(db => db.Questionnaires.Single(q => q.Id == survey.QuestionnaireId).Interval));
        }

        // Another user's call to recreate the analytic views of a questionnaire is refused as
        // the schedule's is.
        [Fact]
        public async Task ViewsOfAnotherAuthorsQuestionnaireAreNotRecreated()
        {
            var survey = NewSurvey(await NewUser());

            var response = await (await Browser(await NewUser())).PostAsync("/AnaliticsPro/RecreateView", Form(("id", survey.QuestionnaireId.ToString())));

            // A refusal here is a redirect to /Home/Authorize rather than a status code.
            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            Assert.Equal("/Home/Authorize", response.Headers.Location.AbsolutePath);
        }

        // The administrator's list of organisation questionnaires, filtered with "!=" and "=="
        // on the logo, keeps those with a logo and those without one.
        [Fact]
        public async Task QuestionnaireListFilterOnEqualityKeepsRowsWithOrWithoutAValue()
        {
            // A random organization id between 1000 and int.MaxValue makes it unlikely that rows
            // from other tests share it, so the filter can find exactly these two questionnaires.
            var organization = Random.Shared.Next(1000, int.MaxValue);
            var withLogo = NewSurvey(await NewUser());
            var withoutLogo = NewSurvey(await NewUser());
            Db(db =>
            {
                foreach (var q in db.Questionnaires.Where(q => q.Id == withLogo.QuestionnaireId || q.Id == withoutLogo.QuestionnaireId))
                {
                    q.OrganizationId = organization;
                    // One questionnaire gets a logo and the other null, so each operator keeps one
                    // row.
                    q.LogoFileName = q.Id == withLogo.QuestionnaireId ? "logo.png" : null;
                }
                return db.SaveChanges();
            });
            var browser = await Browser(await NewUser("Administrator"));

            // "!=" with an empty value is expected to keep the row with a logo, and "==" with an
            // empty value the row without one.
            foreach (var (operation, expected) in new[] { ("!=", withLogo), ("==", withoutLogo) })
            {
                // The filter is a list of field:operator:value parts joined by ";", with an empty
                // value after the logo's operator. It is escaped so its ";", ":" and "="
                // characters do not break the query string.
                var filter = Uri.EscapeDataString($"OrganizationId:==:{organization};LogoFileName:{operation}:");
                var list = JObject.Parse(await browser.GetStringAsync($"/api/AdminQuestionnaires/GetOrganizationQuestionnaires?statusId=1&accessLevel=0&skip=0&take=10&filter={filter}"));
                // Single fails unless exactly one row comes back for each operator.
                Assert.Equal(expected.QuestionnaireId.ToString(), (string)list["data"].Single()["Id"]);
            }
        }

        // Renaming a folder whose name is also part of its parent's name changes only the
        // folder's own part of the path.
        [Fact]
        public async Task RenamedFolderKeepsItsParentsPath()
        {
            var author = await NewUser();
            var survey = NewSurvey(author);
            var browser = await Browser(author);
            // The parent's name "Sales 2024" contains the child's name "2024", which is what this
            // test needs.
            var parent = JObject.Parse(await (await browser.PostAsync("/api/new-bi/create-folder", Form(("QuestionnaireId", survey.QuestionnaireId.ToString()), ("UserId", author.Id), ("Name", "Sales 2024")))).Content.ReadAsStringAsync());
            var child = JObject.Parse(await (await browser.PostAsync("/api/new-bi/create-folder", Form(("QuestionnaireId", survey.QuestionnaireId.ToString()), ("ParentId", (string)parent["id"]), ("UserId", author.Id), ("Name", "2024")))).Content.ReadAsStringAsync());

            var renamed = await browser.PostAsync("/api/new-bi/edit-folder", Form(("Id", (string)child["id"]), ("QuestionnaireId", survey.QuestionnaireId.ToString()), ("Name", "2025")));

            Assert.Equal(HttpStatusCode.OK, renamed.StatusCode);
            // Only the child's own segment may change, so "Sales 2024/2024" becomes "Sales
            // 2024/2025". Replacing every "2024" in the path would give "Sales 2025/2025".
            Assert.Equal("Sales 2024/2025", Db(db => db.Folders.Single(f => f.Id == Guid.Parse((string)child["id"])).VirtualPath));
        }

        /// <summary>
        /// A report of the author in a new folder of the questionnaire, made as the dashboard page
        /// saves it; its file is made from the report template.
        /// </summary>
        private void ShareReport(string reportId, ApplicationUser user, bool canUpdate = false) => Db(db =>
        {
            // Shares the report with the user through an access right row, always with read
            // access; update access comes from canUpdate, which is false unless asked for.
            db.AccessRights.Add(new AccessRight { ObjectId = Guid.Parse(reportId), ObjectType = RightsType.Report, UserId = Guid.Parse(user.Id), CanRead = true, CanUpdate = canUpdate });
            return db.SaveChanges();
        });

        /// <summary>
        /// Makes a folder "Reports" in the survey's questionnaire and saves into it a report named
        /// "Overview" as the author, returning the report id from the reply's Message field; the
        /// tests that use it expect that name.
        /// </summary>
        private async Task<string> NewReport(HttpClient browser, ApplicationUser author, Survey survey)
        {
            var folder = await browser.PostAsync("/api/new-bi/create-folder", Form(("QuestionnaireId", survey.QuestionnaireId.ToString()), ("UserId", author.Id), ("Name", "Reports")));
            var folderId = (string)JObject.Parse(await folder.Content.ReadAsStringAsync())["id"];
            var saved = await browser.PostAsync("/AnalyticsBasic/SaveReport", Form(("Id", Guid.NewGuid().ToString()), ("FolderId", folderId), ("UserId", author.Id), ("Name", "Overview")));
            return (string)JObject.Parse(await saved.Content.ReadAsStringAsync())["Message"]["Id"];
        }

        /// <summary>
        /// The refresh job of a questionnaire, as the program makes one for every questionnaire at
        /// start.
        /// </summary>
        private void AddRefreshJob(Guid questionnaireId)
        {
            // The job's StartAt lies a day ahead, so it does not fire while the test runs.
            Db(db =>
            {
                db.CronJobs.Add(new CronJob
                {
                    QuestionnaireId = questionnaireId,
                    FriendlyName = "Refresh",
                    Description = "Refresh",
                    Interval = 10,
                    IntervalUnit = Quartz.IntervalUnit.Minute,
                    IsEnabled = true,
                    StartAt = DateTime.Now.AddDays(1),
                    TypeName = typeof(QuestionnaireStudioPro.Services.Scheduling.Models.QuestionnaireJob).FullName
                });
                return db.SaveChanges();
            });
        }
    }
}
