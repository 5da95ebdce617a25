namespace QuestionnaireStudioPro
{
    public static class Global
    {
        /// <summary>
        /// Licence id the reports of this installation are counted under.
        /// </summary>
        public const string MyLicenseIdKey = "00000000-0000-0000-0000-000000000000";
    }
}
