/*
 * Runs the main window for filling in a claim form: the constructor loads a PDF form embedded in
 * the resources into the viewer and restores the saved window and zoom settings. The menu handlers
 * import and export only the form's field data, as FDF files, into and out of that one loaded PDF.
 * A modified flag is set on any field change and cleared after opening, clearing or saving field
 * data to a user file. The new and open actions check that flag through a Yes/No confirmation
 * first. Without an active subscription the save, PDF export, template save and print commands are
 * disabled. Window placement and zoom are written to settings on closing and read back at
 * start-up.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Pdf;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPdfViewer.Commands;
using Calvirix.Util.LicenseSub;
using Calvirix.Hipaa.CMS1500Tools.Properties;

namespace Calvirix.Hipaa.CMS1500Tools {
    public partial class MainView : XtraForm {
        /// <summary>
        /// Path of the FDF file the form was last opened from or saved to. It is null for a new or
        /// template-based form, which makes Save fall through to Save As.
        /// </summary>
        private string _CurrentFile;
        /// <summary>
        /// Set by pdfViewer_FormFieldValueChanged and cleared by imports and SaveTo.
        /// DontSaveContinue reads it to decide whether to ask before discarding changes.
        /// </summary>
        private bool _Modified;
        /// <summary>
        /// Read-only stream over the embedded PDF form. The viewer loads it once, and every later
        /// import only replaces field values in it.
        /// </summary>
        private MemoryStream _ms1500;
        /// <summary>
        /// FDF text that ClearForm imports to reset the fields.
        /// </summary>
        private string _BlankForm;

        public MainView() {
            InitializeComponent();
            // In trial mode the form can still be filled in and viewed, but it can't be saved,
            // exported or printed.
            if(!Program.License.SubscriptionActive)
            {
                barButtonSave.Enabled = false;
                barButtonSaveAs.Enabled = false;
                barButtonSaveAsPDF.Enabled = false;
                barButtonSaveAsTemplate.Enabled = false;
                barButtonPrint.Enabled = false;
                this.Text += "  (Trial Version)";

            }
            barSubItemTools.Visibility = BarItemVisibility.Never;
            barManager1.StatusBar.Visible = false;

            Util.CheckFolders();

            _ms1500 = new MemoryStream(Resources.CALVIRIX1500,false);
            _BlankForm = Resources.Blank;

            pdfViewer.HighlightFormFields = true;
            pdfViewer.AcceptsTab = true;
            pdfViewer.NavigationPanePageVisibility = PdfNavigationPanePageVisibility.Default;
            // Both zoom commands are built once against the viewer and reused by the Zoom In and
            // Zoom Out buttons.
            zoomIn = new PdfZoomInCommand(pdfViewer);
            zoomOut = new PdfZoomOutCommand(pdfViewer);
            
            // The document is loaded before RestoreDisplay applies the stored zoom mode to the
            // viewer.
            pdfViewer.LoadDocument(_ms1500);
            RestoreDisplay();
        }

        private void MainView_FormClosing(object sender, FormClosingEventArgs e) {
            SaveDisplay();
        }

        // File menu

        private void barButtonOpen_ItemClick(object sender, ItemClickEventArgs e) {
            // If the user declines to lose changes, or cancels the file dialog, nothing changes.
            // Otherwise the FDF values are imported into the loaded form.
            if (DontSaveContinue()) {
                var f = Util.OpenFile(Util.FileKind.User);
                if (string.IsNullOrEmpty(f)) {
                    return;
                }
                pdfViewer.Import(f,PdfFormDataFormat.Fdf);
                _CurrentFile = f;
                _Modified = false;

            }
        }

        private void barButtonNew_ItemClick(object sender, ItemClickEventArgs e) {
            if (DontSaveContinue()) {
                ClearForm();
            }
        }

        private void barButtonNewFromTemplate_ItemClick(object sender, ItemClickEventArgs e) {
            if(!DontSaveContinue()) {
                return;
            }
            var f=Template.Open();
            if(string.IsNullOrEmpty(f)) {
                return;
            }
            pdfViewer.Import(f, PdfFormDataFormat.Fdf);
            // A template import leaves no current file, so a later Save asks for a new name
            // instead of writing over the template.
            _CurrentFile = null;
            _Modified = false;
        }

        private void barButtonSave_ItemClick(object sender, ItemClickEventArgs e) {
            if (string.IsNullOrEmpty(_CurrentFile)) {
                SaveAs();
            } else {
                SaveTo(_CurrentFile);
            }
        }

        private void barButtonSaveAs_ItemClick(object sender, ItemClickEventArgs e) {
            SaveAs();
        }

        private void barButtonSaveAsTemplate_ItemClick(object sender, ItemClickEventArgs e) {
            var f = Template.SaveAs();
            if(string.IsNullOrWhiteSpace(f)) {
                return;
            }
            // Any existing file at the chosen path is deleted before the field data is exported.
            // This doesn't clear the modified flag.
            if(File.Exists(f)) {
                File.Delete(f);
            }
            pdfViewer.Export(f, PdfFormDataFormat.Fdf);
        }

        private void barButtonSaveAsPDF_ItemClick(object sender, ItemClickEventArgs e) {
            var f = Util.SaveFile(Util.FileKind.PDF_File);
            if(string.IsNullOrEmpty(f)) {
                return;
            }
            // The viewer's document, with its current field values, is saved into memory and
            // reloaded into a processor that flattens the form into static page content. The file
            // is written only if FlattenForm returns true; otherwise nothing is saved and no
            // message is shown.
            using(var ms=new MemoryStream()) {
                pdfViewer.SaveDocument(ms);
                using(var p=new PdfDocumentProcessor()) {
                    p.LoadDocument(ms);
                    if(p.FlattenForm()) {
                        p.SaveDocument(f);
                    }
                }
            }
        }

        private void barButtonPrint_ItemClick(object sender, ItemClickEventArgs e) {
            pdfViewer.Print();
        }

        private void barButtonExit_ItemClick(object sender, ItemClickEventArgs e) {
            Close();
        }

        // View menu

        private void barButtonFitWidth_ItemClick(object sender, ItemClickEventArgs e) {
            pdfViewer.ZoomMode = PdfZoomMode.FitToWidth;
        }

        private void barButtonFitPage_ItemClick(object sender, ItemClickEventArgs e) {
            pdfViewer.ZoomMode = PdfZoomMode.FitToVisible;
        }

        private void barButtonZoomIn_ItemClick(object sender, ItemClickEventArgs e) {
            // The command runs only when it reports that it can execute.
            if (zoomIn.CanExecute()) {
                zoomIn.Execute();
            }
        }

        private void barButtonZoomOut_ItemClick(object sender, ItemClickEventArgs e) {
            if (zoomOut.CanExecute()) {
                zoomOut.Execute();
            }
        }

        private void barCheckToolBar_CheckedChanged(object sender, ItemClickEventArgs e) {
            // The bar is found by its BarName "Tools", so renaming that bar in the designer would
            // stop this toggle from working.
            foreach(Bar b in barManager1.Bars) {
                if(b.BarName=="Tools") {
                    b.Visible = barCheckToolBar.Checked;
                }
            }
        }

        // Tools menu

        private void barButtonRead837_ItemClick(object sender, ItemClickEventArgs e) {
            H837PDF.Show837();
        }

        // Help menu

        private void barButtonHelp_ItemClick(object sender, ItemClickEventArgs e) {

            System.Diagnostics.Process.Start("https://help-site.example/Doc/Claim1500Tools");
            
            

        }

        private void barButtonHelpAbout_ItemClick(object sender, ItemClickEventArgs e) {
            About.ShowInfo(Program.License);
        }

        private void barButtonLicenseActivation_ItemClick(object sender,ItemClickEventArgs e) {
            LicenseSubInfo.Execute(Program.License);
        }

        /// <summary>
        /// Returns true when there are no unsaved changes or when the user answers Yes. No is the
        /// default button, so pressing Enter keeps the changes.
        /// </summary>
        private bool DontSaveContinue() {
            if(!_Modified) {
                return true;
            }
            return MessageBox.Show("Form changed. Do you want to lose the change and create a new file?",
                        "Please confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question
                          ,MessageBoxDefaultButton.Button2)==DialogResult.Yes;
        }

        private void ClearForm() {
            // The blank FDF text is encoded as ASCII bytes so it can be imported from a stream.
            var ms=new MemoryStream(Encoding.ASCII.GetBytes(_BlankForm));
            pdfViewer.Import(ms,PdfFormDataFormat.Fdf);
            _CurrentFile = null;
            _Modified = false;
        }

        /// <summary>
        /// Cancelling leaves the state alone. The chosen path becomes the current file, so a later
        /// Save writes there without asking.
        /// </summary>
        private void SaveAs() {
            var f = Util.SaveFile(Util.FileKind.User);
            if (string.IsNullOrEmpty(f)) {
                return;
            }
            SaveTo(f);
            _CurrentFile = f;
        }

        private void SaveTo(string f) {
            // Any existing file is deleted before exporting, and the form counts as unmodified
            // afterwards.
            if (string.IsNullOrEmpty(f)) {
                return;
            }
            if (File.Exists(f)) {
                File.Delete(f);
            }
            pdfViewer.Export(f,PdfFormDataFormat.Fdf);
            _Modified = false;
        }

        private void SaveDisplay() {

            // When the window is maximized or minimized, RestoreBounds supplies the normal-state
            // geometry, so restoring later gives back a usable window size.
            Settings.Default.WinState = WindowState;
            if (WindowState == FormWindowState.Normal) {
                Settings.Default.WinLocation = Location;
                Settings.Default.WinSize = Size;
            } else {
                Settings.Default.WinLocation = RestoreBounds.Location;
                Settings.Default.WinSize = RestoreBounds.Size;
            }
            Settings.Default.ZoomMode = pdfViewer.ZoomMode.ToString();
            // A zoom factor is kept only for Custom mode and stored as 0 otherwise.
            Settings.Default.ZoomFactor = (pdfViewer.ZoomMode==PdfZoomMode.Custom ?
                pdfViewer.ZoomFactor : 0f);
            Settings.Default.Save();
        }

        private void RestoreDisplay() {
            if(Settings.Default.WinState==FormWindowState.Maximized) {
                WindowState = FormWindowState.Maximized;
            } else {
                var sz = Settings.Default.WinSize;
                var loc = Settings.Default.WinLocation;
                // A stored size under 10 pixels on either side, for example 0x0, falls back to
                // 640x480 at (10,10) so the window is never restored unusably small.
                if(sz.Width<10||sz.Height<10) {
                    sz = new Size(640, 480);
                    loc = new Point(10, 10);
                }
                Size = sz;
                Location = loc;
            }
            // A zoom mode name that can't be parsed falls back to FitToWidth. For Custom mode the
            // stored factor is applied; if that throws, the error is shown and FitToWidth is used.
            if (Enum.TryParse(Settings.Default.ZoomMode,out PdfZoomMode z)) {
                if(z==PdfZoomMode.Custom) {
                    try {
                        pdfViewer.ZoomMode = z;
                        pdfViewer.ZoomFactor = Settings.Default.ZoomFactor;
                    }
                    catch(Exception ex) {
                        Util.Info("Error: " + ex.Message);
                        pdfViewer.ZoomMode = PdfZoomMode.FitToWidth;
                    }
                    
                } else {
                    pdfViewer.ZoomMode = z;
                }
            } else {
                pdfViewer.ZoomMode = PdfZoomMode.FitToWidth;
            }
        }

        private void pdfViewer_DocumentClosing(object sender, PdfDocumentClosingEventArgs e) {
            _ = e.IsDocumentModified;
        }

        private void pdfViewer_FormFieldValueChanging(object sender, PdfFormFieldValueChangingEventArgs args) {

        }

        /// <summary>
        /// Any field edit marks the form as modified, which makes New, Open and New from Template
        /// ask for confirmation.
        /// </summary>
        private void pdfViewer_FormFieldValueChanged(object sender, PdfFormFieldValueChangedEventArgs args) {
            _Modified = true;
        }
    }    
}
