// Stand-in for the drawing part of O2S PDF4NET (Graphics, Fonts, Shapes), which cannot be had
// here: only the members the project calls, drawn with PDFsharp. Enums carry both spellings the
// project uses, as same-valued names.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using O2S.Components.PDF4NET.Graphics.Fonts;
using O2S.Components.PDF4NET.Graphics.Shapes;
using O2S.Components.PDF4NET.PDFFile;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace O2S.Components.PDF4NET.Graphics
{
    public enum PDFTextAlign
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight,

        LeftTop = TopLeft,
        CenterTop = TopCenter,
        RightTop = TopRight,
        LeftCenter = MiddleLeft,
        Center = MiddleCenter,
        RightCenter = MiddleRight,
        LeftBottom = BottomLeft,
        CenterBottom = BottomCenter,
        RightBottom = BottomRight
    }

    public enum PDFClipText
    {
        DoNotClip,
        ClipText
    }

    public enum PDFKeepAspectRatio
    {
        /// <summary>Fills the box.</summary>
        NoKeepAspectRatio,
        /// <summary>Fits in the box, centred.</summary>
        CenterKeepArspectRatio,
        /// <summary>As tall as the box from its top left, width by the aspect ratio.</summary>
        AspectFitHeight,

        AspectFit = CenterKeepArspectRatio
    }

    public class PDFRgbColor
    {
        public PDFRgbColor(Color color)
        {
            Color = color;
        }

        internal Color Color { get; private set; }

        internal XColor ToXColor()
        {
            return XColor.FromArgb(Color.A, Color.R, Color.G, Color.B);
        }
    }

    public class PDFPen
    {
        public PDFPen(PDFRgbColor color, double width)
        {
            Color = color;
            Width = width;
        }

        internal PDFRgbColor Color { get; private set; }
        internal double Width { get; private set; }

        internal XPen ToXPen()
        {
            return new XPen(Color.ToXColor(), Width);
        }
    }

    public class PDFBrush
    {
        public PDFBrush(PDFRgbColor color)
        {
            Color = color;
        }

        internal PDFRgbColor Color { get; private set; }

        internal XBrush ToXBrush()
        {
            return new XSolidBrush(Color.ToXColor());
        }
    }

    public class PDFTextFormatOptions
    {
        public PDFTextAlign Align { get; set; }
        public PDFClipText ClipText { get; set; }
    }

    /// <summary>
    /// A page's canvas: coordinates in points from the top left, angles in degrees counterclockwise.
    /// Each call is kept with the values of its arguments at call time and played on Save.
    /// </summary>
    public class PDFGraphics
    {
        private static readonly XStringFormat[] _formats =
        {
            XStringFormats.TopLeft, XStringFormats.TopCenter, XStringFormats.TopRight,
            XStringFormats.CenterLeft, XStringFormats.Center, XStringFormats.CenterRight,
            XStringFormats.BottomLeft, XStringFormats.BottomCenter, XStringFormats.BottomRight
        };

        private readonly List<Action<XGraphics>> _operations = new List<Action<XGraphics>>();

        internal void Play(XGraphics gfx)
        {
            foreach (Action<XGraphics> operation in _operations)
                operation(gfx);
        }

        public void Clear()
        {
            _operations.Clear();
        }

        public void DrawLine(PDFPen pen, double x1, double y1, double x2, double y2)
        {
            XPen xpen = pen.ToXPen();
            _operations.Add(g => g.DrawLine(xpen, x1, y1, x2, y2));
        }

        public void DrawLine(PDFPen pen, PDFPoint start, PDFPoint end)
        {
            DrawLine(pen, start.X, start.Y, end.X, end.Y);
        }

        public void DrawLine(PDFPen pen, PointF start, PointF end)
        {
            DrawLine(pen, start.X, start.Y, end.X, end.Y);
        }

        public void DrawRectangle(PDFPen pen, PDFBrush brush, double x, double y, double width, double height)
        {
            XPen xpen = pen == null ? null : pen.ToXPen();
            XBrush xbrush = brush == null ? null : brush.ToXBrush();
            _operations.Add(g => g.DrawRectangle(xpen, xbrush, x, y, width, height));
        }

        public void DrawEllipse(PDFPen pen, PDFBrush brush, double x, double y, double width, double height)
        {
            XPen xpen = pen == null ? null : pen.ToXPen();
            XBrush xbrush = brush == null ? null : brush.ToXBrush();
            _operations.Add(g => g.DrawEllipse(xpen, xbrush, x, y, width, height));
        }

        public void DrawPolygon(PDFPen pen, PDFBrush brush, PointF[] points, PDFFillMode fillMode)
        {
            XPen xpen = pen == null ? null : pen.ToXPen();
            XBrush xbrush = brush == null ? null : brush.ToXBrush();
            XPoint[] xpoints = Array.ConvertAll(points, p => new XPoint(p.X, p.Y));
            _operations.Add(g => g.DrawPolygon(xpen, xbrush, xpoints, XFillMode.Winding));
        }

        /// <summary>
        /// The point of the text that align names is put at (x, y), then the text is turned about it.
        /// The text is filled with the brush (the pen's colour when there is none).
        /// </summary>
        public void DrawText(string text, TrueTypeFont font, PDFPen pen, PDFBrush brush, double x, double y, double angle, PDFTextAlign align)
        {
            Func<XFont> createFont = font.Capture();
            XBrush xbrush = TextBrush(pen, brush);
            XStringFormat format = _formats[(int)align];
            _operations.Add(g =>
            {
                XGraphicsState state = g.Save();
                g.RotateAtTransform(-angle, new XPoint(x, y));
                g.DrawString(text ?? string.Empty, createFont(), xbrush, new XPoint(x, y), format);
                g.Restore(state);
            });
        }

        /// <summary>
        /// One line of text placed in the box as options.Align says, cut at the box if asked.
        /// </summary>
        public void DrawTextBox(string text, TrueTypeFont font, PDFPen pen, PDFBrush brush, double left, double top, double width, double height, PDFTextFormatOptions options)
        {
            Func<XFont> createFont = font.Capture();
            XBrush xbrush = TextBrush(pen, brush);
            XStringFormat format = _formats[(int)options.Align];
            bool clip = options.ClipText == PDFClipText.ClipText;
            XRect box = new XRect(left, top, width, height);
            _operations.Add(g =>
            {
                XGraphicsState state = g.Save();
                if (clip)
                    g.IntersectClip(box);
                g.DrawString(text ?? string.Empty, createFont(), xbrush, box, format);
                g.Restore(state);
            });
        }

        /// <summary>
        /// Draws the bitmap into the box (x, y, width, height) turned by angle about its top left.
        /// </summary>
        public void DrawImage(Bitmap bitmap, double x, double y, double width, double height, double angle, PDFKeepAspectRatio keepAspectRatio)
        {
            byte[] png;
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Save(ms, ImageFormat.Png);
                png = ms.ToArray();
            }

            double ratio = (double)bitmap.Width / bitmap.Height;
            XRect box = new XRect(x, y, width, height);
            if (keepAspectRatio == PDFKeepAspectRatio.AspectFitHeight)
            {
                box.Width = height * ratio;
            }
            else if (keepAspectRatio == PDFKeepAspectRatio.CenterKeepArspectRatio)
            {
                double w = Math.Min(width, height * ratio);
                double h = w / ratio;
                box = new XRect(x + (width - w) / 2, y + (height - h) / 2, w, h);
            }

            _operations.Add(g =>
            {
                XGraphicsState state = g.Save();
                g.RotateAtTransform(-angle, new XPoint(x, y));
                using (XImage image = XImage.FromStream(new MemoryStream(png)))
                {
                    g.DrawImage(image, box);
                }
                g.Restore(state);
            });
        }

        /// <summary>
        /// Draws the imported page scaled into the box.
        /// </summary>
        public void DrawImportedContent(PDFImportedContent content, double left, double top, double width, double height)
        {
            string fileName = content.FileName;
            int pageNumber = content.PageNumber;
            _operations.Add(g =>
            {
                using (XPdfForm form = XPdfForm.FromFile(fileName))
                {
                    form.PageNumber = pageNumber;
                    g.DrawImage(form, new XRect(left, top, width, height));
                }
            });
        }

        private static XBrush TextBrush(PDFPen pen, PDFBrush brush)
        {
            return brush != null ? brush.ToXBrush() : new XSolidBrush(pen.Color.ToXColor());
        }
    }
}

namespace O2S.Components.PDF4NET.Graphics.Shapes
{
    public enum PDFFillMode
    {
        /// <summary>Nonzero winding rule.</summary>
        Winding,

        FillNonZeroRule = Winding
    }
}

namespace O2S.Components.PDF4NET.Graphics.Fonts
{
    /// <summary>
    /// A TrueType font read from a file. Bold is simulated.
    /// </summary>
    public class TrueTypeFont
    {
        static TrueTypeFont()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new FileFontResolver();
        }

        public TrueTypeFont(string fileName, double size, bool embed)
        {
            FileName = fileName;
            Size = size;
        }

        internal string FileName { get; private set; }

        public double Size { get; set; }
        public bool Bold { get; set; }

        /// <summary>
        /// Makes the font as it is now, whatever is set later.
        /// </summary>
        internal Func<XFont> Capture()
        {
            string fileName = FileName;
            double size = Size;
            XFontStyleEx style = Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular;
            return () => new XFont(fileName, size, style);
        }

        /// <summary>
        /// Takes the family name as the path of the font file.
        /// </summary>
        private class FileFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo(familyName, isBold, isItalic);
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(faceName);
            }
        }
    }
}
