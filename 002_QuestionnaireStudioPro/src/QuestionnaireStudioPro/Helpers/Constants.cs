namespace QuestionnaireStudioPro.Helpers
{
    public static class Constants
    {
        /// <summary>
        /// Values of ApplicationUser.RegistrationType: how the account came to be.
        /// </summary>
        public static class RegistrationTypes
        {
            public const string ActiveDirectory = "ActiveDirectory";
        }
    }
}
