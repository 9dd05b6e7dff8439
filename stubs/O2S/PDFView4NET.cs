// Stand-in for O2S PDFView4NET (PDF viewing and printing), which cannot be had here: only the
// members the project calls. Pages are rendered to bitmaps with Docnet.Core (PDFium); printing
// goes through System.Drawing.Printing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Docnet.Core;
using Docnet.Core.Models;
using Docnet.Core.Readers;
using O2S.Components.PDFView4NET.Printing;

namespace O2S.Components.PDFView4NET
{
    public enum PDFPageLayout
    {
        SinglePage
    }

    public enum PDFPageMode
    {
        UseNone
    }

    public enum PDFRenderingProgressDisplayMode
    {
        Standard
    }

    public enum PDFZoomMode
    {
        /// <summary>Zoom set directly.</summary>
        None,
        FitPageVisible,
        FitPageWidth,
        FitPageHeight
    }

    public enum UserInteractiveWorkMode
    {
        None,
        /// <summary>Drag to pan.</summary>
        Default,
        /// <summary>Click to zoom in.</summary>
        ZoomIn,
        /// <summary>Click to zoom out.</summary>
        ZoomOut,
        /// <summary>Drag up or down to zoom.</summary>
        ZoomDynamic,
        /// <summary>Drag a box to zoom to it.</summary>
        ZoomMarquee
    }

    public class PDFXMPMetadata
    {
        public string XMPMetadata { get; set; }
    }

    /// <summary>
    /// A PDF held in memory for viewing, saving and printing.
    /// </summary>
    public class PDFDocument : Component
    {
        private byte[] _data;

        public PDFDocument(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        internal event EventHandler Changed;

        /// <summary>
        /// These values are only stored. Save writes back the bytes that Load read, so a changed
        /// Metadata, PageLayout or PageMode never reaches the saved file, whereas PDFView4NET
        /// writes such changes into the document it saves.
        /// </summary>
        public string FilePath { get; set; }
        public PDFXMPMetadata Metadata { get; set; }
        public PDFPageLayout PageLayout { get; set; }
        public PDFPageMode PageMode { get; set; }
        public string SerialNumber { get; set; }

        internal int PageCount
        {
            get
            {
                if (_data == null)
                    return 0;
                using (IDocReader reader = DocLib.Instance.GetDocReader(_data, new PageDimensions(1d)))
                {
                    return reader.GetPageCount();
                }
            }
        }

        /// <summary>
        /// Reads the whole stream, from its start when it is a MemoryStream.
        /// </summary>
        public void Load(Stream stream)
        {
            MemoryStream ms = stream as MemoryStream;
            if (ms == null)
            {
                ms = new MemoryStream();
                stream.CopyTo(ms);
            }
            _data = ms.ToArray();
            OnChanged();
        }

        public void Close()
        {
            _data = null;
            OnChanged();
        }

        public void Save(string fileName)
        {
            if (_data == null)
                throw new InvalidOperationException("No document is loaded.");
            File.WriteAllBytes(fileName, _data);
        }

        /// <summary>
        /// Prints the pages in the printer settings' range, each fitted into the margins.
        /// </summary>
        public void Print(PDFPrintSettings settings)
        {
            int pageCount = PageCount;
            if (pageCount == 0)
                return;

            PrinterSettings printerSettings = settings.PrinterSettings;
            int pageIndex = 0;
            int lastIndex = pageCount - 1;
            if (printerSettings.PrintRange == PrintRange.SomePages)
            {
                pageIndex = Math.Max(printerSettings.FromPage - 1, 0);
                lastIndex = Math.Min(printerSettings.ToPage - 1, lastIndex);
            }

            using (PrintDocument printDocument = new PrintDocument())
            {
                printDocument.PrinterSettings = printerSettings;
                // Mono sizes the printed surface from the default page settings, once per job.
                SizeF firstSize = GetPageSize(pageIndex);
                printDocument.DefaultPageSettings.Landscape = firstSize.Width > firstSize.Height;
                printDocument.QueryPageSettings += (sender, e) =>
                {
                    SizeF size = GetPageSize(pageIndex);
                    e.PageSettings.Landscape = size.Width > size.Height;
                };
                printDocument.PrintPage += (sender, e) =>
                {
                    // 200 dpi; page units are points (1/72 inch).
                    using (Bitmap image = RenderPage(pageIndex, 200d / 72d))
                    {
                        Rectangle bounds = e.MarginBounds;
                        double scale = Math.Min((double)bounds.Width / image.Width, (double)bounds.Height / image.Height);
                        e.Graphics.DrawImage(image, bounds.X, bounds.Y, (float)(image.Width * scale), (float)(image.Height * scale));
                    }
                    pageIndex++;
                    e.HasMorePages = pageIndex <= lastIndex;
                };
                printDocument.Print();
            }
        }

        /// <summary>
        /// The page's size in points.
        /// </summary>
        internal SizeF GetPageSize(int pageIndex)
        {
            using (IDocReader reader = DocLib.Instance.GetDocReader(_data, new PageDimensions(1d)))
            using (IPageReader page = reader.GetPageReader(pageIndex))
            {
                return new SizeF((float)page.GetPageWidth(), (float)page.GetPageHeight());
            }
        }

        /// <summary>
        /// Renders the page at scale pixels per point, on white.
        /// </summary>
        internal Bitmap RenderPage(int pageIndex, double scale)
        {
            using (IDocReader reader = DocLib.Instance.GetDocReader(_data, new PageDimensions(scale)))
            using (IPageReader page = reader.GetPageReader(pageIndex))
            {
                int width = page.GetPageWidth();
                int height = page.GetPageHeight();
                byte[] bgra = page.GetImage();

                using (Bitmap layer = new Bitmap(width, height, PixelFormat.Format32bppArgb))
                {
                    BitmapData bits = layer.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                    for (int row = 0; row < height; row++)
                        Marshal.Copy(bgra, row * width * 4, bits.Scan0 + row * bits.Stride, width * 4);
                    layer.UnlockBits(bits);

                    // 32 bits: Mono's double buffer draws nothing of a 24-bit image scrolled past its top or left.
                    Bitmap image = new Bitmap(width, height, PixelFormat.Format32bppRgb);
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(layer, 0, 0, width, height);
                    }
                    return image;
                }
            }
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Shows one page of a PDFDocument, zoomed in percent (100 = actual size at 96 dpi) or fitted
    /// to the control, and lets the mouse pan or zoom as WorkMode says.
    /// </summary>
    public class PDFPageView : ScrollableControl
    {
        private const int PageMargin = 10;
        private const double ZoomStep = 1.25;
        private const double MinZoom = 5;
        private const double MaxZoom = 1600;

        private PDFDocument _document;
        private int _pageNumber;
        private double _zoom = 100;
        private PDFZoomMode _zoomMode;
        private UserInteractiveWorkMode _workMode;

        // The page size in points and its bitmap at the current zoom.
        private SizeF _pageSize;
        private Bitmap _pageImage;

        // Mouse drag state.
        private Point _dragStart;
        private Point _dragScrollStart;
        private double _dragZoomStart;
        private Rectangle _marquee;
        private bool _dragging;

        public PDFPageView()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = SystemColors.AppWorkspace;
        }

        #region Properties
        public PDFDocument Document
        {
            get { return _document; }
            set
            {
                if (_document == value)
                    return;
                if (_document != null)
                    _document.Changed -= Document_Changed;
                _document = value;
                if (_document != null)
                    _document.Changed += Document_Changed;
                LoadPage();
            }
        }

        /// <summary>
        /// The index of the page shown, from 0.
        /// </summary>
        public int PageNumber
        {
            get { return _pageNumber; }
            set
            {
                if (_pageNumber == value)
                    return;
                _pageNumber = value;
                LoadPage();
            }
        }

        public double Zoom
        {
            get { return _zoom; }
            set
            {
                SetZoomMode(PDFZoomMode.None);
                SetZoom(value);
            }
        }

        public PDFZoomMode ZoomMode
        {
            get { return _zoomMode; }
            set
            {
                SetZoomMode(value);
                FitZoom();
            }
        }

        public UserInteractiveWorkMode WorkMode
        {
            get { return _workMode; }
            set
            {
                if (_workMode == value)
                    return;
                _workMode = value;
                OnWorkModeChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// The scrolled offset, both parts zero or more.
        /// </summary>
        public Point ScrollPosition
        {
            get { return new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y); }
            set { AutoScrollPosition = value; }
        }

        // Appearance only.
        public double DefaultEllipseAnnotationBorderWidth { get; set; }
        public double DefaultInkAnnotationWidth { get; set; }
        public double DefaultRectangleAnnotationBorderWidth { get; set; }
        public bool DownscaleLargeImages { get; set; }
        public bool EnableRepeatedKeys { get; set; }
        public Color RenderingProgressColor { get; set; }
        public Color RequiredFormFieldHighlightColor { get; set; }
        public object SubstituteFonts { get; set; }
        public PDFRenderingProgressDisplayMode RenderingProgressDisplay { get; set; }
        public bool RenderPageOnZoomOut { get; set; }
        #endregion

        #region Zoom
        protected virtual void OnWorkModeChanged(EventArgs e)
        {
        }

        protected virtual void OnZoomModeChanged(EventArgs e)
        {
        }

        /// <summary>
        /// Zooms to zoom percent, keeping the page point under the client point where it is.
        /// </summary>
        protected void ZoomAt(double zoom, Point clientPoint)
        {
            SetZoomMode(PDFZoomMode.None);
            PointF pagePoint = ToPagePoint(clientPoint);
            SetZoom(zoom);
            double scale = PixelsPerPoint;
            ScrollPosition = new Point(
                (int)(pagePoint.X * scale) + PageMargin - clientPoint.X,
                (int)(pagePoint.Y * scale) + PageMargin - clientPoint.Y);
        }

        private double PixelsPerPoint
        {
            get { return _zoom / 100d * 96d / 72d; }
        }

        private void SetZoomMode(PDFZoomMode zoomMode)
        {
            if (_zoomMode == zoomMode)
                return;
            _zoomMode = zoomMode;
            OnZoomModeChanged(EventArgs.Empty);
        }

        private void SetZoom(double zoom)
        {
            zoom = Math.Max(MinZoom, Math.Min(MaxZoom, zoom));
            if (_zoom == zoom && (_pageImage != null || _pageSize.IsEmpty))
                return;
            _zoom = zoom;
            RenderPage();
        }

        /// <summary>
        /// Sets the zoom that the fit mode asks for at the present client size.
        /// </summary>
        private void FitZoom()
        {
            if (_zoomMode == PDFZoomMode.None || _pageSize.IsEmpty)
                return;

            double width = (ClientSize.Width - 2 * PageMargin) / (_pageSize.Width * 96d / 72d) * 100d;
            double height = (ClientSize.Height - 2 * PageMargin) / (_pageSize.Height * 96d / 72d) * 100d;
            if (_zoomMode == PDFZoomMode.FitPageWidth)
                SetZoom(width);
            else if (_zoomMode == PDFZoomMode.FitPageHeight)
                SetZoom(height);
            else
                SetZoom(Math.Min(width, height));
        }
        #endregion

        #region Rendering
        private void Document_Changed(object sender, EventArgs e)
        {
            LoadPage();
        }

        private void LoadPage()
        {
            _pageSize = SizeF.Empty;
            if (_document != null && _pageNumber >= 0 && _pageNumber < _document.PageCount)
                _pageSize = _document.GetPageSize(_pageNumber);
            if (_zoomMode != PDFZoomMode.None)
                FitZoom();
            else
                RenderPage();
        }

        private void RenderPage()
        {
            if (_pageImage != null)
            {
                _pageImage.Dispose();
                _pageImage = null;
            }
            if (!_pageSize.IsEmpty)
                _pageImage = _document.RenderPage(_pageNumber, PixelsPerPoint);

            AutoScrollMinSize = _pageImage == null ? Size.Empty
                : new Size(_pageImage.Width + 2 * PageMargin, _pageImage.Height + 2 * PageMargin);
            Invalidate();
        }

        /// <summary>
        /// The page's top left in client coordinates; a page smaller than the client is centred.
        /// </summary>
        private Point PageOrigin
        {
            get
            {
                if (_pageImage == null)
                    return Point.Empty;
                return new Point(
                    AutoScrollPosition.X + Math.Max(PageMargin, (ClientSize.Width - _pageImage.Width) / 2),
                    AutoScrollPosition.Y + Math.Max(PageMargin, (ClientSize.Height - _pageImage.Height) / 2));
            }
        }

        private PointF ToPagePoint(Point clientPoint)
        {
            Point origin = PageOrigin;
            double scale = PixelsPerPoint;
            return new PointF((float)((clientPoint.X - origin.X) / scale), (float)((clientPoint.Y - origin.Y) / scale));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_pageImage != null)
                e.Graphics.DrawImageUnscaled(_pageImage, PageOrigin);
            if (_dragging && _workMode == UserInteractiveWorkMode.ZoomMarquee)
            {
                using (Pen pen = new Pen(Color.Black) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                {
                    e.Graphics.DrawRectangle(pen, _marquee);
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            FitZoom();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _pageImage != null)
            {
                _pageImage.Dispose();
                _pageImage = null;
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Mouse
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            _dragging = true;
            _dragStart = e.Location;
            _dragScrollStart = ScrollPosition;
            _dragZoomStart = _zoom;
            _marquee = new Rectangle(e.Location, Size.Empty);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!_dragging)
                return;

            if (_workMode == UserInteractiveWorkMode.Default)
            {
                ScrollPosition = new Point(_dragScrollStart.X - (e.X - _dragStart.X), _dragScrollStart.Y - (e.Y - _dragStart.Y));
            }
            else if (_workMode == UserInteractiveWorkMode.ZoomDynamic)
            {
                // Up zooms in: 100 pixels double the zoom.
                ZoomAt(_dragZoomStart * Math.Pow(2, (_dragStart.Y - e.Y) / 100d), _dragStart);
            }
            else if (_workMode == UserInteractiveWorkMode.ZoomMarquee)
            {
                _marquee = Rectangle.FromLTRB(Math.Min(_dragStart.X, e.X), Math.Min(_dragStart.Y, e.Y),
                    Math.Max(_dragStart.X, e.X), Math.Max(_dragStart.Y, e.Y));
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!_dragging)
                return;
            _dragging = false;

            if (_workMode == UserInteractiveWorkMode.ZoomIn)
            {
                ZoomAt(_zoom * ZoomStep, e.Location);
            }
            else if (_workMode == UserInteractiveWorkMode.ZoomOut)
            {
                ZoomAt(_zoom / ZoomStep, e.Location);
            }
            else if (_workMode == UserInteractiveWorkMode.ZoomMarquee)
            {
                if (_marquee.Width < 4 || _marquee.Height < 4)
                {
                    ZoomAt(_zoom * ZoomStep, e.Location);
                }
                else
                {
                    // The box's top left goes to the client's top left, the box filling the client.
                    PointF topLeft = ToPagePoint(_marquee.Location);
                    double factor = Math.Min((double)ClientSize.Width / _marquee.Width, (double)ClientSize.Height / _marquee.Height);
                    SetZoomMode(PDFZoomMode.None);
                    SetZoom(_zoom * factor);
                    double scale = PixelsPerPoint;
                    ScrollPosition = new Point((int)(topLeft.X * scale) + PageMargin, (int)(topLeft.Y * scale) + PageMargin);
                }
                Invalidate();
            }
        }
        #endregion
    }
}

namespace O2S.Components.PDFView4NET.Printing
{
    public class PDFPrintSettings
    {
        public PDFPrintSettings(PrinterSettings printerSettings)
        {
            PrinterSettings = printerSettings;
        }

        public PrinterSettings PrinterSettings { get; private set; }
    }
}
