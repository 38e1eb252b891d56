// Stand-in for DevExpress.XtraPdfViewer and DevExpress.Pdf, which no registry serves. The PDF and
// FDF work is handed on to iTextSharp. The viewer shows the page as a white sheet with an edit box
// for each text field, labelled with its name; drawing the page's own content is a renderer's
// work and is not rebuilt.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Pdf;
using iTextSharp.text.pdf;

namespace DevExpress.Pdf {
    public enum PdfFormDataFormat { Fdf }

    public class PdfDocumentProcessor : IDisposable {
        private byte[] _pdf;

        public void LoadDocument(Stream stream) {
            var ms = new MemoryStream();
            stream.Position = 0;
            stream.CopyTo(ms);
            _pdf = ms.ToArray();
        }

        // Makes the fields' values page content; false when the document has no form fields.
        public bool FlattenForm() {
            var reader = new PdfReader(_pdf);
            if(reader.AcroFields.Fields.Count == 0) {
                return false;
            }
            var ms = new MemoryStream();
            new PdfStamper(reader, ms) { FormFlattening = true }.Close();
            _pdf = ms.ToArray();
            return true;
        }

        public void SaveDocument(string path) => File.WriteAllBytes(path, _pdf);

        public void Dispose() { }
    }
}

namespace DevExpress.XtraPdfViewer {
    public enum PdfZoomMode { Custom, FitToWidth, FitToVisible }

    public enum PdfNavigationPanePageVisibility { Default }

    public delegate void PdfDocumentClosingEventHandler(object sender, PdfDocumentClosingEventArgs e);
    public delegate void PdfFormFieldValueChangingEventHandler(object sender, PdfFormFieldValueChangingEventArgs e);
    public delegate void PdfFormFieldValueChangedEventHandler(object sender, PdfFormFieldValueChangedEventArgs e);

    public class PdfDocumentClosingEventArgs : EventArgs {
        public PdfDocumentClosingEventArgs(bool modified) {
            IsDocumentModified = modified;
        }

        public bool IsDocumentModified { get; }
    }

    /// <summary>
    /// Carries no field name, old or new value and no Cancel flag, unlike the DevExpress arguments,
    /// so a handler can neither see nor stop the change.
    /// </summary>
    public class PdfFormFieldValueChangingEventArgs : EventArgs { }

    /// <summary>
    /// Carries no field name, unlike the DevExpress arguments, so a handler learns only that some
    /// field changed.
    /// </summary>
    public class PdfFormFieldValueChangedEventArgs : EventArgs { }

    public class PdfViewer : Panel {
        internal const float MinZoom = 10, MaxZoom = 500;
        internal static readonly float[] ZoomSteps = { MinZoom, 25, 50, 75, 100, 125, 150, 200, 300, 400, MaxZoom };
        private const int PageMargin = 10;
        private readonly Panel _page = new Panel { BackColor = Color.White };
        // Each text field with its box on the page in points: left, bottom, right, top.
        private readonly List<(string Name, float[] Rect, TextBox Box)> _fields = new List<(string, float[], TextBox)>();
        private byte[] _pdf;
        private SizeF _pageSize;
        private bool _importing, _modified, _highlight;
        private PdfZoomMode _zoomMode;
        private float _zoomFactor = 100;
        private Font _fieldFont;

        public PdfViewer() {
            AutoScroll = true;
            BackColor = Color.Gray;
            Controls.Add(_page);
            _page.Paint += (s, e) => {
                using(var font = FieldFont(7)) {
                    foreach(var f in _fields) {
                        e.Graphics.DrawString(f.Name, font, Brushes.DimGray, f.Box.Left, f.Box.Top - font.Height);
                    }
                }
            };
        }

        public event PdfDocumentClosingEventHandler DocumentClosing;
        public event PdfFormFieldValueChangingEventHandler FormFieldValueChanging;
        public event PdfFormFieldValueChangedEventHandler FormFieldValueChanged;

        public bool AcceptsTab { get; set; }
        public PdfNavigationPanePageVisibility NavigationPanePageVisibility { get; set; }

        public bool HighlightFormFields {
            get => _highlight;
            set {
                _highlight = value;
                _fields.ForEach(f => f.Box.BackColor = value ? Color.FromArgb(221, 228, 255) : Color.White);
            }
        }

        public PdfZoomMode ZoomMode {
            get => _zoomMode;
            set { _zoomMode = value; ApplyZoom(); }
        }

        // A percentage; setting it switches to Custom zoom.
        public float ZoomFactor {
            get => _zoomFactor;
            set {
                if(value < MinZoom || value > MaxZoom) {
                    throw new ArgumentOutOfRangeException(nameof(ZoomFactor), value, $"The zoom factor must be from {MinZoom} to {MaxZoom}.");
                }
                _zoomFactor = value;
                ZoomMode = PdfZoomMode.Custom;
            }
        }

        public void LoadDocument(Stream stream) {
            CloseDocument();
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            _pdf = ms.ToArray();
            var reader = new PdfReader(_pdf);
            var size = reader.GetPageSize(1);
            _pageSize = new SizeF(size.Width, size.Height);
            var fields = reader.AcroFields;
            foreach(var name in fields.Fields.Keys.Where(n => fields.GetFieldType(n) == AcroFields.FIELD_TYPE_TEXT)) {
                var box = new TextBox { Name = name, Text = fields.GetField(name), AutoSize = false, BorderStyle = BorderStyle.FixedSingle };
                box.TextChanged += (s, e) => {
                    if(!_importing) {
                        FormFieldValueChanging?.Invoke(this, new PdfFormFieldValueChangingEventArgs());
                        _modified = true;
                        FormFieldValueChanged?.Invoke(this, new PdfFormFieldValueChangedEventArgs());
                    }
                };
                _fields.Add((name, fields.GetFieldPositions(name).Skip(1).Take(4).ToArray(), box));
                _page.Controls.Add(box);
            }
            HighlightFormFields = _highlight;
            ApplyZoom();
        }

        // Sets the fields that the FDF names and leaves the others; this is no user's edit.
        public void Import(Stream stream, PdfFormDataFormat format) {
            // The format argument is ignored and the stream is always read as FDF, whereas the
            // DevExpress viewer also reads XFDF, XML and TXT form data.
            var fdf = new FdfReader(stream);
            _importing = true;
            try {
                foreach(var f in _fields.Where(f => fdf.Fields.ContainsKey(f.Name))) {
                    f.Box.Text = fdf.GetFieldValue(f.Name) ?? "";
                }
            } finally {
                _importing = false;
            }
        }

        public void Import(string path, PdfFormDataFormat format) {
            using(var s = File.OpenRead(path)) {
                Import(s, format);
            }
        }

        public void Export(string path, PdfFormDataFormat format) {
            // The format argument is ignored here too: the values are always written as FDF,
            // unlike the DevExpress viewer, which can also write XFDF, XML or TXT.
            var fdf = new FdfWriter();
            _fields.ForEach(f => fdf.SetFieldAsString(f.Name, f.Box.Text));
            using(var s = File.Create(path)) {
                fdf.WriteTo(s);
            }
        }

        // Writes the PDF with the fields' current values, and leaves the stream open.
        public void SaveDocument(Stream stream) {
            var stamper = new PdfStamper(new PdfReader(_pdf), stream);
            stamper.Writer.CloseStream = false;
            _fields.ForEach(f => stamper.AcroFields.SetField(f.Name, f.Box.Text));
            stamper.Close();
        }

        public void Print() {
            using(var doc = new PrintDocument())
            using(var dialog = new PrintDialog { Document = doc, UseEXDialog = true }) {
                // Only the text fields' current values are printed, in their places on an
                // otherwise blank page, whereas the DevExpress viewer prints the page content
                // itself.
                doc.PrintPage += (s, e) => {
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    using(var font = new Font(FontFamily.GenericSansSerif, 9, GraphicsUnit.Point)) {
                        foreach(var f in _fields) {
                            e.Graphics.DrawString(f.Box.Text, font, Brushes.Black, f.Rect[0] + 2, _pageSize.Height - f.Rect[3] + 1);
                        }
                    }
                };
                if(dialog.ShowDialog(this) == DialogResult.OK) {
                    doc.Print();
                }
            }
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            ApplyZoom();
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                CloseDocument();
            }
            base.Dispose(disposing);
        }

        private void CloseDocument() {
            if(_pdf != null) {
                DocumentClosing?.Invoke(this, new PdfDocumentClosingEventArgs(_modified));
            }
            _fields.ForEach(f => f.Box.Dispose());
            _fields.Clear();
            _modified = false;
        }

        // A font of the given size in points at the current zoom.
        private Font FieldFont(float points) => new Font(FontFamily.GenericSansSerif, points * _zoomFactor / 75, GraphicsUnit.Pixel);

        // At 100% a point is 96/72 pixels: a pixel is ZoomFactor / 75 points.
        private void ApplyZoom() {
            if(_pdf == null) {
                return;
            }
            var width = (ClientSize.Width - 2 * PageMargin - SystemInformation.VerticalScrollBarWidth) * 75 / _pageSize.Width;
            var height = (ClientSize.Height - 2 * PageMargin) * 75 / _pageSize.Height;
            if(_zoomMode != PdfZoomMode.Custom) {
                _zoomFactor = Math.Min(MaxZoom, Math.Max(MinZoom, _zoomMode == PdfZoomMode.FitToWidth ? width : Math.Min(width, height)));
            }
            var scale = _zoomFactor / 75;
            _page.SetBounds(AutoScrollPosition.X + PageMargin, AutoScrollPosition.Y + PageMargin,
                (int)(_pageSize.Width * scale), (int)(_pageSize.Height * scale));
            // Every resize lays the fields out again: the boxes share one font, and the last one goes.
            var old = _fieldFont;
            _fieldFont = FieldFont(9);
            foreach(var f in _fields) {
                f.Box.Font = _fieldFont;
                f.Box.SetBounds((int)(f.Rect[0] * scale), (int)((_pageSize.Height - f.Rect[3]) * scale),
                    (int)((f.Rect[2] - f.Rect[0]) * scale), (int)((f.Rect[3] - f.Rect[1]) * scale));
            }
            old?.Dispose();
            _page.Invalidate();
        }
    }
}

namespace DevExpress.XtraPdfViewer.Commands {
    public class PdfZoomInCommand {
        private readonly PdfViewer _viewer;

        public PdfZoomInCommand(PdfViewer viewer) {
            _viewer = viewer;
        }

        public bool CanExecute() => _viewer.ZoomFactor < PdfViewer.MaxZoom;

        public void Execute() => _viewer.ZoomFactor = PdfViewer.ZoomSteps.First(z => z > _viewer.ZoomFactor);
    }

    public class PdfZoomOutCommand {
        private readonly PdfViewer _viewer;

        public PdfZoomOutCommand(PdfViewer viewer) {
            _viewer = viewer;
        }

        public bool CanExecute() => _viewer.ZoomFactor > PdfViewer.MinZoom;

        public void Execute() => _viewer.ZoomFactor = PdfViewer.ZoomSteps.Last(z => z < _viewer.ZoomFactor);
    }
}
