/*
 * Starts the web application. Main records the executing assembly's file version in Version, sets
 * an Npgsql compatibility switch, makes sure a Logs folder exists, prepares the appsettings files,
 * and then builds and runs the host that CreateHostBuilder configures. The host uses Startup, IIS
 * integration and Kestrel rate and size limits. Any exception during startup or while running is
 * written to the console and the log, the last working appsettings are restored, and the process
 * exits with code 1.
 */
using System;
using System.IO;
using System.Reflection;
using Zenmeza.QuestionnaireStudioPro;
using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using QuestionnaireStudioPro.Services.AppSettings;
using System.Diagnostics;

namespace Zenmeza.QuestionnaireStudioPro
{
    public class Program
    {
        private static string version;
        /// <summary>
        /// Ends the process at once with exit code 0, the same as a normal exit.
        /// </summary>
        internal static void OnDebuggerDetected()
        {
            global::System.Environment.Exit(0);
        }
        internal static void OnTamperingDetected()
        {
            global::System.Environment.Exit(0);
        }
        public static string Version
        {
            get =>
                version;
            set =>
                version = value;
        }
        public static IHostBuilder CreateHostBuilder(string[] args)
        {
            return Microsoft.Extensions.Hosting.Host.CreateDefaultBuilder(args).ConfigureWebHostDefaults(delegate (IWebHostBuilder webBuilder)
            {
                webBuilder.UseSetting("detailedErrors", "true");
                // Startup errors are not turned into an error page, so they propagate out of Run
                // into the catch block in Main.
                webBuilder.CaptureStartupErrors(captureStartupErrors: false);
                webBuilder.UseStartup<Startup>();
                webBuilder.ConfigureKestrel(delegate (KestrelServerOptions options)
                {
                    options.Limits.MinRequestBodyDataRate = new MinDataRate(80.0, global::System.TimeSpan.FromSeconds(20.0));
                    options.Limits.MinResponseDataRate = new MinDataRate(80.0, global::System.TimeSpan.FromSeconds(20.0));
                    // 104857600 bytes is 100 × 1024 × 1024, which is 100 MiB per request body.
                    options.Limits.MaxRequestBodySize = 104857600L;
                });
                webBuilder.UseIISIntegration();
                webBuilder.UseDefaultServiceProvider(delegate (WebHostBuilderContext context, ServiceProviderOptions options)
                {
                    ServiceProviderOptions serviceProviderOptions = options;
                    IHostEnvironment hostingEnvironment = context.HostingEnvironment;
                    // Scope validation runs only in Development. ValidateOnBuild is always on, so
                    // a missing registration throws at Build and reaches the catch block.
                    serviceProviderOptions.ValidateScopes = hostingEnvironment.IsDevelopment();
                    options.ValidateOnBuild = true;
                });
                webBuilder.UseContentRoot(Directory.GetCurrentDirectory());
            });
        }
        public static void Main(string[] args)
        {
            try
            {
                global::Stimulsoft.Base.StiLicense.Key = "STIMULSOFT_LICENSE_KEY_PLACEHOLDER";
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(executingAssembly.Location);
                Version = versionInfo.FileVersion;
                // Keeps Npgsql's older DateTime and timestamp mapping. It is set before the host
                // is built.
                AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", isEnabled: true);
                string logDirectoryPath = Path.Combine(global::System.Environment.CurrentDirectory, "Logs");
                if (!Directory.Exists(logDirectoryPath))
                {
                    Directory.CreateDirectory(logDirectoryPath);
                }
                AppsettingsInitService appsettingsInitService = new AppsettingsInitService();
                appsettingsInitService.ApplyNewSettingsFromTemplate();
                AppsettingsInitService.CreateNewFileForEditableAppsettings();
                CreateHostBuilder(args).Build().Run();
            }
            catch (global::System.Exception ex)
            {
                // If there is no inner exception, the last segment is empty.
                string text = $"{ex.Message}\n{ex.StackTrace}\n{ex.InnerException?.Message}";
                Console.WriteLine(text);
                global::Serilog.Log.Error(ex, ex.Message);
                // Restores the last working appsettings so that the next start does not reuse
                // settings that may have caused the failure.
                AppsettingsInitService.TryRestoreLastWorkingAppsettings();
                Environment.Exit(1);
            }
        }
    }
}
