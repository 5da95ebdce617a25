/*
 * Loads the current license and answers questions about what it allows, such as available
 * components, connection types and question types, and counts of questionnaires, reports and
 * respondents. The constructor loads the license into _license and _licenseLimitations, taking it
 * from the memory cache or, on a miss, from the database. Every getter and check then reads those
 * two fields, and some run live count queries against the database. If loading fails, the error is
 * only logged. Several checks test for null and return a fixed fallback value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using QuestionnaireStudioPro.Infrastructure.License;
using Serilog;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure.License
{
    public class LicenseValidator
    {					
		private readonly IMemoryCache _cache;
		private readonly ApplicationDbContext _context;

		/// <summary>
		/// Stays null when no license record matches or loading throws.
		/// </summary>
		private Models.License _license;
		private Models.License? _defaultLicense;	
		/// <summary>
		/// Built by LicenseLimitationsFactory from the license edition. It is the source for every
		/// Get* limit accessor.
		/// </summary>
		LicenseLimitations _licenseLimitations;

        public string GetZenmezaLink()
        {
            return _licenseLimitations.ZenmezaLink;
        }

        public HashSet<string> GetAvailableDashboardComponents()
        {
            return _licenseLimitations.AvailableDashboardComponents;
        }

		public HashSet<string> GetAvailableReportComponents()
        {
            return _licenseLimitations.AvailableReportComponents;
        }

		public List<string> GetAvailableConnectionTypes()
        {
            return _licenseLimitations.AvailableConnectionTypes;
        }

		public bool GetDisabledResourcesMaps()
        {
            return _licenseLimitations.DisabledResourcesMaps;
        }

		public List<string> GetAuthorizationTypes()
        {
            return _licenseLimitations.AuthorizationTypes;
        }

		public List<string> GetQuestionnaireQuestionTypes()
        {
            return _licenseLimitations.QuestionnaireQuestionTypes;
        }

		public long GetReportDataSourcesCount()
		{
			return _licenseLimitations.ReportDataSourcesCount;
		}

		public int GetMaxDataSourceProcessedRowsCount()
		{
			return _licenseLimitations.MaxDataSourceProcessedRowsCount;
		}

		public long MaxRegisteredUsersCount
		{
			get
			{
				return _licenseLimitations.MaxRegisteredUsersCount;
			}
		}
		/// <summary>
		/// Both constructors query through a context built by ApplicationDbContextFactory and load
		/// the license before returning.
		/// </summary>
		public LicenseValidator(ApplicationDbContext context, IMemoryCache cache)
        {
			_context = new ApplicationDbContextFactory().CreateDbContext(null);
			_cache = cache;
			InitializeLicense();
        }

		public LicenseValidator(ApplicationDbContext context, IMemoryCache cache, string edition)
		{
			_context = new ApplicationDbContextFactory().CreateDbContext(null);
			_cache = cache;
			InitializeLicense(edition);
		}


		/// <summary>
		/// Uses the cache key "getLicense". On a hit, the cached license is used as is. On a miss,
		/// the first active license that is neither BData nor Support is activated from its key and
		/// cached. With no such license, _license stays null and NoLicense limits apply.
		/// </summary>
		private void InitializeLicense()
		{
			try
			{
				var license = _cache.Get<Models.License>("getLicense");
				_defaultLicense = _context.Licenses.AsNoTracking().FirstOrDefault(p => p.Edition == LicenseEdition.Support && p.Active == true);

				if (license != null)
				{
					_license = license;
					_licenseLimitations = LicenseLimitationsFactory.Create(_license.Edition);
				}
				else
				{
					license = _context.Licenses.AsNoTracking().FirstOrDefault(p => p.Active == true && p.Edition != LicenseEdition.BData && p.Edition != LicenseEdition.Support);
					if (license != null)
					{
						// The stored row is replaced by the license produced from its
						// ActivationKey, so the edition and limits come from the key and not from
						// the row's columns.
						license = LicenseActivator.Activate<Models.License>(license.ActivationKey);
						_license = license;
						// The sliding 20-minute expiry means the entry stays cached while it keeps
						// being read within 20 minutes.
						_cache.Set("getLicense", license, new MemoryCacheEntryOptions().SetSlidingExpiration(TimeSpan.FromMinutes(20)));
						_licenseLimitations = LicenseLimitationsFactory.Create(_license?.Edition);
					}
					else
					{
						_licenseLimitations = LicenseLimitationsFactory.Create(LicenseEdition.NoLicense);
					}
				}
			}
			catch (Exception ex) { Log.Error(ex, ex.Message); }	
		}


        public bool IsLicenseActive()
        {
            // A license whose edition is NoLicense counts as inactive, the same as having no
            // license.
            return _license != null && _license.Edition != LicenseEdition.NoLicense;

        }

		public bool CanCreateRoles()
		{
			return _licenseLimitations.CanCreateRoles;
		}

		public string GetLicenseEdition()
        {
            return _license.Edition.ToString();
        }

		public int GetMaxNodesCount()
        {
			// A missing license or a CAL of 0 still yields 1 node. A CAL of 5 yields 5.
			if (_license == null || _license.CAL == 0)
				return 1;
			return _license.CAL;
        }

		/// <summary>
		/// Questionnaires with Status 1 count as active. With a maximum of 3, a count of 3 is not
		/// an overflow, but 4 is. Without a license this reports an overflow.
		/// </summary>
		public bool IsActiveQuestionnairesOverflow()
		{
			if (_license == null || _licenseLimitations == null)
				return true;

			var activeQuestionnaired = _context.Questionnaires.AsNoTracking().Count(p=>p.Status == 1);
			return activeQuestionnaired > _licenseLimitations.MaxActiveQuestionnaires;   
		}

		/// <summary>
		/// This uses a strict less-than test. With a maximum of 3 and 3 active questionnaires, it
		/// returns false, so activating one more is refused.
		/// </summary>
		public bool CanActivateQuestionnaire()
		{
			if (_license == null || _licenseLimitations == null)
				return false;

			var activeQuestionnaired = _context.Questionnaires.AsNoTracking().Count(p => p.Status == 1);
			return activeQuestionnaired < _licenseLimitations.MaxActiveQuestionnaires;
		}

		public int ActiveQuestionnairesCount()
		{
			var activeQuestionnaired = _context.Questionnaires.AsNoTracking().Count(p => p.Status == 1);
			return activeQuestionnaired;
		}

		public long ActiveQuestionnairesMaxValue()
		{
			if (_license == null || _licenseLimitations == null)
				return 0;

			return _licenseLimitations.MaxActiveQuestionnaires;
		}

        public long GetReportsLimitCount()
        {
			if (_license == null || _licenseLimitations == null)
				return 0;

			return _licenseLimitations.ReportsPerUserCount;
        }

		public bool IsReportsLimitReached(string userId)
		{
			if (_license == null || _licenseLimitations == null)
				return false;

			// long.MaxValue marks an unlimited edition, so the count query is skipped.
			if (_licenseLimitations.ReportsPerUserCount == long.MaxValue)
				return false;

			return GetReportsNumber(userId) >= _licenseLimitations.ReportsPerUserCount;
		}

		public long GetReportsNumber(string userId)
		{			
			// Guid.Parse throws FormatException when userId is not a GUID.
			Guid id = Guid.Parse(userId);
			Guid constGuid = Guid.Parse(LicenseConsts.ConstantReportGuidValue);
			// The interpolated values become SQL parameters. The query counts this user's reports,
			// leaving out the constant report ID, whose CreationDate is more than 14 days before
			// the database's current date.
			var reports = _context.Reports.FromSqlInterpolated($"SELECT * FROM \"Reports\" WHERE \"UserId\" = {id} AND \"Id\" != {constGuid} AND \"CreationDate\" < current_date - INTERVAL \'14 days\'").Count();
			return reports;
		}

		/// <summary>
		/// Takes the distinct question types of the questionnaire and counts those that are neither
		/// in the edition's allowed list nor start with the text-question prefix. It is valid only
		/// if that count is zero.
		/// </summary>
		public async Task<bool> IsValidQuestionnaireAsync(Guid questionnaireId)
		{
			var otherTypesCount = await _context.Questions.Where(p => p.QuestionnaireId == questionnaireId)
				.Select(p => p.Type)
				.Distinct()
				.Where(p => !_licenseLimitations.QuestionnaireQuestionTypes.Contains(p) 
					&& !p.StartsWith(LicenseConsts.TextQuestionAdditionalTypePattern))
				.CountAsync();

			return otherTypesCount == 0;
		}

		/// <summary>
		/// A missing license counts as an overflow, but missing limitations do not. Apart from
		/// that, the count is compared with MaxRegisteredUsersCount, so 10 against a maximum of 10
		/// is allowed.
		/// </summary>
		public bool IsRespondentsOverflow(int respondentsCount)
		{
			if (_license == null)
				return true;

			if (_licenseLimitations == null)
				return false;

			return respondentsCount > _licenseLimitations.MaxRegisteredUsersCount;
		}

		public int GetMaxPassingRespondentsCount()
		{
			return _licenseLimitations.MaxPassingRespondentsCount;
		}

		/// <summary>
		/// The edition string is both the cache key and the database filter. Unlike the
		/// parameterless overload, it applies no NoLicense fallback, so both license fields stay
		/// null when no active license of that edition exists.
		/// </summary>
		private void InitializeLicense(string edition)
		{
			try
			{
				var license = _cache.Get<Models.License>(edition);
				_defaultLicense = _context.Licenses.AsNoTracking().FirstOrDefault(p => p.Edition == LicenseEdition.Support && p.Active == true);

				if (license != null)
				{
					_license = license;
					_licenseLimitations = LicenseLimitationsFactory.Create(_license.Edition);
				}
				else
				{
					license = _context.Licenses.AsNoTracking().FirstOrDefault(p => p.Active == true && p.Edition == edition);
					if (license != null)
					{
						license = LicenseActivator.Activate<Models.License>(license.ActivationKey);
						_license = license;
						_cache.Set(edition, license, new MemoryCacheEntryOptions().SetSlidingExpiration(TimeSpan.FromMinutes(20)));
						_licenseLimitations = LicenseLimitationsFactory.Create(_license?.Edition);
					}
				}
			}
			catch (Exception ex) { Log.Error(ex, ex.Message); }
		}

		private int GetSupportKV()
		{
			var kv = (_defaultLicense.EndDate.Month - 1) / 3 + 1;
			return kv;
		}
	}
}
