/*
 * Reads application settings stored in the database and exposes them to MVC views.
 * SetApplicationSettings copies every setting into a controller's ViewData and serves it from
 * IMemoryCache for up to 15 minutes before going back to the database. TryGetApplicationSetting
 * and CheckSMTPSettings query the database on every call and so see changes at once.
 */
using HtmlAgilityPack;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Services;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Serilog;
using System;
using System.Linq;
using Microsoft.Extensions.Caching.Memory;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;

namespace QuestionnaireStudioPro.Services.AppSettings
{
	public class AppSettingsService
	{
		private readonly ApplicationDbContext _context;
        private readonly IMemoryCache _cache;

		/// <summary>
		/// Folder, relative to the web root, that holds the files the settings refer to; they sit
		/// directly under the web root.
		/// </summary>
		public string ApplicationSettingsFolder => string.Empty;

		/// <summary>
		/// Builds its own context from ApplicationDbContextFactory with null arguments, where the
		/// other constructor takes an injected one.
		/// </summary>
		public AppSettingsService(IMemoryCache memoryCache)
		{
			_context = new ApplicationDbContextFactory().CreateDbContext(null);
			_cache = memoryCache;
		}

		public AppSettingsService(ApplicationDbContext dbContext, IMemoryCache memoryCache)
		{
			_context = dbContext;
			_cache = memoryCache;
		}


		/// <summary>
		/// Returns the first row whose SettingName matches, or null when none does; the cache is
		/// not consulted.
		/// </summary>
		public ApplicationSetting? TryGetApplicationSetting(string settingName)
		{
			var setting = _context.ApplicationSettings.FirstOrDefault(s => s.SettingName == settingName);
			return setting;

		}


		public void SetApplicationSettings(Controller controller)
        {

            try
            {
                List<ApplicationSetting>? settings = new();

                // The whole list is cached under one fixed key with a 15-minute absolute expiry,
                // so database edits reach views at most 15 minutes later.
                if (!_cache.TryGetValue("ApplicationSettingsCache", out settings))
                {
                    settings = _context.ApplicationSettings.AsNoTracking().ToList();
                    _cache.Set("ApplicationSettingsCache", settings, new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(15)));
                }

                foreach (var setting in settings)
                {
                    // Each value also gets its own cache entry keyed by the setting name; while
                    // that entry lives it takes precedence over the value in the cached list.
                    if (_cache.TryGetValue(setting.SettingName, out string? settingValue))
                    {
                        controller.ViewData[setting.SettingName] = settingValue;
                    }
                    else
                    {
                        controller.ViewData[setting.SettingName] = setting.SettingValue;
                        _cache.Set(setting.SettingName, setting.SettingValue, new MemoryCacheEntryOptions().SetAbsoluteExpiration(TimeSpan.FromMinutes(15)));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the view renders with whatever ViewData
                // entries were set before the failure.
                Log.Error(ex, ex.Message);
            }
        }

		public bool CheckSMTPSettings()
		{
			var smtpHost = TryGetApplicationSetting("SMTPServer");
			var smtpPort = TryGetApplicationSetting("SMTPPort");
			var smtpSenderEmail = TryGetApplicationSetting("SMTPLogin");
			var smtpSenderPassword = TryGetApplicationSetting("SMTPPassword");

			// True only when all four rows exist and each value is non-empty; the port text is not
			// checked to be a number.
			return
				smtpHost is not null
				&& smtpPort is not null
				&& smtpSenderEmail is not null
				&& smtpSenderPassword is not null
				&& !string.IsNullOrEmpty(smtpHost.SettingValue)
                && !string.IsNullOrEmpty(smtpPort.SettingValue)
                && !string.IsNullOrEmpty(smtpSenderEmail.SettingValue)
                && !string.IsNullOrEmpty(smtpSenderPassword.SettingValue);
		}

	}
}
