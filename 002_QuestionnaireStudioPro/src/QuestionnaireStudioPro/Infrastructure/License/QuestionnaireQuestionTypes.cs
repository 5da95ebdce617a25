/*
 * Holds question type identifiers as fixed strings; a value often differs from its property name,
 * as Multy returns MultyRQ.
 */
namespace QuestionnaireStudioPro.Infrastructure.License
{
	public static class QuestionnaireQuestionTypes
	{
		/// <summary>
		/// These are properties rather than const fields, so they cannot serve as switch case
		/// labels or attribute arguments.
		/// </summary>
		public static string AutoComplete => "AutoCompleteRQ";
		public static string Input => "InputRQ";
		public static string DaDataInput => "DaDataAddressInput";
		public static string Spreadsheet => "Spreadsheet";
		public static string Extended => "ExtendedRQ";
		public static string Table => "TableRQ";
		public static string File => "FileRQ";
		public static string Textblock => "Textblock";
		public static string Scale => "ScaleRQ";
		public static string Single => "SingleRQ";
		public static string Date => "DateRQ";
		public static string Multy => "MultyRQ";
		public static string ScaleTwoSlide => "TwoSlideScaleRQ";
		public static string Rating => "Rating";
		public static string Dropdown => "DropdownRQ";
		public static string NPS => "NPS";
		public static string Matrix => "MatrixRQ";
	}
}
