/*
 * Drives the account pages of the running application through HTTP clients from ProgramFixture:
 * registration, sign-in, the second factor, password changes, the profile and administrator
 * actions. Each test checks both the responses and the rows it reads back with _program.Sql. Fresh
 * names from NewName keep tests apart on the one shared database. Settings a test writes are
 * listed in _settings, and Dispose deletes those rows and clears their memory-cache entries. Mail
 * goes to the SmtpReceiver, and SMS and call checks go to an SmscService. Clients never follow
 * redirects, so tests read Location headers, and each form post first fetches an antiforgery token
 * with TokenAsync on the same client.
 */
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Google;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Xunit;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Tests
{
    /// <summary>
    /// The account and profile jobs through the running program, with the SMTP and SMSC
    /// stand-ins on loopback ports and the directory of .ci/slapd.sh.
    /// </summary>
    [Collection("program")]
    public class AccountTests : IDisposable
    {
        /// <summary>
        /// CreateUserAsync gives every user this password and SignedInAsync uses it by default. It
        /// is long enough for the register form, unlike the three-letter one that
        /// RegisterRefusesATakenUserNameAndAShortPassword expects to be refused.
        /// </summary>
        private const string Password = "secret1";

        private readonly ProgramFixture _program;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own receiver and
        /// MessagesTo sees only that test's mail.
        /// </summary>
        private readonly SmtpReceiver.SmtpReceiver _smtp = new();
        /// <summary>
        /// Names of the ApplicationSettings rows this test wrote, so Dispose can remove them. A
        /// name listed twice does no harm, because the second DELETE finds nothing.
        /// </summary>
        private readonly List<string> _settings = new();

        public AccountTests(ProgramFixture program)
        {
            _program = program;
        }

        public void Dispose()
        {
            // Deleting a row is not enough on its own: the running program would keep serving the
            // cached value. For that reason each name is also dropped from the cache.
            foreach (var name in _settings)
            {
                _program.Sql("DELETE FROM \"ApplicationSettings\" WHERE \"SettingName\" = @name", ("@name", name));
                ForgetSetting(name);
            }
            _smtp.Dispose();
        }

        [Fact]
        public async Task RegisterMailsTheLinkThatConfirmsTheAccount()
        {
            // The mail settings must exist before the post, because Register chooses between
            // mailing a link and confirming at once.
            // RegisterWithoutMailSettingsConfirmsTheAccountAtOnce covers the second case.
            await UseSmtpAsync();
            var name = NewName();

            var response = await Client().PostAsync("/Account/Register", Form(
                ("UserName", name), ("Email", name + "@example.org"), ("Password", Password), ("ConfirmPassword", Password)));
            // This is read before the link is followed, so it records the state between
            // registering and confirming.
            var unconfirmed = _program.Sql("SELECT \"EmailConfirmed\" FROM \"AspNetUsers\" WHERE \"UserName\" = @name", ("@name", name));
            // Single fails the test unless exactly one mail arrived. The regex takes the first
            // http URL that contains /Account/ConfirmEmail up to the next whitespace.
            var link = Regex.Match(_smtp.MessagesTo(name + "@example.org").Single().Body, @"http\S+/Account/ConfirmEmail\S+").Value;
            // GetStringAsync throws on any non-2xx status, so a redirect here would also fail the
            // test, because this client does not follow it.
            var confirmed = await Client().GetStringAsync(link);

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("Confirm your registration", await response.Content.ReadAsStringAsync());
            // Sql returns a boxed value, so the comparison is with the boxed bool from the column.
            // Counts come back as long, which is why other tests compare against 1L or 0L.
            Assert.Equal(false, unconfirmed);
            Assert.Contains("E-mail confirmed", confirmed);
            Assert.Equal(true, _program.Sql("SELECT \"EmailConfirmed\" FROM \"AspNetUsers\" WHERE \"UserName\" = @name", ("@name", name)));
        }

        [Fact]
        public async Task RegisterMailNamesTheAccountButNotItsPassword()
        {
            await UseSmtpAsync();
            var name = NewName();

            await Client().PostAsync("/Account/Register", Form(
                ("UserName", name), ("Email", name + "@example.org"), ("Password", "plain-pass-7"), ("ConfirmPassword", "plain-pass-7")));
            var body = _smtp.MessagesTo(name + "@example.org").Single().Body;

            Assert.Contains(name, body);
            // The mail has to identify the account by its name while leaving out the password
            // typed on the form.
            Assert.DoesNotContain("plain-pass-7", body);
        }

        [Fact]
        public async Task RegisterWithoutMailSettingsConfirmsTheAccountAtOnce()
        {
            // No mail settings are saved here, because earlier tests' Dispose removed theirs.
            // Register therefore confirms the row at once and redirects straight to the login
            // page.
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
            // The account exists beforehand, so the first post below reuses a taken name. It pairs
            // that name with a fresh address, so only the name can clash.
            await CreateUserAsync(name);

            var taken = await Client().PostAsync("/Account/Register", Form(
                ("UserName", name), ("Email", NewName() + "@example.org"), ("Password", Password), ("ConfirmPassword", Password)));
            var shortPassword = await Client().PostAsync("/Account/Register", Form(
                ("UserName", NewName()), ("Email", NewName() + "@example.org"), ("Password", "abc"), ("ConfirmPassword", "abc")));

            Assert.Contains("UserExist", await taken.Content.ReadAsStringAsync());
            Assert.Contains("PasswordDontMeetRequirements", await shortPassword.Content.ReadAsStringAsync());
            // One row under the name shows that the refused registration added no second one.
            Assert.Equal(1L, _program.Sql("SELECT count(*) FROM \"AspNetUsers\" WHERE \"UserName\" = @name", ("@name", name)));
        }

        [Fact]
        public async Task RegistrationByPhoneWaitsForTheConfirmationCall()
        {
            await using var smsc = new SmscService.SmscService("calllogin", "callpass", 0m, "79990001122");
            // Each row is written before the second host below is started, so that host reads
            // these values from its first request.
            SetSetting("IsTelephoneConfirm", "true");
            SetSetting("SecretKeyToPassPhoneAndPasswordToUnlockPage", "set");
            SetSetting("PhoneProvider", "smsc");
            SetSetting("SMS_API", "set");
            SetSetting("SMS_API_0", "set");
            SetSetting("smscLogin", smsc.Login);
            SetSetting("smscPassword", smsc.Password);
            // This second host runs on the same database but sends its SMSC calls to this service,
            // so the settings rows above apply to both hosts.
            using var program = WithSmsc(smsc);
            var client = program.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            var name = NewName();
            var phone = NewPhone();

            var response = await client.PostAsync("/Account/Register", Form(("UserName", name), ("Email", name + "@example.org"),
                ("Password", Password), ("ConfirmPassword", Password), ("PhoneNumber", phone)));
            var location = new Uri(new Uri("http://localhost"), response.Headers.Location);
            var query = Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(location.Query);
            // ParseQuery decodes the values, so each is escaped again before going back into a
            // query string unchanged.
            var waitCall = await client.GetStringAsync("/Account/WaitCall?codeValue=" + Uri.EscapeDataString(query["EncryptedPhoneNumber"])
                + "&encryptedPassword=" + Uri.EscapeDataString(query["EncryptedPassword"]));

            Assert.Equal("/Account/ShowRegistrationActivationForm", location.AbsolutePath);
            // Exactly one wait-call request went out, and it was for the number typed on the form.
            Assert.Equal(new[] { phone }, smsc.WaitCalls);
            Assert.Contains(smsc.CallNumber, waitCall);
            // No user row exists yet: the account is held back until the call comes in.
            Assert.Equal(0L, _program.Sql("SELECT count(*) FROM \"AspNetUsers\" WHERE \"UserName\" = @name", ("@name", name)));
        }

        [Fact]
        public async Task DomainLoginCreatesTheLocalUserFromTheDirectory()
        {
            UseDirectory();
            // The row is removed first, so a successful login has to create it again from the
            // directory entry.
            _program.Sql("DELETE FROM \"AspNetUsers\" WHERE \"UserName\" = 'jdoe'");
            var client = Client();

            // The user name carries a domain part before the backslash. The directory settings
            // above point to the same localhost. The login form is sent as a GET with query
            // parameters.
            var wrongPassword = await client.GetAsync("/Account/Login?UserName=" + Uri.EscapeDataString("localhost\\jdoe") + "&Password=wrong");
            var response = await client.GetAsync("/Account/Login?UserName=" + Uri.EscapeDataString("localhost\\jdoe") + "&Password=jdoepass");

            // A wrong directory password gives the login page again with the error key, not a
            // redirect.
            Assert.Equal(HttpStatusCode.OK, wrongPassword.StatusCode);
            Assert.Contains("AD_LOGON_ERROR", await wrongPassword.Content.ReadAsStringAsync());
            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            // The name and Biography are copied from the directory entry into the new local row.
            Assert.Equal("John", _program.Sql("SELECT \"FirstName\" FROM \"AspNetUsers\" WHERE \"UserName\" = 'jdoe'"));
            Assert.Equal("Research", _program.Sql("SELECT \"Biography\" FROM \"AspNetUsers\" WHERE \"UserName\" = 'jdoe'"));
            // The cookie from the redirecting login now opens a page that needs a signed-in user.
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/Manage/Index")).StatusCode);
        }

        [Fact]
        public async Task LoginWithoutPasswordMailsTheLinkThatSignsInANewAccount()
        {
            await UseSmtpAsync();
            // The code lifetime is saved through the administrator API. Its row is then listed by
            // hand, because this path bypasses SetSetting.
            await (await AdministratorAsync()).PostAsync("/api/appsettings/saveloginbyauthorizationcodesettings", Form(("minutes", "10")));
            _settings.Add("TimeLiveAuthCode");
            var email = NewName() + "@example.org";
            var client = Client();
            var token = await TokenAsync(client, "/Account/Login");

            // The address belongs to no account yet, so this request also creates one, which the
            // query below finds by email.
            var response = await client.PostAsync("/Account/LoginWithoutPassword", Form(("__RequestVerificationToken", token), ("Email", email)));
            // Following the mailed link with the same client is what signs it in, as the redirect
            // to "/" and the later profile request show.
            var signIn = await client.GetAsync(Regex.Match(_smtp.MessagesTo(email).Single().Body, @"http\S+/Account/LoginByLink\S+").Value);

            Assert.StartsWith("/Account/GoToToConfirmPage", response.Headers.Location?.OriginalString);
            var code = (string)_program.Sql("SELECT \"AuthorizeCode\" FROM \"AspNetUsers\" WHERE \"Email\" = @email", ("@email", email));
            // The code stored on the user row is six characters long.
            Assert.Equal(6, code.Length);
            Assert.Equal("/", signIn.Headers.Location?.OriginalString);
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/Manage/Index")).StatusCode);
        }

        [Fact]
        public async Task LoginWithoutPasswordRefusesAMalformedAddress()
        {
            var client = Client();
            var token = await TokenAsync(client, "/Account/Login");

            var response = await client.PostAsync("/Account/LoginWithoutPassword", Form(("__RequestVerificationToken", token), ("Email", "not-an-address")));

            Assert.Contains("LoginWithoutPasswordIncorrectEmailMessage", await response.Content.ReadAsStringAsync());
            Assert.Equal(0L, _program.Sql("SELECT count(*) FROM \"AspNetUsers\" WHERE \"Email\" = 'not-an-address'"));
        }

        [Fact]
        public async Task SecondFactorCodeIsMailedAfterThePasswordAndSignsIn()
        {
            await UseSmtpAsync();
            // These rows turn on mailing of second-factor codes. SetSetting records each one for
            // deletion and clears its cached copy.
            SetSetting("smtpEmailTwoFactorEnabled", "true");
            SetSetting("smtpGmailLogin", "noreply@example.org");
            SetSetting("smtpGmailPassword", "mailpass");
            SetSetting("smtpMessageFrom", "noreply@example.org");
            SetSetting("smtpMessageTo", "noreply@example.org");
            var name = NewName();
            // The change callback sets TwoFactorEnabled before the row is created, so the password
            // login stops at the code step.
            var user = await CreateUserAsync(name, u => u.TwoFactorEnabled = true);
            var client = Client();
            var token = await TokenAsync(client, "/General/Account/Login");

            var login = await client.PostAsync("/General/Account/Login", Form(("__RequestVerificationToken", token), ("UserName", name), ("Password", Password)));
            // Following the redirect loads the provider choice page, which must offer Email.
            var page = await (await client.GetAsync(login.Headers.Location)).Content.ReadAsStringAsync();
            var sent = await client.PostAsync("/Account/SendCode", Form(("SelectedProvider", "Email"), ("RememberMe", "false")));
            // The code is the text after "code: " in the single mail sent to the user's address.
            var code = Regex.Match(_smtp.MessagesTo(user.Email).Single().Body, @"code: (\S+)").Groups[1].Value;
            // The token comes from the VerifyCode page that SendCode redirected to, and both posts
            // reuse it because they share the client's cookies.
            token = await TokenAsync(client, sent.Headers.Location.OriginalString);
            // A wrong code comes first, so the test also shows that one failed attempt does not
            // stop the right code from signing in afterwards.
            var wrongCode = await client.PostAsync("/Account/VerifyCode", Form(("__RequestVerificationToken", token), ("Provider", "Email"), ("Code", "wrong")));
            var verified = await client.PostAsync("/Account/VerifyCode", Form(("__RequestVerificationToken", token), ("Provider", "Email"), ("Code", code)));

            Assert.StartsWith("/Account/SendCode", login.Headers.Location?.OriginalString);
            Assert.Contains("value=\"Email\"", page);
            Assert.StartsWith("/Account/VerifyCode", sent.Headers.Location?.OriginalString);
            Assert.Contains("LOGON_ERROR", await wrongCode.Content.ReadAsStringAsync());
            Assert.Equal("/", verified.Headers.Location?.OriginalString);
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/Manage/Index")).StatusCode);
        }

        [Fact]
        public async Task SecondFactorCodeGoesBySmsWhenChosen()
        {
            await using var smsc = new SmscService.SmscService("smsclogin", "smscpass", 100m, "79990000000");
            // This host uses the settings page to point at the service, unlike WithSmsc, which
            // starts a second host.
            await UseSmscAsync(smsc);
            SetSetting("smscTwoFactorSmsEnabled", "true");
            SetSetting("smscRoute", "route");
            SetSetting("smscNumber", "79990000000");
            var name = NewName();
            var phone = NewPhone();
            var user = await CreateUserAsync(name, u => { u.TwoFactorEnabled = true; u.PhoneNumber = phone; });
            var client = Client();
            var token = await TokenAsync(client, "/General/Account/Login");

            var login = await client.PostAsync("/General/Account/Login", Form(("__RequestVerificationToken", token), ("UserName", name), ("Password", Password)));
            var page = await (await client.GetAsync(login.Headers.Location)).Content.ReadAsStringAsync();
            // On this path the provider named Authenticator is the one that makes the program text
            // the code.
            await client.PostAsync("/Account/SendCode", Form(("SelectedProvider", "Authenticator"), ("RememberMe", "false")));

            Assert.Contains("value=\"Authenticator\"", page);
            // The code stored for the user must match the end of the message sent to the user's
            // phone.
            var code = (string)_program.Sql("SELECT \"Code\" FROM \"TwoFactorAuthenticationCodes\" WHERE \"UserId\" = @id", ("@id", user.Id));
            Assert.EndsWith(code, smsc.Sent.Single(s => s.Phone == phone).Message);
        }

        [Fact]
        public async Task SecondFactorByCallWaitsForTheCallFromTheUsersPhone()
        {
            await using var smsc = new SmscService.SmscService("calllogin", "callpass", 0m, "79990001122");
            // ForgetSetting clears only the shared host's cache. The second host below starts
            // after these rows exist, so it reads them fresh.
            SetSetting("smscLogin", smsc.Login);
            SetSetting("smscPassword", smsc.Password);
            var name = NewName();
            var phone = NewPhone();
            await CreateUserAsync(name, u => { u.TwoFactorEnabled = true; u.PhoneNumber = phone; });
            using var program = WithSmsc(smsc);
            var client = program.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            var token = await TokenAsync(client, "/General/Account/Login");

            var login = await client.PostAsync("/General/Account/Login", Form(("__RequestVerificationToken", token), ("UserName", name), ("Password", Password)));
            var response = await client.PostAsync("/Account/SendCode", Form(("SelectedProvider", "Phone"), ("RememberMe", "false")));

            Assert.StartsWith("/Account/SendCode", login.Headers.Location?.OriginalString);
            // Choosing Phone starts one wait-call request for the user's own number.
            Assert.Equal(new[] { phone }, smsc.WaitCalls);
            // The page must show the number the user is to call.
            Assert.Contains(smsc.CallNumber, await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task ResetPasswordTakesTheResetCode()
        {
            var name = NewName();
            await CreateUserAsync(name);
            string code;
            // UserManager is a scoped service, so it is taken from a scope that is disposed before
            // any request runs.
            using (var scope = _program.Services.CreateScope())
            {
                var userManager = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
                code = await userManager.GeneratePasswordResetTokenAsync(await userManager.FindByNameAsync(name));
            }
            var client = Client();
            var token = await TokenAsync(client, "/Account/Login");

            // The wrong code is tried first. The response must show Identity's invalid-token
            // error, and the password must stay unchanged for the next post.
            var wrongCode = await client.PostAsync("/Account/ResetPassword", Form(("__RequestVerificationToken", token),
                ("UserName", name), ("Password", "secret22"), ("ConfirmPassword", "secret22"), ("Code", "wrong")));
            var response = await client.PostAsync("/Account/ResetPassword", Form(("__RequestVerificationToken", token),
                ("UserName", name), ("Password", "secret22"), ("ConfirmPassword", "secret22"), ("Code", code)));

            Assert.Contains("Invalid token.", await wrongCode.Content.ReadAsStringAsync());
            Assert.Equal("/Account/Login", response.Headers.Location?.OriginalString);
            // SignedInAsync asserts a redirect, so this only passes if the new password works.
            await SignedInAsync(name, "secret22");
        }

        [Fact]
        public async Task StartupRegistersTheExternalLoginsOfTheSettingsRows()
        {
            // The rows are written with SQL rather than SetSetting, so they stay out of _settings.
            // The finally block removes them instead.
            foreach (var (name, value) in new[] { ("GoogleIsActive", "True"), ("GoogleId", "google-client"), ("GoogleSecret", "google-secret") })
            {
                _program.Sql("INSERT INTO \"ApplicationSettings\" (\"SettingName\", \"SettingValue\", \"LastModifiedByUserId\", \"LastModifiedDate\") VALUES (@name, @value, @user, now()) ON CONFLICT (\"SettingName\") DO UPDATE SET \"SettingValue\" = EXCLUDED.\"SettingValue\"", ("@name", name), ("@value", value), ("@user", Guid.Empty));
            }
            try
            {
                // An empty builder is enough to start a new host, whose startup reads the settings
                // rows again. The shared host started before these rows existed.
                using var program = _program.WithWebHostBuilder(builder => { });
                var schemes = program.Services.GetRequiredService<IAuthenticationSchemeProvider>();
                var options = program.Services.GetRequiredService<IOptionsMonitor<GoogleOptions>>().Get("Google");

                Assert.NotNull(await schemes.GetSchemeAsync("Google"));
                // No Facebook rows exist, so that scheme must not be registered.
                Assert.Null(await schemes.GetSchemeAsync("Facebook"));
                Assert.Equal("google-client", options.ClientId);
            }
            finally
            {
                _program.Sql("DELETE FROM \"ApplicationSettings\" WHERE \"SettingName\" LIKE 'Google%'");
            }
        }

        [Fact]
        public async Task ProfileKeepsTheCountryRegionCityLocalityAndLogin()
        {
            var name = NewName();
            var newName = NewName();
            var user = await CreateUserAsync(name);
            // Each insert returns the new Id, which links the chain country to region to city. The
            // values are cast to int for the form fields and the comparison.
            var country = (int)_program.Sql("INSERT INTO \"Countries\" (\"Name\", \"IsFederation\") VALUES (@name, false) RETURNING \"Id\"", ("@name", "Country " + name));
            var region = (int)_program.Sql("INSERT INTO \"Regions\" (\"Name\", \"IsFederalCity\", \"CountryId\") VALUES ('Region', false, @country) RETURNING \"Id\"", ("@country", country));
            var city = (int)_program.Sql("INSERT INTO \"Cities\" (\"Name\", \"IsCapital\", \"RegionId\") VALUES ('City', false, @region) RETURNING \"Id\"", ("@region", region));
            var client = await SignedInAsync(name);
            var token = await TokenAsync(client, "/Manage/Index");

            // One post changes the login name and the location ids together.
            var saved = await client.PostAsync("/Manage/SaveUserData", Form(("__RequestVerificationToken", token), ("Login", newName),
                ("Email", name + "@example.org"), ("FirstName", "Ann"), ("LastName", "Lee"), ("Locality", "Lakeside"),
                ("CountryId", country.ToString()), ("RegionId", region.ToString()), ("CityId", city.ToString())));
            var regions = await client.GetStringAsync("/Manage/GetRegionsIds?countryId=" + country);
            var profile = await client.GetStringAsync("/profile/" + user.Id);

            Assert.Equal(HttpStatusCode.OK, saved.StatusCode);
            // The row is found under the new name, which shows the login change was stored along
            // with CityId.
            Assert.Equal(city, _program.Sql("SELECT \"CityId\" FROM \"AspNetUsers\" WHERE \"UserName\" = @name", ("@name", newName)));
            Assert.Equal("Lakeside", _program.Sql("SELECT \"Locality\" FROM \"AspNetUsers\" WHERE \"Id\" = @id", ("@id", user.Id)));
            // The region list for the new country must include the region inserted above.
            Assert.Contains("\"Region\"", regions);
            Assert.Contains("Country " + name, profile);
            // Signing in under the new name only works if the change reached the user row.
            await SignedInAsync(newName);
        }

        [Fact]
        public async Task ProfileLoginChangeSignsInByTheNewName()
        {
            var name = NewName();
            var user = await CreateUserAsync(name);
            var client = await SignedInAsync(name);
            var token = await TokenAsync(client, "/Manage/Index");
            var newName = NewName();

            // The form repeats the user's current email and sets only the login name and the first
            // and last names.
            var saved = await client.PostAsync("/Manage/Index?userId=" + user.Id, Form(("__RequestVerificationToken", token), ("Id", user.Id),
                ("Login", newName), ("Email", user.Email), ("LastName", "Lee"), ("FirstName", "Ann")));

            Assert.Equal(HttpStatusCode.Redirect, saved.StatusCode);
            await SignedInAsync(newName);
        }

        [Fact]
        public async Task ProfilePhotoIsStoredButAPageIsNot()
        {
            var name = NewName();
            await CreateUserAsync(name);
            var client = await SignedInAsync(name);
            // Uploads land under wwwroot/Files/<user name>. This path lets the test check for
            // files and remove them afterwards.
            var folder = Path.Combine(ProgramFixture.ProjectDirectory, "wwwroot", "Files", name);
            try
            {
                var photo = await client.PostAsync("/Manage/ExtendedParametres", Upload(name, "photo.png"));
                // The same form with an .html name must be refused with 400, and no file may be
                // written.
                var page = await client.PostAsync("/Manage/ExtendedParametres", Upload(name, "about.html"));

                Assert.Equal(HttpStatusCode.OK, photo.StatusCode);
                Assert.Equal(HttpStatusCode.BadRequest, page.StatusCode);
                Assert.False(File.Exists(Path.Combine(folder, "about.html")));
                // Only the accepted photo is recorded, as a path under /Files relative to the web
                // root.
                Assert.Equal($"/Files/{name}/photo.png", _program.Sql("SELECT \"PhotoPath\" FROM \"AspNetUsers\" WHERE \"UserName\" = @name", ("@name", name)));
            }
            finally
            {
                // The folder is removed even if an assertion fails, so repeated runs start clean.
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        [Fact]
        public async Task ChangePasswordNeedsTheCurrentPassword()
        {
            var name = NewName();
            await CreateUserAsync(name);
            var client = await SignedInAsync(name);
            // The literal "current" is sent as the user id both here and in the posts.
            var token = await TokenAsync(client, "/Manage/ChangePassword?userId=current");

            var wrongOld = await client.PostAsync("/Manage/ChangePassword", Form(("__RequestVerificationToken", token), ("UserId", "current"),
                ("OldPassword", "wrong12"), ("NewPassword", "secret33"), ("ConfirmPassword", "secret33")));
            var response = await client.PostAsync("/Manage/ChangePassword", Form(("__RequestVerificationToken", token), ("UserId", "current"),
                ("OldPassword", Password), ("NewPassword", "secret33"), ("ConfirmPassword", "secret33")));

            // The wrong old password must produce the error key and leave the password unchanged,
            // which the final sign-in relies on.
            Assert.Contains("incorrect_old_password", await wrongOld.Content.ReadAsStringAsync());
            Assert.Contains("ChangePasswordSuccess", response.Headers.Location?.OriginalString);
            await SignedInAsync(name, "secret33");
        }

        [Fact]
        public async Task PhoneIsAddedByTheTextedCodeAndRemoved()
        {
            await using var smsc = new SmscService.SmscService("smsclogin", "smscpass", 100m, "79990000000");
            await UseSmscAsync(smsc);
            var name = NewName();
            await CreateUserAsync(name);
            // NewPhone returns "+7999" followed by seven digits. Substring(5) keeps those seven
            // digits. For example, "+79991234567" gives "1234567", and phone rebuilds
            // "+79991234567" from it.
            var number = NewPhone().Substring(5);
            var phone = "+7999" + number;
            var client = await SignedInAsync(name);
            var token = await TokenAsync(client, "/my-account/add-phone");

            // The form sends the full number and also its parts: region code, operator code and
            // the seven digits.
            var added = await client.PostAsync("/my-account/add-phone", Form(("__RequestVerificationToken", token),
                ("PhoneNumber", phone), ("RegionCode", "+7"), ("ActualOperatorCode", "999"), ("Number", number)));
            // The code is the run of digits at the end of the SMS sent to this number.
            var code = Regex.Match(smsc.Sent.Single(s => s.Phone == phone).Message, "[0-9]+$").Value;
            // The token is taken from the verify page that the add post redirected to.
            token = await TokenAsync(client, added.Headers.Location.OriginalString);
            var verified = await client.PostAsync("/my-account/verify-phone", Form(("__RequestVerificationToken", token),
                ("PhoneNumber", phone), ("Code", code), ("Id", name)));

            Assert.Contains("DataEdited", verified.Headers.Location?.OriginalString);
            Assert.Equal(true, _program.Sql("SELECT \"PhoneNumberConfirmed\" FROM \"AspNetUsers\" WHERE \"PhoneNumber\" = @phone", ("@phone", phone)));

            var removed = await client.GetAsync("/my-account/remove-phone");

            Assert.Contains("RemovePhoneSuccess", removed.Headers.Location?.OriginalString);
            // The coalesce lets the assertion pass whether the cleared column comes back as null
            // or as DBNull.
            Assert.Equal(DBNull.Value, _program.Sql("SELECT \"PhoneNumber\" FROM \"AspNetUsers\" WHERE \"UserName\" = @name", ("@name", name)) ?? DBNull.Value);
        }

        [Fact]
        public async Task OwnSecondFactorIsTurnedOnAndOff()
        {
            var name = NewName();
            var user = await CreateUserAsync(name);
            var client = await SignedInAsync(name);
            var token = await TokenAsync(client, "/Manage/Index");

            await client.PostAsync("/Manage/EnableTwoFactorAuthentication/" + user.Id, Form(("__RequestVerificationToken", token)));
            // The flag is read between the two posts, so the test sees both states.
            var on = _program.Sql("SELECT \"TwoFactorEnabled\" FROM \"AspNetUsers\" WHERE \"Id\" = @id", ("@id", user.Id));
            var response = await client.PostAsync("/Manage/DisableTwoFactorAuthentication/" + user.Id, Form(("__RequestVerificationToken", token)));

            Assert.Equal(true, on);
            Assert.Equal("/Manage", response.Headers.Location?.OriginalString);
            Assert.Equal(false, _program.Sql("SELECT \"TwoFactorEnabled\" FROM \"AspNetUsers\" WHERE \"Id\" = @id", ("@id", user.Id)));
        }

        [Fact]
        public async Task OwnAccountIsDeleted()
        {
            var name = NewName();
            var user = await CreateUserAsync(name);
            var client = await SignedInAsync(name);
            // The Delete page supplies the token for the ConfirmRemove post.
            var token = await TokenAsync(client, "/Manage/Delete?id=" + user.Id);

            var response = await client.PostAsync("/Manage/ConfirmRemove", Form(("__RequestVerificationToken", token), ("id", user.Id)));

            Assert.Equal("/Account/Login", response.Headers.Location?.OriginalString);
            Assert.Equal(0L, _program.Sql("SELECT count(*) FROM \"AspNetUsers\" WHERE \"Id\" = @id", ("@id", user.Id)));
        }

        /// <summary>
        /// The photo path is joined to the web root as it is, so one without its leading slash
        /// names a file beside the web root, not in it; removing the account leaves that file.
        /// </summary>
        [Fact]
        public async Task RemovingTheAccountLeavesAFileOutsideTheWebRoot()
        {
            var name = NewName();
            // The change callback stores the photo path before the row is created.
            var user = await CreateUserAsync(name, u => u.PhotoPath = "Files/" + name + ".png");
            var outside = Path.Combine(ProgramFixture.ProjectDirectory, "wwwrootFiles");
            Directory.CreateDirectory(outside);
            // The file holds known text, so the check after removal only asks whether it still
            // exists.
            File.WriteAllText(Path.Combine(outside, name + ".png"), "kept");
            try
            {
                var client = await SignedInAsync(name);
                var token = await TokenAsync(client, "/Manage/Delete?id=" + user.Id);

                await client.PostAsync("/Manage/ConfirmRemove", Form(("__RequestVerificationToken", token), ("id", user.Id)));

                Assert.Equal(0L, _program.Sql("SELECT count(*) FROM \"AspNetUsers\" WHERE \"Id\" = @id", ("@id", user.Id)));
                Assert.True(File.Exists(Path.Combine(outside, name + ".png")));
            }
            finally
            {
                // The outside folder is deleted here because removing the account does not delete
                // it.
                Directory.Delete(outside, true);
            }
        }

        [Fact]
        public async Task AdministratorLocksAndUnlocksAUser()
        {
            var name = NewName();
            var user = await CreateUserAsync(name);
            // The user signs in before the lock, so the next request shows whether an existing
            // cookie is turned away.
            var userClient = await SignedInAsync(name);
            var client = await AdministratorAsync();
            var token = await TokenAsync(client, "/Manage/Index");

            var locked = await client.PostAsync("/Manage/ManageLockUser?UserId=" + user.Id, Form(("__RequestVerificationToken", token)));
            var lockedOut = await userClient.GetAsync("/Manage/Index");
            var unlocked = await client.PostAsync("/Manage/UnlockUser", Form(("__RequestVerificationToken", token), ("userId", user.Id)));
            var afterUnlock = await userClient.GetAsync("/Manage/Index");

            Assert.Equal(HttpStatusCode.Redirect, locked.StatusCode);
            // While locked, the signed-in user is redirected to the locked page instead of getting
            // the profile.
            Assert.Equal("/Account/Locked", lockedOut.Headers.Location?.OriginalString);
            Assert.Equal(HttpStatusCode.Redirect, unlocked.StatusCode);
            // After unlocking, the same cookie works again without a new sign-in.
            Assert.Equal(HttpStatusCode.OK, afterUnlock.StatusCode);
        }

        [Fact]
        public async Task AdministratorSetsTheEmailConfirmedFlag()
        {
            var admin = NewName();
            await CreateUserAsync(admin);
            var user = await CreateUserAsync(NewName());
            var client = await SignedInAsync(admin);

            var disabled = await client.PostAsync("/Manage/DisableEmailConfirmed", Form(("Id", user.Id)));

            Assert.Equal(HttpStatusCode.OK, disabled.StatusCode);
            Assert.Equal(false, _program.Sql("SELECT \"EmailConfirmed\" FROM \"AspNetUsers\" WHERE \"Id\" = @id", ("@id", user.Id)));
        }

        [Fact]
        public async Task AdministratorDisablesAnAccountAndTurnsOnItsSecondFactor()
        {
            var user = await CreateUserAsync(NewName());
            var admin = await AdministratorAsync();

            await admin.GetAsync("/Manage/EnableTwoFactorAuthentication/" + user.Id);
            var disabled = await admin.GetAsync("/Manage/DisableUserAccount?id=" + user.Id);
            // IsEnabled is read between disabling and re-enabling, so both transitions are
            // checked.
            var enabledAfterDisabling = _program.Sql("SELECT \"IsEnabled\" FROM \"AspNetUsers\" WHERE \"Id\" = @id", ("@id", user.Id));
            await admin.GetAsync("/Manage/EnableUserAccount?id=" + user.Id);

            Assert.Equal(true, _program.Sql("SELECT \"TwoFactorEnabled\" FROM \"AspNetUsers\" WHERE \"Id\" = @id", ("@id", user.Id)));
            Assert.Equal("/Manage/UserAccountManager", disabled.Headers.Location?.OriginalString);
            Assert.Equal(false, enabledAfterDisabling);
            Assert.Equal(true, _program.Sql("SELECT \"IsEnabled\" FROM \"AspNetUsers\" WHERE \"Id\" = @id", ("@id", user.Id)));
        }

        [Fact]
        public async Task AdministratorTurnsOnTheSecondFactorOfAUser()
        {
            var user = await CreateUserAsync(NewName());

            var response = await (await AdministratorAsync()).GetAsync("/Manage/EnableUserTwoFactorAuthentication?id=" + user.Id);

            Assert.Equal("/Manage/UserAccountManager", response.Headers.Location?.OriginalString);
            // The query joins the two flags with AND, so one boolean checks that both are set.
            Assert.Equal(true, _program.Sql("SELECT \"TwoFactorEnabled\" AND \"EmailConfirmed\" FROM \"AspNetUsers\" WHERE \"Id\" = @id", ("@id", user.Id)));
        }

        private HttpClient Client()
        {
            // Redirects are not followed, so tests can assert on status codes and Location
            // headers. The factory's client keeps cookies between requests, which keeps sign-ins
            // and antiforgery tokens working.
            return _program.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        }

        private static string NewName()
        {
            // "u" plus the first 12 hex digits of a new Guid, for example "u3f2a9c01b7de". The
            // name starts with a letter and is fresh for each call.
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// A second program on the same database whose SMSC client calls the stand-in.
        /// </summary>
        private WebApplicationFactory<Zenmeza.QuestionnaireStudioPro.Startup> WithSmsc(SmscService.SmscService smsc)
        {
            // The in-memory source is added after the host's other configuration sources, so its
            // Smsc:Host value takes precedence.
            return _program.WithWebHostBuilder(builder => builder.ConfigureAppConfiguration((_, configuration) =>
                configuration.AddInMemoryCollection(new Dictionary<string, string> { ["Smsc:Host"] = smsc.BaseAddress })));
        }

        private static string NewPhone()
        {
            // Random.Next excludes the upper bound, so the suffix always has seven digits, for
            // example "+79991234567".
            return "+7999" + Random.Shared.Next(1000000, 9999999);
        }

        /// <summary>
        /// Saves the SMSC account and address on the settings page, as an administrator.
        /// </summary>
        private async Task UseSmscAsync(SmscService.SmscService smsc)
        {
            await (await AdministratorAsync()).PostAsync("/api/appsettings/savesmsc", Form(("SMSCLogin", smsc.Login),
                ("SMSCPassword", smsc.Password), ("SMSCSenderId", "QS"), ("SMSCSecret", "secret"), ("SMSCHost", smsc.BaseAddress)));
            // These names go into _settings so Dispose deletes the rows and clears their cache
            // entries.
            _settings.AddRange(new[] { "smscLogin", "smscPassword", "smscSenderId", "smscSecret", "smscHost" });
        }

        private static FormUrlEncodedContent Form(params (string Name, string Value)[] fields)
        {
            // The tuples become a URL-encoded form body in the order given.
            return new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));
        }

        /// <summary>
        /// The profile page's photo form with a small file of the given name.
        /// </summary>
        private static MultipartFormDataContent Upload(string userName, string fileName)
        {
            var content = new MultipartFormDataContent();
            content.Add(new StringContent(userName), "UserName");
            // The content is always the same three bytes; only the file name changes between
            // calls.
            content.Add(new ByteArrayContent(new byte[] { 1, 2, 3 }), "uploadedFile", fileName);
            return content;
        }

        /// <summary>
        /// Stores an ApplicationSettings row (removed again after the test) and drops the copies the
        /// application keeps in its memory cache.
        /// </summary>
        private void SetSetting(string name, string value)
        {
            // The upsert keeps one row per setting name. Writing twice in a test overwrites the
            // value instead of failing on the unique name.
            _program.Sql(
                "INSERT INTO \"ApplicationSettings\" (\"SettingName\", \"SettingValue\", \"LastModifiedByUserId\", \"LastModifiedDate\") " +
                "VALUES (@name, @value, '00000000-0000-0000-0000-000000000000', now()) " +
                "ON CONFLICT (\"SettingName\") DO UPDATE SET \"SettingValue\" = @value",
                ("@name", name), ("@value", value));
            _settings.Add(name);
            // The cache is cleared after the write, so the program's next read fetches the new
            // value.
            ForgetSetting(name);
        }

        private void ForgetSetting(string name)
        {
            // This only touches the shared host. Hosts built with WithWebHostBuilder keep their
            // own services.
            var cache = _program.Services.GetRequiredService<IMemoryCache>();
            // Both the cache entry holding all settings and the entry for this one name are
            // removed, so neither can serve the old value.
            cache.Remove("ApplicationSettingsCache");
            cache.Remove(name);
        }

        /// <summary>
        /// Saves the mail server on the settings page (SSL unticked), as an administrator.
        /// </summary>
        private async Task UseSmtpAsync()
        {
            // The form sends no SSL field. SMTPSsl is still listed below so that Dispose removes
            // that row too.
            await (await AdministratorAsync()).PostAsync("/api/appsettings/savesmtp", Form(("SMTPServer", "127.0.0.1"),
                ("SMTPPort", _smtp.Port.ToString()), ("SMTPLogin", "noreply@example.org"), ("SMTPPassword", "mailpass")));
            _settings.AddRange(new[] { "SMTPServer", "SMTPPort", "SMTPLogin", "SMTPPassword", "SMTPSsl" });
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
            // The callback runs before CreateAsync, so fields such as TwoFactorEnabled,
            // PhoneNumber and PhotoPath are in the row from the start.
            change?.Invoke(user);
            var result = await userManager.CreateAsync(user, Password);
            // If creation fails, the message lists Identity's error descriptions, such as a
            // duplicate name or a weak password.
            Assert.True(result.Succeeded, string.Join(", ", result.Errors.Select(e => e.Description)));
            // CreateAsync has filled in the Id by now, and tests use it in URLs and queries.
            return user;
        }

        /// <summary>
        /// A client signed in as a new user with the Administrator role.
        /// </summary>
        private async Task<HttpClient> AdministratorAsync()
        {
            var name = NewName();
            var user = await CreateUserAsync(name);
            // INSERT ... SELECT adds nothing if no role named Administrator exists. The role is
            // added before signing in, so the new cookie carries it.
            _program.Sql("INSERT INTO \"AspNetUserRoles\" (\"UserId\", \"RoleId\") SELECT @id, \"Id\" FROM \"AspNetRoles\" WHERE \"Name\" = 'Administrator'", ("@id", user.Id));
            return await SignedInAsync(name);
        }

        /// <summary>
        /// The antiforgery token of the first form on the page.
        /// </summary>
        private static async Task<string> TokenAsync(HttpClient client, string page)
        {
            var html = await (await client.GetAsync(page)).Content.ReadAsStringAsync();
            // The pattern expects the attributes in the order name, type, value and takes the
            // first match. On a page without a token it returns an empty string.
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
            // The login post must redirect, so a failed sign-in fails the test here rather than
            // later.
            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            return client;
        }
    }
}
