// Stand-in for DevExpress.XtraEditors.XtraForm and DevExpress.XtraSplashScreen, which no registry
// serves: plain Windows Forms.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
    public class XtraForm : Form { }
}

namespace DevExpress.XtraSplashScreen {
    public class SplashScreen : XtraEditors.XtraForm {
        public SplashScreen() {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }
    }

    // Shows the splash form at once, and closes it ClosingDelay ms after its parent is shown, or
    // when the parent goes away first.
    public class SplashScreenManager {
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) {
            var splash = (Form)Activator.CreateInstance(splashFormType);
            splash.Show();
            splash.Refresh();
            parentForm.Disposed += (s, e) => splash.Close();
            parentForm.Shown += (s, e) => {
                var timer = new Timer { Interval = Math.Max(1, ClosingDelay) };
                timer.Tick += (t, a) => {
                    timer.Dispose();
                    splash.Close();
                };
                timer.Start();
            };
        }

        public int ClosingDelay { get; set; }
    }
}
