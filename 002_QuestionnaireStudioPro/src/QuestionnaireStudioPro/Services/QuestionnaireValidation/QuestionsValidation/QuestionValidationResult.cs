/*
 * Holds the outcome of validating one question: its number, its page and its error messages.
 * Successed is true while Errors is empty, and the constructor starts Errors as an empty list.
 */
using System.Collections.Generic;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation
{
    public class QuestionValidationResult
    {
        private int number;
        private int page;
        private List<string> errors;

        public bool Successed => Errors.Count == 0;
        public int Number { get => number; set => number = value; }
        public int Page { get => page; set => page = value; }
        public List<string> Errors { get => errors; set => errors = value; }

        public QuestionValidationResult()
        {
            Errors = new List<string>();
        }
    }
}
