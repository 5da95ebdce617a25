using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Tests
{
    /// <summary>
    /// The account and profile jobs (J01–J12) through the running program, with the SMTP and SMSC
    /// stand-ins on loopback ports and the directory of .ci/slapd.sh.
    /// </summary>
    [Collection("program")]
    public class AccountTests : IDisposable
    {
        private const string Password = "secret1";

        private readonly ProgramFixture _program;
        private readonly SmtpReceiver.SmtpReceiver _smtp = new();
        private readonly List<string> _settings = new();

        public AccountTests(ProgramFixture program)
        {
            _program = program;
        }

        public void Dispose()
        {
            foreach (var name in _settings)
            {
                _program.Sql("DELETE FROM \"ApplicationSettings\" WHERE \"SettingName\" = @name", ("@name", name));
                ForgetSetting(name);
            }
            _smtp.Dispose();
        }

        // J01
        [Fact]
        public async Task RegisterCreatesTheAccountAndMailsTheConfirmation()
        {
            UseSmtp();
            var name = NewName();

            var response = await Client().PostAsync("/Account/Register", Form(
                ("UserName", name), ("Email", name + "@example.org"), ("Password", Password), ("ConfirmPassword", Password)));

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("Confirm your registration", await response.Content.ReadAsStringAsync());
            Assert.Equal(false, _program.Sql("SELECT \"EmailConfirmed\" FROM \"AspNetUsers\" WHERE \"UserName\" = @name", ("@name", name)));
            Assert.Single(_smtp.MessagesTo(name + "@example.org"));
        }

        [Fact]
        public async Task RegisterWithoutMailSettingsConfirmsTheAccountAtOnce()
        {
            var name = NewName();

            var response = await Client().PostAsync("/Account/Register", Form(
                ("UserName", name), ("Email", name + "@example.org"), ("Password", Password), ("ConfirmPassword", Password)));

            Assert.Equal("/Account/Login", response.Headers.Location?.OriginalString);
            Assert.Equal(true, _program.Sql("SELECT \"EmailConfirmed\" FROM \"AspNetUsers\" WHERE \"UserName\" = @name", ("@name", name)));
        }

        [Fact]
        public async Task RegisterRefusesATakenUserNameAndAShortPassword()
        {
            var name = NewName();
            await CreateUserAsync(name);

            var taken = await Client().PostAsync("/Account/Register", Form(
                ("UserName", name), ("Email", NewName() + "@example.org"), ("Password", Password), ("ConfirmPassword", Password)));
            var shortPassword = await Client().PostAsync("/Account/Register", Form(
                ("UserName", NewName()), ("Email", NewName() + "@example.org"), ("Password", "abc"), ("ConfirmPassword", "abc")));

            Assert.Contains("UserExist", await taken.Content.ReadAsStringAsync());
            Assert.Contains("PasswordDontMeetRequirements", await shortPassword.Content.ReadAsStringAsync());
            Assert.Equal(1L, _program.Sql("SELECT count(*) FROM \"AspNetUsers\" WHERE \"UserName\" = @name", ("@name", name)));
        }

        // J02
        [Fact]
        public async Task DomainLoginCreatesTheLocalUserFromTheDirectory()
        {
            UseDirectory();
            _program.Sql("DELETE FROM \"AspNetUsers\" WHERE \"UserName\" = 'jdoe'");
            var client = Client();

            var wrongPassword = await client.GetAsync("/Account/Login?UserName=" + Uri.EscapeDataString("localhost\\jdoe") + "&Password=wrong");
            var response = await client.GetAsync("/Account/Login?UserName=" + Uri.EscapeDataString("localhost\\jdoe") + "&Password=jdoepass");

            Assert.Equal(HttpStatusCode.OK, wrongPassword.StatusCode);
            Assert.Contains("AD_LOGON_ERROR", await wrongPassword.Content.ReadAsStringAsync());
            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            Assert.Equal("John", _program.Sql("SELECT \"FirstName\" FROM \"AspNetUsers\" WHERE \"UserName\" = 'jdoe'"));
            Assert.Equal("Research", _program.Sql("SELECT \"Biography\" FROM \"AspNetUsers\" WHERE \"UserName\" = 'jdoe'"));
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/Manage/Index")).StatusCode);
        }

        private HttpClient Client()
        {
            return _program.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        }

        private static string NewName()
        {
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        private static FormUrlEncodedContent Form(params (string Name, string Value)[] fields)
        {
            return new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));
        }

        /// <summary>
        /// Stores an ApplicationSettings row (removed again after the test) and drops the copies the
        /// application keeps in its memory cache.
        /// </summary>
        private void SetSetting(string name, string value)
        {
            _program.Sql(
                "INSERT INTO \"ApplicationSettings\" (\"SettingName\", \"SettingValue\", \"LastModifiedByUserId\", \"LastModifiedDate\") " +
                "VALUES (@name, @value, '00000000-0000-0000-0000-000000000000', now()) " +
                "ON CONFLICT (\"SettingName\") DO UPDATE SET \"SettingValue\" = @value",
                ("@name", name), ("@value", value));
            _settings.Add(name);
            ForgetSetting(name);
        }

        private void ForgetSetting(string name)
        {
            var cache = _program.Services.GetRequiredService<IMemoryCache>();
            cache.Remove("ApplicationSettingsCache");
            cache.Remove(name);
        }

        private void UseSmtp()
        {
            SetSetting("SMTPServer", "127.0.0.1");
            SetSetting("SMTPPort", _smtp.Port.ToString());
            SetSetting("SMTPLogin", "noreply@example.org");
            SetSetting("SMTPPassword", "mailpass");
            SetSetting("AppName", "Questionnaire Studio");
        }

        private void UseDirectory()
        {
            SetSetting("ADHost", "localhost");
            SetSetting("ADLogin", "ldapreader");
            SetSetting("ADPassword", "readerpass");
        }

        private async Task<ApplicationUser> CreateUserAsync(string name, Action<ApplicationUser> change = null)
        {
            using var scope = _program.Services.CreateScope();
            var userManager = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
            var user = new ApplicationUser
            {
                UserName = name,
                Email = name + "@example.org",
                EmailConfirmed = true,
                IsEnabled = true,
                CreationDate = DateTime.Now,
                Folder = Guid.NewGuid().ToString()
            };
            change?.Invoke(user);
            var result = await userManager.CreateAsync(user, Password);
            Assert.True(result.Succeeded, string.Join(", ", result.Errors.Select(e => e.Description)));
            return user;
        }

        /// <summary>
        /// The antiforgery token of the first form on the page.
        /// </summary>
        private static async Task<string> TokenAsync(HttpClient client, string page)
        {
            var html = await (await client.GetAsync(page)).Content.ReadAsStringAsync();
            return Regex.Match(html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        }

        /// <summary>
        /// A client signed in through the cookie scheme's login page.
        /// </summary>
        private async Task<HttpClient> SignedInAsync(string name, string password = Password)
        {
            var client = Client();
            var token = await TokenAsync(client, "/General/Account/Login");
            var response = await client.PostAsync("/General/Account/Login", Form(
                ("__RequestVerificationToken", token), ("UserName", name), ("Password", password)));
            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            return client;
        }
    }
}
