/*
 * Lists report component type names as static string properties, each returning its own name. They
 * are grouped loosely: bands first, then text, image and container items, line and shape
 * primitives, signatures and infographic entries.
 */
namespace QuestionnaireStudioPro.Infrastructure.License
{
	public static class StimulsoftReportComponents
	{
		/// <summary>
		/// The fifteen band names run down to StiOverlayBand, and each ends in Band, so a suffix
		/// test on Band picks out exactly these.
		/// </summary>
		public static string StiReportTitleBand => "StiReportTitleBand";
		public static string StiReportSummaryBand => "StiReportSummaryBand";
		public static string StiPageHeaderBand => "StiPageHeaderBand";
		public static string StiPageFooterBand => "StiPageFooterBand";
		public static string StiGroupHeaderBand => "StiGroupHeaderBand";
		public static string StiGroupFooterBand => "StiGroupFooterBand";
		public static string StiHeaderBand => "StiHeaderBand";
		public static string StiFooterBand => "StiFooterBand";
		public static string StiColumnHeaderBand => "StiColumnHeaderBand";
		public static string StiColumnFooterBand => "StiColumnFooterBand";
		public static string StiDataBand => "StiDataBand";
		public static string StiHierarchicalBand => "StiHierarchicalBand";
		public static string StiChildBand => "StiChildBand";
		public static string StiEmptyBand => "StiEmptyBand";
		public static string StiOverlayBand => "StiOverlayBand";
		public static string StiTableOfContents => "StiTableOfContents";
		public static string StiText => "StiText";
		public static string StiTextInCells => "StiTextInCells";
		public static string StiRichText => "StiRichText";
		public static string StiImage => "StiImage";
		public static string StiPanel => "StiPanel";
		public static string StiClone => "StiClone";
		public static string StiCheckBox => "StiCheckBox";
		public static string StiSubReport => "StiSubReport";
		public static string StiZipCode => "StiZipCode";
		/// <summary>
		/// StiTable differs from StiTableElement in the dashboard list, and StiCrossTab differs
		/// from StiCrossTabAdapterService among the connection types.
		/// </summary>
		public static string StiTable => "StiTable";
		public static string StiCrossTab => "StiCrossTab";
		public static string StiSparkline => "StiSparkline";
		public static string StiMathFormula => "StiMathFormula";
		public static string StiCross => "StiCross";
		public static string StiHorizontalLinePrimitive => "StiHorizontalLinePrimitive";
		public static string StiVerticalLinePrimitive => "StiVerticalLinePrimitive";
		public static string StiRectanglePrimitive => "StiRectanglePrimitive";
		public static string StiRoundedRectanglePrimitive => "StiRoundedRectanglePrimitive";
		public static string StiShape => "StiShape";
		public static string StiElectronicSignature => "StiElectronicSignature";
		public static string StiPdfDigitalSignature => "StiPdfDigitalSignature";
		/// <summary>
		/// Unlike the other entries in this list it ends in Element, yet it does not appear in the
		/// dashboard element list.
		/// </summary>
		public static string StiPdfDigitalSignatureElement => "StiPdfDigitalSignatureElement";
		/// <summary>
		/// The three Infographic-prefixed names stand apart from the plain ones, so
		/// InfographicStiMap and StiMap below are two distinct values.
		/// </summary>
		public static string InfographicStiChart => "InfographicStiChart";
		public static string InfographicStiGauge => "InfographicStiGauge";
		public static string InfographicStiMap => "InfographicStiMap";
		public static string StiMap => "StiMap";
		public static string StiBarCode => "StiBarCode";
	}
}
