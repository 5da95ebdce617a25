/*
 * Groups questionnaires with a category id, tag name and bot flag as public fields; the list stays
 * null until assigned.
 */
using System.Collections.Generic;

namespace Zenmeza.QuestionnaireStudioPro.Models.QuestionnairesListViewModels
{
    public class QuestionnairesListViewModel
    {
        public int CategoryID;
        public string TagName;
        public bool IsBot;
        public List<Questionnaire> Questionnaires;
    }
}
