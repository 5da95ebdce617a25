// Stand-in for the Google.Apis.Analytics.v3 package: only the members this repository calls.
using Google.Apis.Analytics.v3.Data;
using Google.Apis.Requests;
using Google.Apis.Services;

namespace Google.Apis.Analytics.v3
{
    /// <summary>
    /// The Analytics management and metadata API, called at the address in the ANALYTICS_SERVER_URL
    /// setting (environment variable) through the Google.Apis request machinery, credential included.
    /// </summary>
    public class AnalyticsService : BaseClientService
    {
        public const string ServerUrlSetting = "ANALYTICS_SERVER_URL";

        private readonly string serverUrl;

        public AnalyticsService(Initializer initializer) : base(initializer)
        {
            serverUrl = Environment.GetEnvironmentVariable(ServerUrlSetting) ?? throw new InvalidOperationException($"{ServerUrlSetting} is not set.");
            Metadata = new MetadataResource(this);
            Management = new ManagementResource(this);
        }

        public override string Name => "analytics";
        public override string BaseUri => BaseUriOverride ?? serverUrl.TrimEnd('/') + "/" + BasePath;
        public override string BasePath => "analytics/v3/";
        public override IList<string> Features => Array.Empty<string>();

        public virtual MetadataResource Metadata { get; }
        public virtual ManagementResource Management { get; }
    }

    public class MetadataResource
    {
        internal MetadataResource(IClientService service) => Columns = new ColumnsResource(service);

        public virtual ColumnsResource Columns { get; }

        public class ColumnsResource
        {
            private readonly IClientService service;

            internal ColumnsResource(IClientService service) => this.service = service;

            public virtual ListRequest<Columns> List(string reportType) => new(service, $"metadata/{Uri.EscapeDataString(reportType)}/columns");
        }
    }

    public class ManagementResource
    {
        internal ManagementResource(IClientService service)
        {
            Accounts = new AccountsResource(service);
            Webproperties = new WebpropertiesResource(service);
            Profiles = new ProfilesResource(service);
        }

        public virtual AccountsResource Accounts { get; }
        public virtual WebpropertiesResource Webproperties { get; }
        public virtual ProfilesResource Profiles { get; }

        public class AccountsResource
        {
            private readonly IClientService service;

            internal AccountsResource(IClientService service) => this.service = service;

            public virtual ListRequest<Accounts> List() => new(service, "management/accounts");
        }

        public class WebpropertiesResource
        {
            private readonly IClientService service;

            internal WebpropertiesResource(IClientService service) => this.service = service;

            public virtual ListRequest<Webproperties> List(string accountId) =>
                new(service, $"management/accounts/{Uri.EscapeDataString(accountId)}/webproperties");
        }

        public class ProfilesResource
        {
            private readonly IClientService service;

            internal ProfilesResource(IClientService service) => this.service = service;

            public virtual ListRequest<Profiles> List(string accountId, string webPropertyId) =>
                new(service, $"management/accounts/{Uri.EscapeDataString(accountId)}/webproperties/{Uri.EscapeDataString(webPropertyId)}/profiles");
        }
    }

    /// <summary>A GET of one list; the path arrives with its ids already in it.</summary>
    public class ListRequest<TResponse> : ClientServiceRequest<TResponse>
    {
        private readonly string restPath;

        internal ListRequest(IClientService service, string restPath) : base(service)
        {
            this.restPath = restPath;
            // No paging parameters such as MaxResults or StartIndex exist on these requests,
            // unlike the package's list requests, so only the first page the server sends can be
            // read.
            InitParameters();
        }

        public override string MethodName => "list";
        public override string HttpMethod => "GET";
        public override string RestPath => restPath;
    }
}
