// Stand-in for O2S PDF4NET (PDF writing), which cannot be had here: only the members the project
// calls. Drawing calls are recorded per page and played onto PDFsharp pages when the document is
// saved, so a document can be saved more than once.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using O2S.Components.PDF4NET.Actions;
using O2S.Components.PDF4NET.Graphics;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace O2S.Components.PDF4NET
{
    public enum PDFPageSize
    {
        A4,
        A3
    }

    public enum PDFPageOrientation
    {
        Portrait,
        Landscape
    }

    public enum PDFBookmarkDisplayStyle
    {
        No
    }

    public struct PDFPoint
    {
        public PDFPoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public class PDFBookmark
    {
        public string Title { get; set; }
        public PDFRgbColor Color { get; set; }
        public PDFBookmarkDisplayStyle DisplayStyle { get; set; }
        public PDFGoToAction Action { get; set; }
    }

    /// <summary>
    /// A page in points with the origin at the top left.
    /// </summary>
    public class PDFPage
    {
        private readonly PDFGraphics _canvas = new PDFGraphics();

        public PDFPageSize Size { get; set; }
        public PDFPageOrientation Orientation { get; set; }

        public double Width
        {
            get { return Orientation == PDFPageOrientation.Landscape ? PortraitSize.Height : PortraitSize.Width; }
        }

        public double Height
        {
            get { return Orientation == PDFPageOrientation.Landscape ? PortraitSize.Width : PortraitSize.Height; }
        }

        public PDFGraphics Canvas
        {
            get { return _canvas; }
        }

        private XSize PortraitSize
        {
            get { return PageSizeConverter.ToSize(Size == PDFPageSize.A3 ? PageSize.A3 : PageSize.A4); }
        }
    }

    public class PDFDocument
    {
        private readonly List<PDFPage> _pages = new List<PDFPage>();
        private readonly List<PDFBookmark> _bookmarks = new List<PDFBookmark>();

        /// <summary>
        /// Kept but never read in this stub, so the saved PDF is the same with or without it; in
        /// PDF4NET this property takes the license serial number.
        /// </summary>
        public string SerialNumber { get; set; }

        public IReadOnlyList<PDFPage> Pages
        {
            get { return _pages; }
        }

        public List<PDFBookmark> Bookmarks
        {
            get { return _bookmarks; }
        }

        public PDFPage AddPage()
        {
            PDFPage page = new PDFPage();
            _pages.Add(page);
            return page;
        }

        public void Save(string fileName)
        {
            using (PdfDocument document = CreatePdfDocument())
            {
                document.Save(fileName);
            }
        }

        /// <summary>
        /// The stream is left open.
        /// </summary>
        public void Save(Stream stream)
        {
            using (PdfDocument document = CreatePdfDocument())
            {
                document.Save(stream, false);
            }
        }

        private PdfDocument CreatePdfDocument()
        {
            PdfDocument document = new PdfDocument();
            foreach (PDFPage page in _pages)
            {
                PdfPage pdfPage = document.AddPage();
                pdfPage.Width = XUnit.FromPoint(page.Width);
                pdfPage.Height = XUnit.FromPoint(page.Height);
                using (XGraphics gfx = XGraphics.FromPdfPage(pdfPage))
                {
                    page.Canvas.Play(gfx);
                }
            }

            // A bookmark goes to the page its action names.
            foreach (PDFBookmark bookmark in _bookmarks)
            {
                PDFPageDestination destination = bookmark.Action == null ? null : bookmark.Action.Destination;
                int index = destination == null ? -1 : _pages.IndexOf(destination.Page);
                if (index < 0)
                    continue;

                PdfOutline outline = document.Outlines.Add(bookmark.Title, document.Pages[index], true);
                if (bookmark.Color != null)
                    outline.TextColor = bookmark.Color.ToXColor();
                if (destination.MagnificationMode == PDFMagnificationMode.FitWidth)
                    outline.PageDestinationType = PdfPageDestinationType.FitH;
            }
            return document;
        }
    }
}

namespace O2S.Components.PDF4NET.Actions
{
    public enum PDFMagnificationMode
    {
        None,
        FitWidth
    }

    public class PDFPageDestination
    {
        public PDFPage Page { get; set; }
        public PDFMagnificationMode MagnificationMode { get; set; }
    }

    public class PDFGoToAction
    {
        public PDFPageDestination Destination { get; set; }
    }
}

namespace O2S.Components.PDF4NET.PDFFile
{
    /// <summary>
    /// One page of an existing PDF file, to be drawn onto a page with DrawImportedContent.
    /// </summary>
    public class PDFImportedContent
    {
        internal PDFImportedContent(string fileName, int pageNumber, double width, double height)
        {
            FileName = fileName;
            PageNumber = pageNumber;
            Width = width;
            Height = height;
        }

        internal string FileName { get; private set; }
        internal int PageNumber { get; private set; }

        public double Width { get; private set; }
        public double Height { get; private set; }
    }

    public class PDFFile
    {
        private readonly string _fileName;

        private PDFFile(string fileName)
        {
            _fileName = Path.GetFullPath(fileName);
        }

        public static PDFFile FromFile(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("PDF file not found.", fileName);
            return new PDFFile(fileName);
        }

        public PDFImportedContent[] ExtractPagesContent()
        {
            using (XPdfForm form = XPdfForm.FromFile(_fileName))
            {
                PDFImportedContent[] contents = new PDFImportedContent[form.PageCount];
                for (int i = 0; i < contents.Length; i++)
                {
                    form.PageNumber = i + 1;
                    contents[i] = new PDFImportedContent(_fileName, i + 1, form.PointWidth, form.PointHeight);
                }
                return contents;
            }
        }
    }
}
