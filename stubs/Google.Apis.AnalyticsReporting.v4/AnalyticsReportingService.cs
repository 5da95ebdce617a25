// Stand-in for the Google.Apis.AnalyticsReporting.v4 package: only the members this repository calls.
using Google.Apis.AnalyticsReporting.v4.Data;
using Google.Apis.Requests;
using Google.Apis.Services;

namespace Google.Apis.AnalyticsReporting.v4
{
    /// <summary>
    /// The Analytics Reporting API v4, called at the address in the ANALYTICS_SERVER_URL setting
    /// (environment variable) through the Google.Apis request machinery, credential included.
    /// </summary>
    public class AnalyticsReportingService : BaseClientService
    {
        public const string ServerUrlSetting = "ANALYTICS_SERVER_URL";

        private readonly string serverUrl;

        public AnalyticsReportingService(Initializer initializer) : base(initializer)
        {
            // The package's service calls Google's fixed analyticsreporting.googleapis.com
            // address, while this one needs ANALYTICS_SERVER_URL and throws at construction when
            // it is missing.
            serverUrl = Environment.GetEnvironmentVariable(ServerUrlSetting) ?? throw new InvalidOperationException($"{ServerUrlSetting} is not set.");
            Reports = new ReportsResource(this);
        }

        public override string Name => "analyticsreporting";
        public override string BaseUri => BaseUriOverride ?? serverUrl.TrimEnd('/') + "/";
        public override string BasePath => "";
        public override IList<string> Features => Array.Empty<string>();

        public virtual ReportsResource Reports { get; }

        public class Scope
        {
            public const string AnalyticsReadonly = "https://www.googleapis.com/auth/analytics.readonly";
        }
    }

    public class ReportsResource
    {
        private readonly IClientService service;

        internal ReportsResource(IClientService service) => this.service = service;

        public virtual BatchGetRequest BatchGet(GetReportsRequest body) => new(service, body);

        public class BatchGetRequest : ClientServiceRequest<GetReportsResponse>
        {
            private readonly GetReportsRequest body;

            internal BatchGetRequest(IClientService service, GetReportsRequest body) : base(service)
            {
                this.body = body;
                InitParameters();
            }

            public override string MethodName => "batchGet";
            public override string HttpMethod => "POST";
            public override string RestPath => "v4/reports:batchGet";

            protected override object GetBody() => body;
        }
    }
}
