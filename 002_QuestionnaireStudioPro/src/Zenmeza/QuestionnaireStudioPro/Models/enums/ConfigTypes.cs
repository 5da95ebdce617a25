namespace Zenmeza.QuestionnaireStudioPro.Models.enums
{
    /// <summary>
    /// Settings read under the je.YII2_CONFIG section; the member name is the key.
    /// </summary>
    public enum ConfigTypes
    {
        DB_CONNECT_STRING
    }
}
