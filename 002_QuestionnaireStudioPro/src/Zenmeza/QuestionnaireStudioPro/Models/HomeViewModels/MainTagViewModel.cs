namespace Zenmeza.QuestionnaireStudioPro.Models.HomeViewModels
{
    /// <summary>
    /// One tag-cloud entry.
    /// </summary>
    public class MainTagViewModel
    {
        /// <summary>
        /// Название тега
        /// </summary>
        public string TagName { get; set; }

        /// <summary>
        /// Количество публикаций, которым присвоен данный тег
        /// </summary>
        public int Count { get; set; }
    }
}
