/*
 * Shared helpers for tests that drive the running program over HTTP and seed its database
 * directly. NewUser and NewSurvey write rows through their own service scopes. Browser builds a
 * client that talks to the in-memory server and can carry a sign-in cookie made from the program's
 * own cookie settings. Token, Json and Form build request bodies, and RemoveFiles clears the
 * per-user folders the program writes under wwwroot.
 */
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Testing.Handlers;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Xunit;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Tests
{
    /// <summary>
    /// Results and analytics through the running program: answers and statistics of a
    /// questionnaire, expert review, the analytics page, BI reports and folders, the designer and
    /// viewer of a report, report versions and the refresh of the analytic views.
    /// </summary>
    [Collection("program")]
    public partial class ResultsTests
    {
        /// <summary>
        /// Fixture shared by the "program" collection, so every test in the collection uses the
        /// same server, services and database.
        /// </summary>
        private readonly ProgramFixture _program;

        public ResultsTests(ProgramFixture program)
        {
            _program = program;
        }

        /// <summary>
        /// A browser, signed in as the user when one is given: it carries the Identity cookie the
        /// program itself issues for that user, and keeps the cookies the program sets.
        /// </summary>
        private async Task<HttpClient> Browser(ApplicationUser user = null)
        {
            // The value is discarded; only reading Services matters here, before Server is used.
            _ = _program.Services;
            var cookies = new CookieContainer();
            // The cookie handler stores cookies from responses and sends them back on later
            // requests. The base address must match the one the sign-in cookie is added for, or
            // the cookie is never sent.
            var client = new HttpClient(new CookieContainerHandler(cookies) { InnerHandler = _program.Server.CreateHandler() })
            {
                BaseAddress = new Uri("http://localhost")
            };
            if (user != null)
            {
                using var scope = _program.Services.CreateScope();
                var signIn = scope.ServiceProvider.GetRequiredService<SignInManager<ApplicationUser>>();
                var principal = await signIn.CreateUserPrincipalAsync(user);
                // Name and ticket format of the Identity application cookie, which the program
                // reads on each request.
                var options = scope.ServiceProvider.GetRequiredService<IOptionsMonitor<CookieAuthenticationOptions>>().Get(IdentityConstants.ApplicationScheme);
                var ticket = new AuthenticationTicket(principal, IdentityConstants.ApplicationScheme);
                // The ticket is protected with the program's own TicketDataFormat, so the program
                // accepts the cookie as a normal sign-in. No login page or password round trip is
                // needed.
                cookies.Add(client.BaseAddress, new Cookie(options.Cookie.Name, options.TicketDataFormat.Protect(ticket)));
            }
            return client;
        }

        private async Task<ApplicationUser> NewUser(params string[] roles)
        {
            using var scope = _program.Services.CreateScope();
            var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
            // Twelve random hex characters keep users apart in the shared database. The same name
            // becomes the user's Folder, which RemoveFiles later deletes.
            var name = "u" + Guid.NewGuid().ToString("N")[..12];
            var user = new ApplicationUser
            {
                UserName = name,
                Email = name + "@example.org",
                EmailConfirmed = true,
                DisplayName = "User " + name,
                Folder = name,
                CreationDate = DateTime.Now,
                IsEnabled = true
            };
            // CreateAsync applies the program's password rules. On failure, the assertion message
            // lists each Identity error.
            var created = await users.CreateAsync(user, "secret1");
            Assert.True(created.Succeeded, string.Join("; ", created.Errors.Select(e => e.Description)));
            foreach (var role in roles)
            {
                await users.AddToRoleAsync(user, role);
            }
            return user;
        }

        private T Db<T>(Func<ApplicationDbContext, T> work)
        {
            using var scope = _program.Services.CreateScope();
            var db = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
            // The context is disposed when this returns, so work must finish all its queries
            // inside the call.
            return work(db);
        }

        /// <summary>
        /// An active questionnaire of the author with one single-choice question (options of
        /// weight 1 and 2, question weight 3), one respondent who chose the second option, and
        /// the author's author row of the level given.
        /// </summary>
        private Survey NewSurvey(ApplicationUser author, QuestionnaireAccessLevel level = QuestionnaireAccessLevel.Author, int status = QuestionnaireStatus.Active)
        {
            return Db(db =>
            {
                var questionnaire = new Questionnaire { Id = Guid.NewGuid(), Title = "Colours " + Guid.NewGuid().ToString("N")[..6], Type = "research", Status = status, CreationDate = DateTime.Now };
                db.Questionnaires.Add(questionnaire);
                // IsCreator is true only for the Author level, so a survey seeded at another level
                // has no creator row.
                db.QuestionnaireAuthors.Add(new QuestionnaireAuthors { QuestionnaireId = questionnaire.Id, UserId = author.Id, AccessLevel = level, IsCreator = level == QuestionnaireAccessLevel.Author });
                var question = new Question { Id = Guid.NewGuid(), QuestionnaireId = questionnaire.Id, Type = "SingleRQ", Text = "Favourite colour?", OrderId = 1, Weight = 3 };
                var red = new AnswerOption { Id = Guid.NewGuid(), QuestionId = question.Id, Text = "Red", Weight = 1 };
                var blue = new AnswerOption { Id = Guid.NewGuid(), QuestionId = question.Id, Text = "Blue", Weight = 2 };
                question.AnswerOptions.Add(red);
                question.AnswerOptions.Add(blue);
                db.Questions.Add(question);
                // Start and end dates five minutes apart, with FinalType "end", make this
                // respondent one who finished the questionnaire.
                var respondent = new Respondent { QuestionnaireId = questionnaire.Id, StartDate = DateTime.Now.AddMinutes(-5), EndDate = DateTime.Now, FinalType = "end" };
                db.Respondents.Add(respondent);
                db.QuestionnaireSecretKeys.Add(new QuestionnaireSecretKey { QuestionnaireId = questionnaire.Id, Key = Guid.NewGuid().ToString("N") });
                // Saving here fills in the respondent's Id, which this code never sets, before the
                // answer refers to it. The second save likewise fills in answer.Id.
                db.SaveChanges();
                // AnswerId holds the chosen option's Guid as text, and AnswerValue holds its
                // label.
                var answer = new RespondentAnswers { RespondentId = respondent.Id, QuestionId = question.Id, AnswerId = blue.Id.ToString(), AnswerValue = "Blue", Date = DateTime.Now };
                db.RespondentAnswers.Add(answer);
                db.SaveChanges();
                return new Survey(questionnaire.Id, question.Id, respondent.Id, answer.Id);
            });
        }

        private record Survey(Guid QuestionnaireId, Guid QuestionId, int RespondentId, int AnswerId);

        private static async Task<string> Token(HttpClient browser, string page)
        {
            var html = await browser.GetStringAsync(page);
            // The pattern requires the attributes in the order name, type, value. If no field
            // matches, the group value is an empty string, not an exception.
            return Regex.Match(html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        }

        private static StringContent Json(string json)
        {
            // UTF-8 JSON body for endpoints that bind their input from the request body.
            return new StringContent(json, System.Text.Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Removes the report files the program wrote for the user under the web root.
        /// </summary>
        private static void RemoveFiles(ApplicationUser user)
        {
            foreach (var folder in new[] { "Users", "Reports", "files" })
            {
                // For a user with Folder "uabc", this gives paths such as
                // <project>/wwwroot/Reports/uabc.
                var path = Path.Combine(ProgramFixture.ProjectDirectory, "wwwroot", folder, user.Folder);
                if (Directory.Exists(path))
                {
                    // A recursive delete removes nested report files too. Folders that do not
                    // exist are skipped.
                    Directory.Delete(path, true);
                }
            }
        }

        private static FormUrlEncodedContent Form(params (string Name, string Value)[] fields)
        {
            // Each tuple becomes its own field, so a repeated name is posted as several values in
            // the given order.
            return new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));
        }
    }
}
