namespace Zenmeza.QuestionnaireStudioPro.Models.DashboardViewModels
{
    /// <summary>
    /// Dashboard totals. The class name suggests cached values, so counts may lag behind the
    /// database.
    /// </summary>
    public class CachedDataViewModel
    {
        /// <summary>
        /// Кол-во пользователей
        /// </summary>
        public int CountUsers { get; set; }
        /// <summary>
        /// Кол-во новостей
        /// </summary>
        public int CountNews { get; set; }
        /// <summary>
        /// Кол-во опросников
        /// </summary>
        public int CountQuestionnaires { get; set; }
        /// <summary>
        /// Кол-во документов
        /// </summary>
        public int CountDocuments { get; set; }
    }
}
