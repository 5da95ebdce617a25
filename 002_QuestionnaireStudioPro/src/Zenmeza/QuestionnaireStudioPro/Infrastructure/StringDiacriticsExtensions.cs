using System.Globalization;
using System.Linq;
using System.Text;

namespace Zenmeza.QuestionnaireStudioPro.Infrastructure
{
    public static class StringDiacriticsExtensions
    {
        /// <summary>
        /// The text with its accents taken off the letters: "Crème brûlée" gives "Creme brulee".
        /// </summary>
        public static string RemoveMyDiacritics(this string text)
        {
            var decomposed = text.Normalize(NormalizationForm.FormD);
            var letters = decomposed.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray();
            return new string(letters).Normalize(NormalizationForm.FormC);
        }
    }
}
