/*
 * Plain property bag pairing a questionnaire id and its loaded entity with a user id, admin and
 * authorization flags and a page title; nothing keeps QuestionnaireId and Questionnaire in step.
 */
using Zenmeza.QuestionnaireStudioPro.Models;
using System;

namespace QuestionnaireStudioPro.Models.AnaliyticsViewModels
{
    public class AnaliyticsViewModel
    {
        public Guid QuestionnaireId { get; set; }

        public Questionnaire Questionnaire { get; set; }

        public Guid UserId { get; set; }

        public bool IsAdmin { get; set; }

        public bool Authorized { get; set; }

        public string PageTitle { get; set; }
    }
}
