namespace Zenmeza.QuestionnaireStudioPro.Models.DocumentsManagerViewModels
{
    /// <summary>
    /// Documents manager page. Title holds the current folder and Description the intro message.
    /// </summary>
    public class DocumentsManagerViewModel
    {
        /// <summary>
        /// Текущая папка
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Сообщение (intro)
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Текущее содержимое папки
        /// </summary>
        public string EntriesJson { get; set; }
    }
}
