/*
 * Gathers what is shown about a questionnaire before it is started: author, title, description,
 * categories, tags and counts, the flags that decide whether it may be started, and display
 * switches. Every member is a settable property filled by other code, and the only logic is the
 * constructor giving Categories and Tags empty collections. Dates such as CreationDate arrive as
 * strings already formatted.
 */
using System;
using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models.PassingViewModels
{
    //This is model of data for showing questionnaire in passing view 
    public class StartViewModel
    {
        public string AuthorName { get; set; }
        public string AuthorId { get; set; }
        public string CreationDate { get; set; }
        public string AuthorLogin { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public string FileName { get; set; }
        public Dictionary<int, string> Categories { get; set; }
        public List<string> Tags { get; set; }
        public string ViewMode { get; set; }
        public int QuestionsCount { get; set; }
        public int PageCount { get; set; }
        /// <summary>
        /// A long, unlike the other counts, which are int.
        /// </summary>
        public long RespondentsCount { get; set; }
        public int Countdown { get; set; }
        public string StartText { get; set; }
        public string QuestionnaireId { get; set; }
        /// <summary>
        /// The flags from here to IsActiveLicense are plain booleans set by other code; nothing in
        /// this class combines them.
        /// </summary>
        public bool IsPasswordNeeded { get; set; }
        public bool IsCaptchaEnabled { get; set; }
        public bool IsReParticipateRestricted { get; set; }
        public bool IsRespondensOverflow { get; set; }
        public bool IsAvailableBySchedule { get; set; }
        public bool IsActiveQuestionnairesOverflowByLicense { get; set; }
        public bool IsActiveLicense { get; set; }
        public bool ShowRespondentsCount { get; set; }
        public bool ShowQuestionsCount { get; set; }
        /// <summary>
        /// Status is a plain int; its values are not defined in this class.
        /// </summary>
        public int Status { get; set; }
        
        public bool IsResultsRestricted { get; set; }
        public bool IsUnregisterd { get; set; }
        public List<string> Timespans { get; set; }

        public bool IsSharingAllowed { get; set; }
        public bool IsCommentingAllowed { get; set; }
        public bool IsIndexingAllowed { get; set; }

        //for Authentication
        public bool IsAllowedByRole { get; set; }
        public string RestrictionsSetting { get; set; }

        //for Multiple participation   
        public int AllowedRetries { get; set; }

        public bool IsShowRelatedQuestionnaires { get; set; }
        public bool IsShowPageCount { get; set; }
        public List<AnotherQuestionnaireLinkViewModel> RelatedQuestionnaires { get; set; }
        /// <summary>
        /// Nullable: null means no time is given for the questionnaire.
        /// </summary>
        public TimeSpan? QuestionnaireTime { get; set; }

        /// <summary>
        /// Only Categories and Tags get empty collections here; Timespans and RelatedQuestionnaires
        /// stay null until set, so reading them on a new instance needs a null check.
        /// </summary>
        public StartViewModel()
        {
            Categories = new Dictionary<int, string>();
            Tags = new List<string>();
        }
    }
}
