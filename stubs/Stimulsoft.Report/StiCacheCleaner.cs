// Stand-in for the Stimulsoft dashboard cache cleaner: only the members this repository calls.

namespace Stimulsoft.Report.Dashboard
{
    public static class StiCacheCleaner
    {
        // The stand-in keeps no cache: the viewer and designer read every report from the request
        // or its file, so there is nothing to clear.
        public static void Clean(object cache)
        {
        }
    }
}
