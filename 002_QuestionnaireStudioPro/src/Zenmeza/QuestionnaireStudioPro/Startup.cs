/*
 * Sets up the web application at startup. ConfigureServices registers the database, cookie and JWT
 * authentication, identity, role-based policies, MVC, localization, validators, SignalR hubs and a
 * PostgreSQL-backed Quartz scheduler, and Configure then builds the request pipeline from its
 * helpers in a fixed order. External login providers are chosen while services are registered, by
 * reading a Settings table over a direct PostgreSQL connection, so they stay fixed until the
 * process restarts. The database is migrated once during registration and again when the pipeline
 * is built. If the pipeline-time migration fails, a terminal handler answers requests reaching it
 * with status 500.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Filters;
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.IdentityModel.Tokens;
using Zenmeza.QuestionnaireStudioPro.Infrastructure.Filters;
using Zenmeza.QuestionnaireStudioPro.Models;
using Zenmeza.QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Services.License;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.HttpOverrides;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Localization;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.OpenApi.Models;
using Newtonsoft.Json;
using Npgsql;
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using AspNet.Security.OAuth.Amazon;
using AspNet.Security.OAuth.Dropbox;
using AspNet.Security.OAuth.GitHub;
using AspNet.Security.OAuth.Instagram;
using AspNet.Security.OAuth.LinkedIn;
using AspNet.Security.OAuth.Paypal;
using AspNet.Security.OAuth.Reddit;
using AspNet.Security.OAuth.Vimeo;
using AspNet.Security.OAuth.Vkontakte;
using AspNet.Security.OAuth.Yahoo;
using AspNet.Security.OAuth.Yandex;
using Digillect.AspNetCore.Authentication.Odnoklassniki;
using Enyim.Caching;
using Enyim.Caching.Configuration;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Routing;
using Quartz;
using Quartz.AspNetCore;
using QuestionnaireStudioPro.Data.PostgreSql;
using QuestionnaireStudioPro.Hubs;
using QuestionnaireStudioPro.Infrastructure.AppVersion;
using QuestionnaireStudioPro.Infrastructure.Extensions;
using QuestionnaireStudioPro.Infrastructure.Middleware;
using QuestionnaireStudioPro.Infrastructure.SqlHelper;
using QuestionnaireStudioPro.Services;
using QuestionnaireStudioPro.Services.Account;
using QuestionnaireStudioPro.Services.Cache;
using QuestionnaireStudioPro.Services.Logging;
using QuestionnaireStudioPro.Services.QuestionnaireValidation;
using QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation;
using QuestionnaireStudioPro.Services.Scheduling;
using QuestionnaireStudioPro.Services.Smsc;
using QuestionnaireStudioPro.Services.UserTasks;
using static Zenmeza.QuestionnaireStudioPro.Infrastructure.Constants;

namespace Zenmeza.QuestionnaireStudioPro
{
    /// <summary>
    /// The host creates one instance and calls ConfigureServices once to fill the container, then
    /// Configure once to build the pipeline. The fields below are set in the constructor and are
    /// only read after that.
    /// </summary>
    public class Startup
    {
        /// <summary>
        /// Kept for the Serilog setup, which reads the application name and the production flag
        /// from it when the logger is built.
        /// </summary>
        private readonly IHostingEnvironment _hostingEnvironment;
        /// <summary>
        /// Read once here. ConfigureMiddleware uses it to choose between the migrations endpoint
        /// and the /Home/Error handler.
        /// </summary>
        private readonly bool _isDevelopment;
        private readonly IConfiguration _configuration;

        /// <summary>
        /// Helpers read settings through this property. A key that is absent from configuration
        /// comes back as null, and each helper treats that differently: a default, false, 0, or an
        /// exception.
        /// </summary>
        public IConfiguration Configuration => _configuration;

        /// <summary>
        /// The host passes in the built configuration and environment, and both are kept for the
        /// helper methods.
        /// </summary>
        public Startup(IConfiguration configuration, IHostingEnvironment env)
        {
            _hostingEnvironment = env;
            _isDevelopment = env.IsDevelopment();

            _configuration = configuration;
        }

        /// <summary>
        /// Регистрация сервисов
        /// This method gets called by the runtime. Use this method to add services to the container.
        /// </summary>
        /// <param name="services"></param>
        public void ConfigureServices(IServiceCollection services)
        {
            ConfigureDataProtection(services);
            ConfigureDatabase(services);
            ConfigureCors(services);
            ConfigureSwagger(services);
            // Authentication is registered before identity, so the plain cookie scheme and the JWT
            // scheme already exist when the Identity cookies are added.
            ConfigureAuthentication(services);
            // Besides the identity setup, this step opens its own connection to read provider
            // settings from the Settings table, so the database has to be reachable here for
            // external logins to be registered.
            ConfigureIdentity(services);
            ConfigureAuthorization(services);
            ConfigureMvc(services);
            ConfigureLocalization(services);
            ConfigureAdditionalServices(services);

            Log.Information("ConfigureServices исполнен");
        }

        /// <summary>
        /// Подключение middleware в пайплайн обработки запроса
        /// This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        /// </summary>
        /// <param name="app"></param>
        /// <param name="env"></param>
        public void Configure(IApplicationBuilder app, IHostingEnvironment env)
        {
            // The global exception middleware is added first so that it surrounds every component
            // added after it.
            ConfigureExceptionHandling(app, env);
            // Migration and job start-up run early in the pipeline. If they fail, the terminal
            // handler added there keeps every later component from being reached.
            ConfigureDatabase(app);
            ConfigureSystemFolders(app, env);
            // Forwarded headers are applied before routing, CORS and authentication, so those
            // components see the client address and scheme taken from the proxy headers.
            ConfigureForwardedHeaders(app);
            ConfigureMiddleware(app);
            ConfigureRouting(app);
            ConfigureSwagger(app);

            Log.Information("Configure исполнен");
        }

        /// <summary>
        /// Подключение memcached
        /// </summary>
        /// <param name="app"></param>
        private void ConfigureMemcached(IApplicationBuilder app)
        {
            // Uses the Enyim extension to add the memcached client's middleware to the pipeline.
            app.UseEnyimMemcached();
            Log.Information("configureMemcached исполнен");
        }
        
        /// <summary>
        /// Конфигурация защиты данных
        /// </summary>
        /// <param name="services"></param>
        private void ConfigureDataProtection(IServiceCollection services)
        {
            // If the key is absent, nothing is registered but the log line is still written. If it
            // is "false", the method returns early without the log line. Any other text must parse
            // as a boolean, or bool.Parse throws and startup stops.
            if (Configuration[SettingTitles.DataProtectionEnabled] != null)
            {
                if (!bool.Parse(Configuration[SettingTitles.DataProtectionEnabled]))
                {
                    return;
                }

                // Keys are written to the configured directory under a fixed application name, so
                // instances that share both the directory and the name can read each other's
                // protected payloads. If the directory setting is absent, new DirectoryInfo(null)
                // throws.
                services.AddDataProtection().SetApplicationName("questionnaire").PersistKeysToFileSystem(new DirectoryInfo(Configuration[SettingTitles.DataProtectionDirectoryPath]));
            }
            Log.Information("ConfigureDataProtection исполнен");
        }
        
        /// <summary>
        /// Конфигурация базы данных
        /// </summary>
        /// <param name="services"></param>
        private void ConfigureDatabase(IServiceCollection services)
        {
            // Each request scope gets its own context on PostgreSQL. Transient failures are
            // retried up to 5 times with at most 10 seconds between attempts, and the null
            // argument adds no extra error codes to the retried set.
            services.AddDbContext<ApplicationDbContext>(o =>
            {
                o.UseNpgsql(Configuration[SettingTitles.DatabaseConnectionStringPostgreSql], builder =>
                {
                    builder.EnableRetryOnFailure(5, TimeSpan.FromSeconds(10), null);
                });
                
            }, ServiceLifetime.Scoped);

            // A ConnectionManager is built per scope from the same connection string as the
            // context, so both work against the same database.
            services.AddScoped(_ =>
            {
                var connectionString = Configuration[SettingTitles.DatabaseConnectionStringPostgreSql];
                
                return new ConnectionManager(connectionString);
            });

            try
            {
                // The container is not built yet at this point, so the context comes from
                // ApplicationDbContextFactory instead. A failed migration is only logged and
                // startup goes on; ConfigureDatabase(IApplicationBuilder) migrates again later.
                using (var context = new ApplicationDbContextFactory().CreateDbContext(null))
                {
                    context.Database.Migrate();
                }
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
            }

            Log.Information("ConfigureConfigDbContext исполнен");
        }

        /// <summary>
        /// Checks that memcached is available by storing a value with a 5-second expiry and reading
        /// it back. The result is true only when the same text comes back. An absent or non-numeric
        /// port makes int.Parse throw before anything is sent.
        /// </summary>
        private async Task<bool> IsMemcachedAvailiableAsync()
        {
            var options = new MemcachedClientOptions();
            
            // Only the first entry of MemcachedHosts is used. Its name and port are read once for
            // the client options and again for the configuration object.
            options.Servers.Add(new Server { Address = Configuration["MemcachedHosts:0:Name"], Port = int.Parse(Configuration["MemcachedHosts:0:Port"]) });

            var loggerFactory = LoggerFactory.Create(logging =>
            {
                logging.AddConsole();
            });
            
            MemcachedClientConfiguration memcachedClientConfiguration = new MemcachedClientConfiguration(loggerFactory, options);
            
            memcachedClientConfiguration.AddServer(Configuration["MemcachedHosts:0:Name"], int.Parse(Configuration["MemcachedHosts:0:Port"]));
            
            using var memcachedClient = new MemcachedClient(loggerFactory, memcachedClientConfiguration);
            
            // A new GUID in the key on each call keeps a value left over from an earlier probe
            // from making this one pass.
            var key = $"storeTest_{Guid.NewGuid()}";
            var expectedValue = "Memcached is available";
                    
            // Сохраняем значение
            await memcachedClient.StoreAsync(Enyim.Caching.Memcached.StoreMode.Set, key, expectedValue, TimeSpan.FromSeconds(5));
            
            // Читаем значение
            var result = await memcachedClient.GetAsync<string>(key);
            
            return result.HasValue && result.Value == expectedValue;
        }
        
        /// <summary>
        /// Конфигурация политики CORS. 
        /// </summary>
        /// <param name="services"></param>
        private void ConfigureCors(IServiceCollection services)
        {
            services.AddCors(options =>
            {
                // This policy name must match the UseCors call in ConfigureMiddleware, which is
                // where the policy takes effect.
                options.AddPolicy("CorsPolicy", builder => builder.AllowAnyOrigin().AllowAnyHeader());
            });
            Log.Information("ConfigureCors исполнен");
        }

        /// <summary>
        /// Конфигурация Swagger-а
        /// </summary>
        /// <param name="services"></param>
        private void ConfigureSwagger(IServiceCollection services)
        {
            // The API explorer supplies the action descriptions that the Swagger generator turns
            // into the document served by ConfigureSwagger(IApplicationBuilder).
            services.AddEndpointsApiExplorer();

            services.AddSwaggerGen(options =>
            {
                //Set the comments path for the Swagger JSON and UI.
                var basePath = AppContext.BaseDirectory;
                // The XML documentation file is expected next to the built assembly, and its
                // summaries become the operation descriptions shown in the UI.
                var xmlPath = Path.Combine(basePath, "QuestionnaireStudioPro.xml");
                options.IncludeXmlComments(xmlPath);
                // When two actions share a path and HTTP method, the first description is kept
                // instead of document generation failing on the conflict.
                options.ResolveConflictingActions(apiDescriptions => apiDescriptions.First());

                // Declares an HTTP bearer scheme so the UI offers an Authorize dialog. The value
                // entered there is sent as a bearer token on requests made from the UI.
                OpenApiSecurityScheme openApiSecurityScheme2 = new OpenApiSecurityScheme()
                {
                    Description = "JWT Authorization header using the Bearer scheme.",
                    Name = "Authorization",
                    In = ParameterLocation.Cookie,
                    Scheme = "Bearer",
                    Type = SecuritySchemeType.Http
                };

                options.AddSecurityDefinition("Bearer", openApiSecurityScheme2); 
                

                // The requirement points to the definition through its Id "Bearer". Because its
                // scope list is empty, it applies to every operation in the document.
                options.AddSecurityRequirement(new OpenApiSecurityRequirement
                {
                    {
                        new OpenApiSecurityScheme
                        {
                            Reference = new OpenApiReference
                            {
                                Type = ReferenceType.SecurityScheme,
                                Id = "Bearer"
                            }
                        },
                        new List<string>()
                    }
                });

            });
            Log.Information("ConfigureSwagger исполнен");
        }

        /// <summary>
        /// Конфигурация аутентификации
        /// </summary>
        /// <param name="services"></param>
        private void ConfigureAuthentication(IServiceCollection services)
        {

            // Registers the plain cookie scheme and names it the default scheme. The Identity
            // cookies added in ConfigureIdentity are separate schemes with their own options.
            services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme).AddCookie(options =>
            {
                // For Safari
                options.Cookie.SameSite = SameSiteMode.None;

                // With sliding expiration over one day, the cookie is reissued once more than half
                // its lifetime has passed. For example, a request 13 hours after issue renews it
                // for another 24 hours, while a request at 6 hours does not.
                options.SlidingExpiration = true;
                options.ExpireTimeSpan = TimeSpan.FromDays(1);

                options.LoginPath = new PathString("/General/Account/Login");
                options.LogoutPath = new PathString("/User/Logout");
                // CookieValidator.ValidateAsync runs each time a request carries this cookie, so
                // its checks apply on every authenticated request of this scheme.
                options.Events = new CookieAuthenticationEvents
                {
                    OnValidatePrincipal = CookieValidator.ValidateAsync
                };

                // Parsing ignores case, so "always" selects Always. An absent or unknown value
                // falls back to SameAsRequest, which marks the cookie secure only on HTTPS
                // requests.
                options.Cookie.SecurePolicy = Enum.TryParse(Configuration[SettingTitles.CookieSecurePolicy], true, out CookieSecurePolicy securePolicy)
                    ? securePolicy
                    : CookieSecurePolicy.SameAsRequest;

                // Domain and name are overridden only when configured; otherwise the handler's
                // defaults stay.
                if (!string.IsNullOrEmpty(Configuration[SettingTitles.CookieDomain]))
                {
                    options.Cookie.Domain = Configuration[SettingTitles.CookieDomain];
                }

                if (!string.IsNullOrEmpty(Configuration[SettingTitles.CookieName]))
                {
                    options.Cookie.Name = Configuration[SettingTitles.CookieName];
                }

                // Access-denied requests for this scheme go to the home page, while the Identity
                // cookie configured later sends them to /Home/Authorize.
                options.AccessDeniedPath = new PathString("/Home/Index");
            });

            // The "Bearer" scheme that the front office policy names: JWT tokens signed with the
            // key of AuthOptions, from its issuer, for its audience.
            services.AddAuthentication().AddJwtBearer(JwtBearerDefaults.AuthenticationScheme, options =>
            {
                // Tokens must carry the expected issuer and audience, must not be expired, and
                // must verify against the symmetric key. A token failing any of these leaves the
                // request unauthenticated for this scheme.
                options.TokenValidationParameters = new TokenValidationParameters
                {
                    ValidateIssuer = true,
                    ValidIssuer = global::QuestionnaireStudioPro.Infrastructure.AuthOptions.ISSUER,
                    ValidateAudience = true,
                    ValidAudience = global::QuestionnaireStudioPro.Infrastructure.AuthOptions.AUDIENCE,
                    ValidateLifetime = true,
                    IssuerSigningKey = global::QuestionnaireStudioPro.Infrastructure.AuthOptions.GetSymmetricSecurityKey(),
                    ValidateIssuerSigningKey = true
                };
            });

            // Controllers are resolved from the container, so every dependency a controller takes
            // must be registered in ConfigureServices, or resolution fails when a request reaches
            // it.
            services.AddControllers().AddControllersAsServices();

            // A changed security stamp is noticed on the first request made more than one minute
            // after the cookie was last checked.
            services.Configure<SecurityStampValidatorOptions>(options =>
            {
                // enables immediate logout, after updating the user's stat.
                options.ValidationInterval = TimeSpan.FromMinutes(1);
            });

            Log.Information("ConfigureAuthentication исполнен");
        }

        /// <summary>
        /// Конфигурация Бизнес-сущности удостоверения
        /// </summary>
        /// <param name="services"></param>
        private void ConfigureIdentity(IServiceCollection services)
        {
            services.Configure<FormOptions>(x =>
            {
                // Limits multipart request bodies, which covers uploaded files. Convert turns an
                // absent key into 0 and throws on text that is not a number.
                x.MultipartBodyLengthLimit = Convert.ToInt64(Configuration[SettingTitles.MultipartBodyLengthLimit]);
            });

            services.AddIdentity<ApplicationUser, ApplicationRole>(options =>
                {
                    // For example, the fifth wrong password in a row locks the account for ten
                    // minutes, and this applies to newly created users too. Password rules go
                    // through Convert, so an absent flag means false and an absent length means 0.
                    options.Lockout.AllowedForNewUsers = true;
                    // настройка продолжительности после блокировки
                    options.Lockout.DefaultLockoutTimeSpan = TimeSpan.FromMinutes(10);
                    // кол-во неудачных попыток аворизации
                    options.Lockout.MaxFailedAccessAttempts = 5;
                    // требования для цифр
                    options.Password.RequireDigit = Convert.ToBoolean(Configuration[SettingTitles.PasswordRequireDigit]);
                    // требование наличия строчных букв
                    options.Password.RequireLowercase = Convert.ToBoolean(Configuration[SettingTitles.PasswordRequireLowercase]);
                    // требование наличия заглавных букв
                    options.Password.RequireUppercase = Convert.ToBoolean(Configuration[SettingTitles.PasswordRequireUppercase]);
                    // требование наличия символов, отличных от букв и цифр
                    options.Password.RequireNonAlphanumeric = Convert.ToBoolean(Configuration[SettingTitles.PasswordRequireNonAlphanumeric]);
                    // минимальная длина
                    options.Password.RequiredLength = Convert.ToInt32(Configuration[SettingTitles.PasswordRequiredLength]);
                    // уникальный email пользователя
                    options.User.RequireUniqueEmail = false;
                    // подтверждение email
                    options.SignIn.RequireConfirmedEmail = false;
                })
                .AddEntityFrameworkStores<ApplicationDbContext>()
                .AddSignInManager<SignInManager<ApplicationUser>>()
                .AddUserManager<UserManager<ApplicationUser>>()
                .AddRoleManager<RoleManager<ApplicationRole>>()
                .AddDefaultTokenProviders();

            //требуется для корректного срабатывания атрибута Authorize!
            services.ConfigureApplicationCookie(options =>
            {
                // This configures the Identity application cookie, not the Cookies scheme above.
                // It shares the same domain setting but takes its name from SessionCookieName.
                if (!string.IsNullOrEmpty(Configuration[SettingTitles.CookieDomain]))
                {
                    options.Cookie.Domain = Configuration[SettingTitles.CookieDomain];
                }

                if (!string.IsNullOrEmpty(Configuration[SettingTitles.SessionCookieName]))
                {
                    options.Cookie.Name = Configuration[SettingTitles.SessionCookieName];
                }

                options.AccessDeniedPath = new PathString("/Home/Authorize");
            });

            try
            {
                // A direct connection is used because the container does not exist yet. The
                // database must exist and contain tables before the Settings table is read, so a
                // fresh or empty database skips external logins instead of querying a table that
                // is not there.
                using var postgreSqlConnection = new NpgsqlConnection(Configuration[SettingTitles.DatabaseConnectionStringPostgreSql]);
                
                postgreSqlConnection.Open();
                
                var postgreDatabaseName = GetDatabaseName(postgreSqlConnection);
                
                if (!string.IsNullOrEmpty(postgreDatabaseName))
                {
                    var tableCount = GetTableCount(postgreSqlConnection);
                    
                    if (tableCount > 0) 
                        ConfigureExternalLogins(services, postgreSqlConnection);
                }
            }
            catch (Exception e)
            {
                // Any failure here, including a server that cannot be reached, is written to the
                // console and the log, and startup continues without external providers.
                Console.WriteLine(e.Message + "\n" + e.StackTrace + "\n" + e.InnerException?.Message);
                Log.Error(e, e.Message);
            }

            Log.Information("ConfigureIdentity исполнен");
        }
        
        /// <summary>
        /// Returns the connection's own database name when pg_database lists it as a non-template
        /// database, or null when the query finds no row.
        /// </summary>
        private string? GetDatabaseName(NpgsqlConnection connection)
        {
            string query = """
                           SELECT datname 
                           FROM pg_database 
                           WHERE datistemplate = false 
                             AND datname = @databaseName;
                           """;
            using var command = new NpgsqlCommand(query, connection);
            
            // The name is passed as a query parameter rather than inserted into the SQL text.
            command.Parameters.AddWithValue("@databaseName", connection.Database);
            
            return command.ExecuteScalar()?.ToString();
        }

        /// <summary>
        /// Counts the rows of information_schema.tables visible to the connecting user.
        /// ConfigureIdentity only checks whether this count is above zero.
        /// </summary>
        private int GetTableCount(NpgsqlConnection connection)
        {
            string query = "SELECT COUNT(*) FROM information_schema.tables";
            
            using var command = new NpgsqlCommand(query, connection);
            
            return Convert.ToInt32(command.ExecuteScalar());
        }

        /// <summary>
        /// Конфигурация внешних провайдеров аутентификации
        /// </summary>
        /// <param name="services"></param>
        private void ConfigureExternalLogins(IServiceCollection services, NpgsqlConnection connection)
        {
            // Providers are tried in the order listed, and each reads its own settings. One whose
            // settings are off or incomplete is skipped and the rest still run, but an exception
            // stops the remaining providers and is caught in ConfigureIdentity.
            ConfigureLogin(services, connection, ExternalLoginProvider.Facebook, ConfigureFacebookOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Google, ConfigureGoogleOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Microsoft, ConfigureMicrosoftOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Yandex, ConfigureYandexOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Instagram, ConfigureInstagramOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Vkontakte, ConfigureVkontakteOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Odnoklassniki, ConfigureOdnoklassnikiOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Github, ConfigureGithubOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Reddit, ConfigureRedditOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Yahoo, ConfigureYahooOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Vimeo, ConfigureVimeoOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.PayPal, ConfigurePaypalOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Amazon, ConfigureAmazonOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Dropbox, ConfigureDropboxOptions);
            ConfigureLogin(services, connection, ExternalLoginProvider.Linkedin, ConfigureLinkedinOptions);

            Log.Information("ConfigureExternalLogins исполнен");
        }

        /// <summary>
        /// Конфигурация одного внешнего провайдера аутентификации.
        /// </summary>
        /// <param name="services"></param>
        /// <param name="provider">Имя провайдера.</param>
        /// <param name="configureOptions">Делегат с параметрами провайдера.</param>
        private void ConfigureLogin(IServiceCollection services, NpgsqlConnection connection, string provider, Action<AuthenticationBuilder, string, string> configureOptions)
        {
            // Setting names are the provider key plus a suffix. For a provider key P, the rows
            // read are PIsActive, PId and PSecret.
            var isActive = GetSettingValue(connection, provider + "IsActive");
            // An absent row gives null, which Convert.ToBoolean treats as false. Text that is not
            // a boolean throws a FormatException.
            if (Convert.ToBoolean(isActive))
            {
                var id = GetSettingValue(connection, provider + "Id");
                var secret = GetSettingValue(connection, provider + "Secret");
                // Both the id and the secret must be non-empty; otherwise the provider is skipped
                // without any log entry.
                if (!string.IsNullOrEmpty(id) && !string.IsNullOrEmpty(secret))
                {
                    // Each AddAuthentication call returns a builder over the same authentication
                    // services, so the provider's scheme is added next to the cookie and JWT
                    // schemes.
                    configureOptions(services.AddAuthentication(), id, secret);
                }
            }
        }

        /// <summary>
        /// Возвращает содержимое из таблицы Settings по его имени.
        /// </summary>
        /// <param name="settingName"></param>
        /// <returns></returns>
        private string GetSettingValue(NpgsqlConnection connection, string settingName)
        {
            // Reads the Value column of the first row the server returns for this name. With no
            // matching row, ExecuteScalar gives null and so does the method. A SQL NULL value
            // comes back as DBNull, whose text is empty.
            var commandString = @"SELECT ""Value"" FROM ""Settings"" WHERE ""Name"" = @settingName;";

            using var command = new NpgsqlCommand(commandString, connection);
            
            command.Parameters.AddWithValue("@settingName", settingName);

            var queryResult = command.ExecuteScalar();

            return queryResult?.ToString();
        }

        /// <summary>
        /// Конфигурация провайдера аутентификации Facebook
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureFacebookOptions(AuthenticationBuilder auth, string id, string secret)
        {
            // The scopes are requested in the consent step, and the fields name the profile values
            // fetched after sign-in.
            auth.AddFacebook(options =>
            {
                options.AppId = id;
                options.AppSecret = secret;

                options.Scope.Add("public_profile");
                options.Scope.Add("user_likes");
                options.Scope.Add("user_friends");
                options.Scope.Add("user_birthday");
                options.Fields.Add("name");
                options.Fields.Add("email");
                options.Fields.Add("birthday");
                options.Fields.Add("picture");
            });

            Log.Information("ConfigureFacebookOptions исполнен");
        }

        /// <summary>
        /// Конфигурация провайдера аутентификации Google
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureGoogleOptions(AuthenticationBuilder auth, string id, string secret)
        {
            // SaveTokens keeps the tokens returned by the provider in the authentication
            // properties after sign-in, where later code can read them back.
            auth.AddGoogle(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
                options.SaveTokens = true;
            });

            Log.Information("ConfigureGoogleOptions исполнен");
        }

        /// <summary>
        /// Конфигурация провайдера аутентификации Microsoft
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureMicrosoftOptions(AuthenticationBuilder auth, string id, string secret)
        {
            // Like most providers below, only the client id and secret are set, so the handler's
            // default scopes, callback path and claim mapping apply.
            auth.AddMicrosoftAccount(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
            });

            Log.Information("ConfigureMicrosoftOptions исполнен");
        }

        /// <summary>
        /// Конфигурация провайдера аутентификации Yandex
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureYandexOptions(AuthenticationBuilder auth, string id, string secret)
        {
            auth.AddYandex(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
            });

            Log.Information("ConfigureYandexOptions исполнен");
        }

        /// <summary>
        /// Конфигурация провайдера аутентификации Instagram
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureInstagramOptions(AuthenticationBuilder auth, string id, string secret)
        {
            auth.AddInstagram(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
            });

            Log.Information("ConfigureInstagramOptions исполнен");
        }
        
        /// <summary>
        /// Конфигурация провайдера аутентификации Odnoklassniki
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureOdnoklassnikiOptions(AuthenticationBuilder auth, string id, string secret)
        {
            // Asks for the email and has_email fields and adds one named scope to the
            // authorization request.
            auth.AddOdnoklassniki(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
                options.Fields.Add("has_email");
                options.Fields.Add("email");
                options.Scope.Add("VALUABLE_ACCESS");
            });

            Log.Information("ConfigureOdnoklassnikiOptions исполнен");
        }
        
        /// <summary>
        /// Конфигурация провайдера аутентификации Github
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureGithubOptions(AuthenticationBuilder auth, string id, string secret)
        {
            auth.AddGitHub(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
            });

            Log.Information("ConfigureTwitterOptions исполнен");
        }
        
        /// <summary>
        /// Конфигурация провайдера аутентификации Reddit
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureRedditOptions(AuthenticationBuilder auth, string id, string secret)
        {
            auth.AddReddit(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
            });

            Log.Information("ConfigureRedditOptions исполнен");
        }
        
        /// <summary>
        /// Конфигурация провайдера аутентификации Yahoo
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureYahooOptions(AuthenticationBuilder auth, string id, string secret)
        {
            auth.AddYahoo(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
            });

            Log.Information("ConfigureYahooOptions исполнен");
        }
        
        /// <summary>
        /// Конфигурация провайдера аутентификации Vimeo
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureVimeoOptions(AuthenticationBuilder auth, string id, string secret)
        {
            auth.AddVimeo(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
            });

            Log.Information("ConfigureVimeoOptions исполнен");
        }
        
        /// <summary>
        /// Конфигурация провайдера аутентификации Paypal
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigurePaypalOptions(AuthenticationBuilder auth, string id, string secret)
        {
            auth.AddPaypal(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
            });

            Log.Information("ConfigurePaypalOptions исполнен");
        }
        
        /// <summary>
        /// Конфигурация провайдера аутентификации Amazon
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureAmazonOptions(AuthenticationBuilder auth, string id, string secret)
        {
            auth.AddAmazon(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
            });

            Log.Information("ConfigureAmazonOptions исполнен");
        }
        
        /// <summary>
        /// Конфигурация провайдера аутентификации Dropbox
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureDropboxOptions(AuthenticationBuilder auth, string id, string secret)
        {
            auth.AddDropbox(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;

                options.Events.OnRemoteFailure = ctx => Task.CompletedTask;
            });

            Log.Information("ConfigureDropboxOptions исполнен");
        }
        
        /// <summary>
        /// Конфигурация провайдера аутентификации Linkedin
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureLinkedinOptions(AuthenticationBuilder auth, string id, string secret)
        {
            auth.AddLinkedIn(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
            });

            Log.Information("ConfigureLinkedinOptions исполнен");
        }
 
        /// <summary>
        /// Конфигурация провайдера аутентификации Vkontakte
        /// </summary>
        /// <param name="auth"></param>
        /// <param name="id"></param>
        /// <param name="secret"></param>
        private void ConfigureVkontakteOptions(AuthenticationBuilder auth, string id, string secret)
        {
            // Requests the email scope and reads the email and photo_200 fields from the profile.
            auth.AddVkontakte(options =>
            {
                options.ClientId = id;
                options.ClientSecret = secret;
                options.Scope.Add("email");
                options.Fields.Add("email");
                options.Fields.Add("photo_200");
            });

            Log.Information("ConfigureVkontakteOptions исполнен");
        }

        /// <summary>
        /// Конфигурация авторизации
        /// </summary>
        /// <param name="services"></param>
        private void ConfigureAuthorization(IServiceCollection services)
        {
            services.AddScoped<QuestionnaireIsolationService>();
            services.AddScoped<PgUsersManager>();
            services.AddScoped<PgSchemasManager>();
            services.AddScoped<PgViewsManager>();
            
            // Every role-pair policy below passes for ROLE_ADMINISTRATOR or for its one named
            // role, so administrators pass all of them. For example, a user holding only
            // ROLE_ECONOMIST passes Economists but fails Dir.
            services.AddAuthorization(o =>
            {
                o.AddPolicy(PolicyTitles.Administrators, policy =>
                {
                    // Only the administrator role passes this policy; none of the other roles is
                    // accepted.
                    policy.RequireRole(UserRolesKeys.ROLE_ADMINISTRATOR);
                });

                o.AddPolicy(PolicyTitles.Companions, policy =>
                {
                    policy.RequireAssertion(context =>
                        context.User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) ||
                        context.User.IsInRole(UserRolesKeys.ROLE_COMPANION));
                });

                o.AddPolicy(PolicyTitles.HelpDesk, policy =>
                {
                    policy.RequireAssertion(context =>
                        context.User.IsInRole(UserRolesKeys.ROLE_HELP) ||
                        context.User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR));
                });

                o.AddPolicy(PolicyTitles.Autors, policy =>
                {
                    policy.RequireAssertion(context =>
                        context.User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) ||
                        context.User.IsInRole(UserRolesKeys.ROLE_AUTHOR));
                });

                o.AddPolicy(PolicyTitles.Bukhgalteria, policy =>
                {
                    policy.RequireAssertion(context =>
                        context.User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) ||
                        context.User.IsInRole(UserRolesKeys.ROLE_BOOKKEEPER));
                });

                o.AddPolicy(PolicyTitles.Buhgalters, policy =>
                {
                    policy.RequireAssertion(context =>
                        context.User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) ||
                        context.User.IsInRole(UserRolesKeys.ROLE_ACCOUNTANT));
                });

                o.AddPolicy(PolicyTitles.Dir, policy =>
                {
                    policy.RequireAssertion(context =>
                        context.User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) ||
                        context.User.IsInRole(UserRolesKeys.ROLE_DIR));
                });

                o.AddPolicy(PolicyTitles.Economists, policy =>
                {
                    policy.RequireAssertion(context =>
                        context.User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) ||
                        context.User.IsInRole(UserRolesKeys.ROLE_ECONOMIST));
                });

                o.AddPolicy(PolicyTitles.Admins, policy =>
                {
                    policy.RequireAssertion(context =>
                        context.User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) ||
                        context.User.IsInRole(UserRolesKeys.ROLE_ADMIN));
                });

                o.AddPolicy(PolicyTitles.WebAdmins, policy =>
                {
                    policy.RequireAssertion(context =>
                        context.User.IsInRole(UserRolesKeys.ROLE_ADMINISTRATOR) ||
                        context.User.IsInRole(UserRolesKeys.ROLE_ROLEADMIN));
                });

                o.AddPolicy("tasksmanagers", policy =>
                {
                    // Uses a literal policy name and role name instead of the constants and does
                    // not include administrators, so a user needs exactly the TasksManagers role.
                    policy.RequireRole("TasksManagers");
                });

                // A principal from any of the four listed schemes is accepted, and their
                // identities are combined. The assertion always passes, so the effective rule is
                // being authenticated by at least one of these schemes.
                o.AddPolicy(PolicyTitles.FrontOffice, policy =>
                {
                    // разрешить доступ всем авторизованным пользователям
                    policy.AddAuthenticationSchemes(CookieAuthenticationDefaults.AuthenticationScheme);
                    policy.AddAuthenticationSchemes(IdentityConstants.ApplicationScheme);
                    policy.AddAuthenticationSchemes(IdentityConstants.ExternalScheme);
                    policy.AddAuthenticationSchemes("Bearer");

                    policy.RequireAuthenticatedUser();
                    policy.RequireAssertion(context => true);
                });

                // The analytics pages of a questionnaire check the user's author level themselves.
                o.AddPolicy("AnalyticsUser", policy => policy.RequireAuthenticatedUser());
            });
            Log.Information("ConfigureAuthorization исполнен");
        }

        /// <summary>
        /// Конфигурация MVC
        /// </summary>
        /// <param name="services"></param>
        private void ConfigureMvc(IServiceCollection services)
        {
            services
                .AddMvc(options =>
                {
                    // The culture filter is added to every action with the culture cookie name and
                    // the configured UI culture.
                    options.Filters.Add(new CultureSetterFilter(CultureSetterFilter.CookieName, Configuration[SettingTitles.UICulture]));
                    // UseMvc in ConfigureRouting needs endpoint routing turned off, so it is
                    // disabled here.
                    options.EnableEndpointRouting = false;
                })
                .AddRazorRuntimeCompilation()
                .AddViewLocalization(options => { options.ResourcesPath = "Resources"; })
                .AddDataAnnotationsLocalization()
                .AddNewtonsoftJson(opt =>
                {
                    // Newtonsoft becomes the MVC JSON formatter. Property names keep their C#
                    // casing, and a reference back to an object that is already being written is
                    // skipped instead of throwing.
                    opt.UseMemberCasing();
                    opt.SerializerSettings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
                }).AddJsonOptions(opt =>
                {
                    opt.JsonSerializerOptions.PropertyNameCaseInsensitive = true;
                });
            
            Log.Information("ConfigureMvc исполнен");
        }

        /// <summary>
        /// Конфигурация локализации
        /// </summary>
        /// <param name="services"></param>
        private void ConfigureLocalization(IServiceCollection services)
        {
            // The resources path matches the one given to view localization, so both read from the
            // same resource folder.
            services.AddLocalization(options => { options.ResourcesPath = "Resources"; });

            // Anti-forgery stops adding the X-Frame-Options header, which leaves framing control
            // to the Content-Security-Policy header set in ConfigureMiddleware.
            services.AddAntiforgery(o => { o.SuppressXFrameOptionsHeader = true; });

            services.AddMemoryCache();

            // The distributed memory cache is the in-process store behind session, so session data
            // is lost on restart and not shared between instances. A session left idle for a day
            // expires.
            services.AddDistributedMemoryCache();
            services.AddSession(s => { s.IdleTimeout = TimeSpan.FromDays(1); });
            
            // Registers this configuration instance as IConfiguration. Being registered after the
            // host's own, it is the one resolved when a single IConfiguration is requested.
            services.AddSingleton(Configuration);
            
            #region Конфигурация сервиса, отвечающего за создание и проверку секретных кодов и паролей

            // When no section is configured, the fixed defaults below are used: code length 6,
            // CharsCount 6, UtfCharsStart 65 and UtfCharsEnd 90.
            if (string.IsNullOrEmpty(Configuration[SettingTitles.SecurityCodeGeneratorOptions]))
            {
                services.Configure<SecurityCodeGeneratorOptions>(options =>
                {
                    options.SecurityCodeLength = 6;
                    options.CharsCount = 6;
                    options.UtfCharsStart = 65;
                    options.UtfCharsEnd = 90;
                });
            }
            else
            {
                services.Configure<SecurityCodeGeneratorOptions>(options =>
                    {
                        // These values are parsed when the options are first requested, not here,
                        // and an absent or non-numeric key makes int.Parse throw at that point.
                        // The length key comes from SettingTitles, while the other three use the
                        // property names.
                        var section = Configuration.GetSection(SettingTitles.SecurityCodeGeneratorOptions);

                        options.SecurityCodeLength = int.Parse(section[SettingTitles.SecurityCodeLength]);
                        options.CharsCount = int.Parse(section[nameof(options.CharsCount)]);
                        options.UtfCharsStart = int.Parse(section[nameof(options.UtfCharsStart)]);
                        options.UtfCharsEnd = int.Parse(section[nameof(options.UtfCharsEnd)]);
                    }
                );
            }

            #endregion Конфигурация сервиса, отвечающего за создание и проверку секретных кодов и паролей
            Log.Information("ConfigureLocalization исполнен");
        }

        /// <summary>
        /// Конфигурация дополнительных сервисов
        /// </summary>
        private void ConfigureAdditionalServices(IServiceCollection services)
        {
            // The Smsc section is bound to SmscOptions further down and read when those options
            // are requested.
            var settingsSection = Configuration.GetSection(SettingTitles.Smsc);
            
            // The senders are transient, so each consumer gets its own instance.
            services.AddTransient<IEmailSender, MailKitMessageSender>();
            services.AddTransient<ISmsSender, SMSCSender>();
            services.AddTransient<ISystemNotificatiosSender, SystemNotificationsSender>();
            services.AddScoped<ReportFileManager, ReportFileManager>();
            services.AddScoped<IVersionManager, VersionManager>();
            services.AddHttpClient<IVersionApiClient, VersionApiClient>();
            services.AddScoped<UserTaskService, UserTaskService>();
            // Resolving IEnumerable<QuestionValidator> returns all seven registrations in this
            // order. Resolving a single QuestionValidator gives the last one registered,
            // SpreadsheetQuestionValidator.
            services.AddScoped<QuestionValidator, MatrixQuestionValidator>();
            services.AddScoped<QuestionValidator, ExtendedQuestionValidator>();
            services.AddScoped<QuestionValidator, MultyQuestionValidator>();
            services.AddScoped<QuestionValidator, SingleQuestionValidator>();
            services.AddScoped<QuestionValidator, TableQuestionValidator>();
            services.AddScoped<QuestionValidator, TextBlockQuestionValidator>();
            services.AddScoped<QuestionValidator, SpreadsheetQuestionValidator>();
            services.Configure<SmscOptions>(settingsSection);
            services.AddHttpClient<SmscClient>();
            services.AddScoped<QuestionValidatorsFactory>();
            services.AddScoped<QuestionnaireValidator>();
            // Because QuestionnaireValidator is registered both as itself and behind the
            // interface, the two resolve to two separate instances within one scope.
            services.AddScoped<IQuestionnaireValidationService, QuestionnaireValidator>();
            
            // Serilog
            services.AddSerilog((provider, options) =>
            {
                // Every log event gets the machine, user and application properties plus the
                // production flag, and sinks and levels are read from the Serilog settings in
                // configuration.
                options.Enrich.WithProperty("UserDomainName", Environment.UserDomainName)
                    .Enrich.WithProperty("MachineName", Environment.MachineName)
                    .Enrich.WithProperty("UserName", Environment.UserName)
                    .Enrich.WithProperty("ApplicationName", _hostingEnvironment.ApplicationName)
                    .Enrich.WithProperty("IsProduction", _hostingEnvironment.IsProduction())
                    .ReadFrom.Configuration(Configuration);
            });
            // LogService is built per scope from the raw connection string rather than from the
            // context.
            services.AddScoped<LogService>(provider =>
            {
                var connectionString = Configuration[SettingTitles.DatabaseConnectionStringPostgreSql];

                return new LogService(connectionString);
            });

            services.AddScoped<UnSharedHelper>();
            services.AddScoped<SqlScriptsHelper>();
            
            services.AddScoped<SecurityCodeGenerator>();
            services.AddScoped<DaDataAddressSuggest>();
            services.AddScoped<DNNSiteIntegrationData>();
            services.AddScoped<UnSharedAccessAttribute>();
            services.AddScoped<AccessControlAttribute>();
            services.AddScoped<EditNonDraftRestrictionFilter>();

            services.AddScoped<UserProvider>();
            services.AddScoped<QuestionnaireProvider>();
            // The interface is forwarded to the scoped QuestionnaireProvider, so both names give
            // the same instance within a request. ILicenseAccesService shares LicenseValidator the
            // same way.
            services.AddScoped<IQuestionnaireProvider>(provider => provider.GetRequiredService<QuestionnaireProvider>());
            services.AddScoped<LicenseValidator>();
            services.AddScoped<ILicenseAccesService>(provider => provider.GetRequiredService<LicenseValidator>());
            services.AddScoped<CustomPagesInfoProvider>();
            services.AddScoped<SitemapGenerator>();
            services.AddScoped<RegistrationService>();
            services.AddScoped<LastPassingActivityService>();
            services.AddScoped<SiteReloadService>();
            services.AddHttpClient();
            // Lets classes take a plain HttpClient in their constructor. Each resolution creates a
            // client from the factory, which pools the underlying handlers.
            services.AddTransient(provider => provider.GetRequiredService<System.Net.Http.IHttpClientFactory>().CreateClient());

            #region Hubs
            
            // Each hub drops a client after 20 minutes without a message from it and sends its own
            // keep-alive every 20 / 2 = 10 minutes.
            services.AddSignalR()
                    .AddHubOptions<SmscConfirmationHub>(opts =>
                    {
                        var minutes = 20;
                        opts.ClientTimeoutInterval = TimeSpan.FromMinutes(minutes);
                        opts.KeepAliveInterval = TimeSpan.FromMinutes(minutes / 2);
                    })
                    .AddHubOptions<PassingActivityHub>(opts =>
                    {
                        var minutes = 20;
                        opts.ClientTimeoutInterval = TimeSpan.FromMinutes(minutes);
                        opts.KeepAliveInterval = TimeSpan.FromMinutes(minutes / 2);
                    })
                    .AddHubOptions<LastUserActivityHub>(opts =>
                    {
                        var minutes = 20;
                        opts.ClientTimeoutInterval = TimeSpan.FromMinutes(minutes);
                        opts.KeepAliveInterval = TimeSpan.FromMinutes(minutes / 2);
                    });
            
            #endregion Hubs
            
            #region Quartz

            services.AddScoped<QuartzService>();
            services.AddScoped<JobsManager>();
            
            // Jobs and triggers are stored in PostgreSQL tables with the qrtz_ prefix, using the
            // application's connection string, and serialized as JSON. UseProperties means job
            // data values are stored as strings, and the schema is checked at start-up.
            services.AddQuartz(config =>
            {
                config.SchedulerId = "ZenmezaQuestionnairesScheduler";
                config.MigrateJobs();

                config.UsePersistentStore(store =>
                {
                    store.PerformSchemaValidation = true;
                    store.UseProperties           = true;
                    // If the store connection fails, it is retried every 15 seconds.
                    store.RetryInterval           = TimeSpan.FromSeconds(15);

                    store.UseNewtonsoftJsonSerializer();
                    store.UsePostgres(db =>
                    {
                        db.ConnectionString = Configuration[SettingTitles.DatabaseConnectionStringPostgreSql];
                        db.TablePrefix      = "qrtz_";
                    });

                    // Clustering lets several instances share the store. Each instance checks in
                    // every 10 seconds, and one whose check-in is more than 20 seconds late is
                    // treated as failed so that another can recover its jobs.
                    store.UseClustering(cluster =>
                    {
                        cluster.CheckinMisfireThreshold = TimeSpan.FromSeconds(20);
                        cluster.CheckinInterval         = TimeSpan.FromSeconds(10);
                    });
                });
                // Job classes are loaded by the type names stored in the database, so renaming or
                // moving a job class affects rows that already exist.
                config.UseSimpleTypeLoader();

                config.UseDefaultThreadPool(tp =>
                {
                    // At most ten jobs run at once; a trigger that fires while all threads are
                    // busy waits for a free one.
                    tp.MaxConcurrency = 10;
                });

                // On shutdown, running jobs are asked to interrupt, and the scheduler waits for
                // them.
                config.InterruptJobsOnShutdown         = true;
                config.InterruptJobsOnShutdownWithWait = true;
            });
            
            // The scheduler starts only after the application has started, plus another 10
            // seconds, and host shutdown waits for running jobs to finish.
            services.AddQuartzServer(options =>
            {
                options.WaitForJobsToComplete = true;
                options.StartDelay = TimeSpan.FromSeconds(10);
                options.AwaitApplicationStarted = true;
            });

            #endregion Quartz
            
            // Registers controllers with views on top of AddMvc, keeping runtime compilation of
            // views.
            services.AddControllersWithViews().AddRazorRuntimeCompilation();

            // The cache service is a singleton, so it must not depend on scoped services such as
            // ApplicationDbContext.
            services.AddSingleton<ICacheService, MemoryCacheService>();
            
            // Runs in the background for the life of the host and is started together with the
            // other hosted services.
            services.AddHostedService<StimulsoftLicenseLimitationsService>();
            
            // The license service is a singleton, while LicenseValidator above is scoped per
            // request.
            services.AddSingleton<ILicenseService, LicenseService>();
            
            Log.Information("ConfigureAdditionalServices исполнен");
        }

        private void ConfigureExceptionHandling(IApplicationBuilder app, IHostingEnvironment env)
        {
            app.UseMiddleware<GlobalExceptionMiddleware>();
        }

        private void ConfigureDatabase(IApplicationBuilder app)
        {
            try
            {
                // A scope is created by hand because there is no request at this point, and the
                // context is disposed along with it. This migration uses the container's context,
                // with the options from ConfigureDatabase(IServiceCollection).
                using(var serviceScope = app.ApplicationServices.GetRequiredService<IServiceScopeFactory>().CreateScope())
                {
                    var dbContext = serviceScope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
                    dbContext.Database.Migrate();
                    
                    dbContext.RunJobsAsync(app.ApplicationServices.GetRequiredService<ISchedulerFactory>());
                }

                
            }
            catch (Exception e)
            {
                // app.Run is terminal, so no component added after this point is ever reached. A
                // failure here turns every request reaching this handler into a 500 response
                // carrying the error message.
                app.Run(async context =>
                {
                    context.Response.StatusCode = 500;
                    await context.Response.WriteAsync("Database can not be configured due to: " + e.Message);
                });

                Console.WriteLine(e.Message + "\n" + e.StackTrace + "\n" + e.InnerException?.Message);
                Log.Error(e, e.Message);
            }

            Log.Information("ConfigureDatabase исполнен");
        }

        private void ConfigureSystemFolders(IApplicationBuilder app, IHostingEnvironment env)
        {
            try
            {
                // Each folder is created under the web root when missing. CreateDirectory also
                // creates any missing parent folders, and an existing folder is left as it is.
                new List<string>
                {
                    Folders.AppBody,
                    Folders.CustomPages,
                    Folders.DomainImages,
                    Folders.AppLogsQuestionnaire,
                    Folders.AppLogs,
                    Folders.AppFiles,
                    Folders.AppImages,
                    Folders.AppBackupsManual,
                    Folders.AppBackups,
                    Folders.UploadedFiles,
                    Folders.Temp,
                    Folders.QuestionnaireFiles,
                    Folders.QuestionnaireExports,
                }.ForEach(partOfThePath =>
                {
                    var fullPath = env.WebRootPath + Folders.Separator + partOfThePath;

                    if (!Directory.Exists(fullPath))
                    {
                        Directory.CreateDirectory(fullPath);
                    }
                });
                Log.Information("ConfigureSystemFolders исполнен");

            }
            catch (Exception e)
            {

                // The failure is printed to the console only. As in ConfigureDatabase, a terminal
                // handler then answers 500 in place of the rest of the pipeline.
                Console.WriteLine(e.Message + "\n" + e.StackTrace + "\n" + e.InnerException?.Message);
                app.Run(async context =>
                {
                    context.Response.StatusCode = 500;
                    await context.Response.WriteAsync("System folders can not be created due to: " + e.Message);
                });
            }


        }

        /// <summary>
        /// Подключение ForwardedHeaders <c> X-Forwarded-For </c> и <c> X-Forwarded-Proto </c> в пайплайн обработки запроса
        /// </summary>
        /// <param name="app"></param>
        private void ConfigureForwardedHeaders(IApplicationBuilder app)
        {
            // The middleware is always added. When the setting is off, it uses these header flags
            // with the library's default limit and its default known proxies, the loopback
            // addresses.
            var forwardedHeadersOptions = new ForwardedHeadersOptions
            {
                ForwardedHeaders = ForwardedHeaders.XForwardedFor | ForwardedHeaders.XForwardedProto
            };

            // An absent key counts as false.
            var useForwardedHeaders = Convert.ToBoolean(Configuration[SettingTitles.ForwardedHeaders]);

            if (useForwardedHeaders)
            {
                // When the limit is absent it is 1, so only the rightmost entry of X-Forwarded-For
                // is applied. With 2, two hops are read from the right.
                forwardedHeadersOptions.ForwardLimit = Configuration[SettingTitles.ForwardedHeadersForwardLimit] == null
                        ? 1
                        : Convert.ToInt32(Configuration[SettingTitles.ForwardedHeadersForwardLimit]);

                // Each child value must be an IP address, and a malformed one makes
                // IPAddress.Parse throw while Configure runs. Headers from addresses not in the
                // list are ignored.
                var section = Configuration.GetSection(SettingTitles.ForwardedHeadersKnownProxies).GetChildren();

                foreach (var child in section)
                {
                    forwardedHeadersOptions.KnownProxies.Add(IPAddress.Parse(child.Value));
                }
            }

            app.UseForwardedHeaders(forwardedHeadersOptions);
            Log.Information("ConfigureForwardedHeaders исполнен");
        }

        private void ConfigureMiddleware(IApplicationBuilder app)
        {
            // Routing is added first so that UseEndpoints below can dispatch the SignalR hubs. The
            // conventional MVC routes in ConfigureRouting use their own router instead.
            app.UseRouting();

            // Runs after the rest of the pipeline returns. If the response ended as 404, the
            // request path is stored under OriginalPath unless a value is already there, because
            // Items.Add throws on a duplicate key.
            app.Use(async (context, next) =>
            {
                await next();
                if (context.Response.StatusCode == 404 && !context.Items.ContainsKey(ItemTypes.OriginalPath))
                {
                    context.Items.Add(ItemTypes.OriginalPath, context.Request.Path);
                }
            });
            
            // Stores the current path for later components, then sets the framing policy before
            // the response starts.
            app.Use(async (context, next) =>
            {
                var path  = context.Request.Path;
                var value = path.Value;

                context.Items.Add(ItemTypes.CurrentPath, context.Request.Path);

                // Paths under the two listed prefixes have the header removed, so other sites may
                // frame them. StartsWith is case-sensitive, so "/meddiary" still gets the header.
                if (value.StartsWith("/MedDiary") || value.StartsWith("/Documents"))
                {
                    context.Response.Headers.Remove("Content-Security-Policy");
                }
                else
                {
                    context.Response.Headers.Add("Content-Security-Policy", "frame-ancestors 'self'");
                }
                await next();
            });

            app.UseCors("CorsPolicy");

            app.UseDeveloperExceptionPage();
            // Development gets the migrations endpoint, while other environments re-execute
            // /Home/Error for unhandled exceptions.
            if (_isDevelopment)
            {
                app.UseMigrationsEndPoint();
            }
            else
            {
                app.UseExceptionHandler("/Home/Error");
            }

            // Any path that contains /files/file/ anywhere, compared case-sensitively, branches
            // off to HandleStaticFiles and never reaches the rest of this pipeline.
            app.MapWhen(context => context.Request.Path.ToString().Contains(@"/files/file/"),
                HandleStaticFiles
            );

            // Template paths anywhere in the URL, and anything under the logs or backups folders,
            // get a 403 before static files run, which keeps those folders under the web root from
            // being served. StartsWithSegments ignores case, while Contains does not.
            app.MapWhen(context => context.Request.Path.ToString().Contains("/Template")
                || context.Request.Path.StartsWithSegments(Folders.Separator + Folders.AppLogs)
                || context.Request.Path.StartsWithSegments(Folders.Separator + Folders.AppBackups), appBuilder =>
            {
                appBuilder.Run(async context =>
                {
                    context.Response.StatusCode = 403;
                    return;
                });
            });

            // The culture comes only from the culture cookie; requests without that cookie use
            // "ru".
            app.UseRequestLocalization(new RequestLocalizationOptions
            {
                DefaultRequestCulture = new RequestCulture("ru"),
                RequestCultureProviders = new List<IRequestCultureProvider>
                {
                    new CookieRequestCultureProvider()
                }
            });

            // ServeUnknownFileTypes serves files whose extension has no known content type instead
            // of passing them on as unmatched.
            app.UseStaticFiles(new StaticFileOptions
            {
                ServeUnknownFileTypes = true,
            });

            app.UseSession();

            // Authentication runs before the status-code re-execute, the hubs and MVC, so
            // HttpContext.User is set for all of them.
            app.UseAuthentication();

            // A response that ends with an error status and no body is run again through the rest
            // of the pipeline at /Home/Error/{code}. For a 404 the path becomes /Home/Error/404,
            // and the client still receives 404.
            app.UseStatusCodePagesWithReExecute("/Home/Error/{0}");

            app.UseEndpoints(endpoints =>
            {
                // These hubs use the timeouts set in ConfigureAdditionalServices.
                endpoints.MapHub<SmscConfirmationHub>("/confirmationHub");
                endpoints.MapHub<LastUserActivityHub>("/lastUserActivityHub");
                endpoints.MapHub<PassingActivityHub>("/passingActivityHub");
            });


            app.UseLockout();
            
            Log.Information("ConfigureMiddleware исполнен");
            
        }

        private void ConfigureRouting(IApplicationBuilder app)
        {
            // The custom pages router is added before the conventional routes, so it is asked
            // first about every URL that reaches MVC. After it, routes are tried in the order they
            // were added.
            app.UseMvc(routes =>
            {
                routes.Routes.Add(new CustomPagesRouter(app.ApplicationServices, routes.DefaultHandler));

                // For example, /Manage/Index/5 gives controller Manage, action Index and id 5,
                // while / gives Home/Index.
                routes.MapRoute("default", "{controller=Home}/{action=Index}/{id?}");

                // Maps profile/{UserId} to Manage/Index, with UserId passed as a route value.
                routes.MapRoute("profile", "profile/{UserId}",
                    defaults: new { controller = "Manage", action = "Index" });

                // Two fixed callback URLs go to the Success and Failure actions of the Pays
                // controller.
                routes.MapRoute("halyk/success", "halyk/success",
                    defaults: new { controller = "Pays", action = "Success" });

                routes.MapRoute("halyk/failure", "halyk/failure",
                    defaults: new { controller = "Pays", action = "Failure" });
            });
            Log.Information("ConfigureRouting исполнен");
        }

        private void ConfigureSwagger(IApplicationBuilder app)
        {
            // Authentication is required for /swagger before the document and UI handlers run, so
            // this call must stay above UseSwagger.
            app.RequireAuthenticationOn("/swagger");

            // The JSON document is served at /swagger/v1/swagger.json, which the UI endpoint below
            // points to.
            app.UseSwagger();

            app.UseSwaggerUI(options =>
            {
                // Authorization entered in the UI is kept across page reloads, and the filter box
                // and deep links to operations are turned on.
                options.EnablePersistAuthorization();
                options.SwaggerEndpoint("/swagger/v1/swagger.json", "LANMEZO API");
                options.RoutePrefix = "swagger";
                options.DocumentTitle = "LANMEZO API Documentation";

                // The stylesheet path is relative to the UI page under /swagger.
                options.InjectStylesheet("swagger-ui/styling.css", "css");

                options.EnableFilter();
                options.EnableDeepLinking();

                // These values only pre-fill the UI's OAuth dialog. With basic authentication, the
                // client id and secret are sent in a header when an access code is exchanged.
                options.OAuthClientId("LANMEZO");
                options.OAuthClientSecret("LANMEZO secret");
                options.OAuthRealm("OAuthRealm");
                options.OAuthAppName("LANMEZO");
                options.OAuthScopeSeparator(" ");
                options.OAuthUseBasicAuthenticationWithAccessCodeGrant();
            });

            Log.Information("ConfigureSwagger исполнен");
        }
        
        /// <summary>
        /// Branch pipeline for /files/file/ paths: files found under the web root are served, and
        /// everything else ends with 403.
        /// </summary>
        private static void HandleStaticFiles(IApplicationBuilder app)
        {
            app.UseStaticFiles(new StaticFileOptions
            {
                ServeUnknownFileTypes = true,
            });
            // Terminal step, reached only when no static file matched the request.
            app.Run((async context =>
            {
                context.Response.StatusCode = 403;
            }));

            // Runs once, when the branch is built during Configure, not once per request.
            System.Console.WriteLine("File request arrived");
        }
    }
}
