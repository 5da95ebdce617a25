/*
 * Checks name-like strings in two stages. A compiled regex accepts whitespace-separated words made
 * of ASCII letters, digits, Latin-1, Latin Extended-A and Cyrillic letters, and a few punctuation
 * marks. A structural check then rejects bad first or last characters, listed character sequences
 * and unbalanced parentheses. Non-string values, null included, pass. The failure message comes
 * from the localizer, keyed by the member name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Localization;

namespace QuestionnaireStudioPro.Attributes {
    public class ValidateNameAttribute : ValidationAttribute {
        private static readonly Regex _namePattern = new Regex(@"^[a-zA-Z0-9()\u00C0-\u017F\u0400-\u04FF_\-,.']+(\s+[a-zA-Z0-9()\u00C0-\u017F\u0400-\u04FF_\-,.']+)*$", RegexOptions.Compiled);
        public ValidateNameAttribute() {
            if (ErrorMessage == null)
                ErrorMessage = "Invalid value";
        }

        protected override ValidationResult IsValid(Object value, ValidationContext validationContext) {
            var stringLocalizer = (IStringLocalizer<ValidateNameAttribute>)validationContext.GetService(typeof(IStringLocalizer<ValidateNameAttribute>));
            if (value is not string name) return ValidationResult.Success;

            // Because && short-circuits, IsStructureValid only sees regex matches, which always
            // have at least one character, so name[0] never runs on an empty string.
            if (!(_namePattern.IsMatch(name) && IsStructureValid(name)))
                return new ValidationResult(stringLocalizer["ValidName" + validationContext.MemberName]);
            return ValidationResult.Success;
        }

        private Boolean IsStructureValid(string name) {
            char firstChar = name[0];
            char lastChar = name[^1];

            if ("-_".Contains(firstChar) || " ,-_.".Contains(lastChar)) return false;

            string[] forbiddenSequences = ["qw", "wq", "qe", "eq", "qr", "rq", "qt", "tq", "qu", "uq", "qi", "iq", "qo", "oq", "qp", "pq", "ww", "we", "ew", "wr",
                                     "rw", "wt", "tw", "wy", "yw", "wu", "uw", "er", "re", "et", "te", "eu", "ue", "ut", "tu", "yy", ".net",
                                    "net."];
            // The substring test is case-sensitive, so "Qw" passes this check while "qw" fails.
            if (forbiddenSequences.Any(name.Contains)) return false;

            if (name.Length == 1 && ",_-.()".Contains(name) || ",_-.()".Contains(firstChar)) return false;

            int countStartBrackets = name.Count(c => c == '(');
            int countClosingBrackets = name.Count(c => c == ')');
            // "a(b" has one '(' and no ')', so it fails here.
            if (countStartBrackets != countClosingBrackets) return false;

            return true;
        }
    }
}
