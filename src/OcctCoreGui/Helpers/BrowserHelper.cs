/*
 * Opens a URL with the system's handler and ignores a null or empty URL. If starting the URL
 * directly throws, it retries with the shell on Windows, xdg-open on Linux or open on macOS. On
 * any other platform it rethrows.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace OcctCoreGui.Helpers;

public static class BrowserHelper
{
    public static void Open(string url)
    {
        if (string.IsNullOrEmpty(url)) return;
        try
        {
            Process.Start(url);
        }
        catch
        {
            // hack because of this: https://github.com/dotnet/corefx/issues/10361
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                Process.Start("xdg-open", url);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                Process.Start("open", url);
            }
            else
            {
                // A bare throw rethrows the exception from Process.Start(url) and keeps its stack
                // trace.
                throw;
            }
        }
    }
}
