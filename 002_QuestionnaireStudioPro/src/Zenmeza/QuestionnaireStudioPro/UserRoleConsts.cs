namespace Zenmeza.QuestionnaireStudioPro
{
    /// <summary>
    /// Names of the roles that may see unpublished content.
    /// </summary>
    public static class UserRoleConsts
    {
        public const string Admin = "Admin";
        public const string Editor = "Editor";
    }
}
