/*
 * View model with two texts: a fixed notice string by default and editable settings text that
 * starts empty rather than null.
 */
namespace QuestionnaireStudioPro.Models
{
    public class EditAppsettingsViewModel
    {
        public string CurrentAppsetings { get; set; } =
            "Значения не могут быть изменены во время работы программы";
        public string EditableAppsettings { get; set; } = "";
    }
}
