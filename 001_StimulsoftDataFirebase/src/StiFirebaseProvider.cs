/*
 * Parses a connection string into a FireSharp configuration, then lazily builds a client and
 * returns the body of a Get response as raw JSON.
 */
using FireSharp.Config;
using FireSharp.Interfaces;
using FireSharp;
using FireSharp.Response;
using System;
using System.Linq;

namespace Stimulsoft.Data.Firebase
{
    public class StiFirebaseProvider
    {
        #region Fields
        private IFirebaseConfig firebaseConfig;
        private IFirebaseClient firebaseClient;
        #endregion

        #region Methods
        /// <summary>
        /// Succeeds when the client can be built; the built client is kept and reused by
        /// GetJsonData.
        /// </summary>
        public bool TestConnection()
        {
            try
            {
                this.firebaseClient = new FirebaseClient(this.firebaseConfig);
                return true;
            }
            catch
            {
                return false;
            }
        }


        public string GetJsonData(string tableName, int? index, int? count)
        {
            // Builds the client on first use when TestConnection was not called beforehand.
            if (this.firebaseClient == null)
            {
                this.firebaseClient = new FirebaseClient(this.firebaseConfig);
            }
            FirebaseResponse response = this.firebaseClient.Get("");
            return response.Body;
        }


        public static string GetConnectionStringKey(string key, string connectionString)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
                return null;

            // Parts are split on semicolons and commas; the first part that starts with key,
            // ignoring case, is chosen.
            var param = connectionString.Split(';', ',').FirstOrDefault(s => s.ToLowerInvariant().StartsWith(key.ToLowerInvariant()));
            if (param == null)
                return null;

            var idx = param.IndexOf('=');
            var values = param.Split('=');

            if (values.Length < 2)
                return null;

            // Keeps everything after the first equals sign, so "AuthSecret=\"a=b\"" yields
            // "\"a=b\"", which becomes a=b once the quotes are stripped.
            var connectionValue = param.Substring(idx + 1, param.Length - idx - 1);
            if (connectionValue.Length >= 2 && connectionValue.StartsWith("\"") && connectionValue.EndsWith("\""))
                connectionValue = connectionValue.Substring(1, connectionValue.Length - 2);

            return connectionValue;
        }
        #endregion

        /// <summary>
        /// A key absent from the connection string leaves its setting null.
        /// </summary>
        public StiFirebaseProvider(string connectionString)
        {
            this.firebaseConfig = new FirebaseConfig
            {
                AuthSecret = GetConnectionStringKey("AuthSecret", connectionString),
                BasePath = GetConnectionStringKey("BasePath", connectionString),
            };
        }
    }
}
