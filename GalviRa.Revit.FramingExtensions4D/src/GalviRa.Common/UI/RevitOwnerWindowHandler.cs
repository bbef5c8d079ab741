using System.Diagnostics;
using System.Windows;
using System.Windows.Interop;

namespace GalviRa.Common.UI
{
    /// <summary>
    /// Makes a WPF window a child of the host program's main window, so it stays above it.
    /// </summary>
    public static class RevitOwnerWindowHandler
    {
        public static void SetOwner(Window window)
        {
            new WindowInteropHelper(window).Owner = Process.GetCurrentProcess().MainWindowHandle;
        }
    }
}
