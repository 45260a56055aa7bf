using System.Diagnostics;

namespace LanvoDex.Utilities.WebUtils
{
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the link with the handler the system has for it.
        /// </summary>
        public static void OpenLink(string url)
        {
            Process.Start(url);
        }
    }
}
