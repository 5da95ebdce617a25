namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// Values of AccessRight.ObjectType: the kind of object an access right is given on.
    /// </summary>
    public static class RightsType
    {
        public const string Folder = "Folder";
        public const string Report = "Report";
    }
}
