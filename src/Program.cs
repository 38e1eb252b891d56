/*
 * Starts the app with visual styles on and runs MainView as the main window until it closes;
 * License is one licence object shared app-wide.
 */
using System;
using System.Windows.Forms;
using Calvirix.Util.LicenseSub;

namespace Calvirix.Hipaa.CMS1500Tools {
    static class Program {
        internal static readonly SubscriptionLicense License = new SubscriptionLicense("CMS 1500 Form Tool");

        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainView());
        }
    }
}
