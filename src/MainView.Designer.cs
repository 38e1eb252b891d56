namespace Calvirix.Hipaa.CMS1500Tools
{
    partial class MainView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Calvirix.Hipaa.CMS1500Tools.SplashScreen1), true, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.pdfViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonNewFromTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSaveAsTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFitWidth = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFitPage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSaveAsPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemView = new DevExpress.XtraBars.BarSubItem();
            this.barCheckToolBar = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItemTools = new DevExpress.XtraBars.BarSubItem();
            this.barButtonRead837 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemHelp = new DevExpress.XtraBars.BarSubItem();
            this.barButtonHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonHelpAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonLicenseActivation = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar4 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // pdfViewer
            // 
            this.pdfViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer.Location = new System.Drawing.Point(0, 51);
            this.pdfViewer.Name = "pdfViewer";
            this.pdfViewer.Size = new System.Drawing.Size(913, 513);
            this.pdfViewer.TabIndex = 3;
            this.pdfViewer.DocumentClosing += new DevExpress.XtraPdfViewer.PdfDocumentClosingEventHandler(this.pdfViewer_DocumentClosing);
            this.pdfViewer.FormFieldValueChanging += new DevExpress.XtraPdfViewer.PdfFormFieldValueChangingEventHandler(this.pdfViewer_FormFieldValueChanging);
            this.pdfViewer.FormFieldValueChanged += new DevExpress.XtraPdfViewer.PdfFormFieldValueChangedEventHandler(this.pdfViewer_FormFieldValueChanged);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemFile,
            this.barButtonOpen,
            this.barButtonNew,
            this.barButtonSave,
            this.barButtonSaveAs,
            this.barButtonExit,
            this.barButtonPrint,
            this.barSubItemView,
            this.barSubItemHelp,
            this.barButtonZoomIn,
            this.barButtonZoomOut,
            this.barCheckToolBar,
            this.barSubItemTools,
            this.barButtonRead837,
            this.barButtonSaveAsTemplate,
            this.barButtonNewFromTemplate,
            this.barButtonSaveAsPDF,
            this.barButtonHelp,
            this.barButtonHelpAbout,
            this.barButtonFitWidth,
            this.barButtonFitPage,
            this.barButtonLicenseActivation});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 38;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNewFromTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveAsTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFitWidth, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFitPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonZoomOut)});
            this.bar1.Text = "Tools";
            // 
            // barButtonNewFromTemplate
            // 
            this.barButtonNewFromTemplate.Caption = "&New from Template ...";
            this.barButtonNewFromTemplate.Id = 27;
            this.barButtonNewFromTemplate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonNewFromTemplate.ImageOptions.Image")));
            this.barButtonNewFromTemplate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonNewFromTemplate.ImageOptions.LargeImage")));
            this.barButtonNewFromTemplate.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.barButtonNewFromTemplate.Name = "barButtonNewFromTemplate";
            this.barButtonNewFromTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNewFromTemplate_ItemClick);
            // 
            // barButtonOpen
            // 
            this.barButtonOpen.Caption = "&Open ...";
            this.barButtonOpen.Description = "Open an existing file";
            this.barButtonOpen.Id = 4;
            this.barButtonOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonOpen.ImageOptions.Image")));
            this.barButtonOpen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonOpen.ImageOptions.LargeImage")));
            this.barButtonOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control));
            this.barButtonOpen.Name = "barButtonOpen";
            this.barButtonOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpen_ItemClick);
            // 
            // barButtonSaveAs
            // 
            this.barButtonSaveAs.Caption = "Save &As ...";
            this.barButtonSaveAs.Id = 7;
            this.barButtonSaveAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonSaveAs.ImageOptions.Image")));
            this.barButtonSaveAs.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonSaveAs.ImageOptions.LargeImage")));
            this.barButtonSaveAs.Name = "barButtonSaveAs";
            this.barButtonSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveAs_ItemClick);
            // 
            // barButtonSaveAsTemplate
            // 
            this.barButtonSaveAsTemplate.Caption = "Save As &Template ...";
            this.barButtonSaveAsTemplate.Id = 26;
            this.barButtonSaveAsTemplate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonSaveAsTemplate.ImageOptions.Image")));
            this.barButtonSaveAsTemplate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonSaveAsTemplate.ImageOptions.LargeImage")));
            this.barButtonSaveAsTemplate.Name = "barButtonSaveAsTemplate";
            this.barButtonSaveAsTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveAsTemplate_ItemClick);
            // 
            // barButtonPrint
            // 
            this.barButtonPrint.Caption = "&Print ...";
            this.barButtonPrint.Id = 9;
            this.barButtonPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonPrint.ImageOptions.Image")));
            this.barButtonPrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonPrint.ImageOptions.LargeImage")));
            this.barButtonPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.barButtonPrint.Name = "barButtonPrint";
            this.barButtonPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPrint_ItemClick);
            // 
            // barButtonFitWidth
            // 
            this.barButtonFitWidth.Caption = "Fit Width";
            this.barButtonFitWidth.Id = 34;
            this.barButtonFitWidth.ImageOptions.Image = global::Calvirix.Hipaa.CMS1500Tools.Properties.Resources.FitWidth;
            this.barButtonFitWidth.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control));
            this.barButtonFitWidth.Name = "barButtonFitWidth";
            this.barButtonFitWidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFitWidth_ItemClick);
            // 
            // barButtonFitPage
            // 
            this.barButtonFitPage.Caption = "Fit Page";
            this.barButtonFitPage.Id = 35;
            this.barButtonFitPage.ImageOptions.Image = global::Calvirix.Hipaa.CMS1500Tools.Properties.Resources.FitPage;
            this.barButtonFitPage.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control));
            this.barButtonFitPage.Name = "barButtonFitPage";
            this.barButtonFitPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFitPage_ItemClick);
            // 
            // barButtonZoomIn
            // 
            this.barButtonZoomIn.Caption = "Zoom &In";
            this.barButtonZoomIn.Id = 12;
            this.barButtonZoomIn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonZoomIn.ImageOptions.Image")));
            this.barButtonZoomIn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonZoomIn.ImageOptions.LargeImage")));
            this.barButtonZoomIn.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)  
            | System.Windows.Forms.Keys.Back)  
            | System.Windows.Forms.Keys.ShiftKey)  
            | System.Windows.Forms.Keys.Space)  
            | System.Windows.Forms.Keys.F17)  
            | System.Windows.Forms.Keys.Control));
            this.barButtonZoomIn.Name = "barButtonZoomIn";
            this.barButtonZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonZoomIn_ItemClick);
            // 
            // barButtonZoomOut
            // 
            this.barButtonZoomOut.Caption = "Zoom &Out";
            this.barButtonZoomOut.Id = 13;
            this.barButtonZoomOut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonZoomOut.ImageOptions.Image")));
            this.barButtonZoomOut.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonZoomOut.ImageOptions.LargeImage")));
            this.barButtonZoomOut.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)  
            | System.Windows.Forms.Keys.Back)  
            | System.Windows.Forms.Keys.ShiftKey)  
            | System.Windows.Forms.Keys.Space)  
            | System.Windows.Forms.Keys.F17)  
            | System.Windows.Forms.Keys.Control));
            this.barButtonZoomOut.Name = "barButtonZoomOut";
            this.barButtonZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonZoomOut_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTools),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemHelp)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barSubItemFile
            // 
            this.barSubItemFile.Caption = "&File";
            this.barSubItemFile.Id = 3;
            this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonNewFromTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOpen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveAsTemplate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSaveAsPDF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExit, true)});
            this.barSubItemFile.Name = "barSubItemFile";
            // 
            // barButtonNew
            // 
            this.barButtonNew.Caption = "New";
            this.barButtonNew.Id = 5;
            this.barButtonNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonNew.ImageOptions.Image")));
            this.barButtonNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonNew.ImageOptions.LargeImage")));
            this.barButtonNew.Name = "barButtonNew";
            this.barButtonNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNew_ItemClick);
            // 
            // barButtonSave
            // 
            this.barButtonSave.Caption = "&Save";
            this.barButtonSave.Id = 6;
            this.barButtonSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonSave.Name = "barButtonSave";
            this.barButtonSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSave_ItemClick);
            // 
            // barButtonSaveAsPDF
            // 
            this.barButtonSaveAsPDF.Caption = "Save As P&DF file ...";
            this.barButtonSaveAsPDF.Id = 30;
            this.barButtonSaveAsPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonSaveAsPDF.ImageOptions.Image")));
            this.barButtonSaveAsPDF.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonSaveAsPDF.ImageOptions.LargeImage")));
            this.barButtonSaveAsPDF.Name = "barButtonSaveAsPDF";
            this.barButtonSaveAsPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveAsPDF_ItemClick);
            // 
            // barButtonExit
            // 
            this.barButtonExit.Caption = "E&xit";
            this.barButtonExit.Description = "Exit this program";
            this.barButtonExit.Id = 8;
            this.barButtonExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt));
            this.barButtonExit.Name = "barButtonExit";
            this.barButtonExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExit_ItemClick);
            // 
            // barSubItemView
            // 
            this.barSubItemView.Caption = "&View";
            this.barSubItemView.Id = 10;
            this.barSubItemView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFitWidth),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFitPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonZoomOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckToolBar, true)});
            this.barSubItemView.Name = "barSubItemView";
            // 
            // barCheckToolBar
            // 
            this.barCheckToolBar.BindableChecked = true;
            this.barCheckToolBar.Caption = "&Tool Bar";
            this.barCheckToolBar.Checked = true;
            this.barCheckToolBar.Id = 15;
            this.barCheckToolBar.Name = "barCheckToolBar";
            this.barCheckToolBar.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckToolBar_CheckedChanged);
            // 
            // barSubItemTools
            // 
            this.barSubItemTools.Caption = "&Tools";
            this.barSubItemTools.Id = 17;
            this.barSubItemTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRead837)});
            this.barSubItemTools.Name = "barSubItemTools";
            // 
            // barButtonRead837
            // 
            this.barButtonRead837.Caption = "Read 837P File ...";
            this.barButtonRead837.Id = 19;
            this.barButtonRead837.Name = "barButtonRead837";
            this.barButtonRead837.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRead837_ItemClick);
            // 
            // barSubItemHelp
            // 
            this.barSubItemHelp.Caption = "&Help";
            this.barSubItemHelp.Id = 11;
            this.barSubItemHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHelpAbout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLicenseActivation)});
            this.barSubItemHelp.Name = "barSubItemHelp";
            // 
            // barButtonHelp
            // 
            this.barButtonHelp.Caption = "&Help";
            this.barButtonHelp.Id = 32;
            this.barButtonHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonHelp.ImageOptions.Image")));
            this.barButtonHelp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonHelp.ImageOptions.LargeImage")));
            this.barButtonHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barButtonHelp.Name = "barButtonHelp";
            this.barButtonHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHelp_ItemClick);
            // 
            // barButtonHelpAbout
            // 
            this.barButtonHelpAbout.Caption = "&About ...";
            this.barButtonHelpAbout.Id = 33;
            this.barButtonHelpAbout.Name = "barButtonHelpAbout";
            this.barButtonHelpAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHelpAbout_ItemClick);
            // 
            // barButtonLicenseActivation
            // 
            this.barButtonLicenseActivation.Caption = "&License Info ...";
            this.barButtonLicenseActivation.Id = 37;
            this.barButtonLicenseActivation.Name = "barButtonLicenseActivation";
            this.barButtonLicenseActivation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLicenseActivation_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(913, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 564);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(913, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 513);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(913, 51);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 513);
            // 
            // bar4
            // 
            this.bar4.DockCol = 0;
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 587);
            this.Controls.Add(this.pdfViewer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainView";
            this.Text = "CMS 1500 Form Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItemFile;
        private DevExpress.XtraBars.BarButtonItem barButtonOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonNew;
        private DevExpress.XtraBars.BarButtonItem barButtonSave;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveAs;
        private DevExpress.XtraBars.BarButtonItem barButtonExit;
        private DevExpress.XtraBars.BarButtonItem barButtonPrint;
        private DevExpress.XtraBars.BarSubItem barSubItemView;
        private DevExpress.XtraBars.BarSubItem barSubItemHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonZoomIn;
        private DevExpress.XtraBars.BarButtonItem barButtonZoomOut;
        private DevExpress.XtraBars.BarCheckItem barCheckToolBar;

        private DevExpress.XtraPdfViewer.Commands.PdfZoomInCommand zoomIn;
        private DevExpress.XtraPdfViewer.Commands.PdfZoomOutCommand zoomOut;
        private DevExpress.XtraBars.BarSubItem barSubItemTools;
        private DevExpress.XtraBars.BarButtonItem barButtonRead837;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveAsTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonNewFromTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveAsPDF;
        private DevExpress.XtraBars.BarButtonItem barButtonHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonHelpAbout;
        private DevExpress.XtraBars.BarButtonItem barButtonFitWidth;
        private DevExpress.XtraBars.BarButtonItem barButtonFitPage;
        private DevExpress.XtraBars.BarButtonItem barButtonLicenseActivation;
    }
}
