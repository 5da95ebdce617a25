/*
 * Holds two groups of string constants: the names under which authorization policies are
 * registered and checked, and the role names those policies are built on. Code refers to the
 * constants, and the policy machinery and the role rows match on the string values.
 */
namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Authorization policy names; the controllers name the same policies in their Authorize
    /// attributes.
    /// </summary>
    public static class PolicyTitles
    {
        public const string Administrators = "Administrators";
        public const string Companions = "Companions";
        public const string HelpDesk = "HelpDesk";
        /// <summary>
        /// The value differs from the constant's name, and the policy is matched by the value.
        /// Changing the value renames the policy for every place that uses this constant.
        /// </summary>
        public const string Autors = "Questionnairesmanagers";
        public const string Bukhgalteria = "Bukhgalteria";
        public const string Buhgalters = "Buhgalters";
        public const string Dir = "Dir";
        public const string Economists = "Economists";
        public const string Admins = "Admins";
        public const string WebAdmins = "WebAdmins";
        /// <summary>
        /// As with Autors, the value and not the name is what a policy lookup matches.
        /// </summary>
        public const string FrontOffice = "RequireAllSchemes";
    }

    /// <summary>
    /// Role names the policies are built on.
    /// </summary>
    public static class UserRolesKeys
    {
        /// <summary>
        /// The test helper AdministratorAsync finds the AspNetRoles row by this exact text, so the
        /// value must match the stored role name.
        /// </summary>
        public const string ROLE_ADMINISTRATOR = "Administrator";
        public const string ROLE_COMPANION = "Companion";
        public const string ROLE_HELP = "HelpDesk";
        public const string ROLE_AUTHOR = "Author";
        public const string ROLE_BOOKKEEPER = "Bookkeeper";
        public const string ROLE_ACCOUNTANT = "Accountant";
        public const string ROLE_DIR = "Director";
        public const string ROLE_ECONOMIST = "Economist";
        public const string ROLE_ADMIN = "Admin";
        public const string ROLE_ROLEADMIN = "RoleAdmin";
    }
}
