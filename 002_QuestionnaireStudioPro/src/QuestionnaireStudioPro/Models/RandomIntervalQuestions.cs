using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zenmeza.QuestionnaireStudioPro.Models;

namespace QuestionnaireStudioPro.Models
{
    public class RandomIntervalQuestions
    {
        public Guid Id { get; set; }

        /// <summary>
        /// The attribute names the PresentationSetting navigation, so EF Core
        /// resolves the key through that navigation.
        /// </summary>
        [ForeignKey(nameof(PresentationSetting))]
        public Guid PresentationSettingId { get; set; }

        public virtual QuestionnairePresentationSettings? PresentationSetting { get; set; }

        /// <summary>
        /// BeginInterval and EndInterval bound the range of questions whose order is shuffled.
        /// </summary>
        public int BeginInterval { get; set; }

        public int EndInterval { get; set; }

        /// <summary>
        /// True if answers should be mixed up within the specified questions interval.
        /// </summary>
        public bool RandomSort { get; set; }

        /// <summary>
        /// Index of the page that shold contain the first question in the interval
        /// </summary>
        public int PageId { get; set; }

        /// <summary>
        /// Index of the question in Page that has PageId
        /// </summary>
        public int OrderId { get; set; }
    }
}
