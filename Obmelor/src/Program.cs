/*
 * Starts the application with the saved UI language and hands control to ObmelorContext.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Obmelor.Properties;

namespace Obmelor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Set before any window exists, so every form loads its resources in this language; an
            // unknown name throws.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(Settings.Default.Language);

            Application.Run(new ObmelorContext());
        }
    }
}
