/*
 * Holds one named setting as a string, with who last changed it and when; NewsWidget reads
 * NEWS_COUNT from these rows.
 */
using System;

namespace Zenmeza.QuestionnaireStudioPro.Models
{
    public class ApplicationSetting
    {
        public string SettingName { get; set; }

        public string SettingValue { get; set; }

        public Guid LastModifiedByUserId { get; set; }

        public DateTime LastModifiedDate { get; set; }
    }
}
