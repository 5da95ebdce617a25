namespace Zenmeza.QuestionnaireStudioPro.Models
{
    /// <summary>
    /// What an audit log entry is about.
    /// </summary>
    public enum AuditLogEntityTypeEnum
    {
        Questionnaire
    }

    /// <summary>
    /// What was done to it.
    /// </summary>
    public enum AuditLogActionTypeEnum
    {
        Added,
        Modified,
        Deleted
    }
}
