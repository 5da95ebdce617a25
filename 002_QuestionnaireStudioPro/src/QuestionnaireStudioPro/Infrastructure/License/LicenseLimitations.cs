/*
 * Holds the limits tied to a license edition: counts, flags and the sets of allowed authorization
 * types, question types, dashboard and report components and connection types. Edition, the
 * authorization and question type lists, and the questionnaire, role, report-per-user and
 * registered-user limits have internal setters, so only code in the same assembly can assign them,
 * while the remaining members are publicly settable. Each collection starts empty rather than
 * null, so a fresh instance permits none of those items until they are filled.
 */
using System.Collections.Generic;

namespace QuestionnaireStudioPro.Infrastructure.License
{
    public class LicenseLimitations
    {
        public string Edition { get; internal set; }
        private List<string> _authorizationTypes = new List<string>();
        /// <summary>
        /// The setter swaps the whole list, so callers holding the earlier reference keep the old
        /// contents.
        /// </summary>
        public List<string> AuthorizationTypes { get { return _authorizationTypes; } internal set { _authorizationTypes = value; } }
        public long MaxActiveQuestionnaires { get; internal set; }
        public bool CanCreateRoles { get; internal set; }
        public long ReportsPerUserCount { get; internal set; }
        private List<string> _questionnaireQuestionTypes = new List<string>();
        public List<string> QuestionnaireQuestionTypes { get { return _questionnaireQuestionTypes; } internal set { _questionnaireQuestionTypes = value; } }
        public long MaxRegisteredUsersCount { get; internal set; }
        public int MaxPassingRespondentsCount { get; set; }
        /// <summary>
        /// The default holds an HTML fragment for an expired-subscription notice, and the public
        /// setter lets callers replace it.
        /// </summary>
        private string _zenmezaLink = "<div class='mb-2 mt-2'><strong>Your ultimate action is needed!!</strong></div><div class='text-start'>The platform service assigned to you has already expired!</div><div class='text-start'>Please call Vendorsoft at 555-0100 or refer to the following link to improve the subscription plan:</div><a class='mb-2 mt-2' target='_blank' href='https://vendorsoft.example/en/subscribe'>https://vendorsoft.example</a>";
        public string ZenmezaLink { get { return _zenmezaLink; } set { _zenmezaLink = value; } }
        private HashSet<string> _availableDashboardComponents = new HashSet<string>();
        public HashSet<string> AvailableDashboardComponents { get { return _availableDashboardComponents; } set { _availableDashboardComponents = value; } }
        private HashSet<string> _availableReportComponents = new HashSet<string>();
        public HashSet<string> AvailableReportComponents { get { return _availableReportComponents; } set { _availableReportComponents = value; } }
        private List<string> _availableConnectionTypes = new List<string>();
        public List<string> AvailableConnectionTypes { get { return _availableConnectionTypes; } set { _availableConnectionTypes = value; } }
        public bool DisabledResourcesMaps { get; set; }
        public long ReportDataSourcesCount { get; set; }
        public int MaxDataSourceProcessedRowsCount { get; set; }
    }
}
