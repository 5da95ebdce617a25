/*
 * Wraps the Google Analytics v3 API. The constructor builds a read-only scoped credential from a
 * base64-encoded JSON secret in the connection string, and the service client is created on first
 * use and reused afterwards. Accounts, properties and views come back as (id, name) pairs. The
 * metric and dimension lists are filtered from the "ga" metadata column catalogue, which is
 * fetched once and cached in a static field shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Google.Apis.Analytics.v3;
using Google.Apis.Analytics.v3.Data;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;

namespace Stimulsoft.Data.GoogleAnalytics
{
    public class StiGoogleAnalyticsProvider
    {
        /// <summary>
        /// Static, so the catalogue fetched by the first instance serves all later instances,
        /// whatever credential they hold, and it is never refreshed.
        /// </summary>
        private static Columns allColumns;
        private GoogleCredential googleCredential;
        private AnalyticsService analyticsService;

        /// <summary>
        /// Built on the first call and cached in the field, so every API call from this instance
        /// shares one client and one credential.
        /// </summary>
        private AnalyticsService GetAnalyticsService()
        {
            if (analyticsService == null)
            {
                analyticsService = new AnalyticsService(new Google.Apis.Services.BaseClientService.Initializer()
                {
                    HttpClientInitializer = googleCredential
                });
            }
            return analyticsService;
        }

        internal Google.Apis.Analytics.v3.Data.Columns GetAllColumns()
        {
            if (allColumns == null)
            {
                var analyticsService = GetAnalyticsService();
                // "ga" selects the Core Reporting column catalogue; only this first call goes to
                // the network.
                allColumns = analyticsService.Metadata.Columns.List("ga").Execute();
            }
            return allColumns;
        }

        public List<KeyValuePair<string, string>> GetAccounts()
        {
            var analyticsService = this.GetAnalyticsService();
            Accounts accounts = analyticsService.Management.Accounts.List().Execute();
            // Each account is projected to (Id, Name), keeping the order of the API response.
            return accounts.Items.Select(i => new KeyValuePair<string, string>(i.Id, i.Name)).ToList();
        }

        public List<KeyValuePair<string, string>> GetProperties(string accountId)
        {
            var analyticsService = this.GetAnalyticsService();
            // Properties are listed only under the given account, so the caller needs an id from
            // GetAccounts first.
            Webproperties properties = analyticsService.Management.Webproperties.List(accountId).Execute();
            return properties.Items.Select(i => new KeyValuePair<string, string>(i.Id, i.Name)).ToList();
        }

        public List<KeyValuePair<string, string>> GetViews(string accountId, string propertyId)
        {
            var analyticsService = this.GetAnalyticsService();
            // Views need both the account id and the property id, which makes this the last step
            // of the account → property → view chain.
            Profiles profiles = analyticsService.Management.Profiles.List(accountId, propertyId).Execute();
            return profiles.Items.Select(i => new KeyValuePair<string, string>(i.Id, i.Name)).ToList();
        }

        public List<KeyValuePair<string, Dictionary<string, string>>> GetAllMetrics()
        {
            var columns = GetAllColumns();
            var list = new List<KeyValuePair<string, Dictionary<string, string>>>();
            foreach (var item in columns.Items)
            {
                // Keeps only public metric entries; deprecated columns and dimensions are skipped.
                if (item.Attributes["status"] == "PUBLIC" && item.Attributes["type"] == "METRIC")
                {

                    // The value is the item's full attribute map (for example uiName and
                    // dataType), cast to Dictionary.
                    var pair = new KeyValuePair<string, Dictionary<string, string>>(item.Id, (Dictionary<string, string>)item.Attributes);
                    list.Add(pair);
                }
            }
            return list;
        }

        public List<KeyValuePair<string, Dictionary<string, string>>> GetAllDimensions()
        {
            var columns = GetAllColumns();
            var list = new List<KeyValuePair<string, Dictionary<string, string>>>();
            foreach (var item in columns.Items)
            {
                // This is the same filter as GetAllMetrics, applied to entries typed DIMENSION.
                if (item.Attributes["status"] == "PUBLIC" && item.Attributes["type"] == "DIMENSION")
                {
                    var pair = new KeyValuePair<string, Dictionary<string, string>>(item.Id, (Dictionary<string, string>)item.Attributes);
                    list.Add(pair);
                }
            }
            return list;
        }

        public StiGoogleAnalyticsProvider(string connectionString)
        {
            // The Base64EncodedAuthSecret value is decoded before the emptiness check, so it must
            // be present in the connection string. The check only skips credential setup when the
            // decoded text is empty.
            var secret = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(StiConnectionStringHelper.GetConnectionStringKey("Base64EncodedAuthSecret", connectionString)));
            if (!string.IsNullOrEmpty(secret))
            {
                // The v4 Reporting read-only scope is also used for this v3 client.
                string[] Scopes = { Google.Apis.AnalyticsReporting.v4.AnalyticsReportingService.Scope.AnalyticsReadonly };

                this.googleCredential = GoogleCredential.FromJson(secret).CreateScoped(Scopes);
            }
        }
    }
}
