/*
 * Decodes HTML entities, then uses regular expressions to remove script and style tags and script
 * attributes; null or empty input is returned unchanged.
 */
using System.Text.RegularExpressions;
using System.Web;

namespace QuestionnaireStudioPro.Infrastructure.Extensions
{
	public static class StringExtensions
	{
		public static string StripJs(this string current)
		{
			if (string.IsNullOrEmpty(current)) return current;

			current = HttpUtility.HtmlDecode(current);
			string pattern = "<[/]{0,1}(script|style[^><]*)[^><]*>";
			// Only the tags are removed, not their content: <script>x()</script> becomes x().
			var result = Regex.Replace(current, pattern, string.Empty, RegexOptions.IgnoreCase);
			// Removes event-handler attributes and script URLs inside the remaining tags.
			result = Regex.Replace(result, "(?<=<[^<>]*)\\s+on\\w+\\s*=\\s*(\"[^\"]*\"|'[^']*'|[^\\s>]*)", string.Empty, RegexOptions.IgnoreCase);
			result = Regex.Replace(result, "(?<=<[^<>]*)(java|vb)script\\s*:", string.Empty, RegexOptions.IgnoreCase);

			return result;
		}
	}
}
