/*
 * Lists data source and adapter type names as static string properties, each returning its own
 * name as a literal. The casing is mixed, so under ordinal comparison StiPostgreSQLDatabase and
 * StiMySqlDatabase only match when written exactly as spelled here.
 */
namespace QuestionnaireStudioPro.Infrastructure.License
{
	/// <summary>
	/// Data source and adapter type names that licensing checks against. Most follow the
	/// Sti...Database pattern, but the Zenmeza entries and the adapter services are separate names
	/// that must match exactly as written.
	/// </summary>
	public static class StimulsoftConnectionTypes
	{
		/// <summary>
		/// Renaming a property does not change the string it returns, and changing the string does
		/// not rename the property; keep both in step so that each name still equals its value.
		/// </summary>
		public static string StiGoogleSheetsDatabase => "StiGoogleSheetsDatabase";
		public static string StiMongoDbDatabase => "StiMongoDbDatabase";

		public static string StiExcelDatabase => "StiExcelDatabase";
		public static string StiPostgreSQLDatabase => "StiPostgreSQLDatabase";
		public static string ZenmezaNocoDatabase => "ZenmezaNocoDatabase";
		public static string StiCsvDatabase => "StiCsvDatabase";
		public static string StiDBaseDatabase => "StiDBaseDatabase";
		public static string StiGisDatabase => "StiGisDatabase";
		public static string StiJsonDatabase => "StiJsonDatabase";
		public static string StiXmlDatabase => "StiXmlDatabase";
		public static string StiSqlDatabase => "StiSqlDatabase";
		public static string StiMySqlDatabase => "StiMySqlDatabase";
		public static string StiOracleDatabase => "StiOracleDatabase";
		public static string StiOdbcDatabase => "StiOdbcDatabase";
		public static string StiOleDbDatabase => "StiOleDbDatabase";
		public static string StiMSAccessDatabase => "StiMSAccessDatabase";
		public static string StiFirebirdDatabase => "StiFirebirdDatabase";
		public static string StiSqlCeDatabase => "StiSqlCeDatabase";
		/// <summary>
		/// StiSQLiteDatabase writes SQL in capitals, while StiSqlDatabase and StiSqlCeDatabase do
		/// not.
		/// </summary>
		public static string StiSQLiteDatabase => "StiSQLiteDatabase";
		public static string StiSybaseDatabase => "StiSybaseDatabase";
		public static string StiSybaseAdsDatabase => "StiSybaseAdsDatabase";
		/// <summary>
		/// StiMariaDbDatabase and StiMongoDbDatabase write Db in mixed case, unlike the DB in
		/// StiDBaseDatabase.
		/// </summary>
		public static string StiMariaDbDatabase => "StiMariaDbDatabase";
		public static string StiClickHouseDatabase => "StiClickHouseDatabase";
		public static string StiMsAnalysisServicesDatabase => "StiMsAnalysisServicesDatabase";
		public static string StiAzureBlobStorageDatabase => "StiAzureBlobStorageDatabase";
		public static string StiAzureSqlDatabase => "StiAzureSqlDatabase";
		public static string StiAzureTableStorageDatabase => "StiAzureTableStorageDatabase";
		public static string StiCosmosDbDatabase => "StiCosmosDbDatabase";
		public static string StiBigQueryDatabase => "StiBigQueryDatabase";
		public static string StiFirebaseDatabase => "StiFirebaseDatabase";
		public static string StiGoogleAnalyticsDatabase => "StiGoogleAnalyticsDatabase";
		public static string StiDataWorldDatabase => "StiDataWorldDatabase";
		public static string StiGraphQLDatabase => "StiGraphQLDatabase";
		public static string ZenmezaHttpDatabase => "ZenmezaHttpDatabase";
		public static string StiODataDatabase => "StiODataDatabase";
		/// <summary>
		/// From here on the names end in AdapterService rather than Database, so a check that keys
		/// on the Database suffix skips these six.
		/// </summary>
		public static string StiBusinessObjectAdapterService => "StiBusinessObjectAdapterService";
		public static string StiDataTableAdapterService => "StiDataTableAdapterService";
		public static string StiDataViewAdapterService => "StiDataViewAdapterService";
		public static string StiUserAdapterService => "StiUserAdapterService";
		public static string StiVirtualAdapterService => "StiVirtualAdapterService";
		public static string StiCrossTabAdapterService => "StiCrossTabAdapterService";
	}
}
