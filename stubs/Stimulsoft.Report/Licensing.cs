// Stand-in for the Stimulsoft engine's licence settings: only the members this repository calls.
// The values are held for the process; nothing in this stand-in enforces them.

namespace Stimulsoft.Base
{
    public static class StiLicense
    {
        public static string Key { get; set; }
    }
}

namespace Stimulsoft.System
{
    public static class ZenmezaLicenseRestrictions
    {
        public static List<string> AvailableConnectionTypes { get; set; }

        public static string ZenmezaLink { get; set; }

        public static bool DisabledResourcesMaps { get; set; }

        public static HashSet<string> AvailableReportComponents { get; set; }

        public static HashSet<string> AvailableDashboardComponents { get; set; }

        public static long ReportDataSourcesCount { get; set; }
    }
}

namespace Stimulsoft.Report.Dictionary
{
    public static class StiMaxDataRowsHelper
    {
        public static int ZenmezaMaxRows { get; set; }
    }
}
