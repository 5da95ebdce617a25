/*
 * Holds the outcome of validating a questionnaire: errors and warnings for the whole
 * questionnaire, plus one result per question. Success needs no questionnaire errors and success
 * from every question result, and warnings never affect it. GetMessages flattens all three into
 * one sequence. The constructor starts every list empty.
 */
using QuestionnaireStudioPro.Services.QuestionnaireValidation.QuestionsValidation;
using System.Linq;
using System.Collections.Generic;

namespace QuestionnaireStudioPro.Services.QuestionnaireValidation
{
    public class QuestionnaireValidationResult
    {
        private List<string> warnings;
        private List<string> errors;
		private List<QuestionValidationResult> questions;
		
		public bool Successed
		{
            get
            {
                // With an empty Questions list, All returns true, so no errors and no questions
                // counts as success.
                if(Errors.Count == 0)
                    return Questions.All(x => x.Successed);
                return false;
            }
		}
		
		public List<string> Warnings 
		{ 
			get => warnings; 
			set => warnings = value; 
		}
		
		public List<string> Errors
		{ 
			get => errors; 
			set => errors = value; 
		}
		
		public List<QuestionValidationResult> Questions
		{ 
			get => questions; 
			set => questions = value; 
		}

		/// <summary>
		/// Every message of the result: errors, warnings, then each question's errors with its page
		/// and number.
		/// </summary>
		public IEnumerable<string> GetMessages()
		{
			// A question error "missing" on page 2, question 5 comes out as "2.5: missing".
			return Errors.Concat(Warnings)
			             .Concat(Questions.SelectMany(q => q.Errors.Select(e => $"{q.Page}.{q.Number}: {e}")));
		}

		public QuestionnaireValidationResult()
		{
			Warnings = new List<string>();
			Errors = new List<string>();
			Questions = new List<QuestionValidationResult>();
		}
	}
}
