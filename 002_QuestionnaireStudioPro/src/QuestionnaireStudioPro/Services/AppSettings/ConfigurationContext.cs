/*
 * Holds one process-wide IConfiguration, built on first access to Instance from the working
 * directory's required appsettings.json, reloaded on change, plus environment variables, which
 * override JSON keys because they are added later.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Threading;

namespace QuestionnaireStudioPro.Services.AppSettings
{
	public class ConfigurationContext
	{
		public IConfiguration Configuration { get; private set; }

		public ConfigurationContext()
		{

		}

		private static readonly Lazy<ConfigurationContext> _instance = new Lazy<ConfigurationContext>(() =>
		{
			var configuration = new ConfigurationBuilder()
				.SetBasePath(Environment.CurrentDirectory)
				.AddJsonFile("appsettings.json", optional: false, reloadOnChange: true)
				.AddEnvironmentVariables()
				.Build();

			return new ConfigurationContext { Configuration = configuration };
		},
		LazyThreadSafetyMode.ExecutionAndPublication
		);  // Ensures this is thread-safe and runs once

		public static ConfigurationContext Instance => _instance.Value;



	}
}
