/*
 * Plain data shapes with no behaviour of their own: ExpertData groups one respondent's per-answer
 * expert verdicts, each an AnswerExpretComment, together with an integer publish value.
 * InfoAboutHostingViewModel gathers server, runtime, database and product details as public
 * fields.
 */
using Zenmeza.QuestionnaireStudioPro.Infrastructure;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.UserSecrets;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace QuestionnaireStudioPro.Controllers
{
    /// <summary>
    /// One submission of expert review results for a single respondent, with one list entry per
    /// reviewed answer.
    /// </summary>
    public class ExpertData
    {
        public List<AnswerExpretComment> answerExpretreviews { get; set; }

        public int respondentId { get; set; }

        /// <summary>
        /// This is an int, not a bool, so any integer can arrive here, not only 0 or 1.
        /// </summary>
        public int publish { get; set; }
    }
    public class AnswerExpretComment
    {
        public int RespondentAnswerId { get; set; }
        public string ExpertCommnet { get; set; }
        /// <summary>
        /// A double, so fractional scores are kept as given.
        /// </summary>
        public double ExpertPoints { get; set; }
    }
    /// <summary>
    /// Unlike the two types above, its members are public fields rather than properties, so
    /// mechanisms that work only on properties, such as MVC model binding, skip them.
    /// </summary>
    public class InfoAboutHostingViewModel
    {
        public string OperatingSystemVersion;

        public string IIsVersion;

        public string DotNetVersion;

        public string DotNetToken;

        public string HostName;

        public string PhysicalPath;

        public string SiteUrl;

        public string ServerTime;

        public bool Is64bitSystem;

        public string DomainName;

        public string UserDomainName;

        public string ProcessorName;

        public int ProcessorcCoresCount;

        public double UsedMemory;

        public double FreeMemory;

        public double TotalMemory;

        public string Database;

        public string DataProvider;

        public string DatabaseName;

        public string ProductName;

        public string ProductVersion;

        public bool NeedUpdate;

        public string RepositoryVersion;

        public string HostId;

        public string CachingProvider;

        public string LoggingProvider;

        public string JqueryVersion;

        public string JqueryUiVersion;
    }
}
