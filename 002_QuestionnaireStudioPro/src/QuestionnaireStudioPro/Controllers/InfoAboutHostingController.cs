/*
 * Serves two admin-only GET endpoints. One renders a page about the host machine, runtime,
 * PostgreSQL server and application version. The other returns JSON saying whether a newer version
 * is available. Both read the running assembly's file version, ask the injected version manager
 * for the repository version, and compare the two through IsNeedUpdate, which reports an update
 * only on Linux or macOS. Processor and memory figures come from shell commands through Bash on
 * Unix-like hosts and from WMI or wmic otherwise; the Bash, WMI and wmic helpers log failures and
 * return empty or zero values. The database context is built in the constructor, opened by Index
 * and released in Dispose.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Authentication.Facebook;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Logging;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json;
using Npgsql;
using Serilog;
using System.Security.Cryptography;
using Microsoft.Extensions.Caching.Memory;
using QuestionnaireStudioPro.Services.AppSettings;
using System.ComponentModel.DataAnnotations;
using AspNet.Security.OAuth.Yandex;
using AspNet.Security.OAuth.Instagram;
using Digillect.AspNetCore.Authentication.Odnoklassniki;
using AspNet.Security.OAuth.Vkontakte;
using AspNet.Security.OAuth.GitHub;
using AspNet.Security.OAuth.Reddit;
using AspNet.Security.OAuth.Yahoo;
using AspNet.Security.OAuth.Vimeo;
using AspNet.Security.OAuth.Paypal;
using AspNet.Security.OAuth.Amazon;
using AspNet.Security.OAuth.Dropbox;
using AspNet.Security.OAuth.LinkedIn;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Authentication.Google;
using Microsoft.AspNetCore.Authentication.MicrosoftAccount;
using System.Reflection.Emit;
using System.Security.Policy;
using QuestionnaireStudioPro.Infrastructure.AppVersion;

namespace QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// Every action requires the caller to satisfy the "Admins" authorization policy.
    /// </summary>
    [Authorize(Policy = "Admins")]
    public class InfoAboutHostingController : Controller
    {
        /// <summary>
        /// Built by the constructor for each controller instance rather than injected. It is null
        /// when construction hit OutOfMemoryException, because the assignment never ran.
        /// </summary>
        public ApplicationDbContext context;
        private IMemoryCache memoryCache;
        /// <summary>
        /// Wraps the injected memory cache. Index hands it the controller before gathering any host
        /// data.
        /// </summary>
        private AppSettingsService appsettingsService;
        /// <summary>
        /// Supplies the repository version string that both actions compare with the assembly's
        /// file version.
        /// </summary>
        private readonly IVersionManager _versionManager;

        /// <summary>
        /// Инициализирует информацию о контроллере
        /// </summary>
        public InfoAboutHostingController(IApplicationLifetime appLifetime, IMemoryCache _mem, IVersionManager versionManager)
        {
            // Only OutOfMemoryException is caught, and it stops the whole application through the
            // lifetime service. Any other exception from the factory propagates, and the
            // controller is not created.
            try
            {
                context = new ApplicationDbContextFactory().CreateDbContext(null);
                memoryCache = _mem;
                appsettingsService = new AppSettingsService(memoryCache);
                _versionManager = versionManager;

            }
            catch (OutOfMemoryException)
            {
                appLifetime.StopApplication();
            }
        }

        /// <summary>
        /// Releases the context, and with it the connection Index opened, when the request ends.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on the Dispose() path, not from a finalizer. The
            // null check covers a context that was never assigned.
            if (disposing)
            {
                context?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Отображает информацию о сервере
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Route("/admin/info-about-host")]
        [HttpGet]
        public async Task<IActionResult> Index()
        {

            // Any exception while gathering data is logged and answered with status 500 instead of
            // the page. Examples are a failed database query or a version string IsNeedUpdate
            // cannot parse.
            try
            {
                appsettingsService.SetApplicationSettings(this);
                //получить экземпляр текущей инфы об ОС
                var OperatingSystemVersion = RuntimeInformation.OSDescription;
                //получить разрядность ОС
                var Is64bitSystem = Environment.Is64BitOperatingSystem;
                //получить текущую версию .NET
                var DotNetVersion = Assembly.GetEntryAssembly()
                    ?.GetCustomAttribute<TargetFrameworkAttribute>()
                    ?.FrameworkName;
                // The TargetFramework attribute reads as ".NETCoreApp,Version=v" followed by the
                // version number, so removing that prefix leaves just the number. A framework name
                // without that prefix passes through unchanged.
                DotNetVersion = DotNetVersion.Replace(".NETCoreApp,Version=v", "");
                //получить имя компа
                var HostName = System.Net.Dns.GetHostName();
                //получить физический путь приложения
                var PhysicalPath = System.IO.Directory.GetCurrentDirectory();
                //получить адрес сайта
                var SiteUrl = $"{Request.Scheme}://{Request.Host}";

                // Local server time, formatted with the current culture's default date and time
                // pattern.
                var ServerTime = DateTime.Now.ToString();
                //получить имя домена
                var DomainName = Environment.UserDomainName.ToString();
                //имя юзера, от имени которого запущен веб-сайт
                var UserDomainName = Environment.UserName.ToString();

                // Null when the variable is not set; it is passed to the view as is.
                string DotNetToken = Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT");
                string CachingProvider = "";
                string LoggingProvider = "";

                var processorInfo = GetProcessorInfo();
                string ProcessorName = processorInfo.Item1;
                int ProccessoCoresCount = processorInfo.Item2;

                // All three values are in megabytes on every platform path.
                var memoryInfo = GetMemoryInfo();
                double TotalMemory = memoryInfo.Item1;
                double FreeMemory = memoryInfo.Item2;
                double UsedMemory = memoryInfo.Item3;


                //информация о БД
                string DatabaseName = context.Database.ProviderName;

                NpgsqlParameter returnparam = new NpgsqlParameter
                {
                    Direction = System.Data.ParameterDirection.Output
                };

                // Both raw commands below run on this single connection, which belongs to the
                // context.
                DbConnection connection = context.Database.GetDbConnection();
                connection.Open();

                string Database = "";
                string SQLVersion = "";

                using (var command = connection.CreateCommand())
                {
                    // The config_file row of pg_settings holds the path of the PostgreSQL
                    // configuration file in use. If no row matches, ExecuteScalarAsync gives null
                    // and Database stays null.
                    command.CommandText = "SELECT config_file from pg_settings where name = 'config_file'";

                    Database = (string)await command.ExecuteScalarAsync();
                }

                using (var command = connection.CreateCommand())
                {
                    // version() returns the full PostgreSQL server version text.
                    command.CommandText = "select version()";

                    SQLVersion = (string)await command.ExecuteScalarAsync();
                }

                var proxy = WebRequest.GetSystemWebProxy();

                // Версия приложения!
                Assembly assembly = Assembly.GetExecutingAssembly();
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(assembly.Location);
                var ProductVersion = fvi.FileVersion;        //файловая версия
                var ProductName = fvi.ProductName;           //название продукта

                // Awaited before the model is built; a failure here ends in the 500 response.
                var repositoryVersion = await _versionManager.GetActualVersion();

                // DatabaseName receives the version() text, Database receives the configuration
                // file path, and DataProvider receives the EF provider name.
                var model = new InfoAboutHostingViewModel
                {
                    OperatingSystemVersion = OperatingSystemVersion,
                    Is64bitSystem = Is64bitSystem,
                    HostName = HostName,
                    PhysicalPath = PhysicalPath,
                    SiteUrl = SiteUrl,
                    ServerTime = ServerTime,
                    DotNetVersion = DotNetVersion,
                    DomainName = DomainName,
                    UserDomainName = UserDomainName,
                    DotNetToken = DotNetToken,
                    CachingProvider = CachingProvider,
                    LoggingProvider = LoggingProvider,
                    DatabaseName = SQLVersion,
                    ProcessorName = ProcessorName,
                    ProcessorcCoresCount = ProccessoCoresCount,
                    TotalMemory = TotalMemory,
                    FreeMemory = FreeMemory,
                    UsedMemory = UsedMemory,
                    Database = Database,
                    DataProvider = DatabaseName,
                    ProductName = ProductName,
                    ProductVersion = ProductVersion,
                    NeedUpdate = IsNeedUpdate(repositoryVersion, ProductVersion),
                    RepositoryVersion = repositoryVersion
                };

                return View(model);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return StatusCode(500);
            }
        }

        /// <summary>
        /// Показать сообщение об необходимости обновления ПО!
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Route("/admin/checkupdate")]
        [HttpGet]
        public async Task<IActionResult> ShowUpdateMessage()
        {

            // Same comparison as Index, without the other host data. The result is returned as
            // JSON with properties needUpdate, repVersion and curVersion; errors are logged and
            // give status 500.
            try
            {
                var repositoryVersion = await _versionManager.GetActualVersion(); // Актуальная версия!

                // Версия приложения!
                Assembly assembly = Assembly.GetExecutingAssembly();
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(assembly.Location);
                var ProductVersion = fvi.FileVersion;        //файловая версия

                var needUpdate = IsNeedUpdate(repositoryVersion, ProductVersion);

                var result = new
                {
                    needUpdate = needUpdate,
                    repVersion = repositoryVersion,
                    curVersion = ProductVersion
                };

                return Ok(result);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return StatusCode(500);
            }
        }

        /// <summary>
        /// Проверяем обновление!
        /// </summary>
        private bool IsNeedUpdate(string repositoryVersion, string currentVersion)
        {
            // A missing version on either side means no update is reported.
            if(string.IsNullOrEmpty(repositoryVersion) || string.IsNullOrEmpty(currentVersion))
            {
                return false;
            }

            var needUpdate = false;

            // Every dot-separated segment must be an integer. int.Parse throws on anything else,
            // and the exception reaches the calling action's catch block.
            var intCurrentVersion = currentVersion.Split(".").Select(x => int.Parse(x)).ToArray();
            var intRepVersion = repositoryVersion.Split(".").Select(x => int.Parse(x)).ToArray();

            var repIsNewer = false;
            for (var i = 0; i < Math.Max(intCurrentVersion.Length, intRepVersion.Length); i++)
            {
                var cur = i < intCurrentVersion.Length ? intCurrentVersion[i] : 0;
                var rep = i < intRepVersion.Length ? intRepVersion[i] : 0;
                if (cur != rep)
                {
                    repIsNewer = rep > cur;
                    break;
                }
            }

            if (repIsNewer)
            {
                // Even when the repository is newer, an update is reported only on Linux or macOS;
                // on Windows this method returns false.
                if (IsUnix())
                {
                  needUpdate = true;
                }
            }

            return needUpdate;
        }

        private bool IsUnix()
        {
            // True on Linux and on macOS.
            var isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
            var isMac = RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
            return (isWindows || isMac);
        }

        private (string, int) GetProcessorInfo()
        {
            string[] result;

            if (IsUnix())
            {
                // uniq merges adjacent identical "model name" lines. Colons and spaces become
                // separators, so the first element is the first word of the model name and the
                // count is the number of words. Without "model name" lines (ARM processors list
                // none) the name stays empty.
                result = Bash("cat /proc/cpuinfo | grep 'model name' | uniq")
                    .Replace(':', ' ')
                    .Split(' ')
                    .Where(x => !string.IsNullOrEmpty(x)).ToArray();

                return (result.FirstOrDefault()?.Trim(), result.Length);
            }
            else
            {
                // GetProcessorInfoWindows returns "name:count", so the first part is the name and
                // the second is parsed as the count.
                result = GetProcessorInfoWindows().Split(':');
                return (result[0], Convert.ToInt32(result[1]));
            }
        }

        public string GetProcessorInfoWindows()
        {
            try
            {
                // The name comes from the first processor instance, and NumberOfLogicalProcessors
                // is summed over all instances. Two instances reporting 8 each give "Name:16".
                var query = "SELECT * FROM Win32_Processor";
                var mos = new ManagementObjectSearcher(query);
                var cpus = mos.Get();

                var core = 0;
                var name = cpus.OfType<ManagementObject>().First()["Name"].ToString();
                foreach (var p in cpus)
                {
                    core += int.Parse(p["NumberOfLogicalProcessors"].ToString());
                }

                return name + ":" + core.ToString();
            }
            catch (Exception exception)
            {
                // Any WMI failure, including an empty result where First() throws, is logged and
                // yields an empty string.
                Log.Error(exception, exception.Message);
                return "";
            }
        }

        private (double Total, double Free, double Used) GetMemoryInfo()
        {
            // Linux and macOS both take the shell route; every other platform runs wmic.
            if (IsUnix())
            {
                return GetMemoryInfoLinux();
            }
            else
            {
                return GetMemoryInfoWindows();
            }
        }

        private (double Total, double Free, double Used) GetMemoryInfoWindows()
        {
            try
            {
                var output = "";

                // With /Value, wmic prints Name=Value lines. The code reads free memory from the
                // first line and total from the second, splitting each on "=".
                var info = new ProcessStartInfo();
                info.FileName = "wmic";
                info.Arguments = "OS get FreePhysicalMemory,TotalVisibleMemorySize /Value";
                info.RedirectStandardOutput = true;

                using (var process = Process.Start(info))
                {
                    output = process.StandardOutput.ReadToEnd();
                }

                var lines = output.Trim().Split("\n");
                var freeMemoryParts = lines[0].Split("=", StringSplitOptions.RemoveEmptyEntries);
                var totalMemoryParts = lines[1].Split("=", StringSplitOptions.RemoveEmptyEntries);

                // wmic reports kilobytes, so dividing by 1024 and rounding gives whole megabytes:
                // 16777216 KB becomes 16384 MB.
                var total = Math.Round(Double.Parse(totalMemoryParts[1]) / 1024, 0);
                var free = Math.Round(Double.Parse(freeMemoryParts[1]) / 1024, 0);
                var used = total - free;

                return (Total: total, Free: free, Used: used);
            }
            catch (Exception exception)
            {
                // Any failure to start wmic or to parse its output gives zeros rather than an
                // error.
                Log.Error(exception, exception.Message);
                return (0, 0, 0);
            }
        }

        private (double Total, double Free, double Used) GetMemoryInfoLinux()
        {
            double TotalMemory = 0;
            double FreeMemory = 0;

            // free -m prints a header line, then the Mem: line in megabytes. When Bash fails it
            // returns an empty string, which splits into one element, so the /proc/meminfo reading
            // below is used instead.
            var m = Bash("free -m").Split("\n");
            
            if(m.Length > 1)
            {
                // The line starts with its "Mem:" label, which is skipped.
                var buf = m[1].Split(" ").Where(x => !string.IsNullOrEmpty(x)).Skip(1).ToArray();
                TotalMemory = Math.Round(Double.Parse(buf[0]), 0);
                FreeMemory = Math.Round(Double.Parse(buf[1]), 0);
                var UsedMemory = TotalMemory - FreeMemory;
                return (TotalMemory, UsedMemory, FreeMemory);
            }

            string raw = Bash("cat /proc/meminfo");

            if (string.IsNullOrWhiteSpace(raw))
            {// unable to retrieve meminfo, return zeroes
                return (0, 0, 0);
            }

            // Lines look like "MemTotal:   16318540 kB", so splitting on spaces puts the number at
            // index 1. 16318540 / 1024.0 gives about 15936.1 MB, unrounded, unlike the other
            // paths. A line that fails to parse leaves its value at 0.
            var lines = raw.Split('\n', StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in lines)
            {
                if (line.StartsWith("MemTotal"))
                {
                    var parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length >= 2 && long.TryParse(parts[1], out long memTotal))
                    {
                        TotalMemory = memTotal / 1024.0; // Convert KB to MB
                    }
                }
                else if (line.StartsWith("MemFree"))
                {
                    var parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length >= 2 && long.TryParse(parts[1], out long memFree))
                    {
                        FreeMemory = memFree / 1024.0; // Convert KB to MB
                    }
                }
            }

            // If MemTotal was not found, Total stays 0 and Used becomes the negative of Free.
            var UsedMemoryLinux = TotalMemory - FreeMemory;

            return (TotalMemory, FreeMemory, UsedMemoryLinux);
        }

        private string Bash(string cmd)
        {
            try
            {
                // Double quotes in the command are doubled before the command is wrapped in double
                // quotes as the single -c argument to bash.
                cmd = cmd.Replace("\"", "\"\"");
                
                string output;
                
                var info = new ProcessStartInfo()
                {
                    FileName = "/bin/bash",
                    Arguments = "-c \"" + cmd + "\"",
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                };

                // Only standard output is captured, and ReadToEnd waits until the process closes
                // it. Starting fails on hosts without /bin/bash; that failure, like any other, is
                // logged and turns into an empty string.
                using (var process = Process.Start(info))
                {
                    output = process.StandardOutput.ReadToEnd();
                }

                return output;
            }
            catch (Exception exception)
            {
                Log.Error(exception, exception.Message);
                return "";
            }
        }
    }


}
