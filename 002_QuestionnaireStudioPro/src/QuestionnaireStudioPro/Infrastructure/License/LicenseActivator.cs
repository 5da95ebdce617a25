using System;

namespace QuestionnaireStudioPro.Infrastructure.License
{
    /// <summary>
    /// Turns an activation key into the licence it stands for. No key activation is available in
    /// this build: every key is refused, so the application runs as No License and every licence
    /// check stays in force.
    /// </summary>
    public static class LicenseActivator
    {
        public static T Activate<T>(string activationKey) where T : class
        {
            throw new InvalidOperationException("The activation key could not be activated.");
        }
    }

    public static class LicenseConsts
    {
        /// <summary>
        /// The report that every user has and that no limit counts.
        /// </summary>
        public const string ConstantReportGuidValue = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// Prefix of the text questions that filter questions add; they are not licensed types of
        /// their own.
        /// </summary>
        public const string TextQuestionAdditionalTypePattern = "filterQ@";
    }
}
