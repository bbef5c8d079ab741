// Stand-in for the Ac framework's Ac.Gui.Controls.HttpLinkLauncher: opens a link in the default browser.
using System.Diagnostics;

namespace Ac.Gui.Controls
{
    public static class HttpLinkLauncher
    {
        public static void OpenLink(string url) => Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
    }
}
