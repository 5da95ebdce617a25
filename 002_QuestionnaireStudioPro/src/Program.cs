/*
 * Sets the process working directory to the application's content root when it runs in-process
 * under IIS. The path comes from the ASPNETCORE_IIS_PHYSICAL_PATH environment variable or, if that
 * is empty, from the loaded in-process module through P/Invoke. Any early return or exception
 * leaves the directory unchanged.
 */
#region

using System.Runtime.InteropServices;

#endregion

internal sealed class InProcessHost
{
    [DllImport("kernel32.dll")]
    private static extern nint GetModuleHandle(string lpModuleName);

    /// <summary>
    /// Passed by ref to the native call, so the field order and the BStr marshalling must match the
    /// native layout.
    /// </summary>
    private struct ConfigData
    {
        public nint ModuleHandle;
        [MarshalAs(UnmanagedType.BStr)] public string ContentRootPath;
        [MarshalAs(UnmanagedType.BStr)] public string ApplicationPath;
        public bool FlagOne;
        public bool FlagTwo;
        public bool FlagThree;
    }

    internal const string InProcessLibraryName = "aspnetcorev2_inprocess.dll";

    [DllImport(InProcessLibraryName)]
    private static extern int http_get_application_properties(ref ConfigData iiConfigData);

    public static void SetCurrentDirectory()
    {
        try
        {
            var contentRoot = Environment.GetEnvironmentVariable("ASPNETCORE_IIS_PHYSICAL_PATH");
            if (string.IsNullOrEmpty(contentRoot))
            {
                // Return if the module isn't loaded in this process, so the native call is never
                // attempted.
                if (GetModuleHandle(InProcessLibraryName) == nint.Zero) return;
                var properties = new ConfigData();
                // A nonzero return counts as failure.
                if (http_get_application_properties(ref properties) != 0) return;
                contentRoot = properties.ContentRootPath;
            }

            Environment.CurrentDirectory = contentRoot;
        }
        catch
        {
        }
    }
}
