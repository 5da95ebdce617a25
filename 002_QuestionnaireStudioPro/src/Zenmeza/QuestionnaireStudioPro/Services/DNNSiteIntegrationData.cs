/*
 * Serves two application settings, the enabled domains and the encryption key, from the memory
 * cache, and reads the ApplicationSettings table only when the cache has no usable value. A value
 * found in the database is put into the cache. The setters write to the cache only and never to
 * the database.
 */
using Zenmeza.QuestionnaireStudioPro.Data;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Linq;

namespace Zenmeza.QuestionnaireStudioPro.Services {
    public class DNNSiteIntegrationData {
        private IMemoryCache _cache;
        private ApplicationDbContext _context;
        /// <summary>
        /// Each constant is used both as the cache key and as the SettingName matched in the
        /// database.
        /// </summary>
        private const string _enabledDomains = "EnabledDomains";
        private const string _encryptKey = "EncryptKey";
        public DNNSiteIntegrationData(IMemoryCache cache, ApplicationDbContext context) {
            _cache = cache;
            _context = context;
        }

        public string GetEnabledDomains() {
            string value = _cache.Get<string>(_enabledDomains);
            // A null or empty cached value counts as a miss. A missing row or an empty database
            // value is not cached, so each later call queries the database again.
            if (String.IsNullOrEmpty(value)) {
                value = _context.ApplicationSettings.Where(s => s.SettingName == _enabledDomains).FirstOrDefault()?.SettingValue;
                if (!String.IsNullOrEmpty(value)) {
                    SetEnabledDomains(value);
                }
            }
            return value;
        }

        public void SetEnabledDomains(string value) {
            // No expiration options are given, so the value stays until it is replaced or removed
            // from the cache.
            _cache.Set(_enabledDomains, value);
        }

        public string GetEncryptKey() {
            string value = _cache.Get<string>(_encryptKey);
            // The same cache-then-database lookup as for the enabled domains, keyed by the
            // encryption key setting name.
            if (String.IsNullOrEmpty(value)) {
                value = _context.ApplicationSettings.Where(s => s.SettingName == _encryptKey).FirstOrDefault()?.SettingValue;
                if (!String.IsNullOrEmpty(value)) {
                    SetEncryptKey(value);
                }
            }
            return value;
        }
        public void SetEncryptKey(string value) {
            _cache.Set(_encryptKey, value);
        }
    }
}
