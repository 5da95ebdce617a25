/*
 * Answers license questions for the rest of the application. It reads the current license and
 * limitations from ILicenseService on each access and counts questionnaires, reports and question
 * types in its own database context. Limit checks compare those counts with the limitations. When
 * the license or limitations are missing, the guarded methods give fixed answers: an overflow
 * check returns true, CanActivateQuestionnaire returns false, maximums return 0 and
 * IsReportsLimitReached returns false. The unguarded getters read Limitations directly.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.EntityFrameworkCore;
using QuestionnaireStudioPro.Infrastructure.License;

namespace Zenmeza.QuestionnaireStudioPro.Services.License
{
    public class LicenseValidator : ILicenseAccesService
    {
        private readonly ILicenseService _licenseService;
        private readonly ApplicationDbContext _context;
        /// <summary>
        /// Both properties read through to the license service on every use, so a ReloadLicense
        /// there is seen here at once.
        /// </summary>
        private global::QuestionnaireStudioPro.Infrastructure.License.LicenseLimitations Limitations => _licenseService.CompetingLimitations;
        private Zenmeza.QuestionnaireStudioPro.Infrastructure.License.IProductLicense? License => _licenseService.CompetingLicense;
        
        public string GetZenmezaLink() => Limitations.ZenmezaLink;
        public HashSet<string> GetAvailableDashboardComponents() => Limitations.AvailableDashboardComponents;
        public HashSet<string> GetAvailableReportComponents() => Limitations.AvailableReportComponents;
        public List<string> GetAvailableConnectionTypes() => Limitations.AvailableConnectionTypes;
        public bool GetDisabledResourcesMaps() => Limitations.DisabledResourcesMaps;
        public List<string> GetAuthorizationTypes() => Limitations.AuthorizationTypes;
        public List<string> GetQuestionnaireQuestionTypes() => Limitations.QuestionnaireQuestionTypes;
        public long GetReportDataSourcesCount() => Limitations.ReportDataSourcesCount;
        public int GetMaxDataSourceProcessedRowsCount() => Limitations.MaxDataSourceProcessedRowsCount;
        public long MaxRegisteredUsersCount => Limitations.MaxRegisteredUsersCount;
        
        public LicenseValidator(ApplicationDbContext context, ILicenseService licenseService)
        {
            // The queries in this class run against a context built by
            // ApplicationDbContextFactory, not the context passed to the constructor.
            _context = new ApplicationDbContextFactory().CreateDbContext(null);
            _licenseService = licenseService;
        }
        public bool IsLicenseActive()
        {
            // A NoLicense placeholder counts as inactive, the same as a missing license.
            return License != null && License.Edition != LicenseEdition.NoLicense;
        }
        
        /// <summary>
        /// The product keys of the installed licences. This model keeps a licence as one edition
        /// row of Licenses, with no product keys or features, so none is in use.
        /// </summary>
        public Task<List<ProductKey>> GetAllUsedProductKeysAsync() => Task.FromResult(new List<ProductKey>());

        public bool CanCreateRoles() => Limitations.CanCreateRoles;
        
        public string GetLicenseEdition()
        {
            return License.Edition.ToString();
        }
        
        public int GetMaxNodesCount() // CAL
        {
            // Reads as (no license or CAL 0) ? 1 : CAL, so CAL 5 gives 5 and CAL 0 gives 1.
            return License == null || License?.CAL == 0 ? 1 : License.CAL;
        }
        
        public bool IsActiveQuestionnairesOverflow()
        {
            if (License == null || Limitations == null) return true;
            int activeQuestionnairesNum = _context.Questionnaires.AsNoTracking().Count(q => q.Status == 1); // active questionnaires
            // Strictly greater: with a maximum of 3, four active questionnaires is an overflow and
            // three is not.
            return activeQuestionnairesNum > Limitations.MaxActiveQuestionnaires;
        }
        
        public bool CanActivateQuestionnaire()
        {
            if (License == null || Limitations == null) return false;
            int activeQuestionnairesNum = _context.Questionnaires.AsNoTracking().Count(q => q.Status == 1);// active questionnaires
            // Strictly less: with a maximum of 3 and three active, no further activation is
            // allowed.
            return activeQuestionnairesNum < Limitations.MaxActiveQuestionnaires;
        }
        
        /// <summary>
        /// Counts with no license check, so it works even when no license is loaded.
        /// </summary>
        public int ActiveQuestionnairesCount()
        {
            return _context.Questionnaires.AsNoTracking().Count(q => q.Status == 1);// active questionnaires
        }
        
        public long ActiveQuestionnairesMaxValue()
        {
            if (License == null || Limitations == null)  return 0;
            return Limitations.MaxActiveQuestionnaires;
        }
        
        public long GetReportsLimitCount()
        {
            if (License == null || Limitations == null)  return 0;
            return Limitations.ReportsPerUserCount;
        }
        
        public bool IsReportsLimitReached(string userId)
        {
            if (License == null || Limitations == null) return false;
            // long.MaxValue marks an unlimited count, and the database query is skipped.
            if (Limitations.ReportsPerUserCount == long.MaxValue) return false;
            // Reaching the limit counts: with a limit of 10, a user with 10 reports has reached
            // it.
            return GetReportsNumber(userId) >= Limitations.ReportsPerUserCount;
        }
        
        public long GetReportsNumber(string userId)
        {
            // Guid.Parse throws FormatException for a userId that is not a GUID.
            Guid userIdVal = Guid.Parse(userId);
            Guid dashboardReportType = Guid.Parse("462c7293-5bc2-4c86-87fe-35833c76c206");
            // Retrieves the reports of the user, which are not of the dashboard report type
            var reportsQuery = _context.Reports.FromSqlInterpolated(
                    $@"SELECT * 
                    FROM ""Reports"" r
                    INNER JOIN ""Projects"" p
                        ON r.""ProjectId"" = p.""Id""
                    INNER JOIN ""Companies"" c
                        ON p.""CompanyId"" = c.""Id""
                    WHERE r.""IsDeleted"" = false AND r.""ReportTypeId"" != {dashboardReportType}
                    AND c.""CompanyOwner"" = {userIdVal} 
                    AND c.""CompanyType"" = 1
                    ");
            long reportsNumber = reportsQuery.Count();
            return reportsNumber;
        }

        public async Task<bool> IsValidQuestionnaireAsync(Guid questionnaireId)
        {
            // Each distinct question type counts once if it is not in the allowed list and lacks
            // the "filterQ@" prefix. Types {a, b, filterQ@x} with allowed {a} give a count of 1,
            // so the questionnaire is invalid.
            var unsupportedQuestionnaireQuestions = await _context.Questions
                .Where(q => q.QuestionnaireId == questionnaireId)
                .Select(q => q.Type)
                .Distinct()
                .Where(qt => !Limitations.QuestionnaireQuestionTypes.Contains(qt) && !qt.StartsWith("filterQ@"))
                .CountAsync();
            return unsupportedQuestionnaireQuestions == 0;
        }

        public int GetMaxPassingRespondentsCount()
        {
            return Limitations.MaxPassingRespondentsCount;
        }
        
        public bool IsRespondentsOverflow(int respondentsCount)
        {
            if (License == null) return true;
            // With no license it always overflows. Otherwise the count is compared with
            // MaxRegisteredUsersCount, and a missing Limitations object gives false.
            return Limitations != null && respondentsCount > Limitations.MaxRegisteredUsersCount;
        }
    }
}
