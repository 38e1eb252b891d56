/*
 * Drives MainView through reflection. Start resets the saved window and zoom settings before
 * building a view, Get and Call reach its private fields and handlers, and Field finds a form
 * field by name in the viewer's control tree. Answer runs a timer that clicks through the modal
 * windows a handler opens, so each handler call can return without a user. Tests run one at a time
 * because they share Settings.Default, the Forms and Templates folders and the open-forms list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Calvirix.Hipaa.CMS1500Tools.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraPdfViewer;
using iTextSharp.text.pdf;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Calvirix.Hipaa.CMS1500Tools.Tests {
    // MainView is created as Program.Main creates it, and the jobs run through its menu items'
    // handlers (the save and print items are greyed in the trial, so they are called directly).
    public class MainViewTests {
        /// <summary>
        /// Control name of box 2 on the form, used as the sample field in most tests.
        /// </summary>
        private const string Name = "2 Patient's Name";
        /// <summary>
        /// Covers private instance and static members, so the same flags reach MainView's handlers
        /// and the static H837PDF.ReadClaims.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// With an empty size, an unknown mode and factor 0, the view falls back to its defaults,
        /// as the fallback test checks.
        /// </summary>
        private static MainView Start(string zoomMode = "") {
            Settings.Default.WinState = FormWindowState.Normal;
            Settings.Default.WinSize = Size.Empty;
            Settings.Default.ZoomMode = zoomMode;
            Settings.Default.ZoomFactor = 0;
            return new MainView();
        }

        /// <summary>
        /// A wrong name makes GetField return null, so the test fails with a
        /// NullReferenceException.
        /// </summary>
        private static T Get<T>(MainView v, string field) => (T)typeof(MainView).GetField(field, Private).GetValue(v);

        /// <summary>
        /// Invoke wraps anything the method throws in a TargetInvocationException.
        /// </summary>
        private static object Call(MainView v, string method, params object[] args) => typeof(MainView).GetMethod(method, Private).Invoke(v, args);

        /// <summary>
        /// Event handlers get a null sender and null event args, since no bar item click takes
        /// place.
        /// </summary>
        private static void Click(MainView v, string handler) => Call(v, handler, null, null);

        private static PdfViewer Viewer(MainView v) => Get<PdfViewer>(v, "pdfViewer");

        /// <summary>
        /// Single throws unless exactly one control in the viewer's tree has that name.
        /// </summary>
        private static TextBox Field(MainView v, string name) => (TextBox)Viewer(v).Controls.Find(name, true).Single();

        /// <summary>
        /// Lists every descendant of c depth first, each control ahead of its own children.
        /// </summary>
        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));

        // Answers the next modal windows in turn as a user would: where a step names a file
        // ("Save:name"), types it as the file name, then presses the step's button. A window that
        // can't be answered is closed, so no test hangs on it.
        private static Timer Answer(params string[] steps) {
            var queue = new Queue<string>(steps);
            Form last = null;
            // A Windows Forms timer ticks on the UI thread, so it keeps running while a handler
            // sits in a modal ShowDialog loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                // Takes the most recently opened modal form not yet answered; remembering last
                // stops one window from using up two steps before it closes.
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(w => w.Modal && w != last);
                // With no new modal form, or no steps left, the tick just waits; the timer runs
                // until its caller disposes it.
                if(form == null || queue.Count == 0) {
                    return;
                }
                last = form;
                // Splits at the first colon only, so "Save:a:b" types "a:b", and a step with no
                // colon only clicks.
                var step = queue.Dequeue().Split(new[] { ':' }, 2);
                try {
                    if(step.Length > 1) {
                        // The file-name box is taken to be the first control that is exactly a
                        // ComboBox, not a subclass, and has editable text.
                        All(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = step[1];
                    }
                    // Both First calls throw InvalidOperationException when nothing matches.
                    All(form).OfType<Button>().First(b => b.Text == step[0]).PerformClick();
                } catch(System.InvalidOperationException) {
                    form.Close();
                }
            };
            timer.Start();
            // Callers wrap it in using, which stops the timer once the handler has returned.
            return timer;
        }

        [Fact]
        public void StartShowsTheFormInTrialWithSaveAndPrintGreyed() {
            using(var v = Start()) {
                // The trial note appears because the stub licence never reports an active
                // subscription.
                Assert.Equal("CMS 1500 Form Tool  (Trial Version)", v.Text);
                // Counts only the text boxes lying directly on the viewer's first child control,
                // not deeper ones.
                Assert.Equal(57, Viewer(v).Controls[0].Controls.OfType<TextBox>().Count());
                // Constructing the view alone leaves both Util folders in place.
                Assert.True(Directory.Exists(Util.FormsFolder) && Directory.Exists(Util.TemplatesFolder));
                foreach(var item in new[] { "barButtonSave", "barButtonSaveAs", "barButtonSaveAsPDF", "barButtonSaveAsTemplate", "barButtonPrint" }) {
                    Assert.False(Get<BarItem>(v, item).Enabled, item);
                }
                Assert.True(Get<BarItem>(v, "barButtonOpen").Enabled);
                Assert.Equal(BarItemVisibility.Never, Get<BarItem>(v, "barSubItemTools").Visibility);
                Assert.False(Get<BarManager>(v, "barManager1").StatusBar.Visible);
            }
        }

        [Fact]
        public void RestoreDisplayFallsBackWithoutSavedLayoutOrKnownZoom() {
            // An unknown zoom mode name plus the empty size from Start give 640 by 480 at (10, 10)
            // with fit-to-width zoom.
            using(var v = Start("NoSuchMode")) {
                Assert.Equal(new Size(640, 480), v.Size);
                Assert.Equal(new Point(10, 10), v.Location);
                Assert.Equal(PdfZoomMode.FitToWidth, Viewer(v).ZoomMode);
            }
        }

        [Fact]
        public void ExitSavesLayoutAndZoomFactorOnlyForCustomZoom() {
            var v = Start("FitToVisible");
            v.Show();
            v.Size = new Size(700, 500);
            // Exit keeps a named mode as it is and stores factor 0; only the custom case further
            // down stores a factor (150).
            Click(v, "barButtonExit_ItemClick");
            Assert.Equal("FitToVisible", Settings.Default.ZoomMode);
            Assert.Equal(0f, Settings.Default.ZoomFactor);
            Assert.Equal(new Size(700, 500), Settings.Default.WinSize);

            // Built without Start, so it reads the settings the first exit saved.
            v = new MainView();
            Assert.Equal(new Size(700, 500), v.Size);
            Assert.Equal(PdfZoomMode.FitToVisible, Viewer(v).ZoomMode);
            v.Show();
            Viewer(v).ZoomFactor = 150;
            // After a direct factor of 150, exit stores the mode as Custom with 150, and the next
            // view restores both.
            Click(v, "barButtonExit_ItemClick");
            Assert.Equal("Custom", Settings.Default.ZoomMode);
            Assert.Equal(150f, Settings.Default.ZoomFactor);

            using(v = new MainView()) {
                Assert.Equal(PdfZoomMode.Custom, Viewer(v).ZoomMode);
                Assert.Equal(150f, Viewer(v).ZoomFactor);
            }
        }

        [Fact]
        public void NewAsksFirstWhenTheFormWasChangedAndNoKeepsIt() {
            using(var v = Start()) {
                // Typing into a field marks the form modified, so New must ask before clearing it.
                Field(v, Name).Text = "DOE, JOHN";
                Assert.True(Get<bool>(v, "_Modified"));
                // No leaves the text as it was; Yes then clears the field and the modified flag.
                using(Answer("No")) {
                    Click(v, "barButtonNew_ItemClick");
                }
                Assert.Equal("DOE, JOHN", Field(v, Name).Text);
                using(Answer("Yes")) {
                    Click(v, "barButtonNew_ItemClick");
                }
                Assert.Equal("", Field(v, Name).Text);
                Assert.False(Get<bool>(v, "_Modified"));
            }
        }

        [Fact]
        public void SaveAsWritesTheFormsFileThatOpenReadsBackAndSaveWritesOverIt() {
            // A random name keeps the test clear of files already in the user's Forms folder.
            var name = Path.GetRandomFileName() + ".fdf";
            var f = Path.Combine(Util.FormsFolder, name);
            using(var v = Start()) {
                Field(v, Name).Text = "FIRST";
                // The answer types only a bare name, and the stored path shows the file landed in
                // Util.FormsFolder.
                using(Answer("Save:" + name)) {
                    Click(v, "barButtonSaveAs_ItemClick");
                }
                Assert.Equal(f, Get<string>(v, "_CurrentFile"));
                Field(v, Name).Text = "SECOND";
                Field(v, "28 Total Charge").Text = "125.00";
                // Called without Answer, since Save reuses _CurrentFile; it also clears the
                // modified flag.
                Click(v, "barButtonSave_ItemClick");
                Assert.False(Get<bool>(v, "_Modified"));
                // An unchanged form is cleared and opened without asking.
                Click(v, "barButtonNew_ItemClick");
                Assert.Null(Get<string>(v, "_CurrentFile"));

                // Opening must bring back SECOND and 125.00, written by Save, not the FIRST
                // written by Save As.
                using(Answer("Open:" + name)) {
                    Click(v, "barButtonOpen_ItemClick");
                }
                Assert.Equal("SECOND", Field(v, Name).Text);
                Assert.Equal("125.00", Field(v, "28 Total Charge").Text);
                Assert.Equal(f, Get<string>(v, "_CurrentFile"));
                Field(v, Name).Text = "THIRD";
                // With THIRD unsaved, Open first asks (Yes), then its file dialog is cancelled;
                // the form still holds THIRD, so a cancelled open changes nothing.
                using(Answer("Yes", "Cancel")) {
                    Click(v, "barButtonOpen_ItemClick");
                }
                Assert.Equal("THIRD", Field(v, Name).Text);
            }
            File.Delete(f);
        }

        [Fact]
        public void TemplateSavedInTheTemplatesFolderStartsANewUnnamedForm() {
            var name = Path.GetRandomFileName() + ".fdf";
            var f = Path.Combine(Util.TemplatesFolder, name);
            using(var v = Start()) {
                Field(v, "33 Billing Provider Info and Phone Number").Text = "CLINIC";
                using(Answer("Save:" + name)) {
                    Click(v, "barButtonSaveAsTemplate_ItemClick");
                }
                Assert.True(File.Exists(f));
                // Emptying the form first means the value checked below can only come from the
                // template.
                Call(v, "ClearForm");
                using(Answer("Open:" + name)) {
                    Click(v, "barButtonNewFromTemplate_ItemClick");
                }
                Assert.Equal("CLINIC", Field(v, "33 Billing Provider Info and Phone Number").Text);
                // The template's path is not kept as the current file.
                Assert.Null(Get<string>(v, "_CurrentFile"));
            }
            File.Delete(f);
        }

        [Fact]
        public void SaveAsPdfLeavesNoFieldsAndPutsTheValuesOnThePage() {
            var f = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            using(var v = Start()) {
                Field(v, Name).Text = "DOE, JOHN";
                using(Answer("Save:" + f)) {
                    Click(v, "barButtonSaveAsPDF_ItemClick");
                }
            }
            var pdf = new PdfReader(f);
            // The saved PDF has no AcroForm fields left; the value must instead appear as the PDF
            // literal string (DOE, JOHN) in some stream among objects 1 to XrefSize − 1.
            Assert.Empty(pdf.AcroFields.Fields);
            Assert.Contains(Enumerable.Range(1, pdf.XrefSize - 1).Select(pdf.GetPdfObject).OfType<PrStream>(),
                p => Encoding.ASCII.GetString(PdfReader.GetStreamBytes(p)).Contains("(DOE, JOHN)"));
            File.Delete(f);
        }

        [Fact]
        public void ViewZoomsTheFormPage() {
            using(var v = Start()) {
                v.Show();
                var viewer = Viewer(v);
                Click(v, "barButtonFitPage_ItemClick");
                Assert.Equal(PdfZoomMode.FitToVisible, viewer.ZoomMode);
                // Each zoom is compared with the one before: fit width above fit page, zoom in
                // above fit width, and two zoom-outs below fit width.
                var fitPage = viewer.ZoomFactor;
                Click(v, "barButtonFitWidth_ItemClick");
                Assert.Equal(PdfZoomMode.FitToWidth, viewer.ZoomMode);
                Assert.True(viewer.ZoomFactor > fitPage);
                var fitWidth = viewer.ZoomFactor;
                Click(v, "barButtonZoomIn_ItemClick");
                Assert.Equal(PdfZoomMode.Custom, viewer.ZoomMode);
                Assert.True(viewer.ZoomFactor > fitWidth);
                Click(v, "barButtonZoomOut_ItemClick");
                Click(v, "barButtonZoomOut_ItemClick");
                Assert.True(viewer.ZoomFactor < fitWidth);
            }
        }

        [Fact]
        public void ToolBarItemHidesAndShowsTheToolbar() {
            using(var v = Start()) {
                var check = Get<BarCheckItem>(v, "barCheckToolBar");
                var toolbar = Get<Bar>(v, "bar1");
                // Setting Checked directly raises CheckedChanged in the bar stub, and that alone
                // must hide or show bar1.
                check.Checked = false;
                Assert.False(toolbar.Visible);
                check.Checked = true;
                Assert.True(toolbar.Visible);
            }
        }

        [Fact]
        public void Read837ShowsEachClaimWithItsPatient() {
            // Padded to the fixed width so that x12[3] is '*' and x12[105] is '~', the separators
            // ReadClaims uses; the \n after each '~' is removed by Trim.
            var isa = "ISA*00*          *00*          *ZZ*SENDER         *ZZ*RECEIVER       *230101*1200*^*00501*000000001*0*P*:~\n";
            // The second claim's subscriber ROE, RICHARD is followed by patient NM1*QC ROE, JANE,
            // so that claim names Jane; the first has no QC and names its subscriber DOE, JOHN.
            var x12 = isa + "GS*HC*S*R*20230101*1200*1*X*005010X222A1~\nHL*1**20*1~\nHL*2*1*22*0~\nNM1*IL*1*DOE*JOHN~\n" +
                "CLM*A100*125.00***11:B:1~\nHL*3*1*22*1~\nNM1*IL*1*ROE*RICHARD~\nHL*4*3*23*0~\nNM1*QC*1*ROE*JANE~\nCLM*B200*80***11:B:1~\nSE*9*1~\n";
            var text = (string)typeof(H837PDF).GetMethod("ReadClaims", Private).Invoke(null, new object[] { x12 });
            // The expected text is written with \r\n and mapped to Environment.NewLine, which
            // AppendLine uses.
            Assert.Equal("Claim A100: DOE, JOHN, total charge 125.00\r\nClaim B200: ROE, JANE, total charge 80\r\n".Replace("\r\n", System.Environment.NewLine), text);
        }
    }
}
