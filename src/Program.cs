/*
 * Initializes the browser runtime before any form exists, runs the main form's message loop until
 * that form closes, and only then shuts the runtime down.
 */
using System;
using System.Windows.Forms;
using Chromium;
using Chromium.WebBrowser;

namespace belveDor
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            ChromiumWebBrowser.Initialize();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
            CfxRuntime.Shutdown();
        }
    }
}
