namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    /// <summary>
    /// Folder, file and parameter names the questionnaire administration uses.
    /// </summary>
    public static class QsSystemDefinitions
    {
        /// <summary>
        /// Upload folder under the web root; logos sit in its Logos folder, report files in
        /// the owner's folder under it.
        /// </summary>
        public const string Folder_Uploads = "Files";
        public const string Folder_PresentationLogos = "Logos";
        public const string Folder_Reports = "Reports";

        /// <summary>
        /// SQL scripts shipped next to the program.
        /// </summary>
        public const string Folder_SqlScripts = "SqlScripts";
        public const string File_CopyMessagesToShardsFunction = "CopyMessagesToShardsFunction.sql";

        /// <summary>
        /// Separator between the view script and the refresh script of one batch.
        /// </summary>
        public const string String_SqlScriptStatement = "\nGO\n";

        /// <summary>
        /// Query keys of the questionnaire grid: the property to sort by and the sorted column,
        /// which decides the direction.
        /// </summary>
        public const string String_Order = "order";
        public const string String_SortColumn = "sortColumn";

        /// <summary>
        /// Logic conditions on a chosen answer; a copied rule keeps its evaluated answer only for
        /// these.
        /// </summary>
        public const string Logic_Action_ResultsInRange = "Равно";
        public const string Logic_Action_ResultsOutOfRange = "Не равно";
    }
}
