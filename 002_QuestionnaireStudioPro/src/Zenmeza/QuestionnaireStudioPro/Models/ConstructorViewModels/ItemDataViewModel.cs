/*
 * Carries one item entry: its Guid, a type string, a property name and a value as text.
 */
using System;

namespace Zenmeza.QuestionnaireStudioPro.Models.ConstructorViewModels
{
    public class ItemDataViewModel
    {
        public Guid Id { get; set; }
        public string ItemType { get; set; }
        public string PropertyName { get; set; }
        public string Value { get; set; }
    }
}
