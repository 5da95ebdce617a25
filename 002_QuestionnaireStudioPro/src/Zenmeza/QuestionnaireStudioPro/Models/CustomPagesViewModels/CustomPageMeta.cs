namespace Zenmeza.QuestionnaireStudioPro.Models.CustomPagesViewModels
{
    /// <summary>
    /// Settings for a custom page: address, access rules and where links appear.
    /// </summary>
    public class CustomPageMeta
    {
        /// <summary>
        /// ИД персонализированной страницы
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Название страницы
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Ссылка на страницу
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Вид доступа к странице
        /// </summary>
        public PageAccess Access { get; set; }

        /// <summary>
        /// Список ролей, разделённых через запятую, если настройка Access равна OnlyForRoles
        /// </summary>
        public string Roles { get; set; }

        /// <summary>
        /// Добавлять ссылку на страницу в меню
        /// </summary>
        public bool IsInMenu { get; set; }

        /// <summary>
        /// Добавлять ссылку на страницу в карту URI для поисковиков
        /// </summary>
        public bool IsInSiteMap { get; set; }
    }
}
