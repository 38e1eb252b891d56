/*
 * Builds a 400 by 150 white splash form whose only content is a label filling it, showing the
 * product name and a starting notice in 14-point sans-serif.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace Calvirix.Hipaa.CMS1500Tools {
    public class SplashScreen1 : SplashScreen {
        public SplashScreen1() {
            Size = new Size(400, 150);
            BackColor = Color.White;
            Controls.Add(new Label {
                Text = Application.ProductName + "\nStarting ...",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(FontFamily.GenericSansSerif, 14)
            });
        }
    }
}
