/*
 * Carries the state an editor view needs for one questionnaire in a single object: identity and
 * title, paging position, owner folder, access and status details, file formats and question type
 * names. No property has logic or a default beyond its type's.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using QuestionnaireStudioPro.Models;

namespace Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels
{
    public class ConstructorViewModel
    {

        public string QuestionnaireId { get; set; }
        public string QuestionnaireTitle { get; set; }
        public string QuestionnaireType { get; set; }
        public int Page { get; set; }
        public int PageCount { get; set; }
        public int MaxOrderId { get; set; }
        public string UserFolder { get; set; }
        public bool IsUserAccessRestricted { get; set; }
        public int Status { get; set; }
        public string LastUserName { get; set; }
        public List<CustomFileFormats> Fileformats { get; set; }
        public bool HasDadataOptions { get; set; }
        /// <summary>
        /// As a HashSet, each question type name is held once; the set is null until assigned.
        /// </summary>
        public HashSet<string> QuestionnaireQuestionTypes { get; set; }
    }
}
