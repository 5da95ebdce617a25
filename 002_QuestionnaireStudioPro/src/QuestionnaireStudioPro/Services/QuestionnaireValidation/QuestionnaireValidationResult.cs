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
		
		/// <summary>
		/// True only when there are no errors and every question succeeded; warnings do not count,
		/// and an empty question list passes.
		/// </summary>
		public bool Successed
		{
            get
            {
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
		/// Lists start empty so Successed never meets null unless a setter assigns it.
		/// </summary>
		public QuestionnaireValidationResult()
		{
			Warnings = new List<string>();
			Errors = new List<string>();
			Questions = new List<QuestionValidationResult>();
		}
	}
}
