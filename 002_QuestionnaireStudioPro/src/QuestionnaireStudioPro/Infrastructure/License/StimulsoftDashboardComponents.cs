/*
 * Lists dashboard element type names as static string properties whose values equal their names.
 * All of them end in Element, and all but one start with Sti.
 */
namespace QuestionnaireStudioPro.Infrastructure.License
{
	public static class StimulsoftDashboardComponents
	{
		public static string StiTableElement => "StiTableElement";
		public static string StiCardsElement => "StiCardsElement";
		public static string StiPivotTableElement => "StiPivotTableElement";
		public static string StiChartElement => "StiChartElement";
		public static string StiGaugeElement => "StiGaugeElement";
		public static string StiIndicatorElement => "StiIndicatorElement";
		public static string StiProgressElement => "StiProgressElement";
		public static string StiRegionMapElement => "StiRegionMapElement";
		/// <summary>
		/// Carries an Infographic prefix and is a separate name from StiRegionMapElement, so a
		/// check for one does not match the other.
		/// </summary>
		public static string InfographicStiRegionMapElement => "InfographicStiRegionMapElement";
		public static string StiOnlineMapElement => "StiOnlineMapElement";
		public static string StiImageElement => "StiImageElement";
		public static string StiWebContentElement => "StiWebContentElement";
		public static string StiTextElement => "StiTextElement";
		public static string StiPanelElement => "StiPanelElement";
		public static string StiButtonElement => "StiButtonElement";
		public static string StiShapeElement => "StiShapeElement";
		public static string StiComboBoxElement => "StiComboBoxElement";
		public static string StiDatePickerElement => "StiDatePickerElement";
		public static string StiListBoxElement => "StiListBoxElement";
		public static string StiNumberBoxElement => "StiNumberBoxElement";
		/// <summary>
		/// StiTreeViewBoxElement and StiTreeViewElement are distinct names, and a prefix test for
		/// StiTreeView matches both.
		/// </summary>
		public static string StiTreeViewBoxElement => "StiTreeViewBoxElement";
		public static string StiTreeViewElement => "StiTreeViewElement";
	}
}
