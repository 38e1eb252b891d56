/*
 * Shows the product name and version in an information box, with a subscription line or a trial
 * notice from the licence.
 */
using System.Windows.Forms;
using Calvirix.Util.LicenseSub;

namespace Calvirix.Hipaa.CMS1500Tools {
    static class About {
        public static void ShowInfo(SubscriptionLicense license) {
            Util.Info(Application.ProductName + "\nVersion " + Application.ProductVersion + "\n\n" +
                (license.SubscriptionActive ? "Subscription active" : "Trial version: no active subscription"));
        }
    }
}
