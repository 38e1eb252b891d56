// Stand-in for Calvirix.Util.LicenseSub, the maker's licence library and client of its licence
// server, which no registry serves. The server it stands for always refuses: no subscription is
// ever active here.
using System.Windows.Forms;

namespace Calvirix.Util.LicenseSub {
    public class SubscriptionLicense {
        public SubscriptionLicense(string product) {
            Product = product;
        }

        public string Product { get; }

        public bool SubscriptionActive => false;

        // Asks the licence server to activate the subscription; the server refuses.
        public bool Activate() => false;
    }

    public static class LicenseSubInfo {
        public static void Execute(SubscriptionLicense license) {
            if(license.SubscriptionActive) {
                MessageBox.Show(license.Product + ": the subscription is active.", "License Info");
                return;
            }
            if(MessageBox.Show(license.Product + ": no active subscription. Activate now?", "License Info",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes && !license.Activate()) {
                MessageBox.Show("The licence server refused the activation.", "License Info",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
