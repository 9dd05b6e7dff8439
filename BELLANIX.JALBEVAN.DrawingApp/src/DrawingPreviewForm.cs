/*
 * Builds a one-page A3 landscape PDF in memory for the drawing held by the DrawingForm passed in,
 * then shows it in a wheel-zoom viewer with save, print, pan and zoom tools. On Load,
 * CreateOutputFile draws layers onto page 0 in a fixed order: logo, border template, inst-type
 * image and template, then title block, revision, BOM and location-plan text, then dimension
 * values. LoadOutputFile then saves that PDF4NET document to a memory stream and loads it into the
 * PDFView4NET document the viewer shows. The drawing methods share _pdfDocument, the mutable _font
 * whose Bold and Size each section sets before drawing, and catalog tables that map text labels to
 * page coordinates. Toolbar handlers change the viewer's work or zoom mode, and the mode-changed
 * events keep button checks and the cursor in step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using O2S.Components.PDF4NET.Graphics.Shapes;
using O2S.Components.PDF4NET.Graphics;
using O2S.Components.PDF4NET.Graphics.Fonts;
using System.Drawing;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.ProjectData;
using System.Data;
using O2S.Components.PDFView4NET;
using O2S.Components.PDFView4NET.Printing;
using System.IO;
using System.Windows;
using PDF4NET = O2S.Components.PDF4NET;
using PDFFile = O2S.Components.PDF4NET.PDFFile;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingPreviewForm : Form
    {
        /// <summary>
        /// Viewer that Initialize puts in the panel in place of the designer's pdfPageView1; every
        /// zoom, pan and cursor handler acts on this control rather than the designer one.
        /// </summary>
        private WheelZoomPDFPageView _wzppvwDrawingPreview;

        /// <summary>
        /// PDF4NET document that all drawing methods write to through Pages[0]; Initialize replaces
        /// this instance before anything is drawn, and LoadOutputFile serialises it into the
        /// viewer.
        /// </summary>
        private PDF4NET.PDFDocument _pdfDocument = new PDF4NET.PDFDocument();
        /// <summary>
        /// Shared text font: LoadBorderTextCoordData and LoadDimTextCoordData set Bold and Size
        /// before each group of labels, so a label's size depends on which section last set it.
        /// </summary>
        private TrueTypeFont _font = new TrueTypeFont(Path.Combine(Program.AssemblyPath, "DefaultFont.ttf"), 8.4, true);
        private PDFBrush _blueBrush = new PDFBrush(new PDFRgbColor(Color.Blue));
        private PDFBrush _redBrush = new PDFBrush(new PDFRgbColor(Color.Red));
        /// <summary>
        /// Thin 0.1-wide outline pens; callers pair the blue pen with the blue brush for normal
        /// text and lines, and the red pen with the red brush for the message and the SetQty box.
        /// </summary>
        private PDFPen _bluePen = new PDFPen(new PDFRgbColor(Color.Blue), 0.1);
        private PDFPen _redPen = new PDFPen(new PDFRgbColor(Color.Red), 0.1);

        /// <summary>
        /// Revision rows for this drawing's tag; LoadBorderTextCoordData sorts a copy of them by
        /// RevSeqNo before writing the revision history.
        /// </summary>
        private DataTable _dtDrawingRevisionBlock;

        private DrawingForm _drawingForm;

        /// <summary>
        /// Catalog tables of page positions: border rows are looked up by TextLabel, dimension rows
        /// by inst-type code and dim name.
        /// </summary>
        private CatalogDataSet.BorderTextCoordDataTable _dtBorderTextCoord;
        private CatalogDataSet.DimTextCoordDataTable _dtDimTextCoord;

        /// <summary>
        /// Receives the drawing form that supplies every value drawn; nothing is rendered until the
        /// Load event runs.
        /// </summary>
        public DrawingPreviewForm(DrawingForm drawingForm)
        {
            // Must run before Initialize, which reads and moves the designer-created controls.
            InitializeComponent();


            _drawingForm = drawingForm;

            Initialize();
        }

        /// <summary>
        /// Fetches catalog and project data, swaps in the wheel-zoom viewer and wires every event
        /// handler, since the designer code attaches none.
        /// </summary>
        private void Initialize()
        {
            _dtBorderTextCoord = Program.Catalog.BorderTextCoord;
            _dtDimTextCoord = Program.Catalog.DimTextCoord;
            // The project is looked up by the drawing form's DB file name, and the revision block
            // by its TagID.
            _dtDrawingRevisionBlock = Program.Projects[_drawingForm.DBFileName].ProjectDataSet.GetDrawingRevisionBlockByTagID(_drawingForm.TagID);

            _pdfDocument = new PDF4NET.PDFDocument();

            // Takes the designer view out of the panel and copies its layout values onto the new
            // viewer, so the replacement fills the same docked area.
            this.ultraPanel1.ClientArea.Controls.Remove(this.pdfPageView1);
            _wzppvwDrawingPreview = new WheelZoomPDFPageView();
            _wzppvwDrawingPreview.BackColor = this.pdfPageView1.BackColor;
            _wzppvwDrawingPreview.Dock = this.pdfPageView1.Dock;
            _wzppvwDrawingPreview.Location = this.pdfPageView1.Location;
            _wzppvwDrawingPreview.PageNumber = this.pdfPageView1.PageNumber;
            _wzppvwDrawingPreview.ScrollPosition = this.pdfPageView1.ScrollPosition;
            _wzppvwDrawingPreview.Size = this.pdfPageView1.Size;
            _wzppvwDrawingPreview.TabIndex = this.pdfPageView1.TabIndex;
            // Starts in Default work mode, which WorkModeChanged treats as pan mode with a hand
            // cursor; the designer view was set to None.
            _wzppvwDrawingPreview.WorkMode = UserInteractiveWorkMode.Default;
            this.ultraPanel1.ClientArea.Controls.Add(_wzppvwDrawingPreview);
            this.pdfPageView1.Visible = false;

            _wzppvwDrawingPreview.RenderingProgressDisplay = PDFRenderingProgressDisplayMode.Standard;

            // Rendered pages are cached, and RenderPageOnZoomOut is off, which leaves redraw on
            // zoom out to the viewer library.
            _wzppvwDrawingPreview.CacheRenderedPages = true;
            _wzppvwDrawingPreview.RenderPageOnZoomOut = false;

            // The viewer shows the designer's PDFView4NET document; LoadOutputFile later loads the
            // generated PDF into that same object.
            _wzppvwDrawingPreview.Document = this.pdfDrawingPreview;

            pdfDrawingPreview.SerialNumber = "<PDFVIEW4NET-SERIAL-NUMBER>";
            _pdfDocument.SerialNumber = "<PDF4NET-SERIAL-NUMBER>";

            // Each toolbar button is bound to a handler that sets a zoom mode, a work mode or a
            // zoom value on the viewer.
            tsbtnSaveAs.Click += new EventHandler(tsbtnSaveAs_Click);
            tsbtnPrint.Click += new EventHandler(tsbtnPrint_Click);
            tsbtnPanScan.Click += new EventHandler(tsbtnPanScan_Click);
            tscboZoom.SelectedIndexChanged += new EventHandler(tscboZoom_SelectedIndexChanged);
            tsbtnZoomIn.Click += new EventHandler(tsbtnZoomIn_Click);
            tsbtnZoomOut.Click += new EventHandler(tsbtnZoomOut_Click);
            tsbtnZoomDynamic.Click += new EventHandler(tsbtnZoomDynamic_Click);
            tsbtnZoomMarquee.Click += new EventHandler(tsbtnZoomMarquee_Click);
            tsbtnZoomActualSize.Click += new EventHandler(tsbtnZoomActualSize_Click);
            tsbtnZoomFitVisible.Click += new EventHandler(tsbtnZoomFitVisible_Click);
            tsbtnZoomFitWidth.Click += new EventHandler(tsbtnZoomFitWidth_Click);
            tsbtnZoomFitHeight.Click += new EventHandler(tsbtnZoomFitHeight_Click);

            this.Load += new EventHandler(DrawingPreviewForm_Load);
            this.FormClosed += new FormClosedEventHandler(DrawingPreviewForm_FormClosed);
            this.ubtnReloadCatalogData.Click += new EventHandler(ubtnReloadCatalogData_Click);

            // These two events update toggle-button checks and the cursor whenever the viewer's
            // mode changes, however the change was made.
            _wzppvwDrawingPreview.WorkModeChanged += new EventHandler<EventArgs>(_wzppvwDrawingPreview_WorkModeChanged);
            _wzppvwDrawingPreview.ZoomModeChanged += new EventHandler<EventArgs>(_wzppvwDrawingPreview_ZoomModeChanged);
        }

        /// <summary>
        /// Starts the page: closes whatever the viewer showed, resets zoom, adds the page every
        /// later step draws on, and centres the logo resource on it.
        /// </summary>
        private void LoadLogoImage()
        {
            // Closing the viewer document first means it holds nothing until LoadOutputFile loads
            // the new PDF.
            pdfDrawingPreview.Close();
            _wzppvwDrawingPreview.Zoom = 100;
            _wzppvwDrawingPreview.ZoomMode = PDFZoomMode.FitPageVisible;


            // This call makes Pages[0] exist, so it has to run before every other drawing method;
            // a second call would add another page while the drawing still goes only to page 0.
            PDF4NET.PDFPage page1 = _pdfDocument.AddPage();
            // A3, as the batch PDF: the catalog coordinates are A3 points.
            page1.Size = PDF4NET.PDFPageSize.A3;
            page1.Orientation = PDF4NET.PDFPageOrientation.Landscape;

            page1.Canvas.Clear();

            // Copies the logo resource into a new Bitmap to draw; its pixel width and height serve
            // directly as page units.
            Bitmap bitmap = new Bitmap(Properties.Resources.Logo);

            // bitmap.Width / 2 is integer division. For example, with a 1191-wide page and a
            // 301-wide logo, l = 595.5 - 150 = 445.5; t is found the same way from the heights.
            double l = (page1.Width / 2) - (bitmap.Width / 2);
            double t = (page1.Height / 2) - (bitmap.Height / 2);

            page1.Canvas.DrawImage(bitmap, l, t, bitmap.Width, page1.Height, 0, PDFKeepAspectRatio.CenterKeepArspectRatio);
        }

        /// <summary>
        /// Draws the first page of the border template over the whole page width. If the file is
        /// missing it draws nothing and gives no message.
        /// </summary>
        private void LoadBorderPDFFile()
        {
            var page1 = _pdfDocument.Pages[0];
            string templateFile = string.Empty;
            // The SN category takes its own border file, the same category test that gates the SN
            // fields in LoadBorderTextCoordData.
            if (_drawingForm.InstTypeCategoryCode == "SN")
                templateFile = Path.Combine(Program.TemplatePDFFolder, "Border-SN.pdf");
            else
                templateFile = Path.Combine(Program.TemplatePDFFolder, "Border.pdf");

            // A missing template is skipped silently here, unlike LoadTemplateInstTypePDFFile,
            // which shows a stop message.
            if (File.Exists(templateFile))
            {
                PDFFile.PDFImportedContent[] ics = PDFFile.PDFFile.FromFile(templateFile).ExtractPagesContent();

                // Scales the first template page so its width equals the page width, keeping its
                // aspect ratio. Left is then 0 and the content is centred vertically. For example,
                // on A3 landscape (1191 points wide) a template 1191 wide gives a scale of 1.
                double multiple = page1.Width / ics[0].Width;

                double l = ((page1.Width / 2) - ((multiple * ics[0].Width) / 2));
                double t = ((page1.Height / 2) - ((multiple * ics[0].Height) / 2));
                double w = (multiple * ics[0].Width);
                double h = (multiple * ics[0].Height);

                page1.Canvas.DrawImportedContent(ics[0], l, t, w, h);
            }
        }

        /// <summary>
        /// Draws the first page of the template PDF named after the inst-type code, scaled by 0.91
        /// and centred in a fixed box on the page; a missing file gives a stop message instead.
        /// </summary>
        private void LoadTemplateInstTypePDFFile()
        {
            var page1 = _pdfDocument.Pages[0];
            string templateFile = Path.Combine(Program.TemplatePDFFolder, _drawingForm.InstTypeCode + ".pdf");

            if (File.Exists(templateFile))
            {
                PDFFile.PDFImportedContent[] ics = PDFFile.PDFFile.FromFile(templateFile).ExtractPagesContent();

                // Corner coordinates of the box whose centre the template is placed on; only the
                // centre is used, not the box size.
                var startX = 25.3;
                var startY = 67.7;
                var endX = 672.45;
                var endY = 816.2;

                // Centre of the box: centerX = 25.3 + 647.15 / 2 = 348.875 and centerY = 67.7 +
                // 748.5 / 2 = 441.95.
                var centerX = startX + ((endX - startX) / 2);
                var centerY = startY + ((endY - startY) / 2);

                var sizeW = ics[0].Width;
                var sizeH = ics[0].Height;

                // Fixed scale, not fitted to the box. For example, a 600 x 800 template becomes
                // 546 x 728, with left = 348.875 - 273 = 75.875 and top = 441.95 - 364 = 77.95.
                var resized = 0.91;

                var w = (resized * sizeW);
                var h = (resized * sizeH);

                var l = centerX - (resized * sizeW / 2);
                var t = centerY - (resized * sizeH / 2);

                page1.Canvas.DrawImportedContent(ics[0], l, t, w, h);
            }
            else
            {
                // The preview still goes on being built without this layer after the message is
                // closed.
                CommonMessageBox.ShowStop(string.Format("{0} file is not found. ", templateFile), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Draws the catalog image stored for the drawing's inst type at the InstTypeImg border
        /// position; it draws nothing when that label row or that inst-type row is absent.
        /// </summary>
        private void LoadInstTypeImage()
        {
            string instTypeCode = _drawingForm.InstTypeCode;

            // Only the first row with this label is used; the same rule holds in DrawBorderText.
            CatalogDataSet.BorderTextCoordRow bordTextCoordrow = _dtBorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == "InstTypeImg");

            if (bordTextCoordrow != null)
            {
                CatalogDataSet.InstTypeRow instTypeRow = Program.Catalog.InstType.FindByInstTypeCode(instTypeCode);

                if (instTypeRow != null)
                {
                    // The image bytes come from the catalog row's InstTypeImageHolder column and
                    // are decoded with Image.FromStream.
                    MemoryStream ms = new MemoryStream(instTypeRow.InstTypeImageHolder);

                    Bitmap bitmap = new Bitmap(Image.FromStream(ms));

                    double X = bordTextCoordrow.X;
                    double Y = bordTextCoordrow.Y;

                    // Height is fixed at 135 and the width keeps the aspect ratio. For example, a
                    // 400 x 300 image is drawn 180 x 135.
                    double Height = 135;
                    double Width = (bitmap.Width * Height / bitmap.Height);

                    // Subtracting the width makes the catalog X the image's right edge, with Y as
                    // its top.
                    double x = X - Width;
                    double y = Y;

                    _pdfDocument.Pages[0].Canvas.DrawImage(bitmap, x, y, Width, Height, 0, PDFKeepAspectRatio.NoKeepAspectRatio);
                }
            }
        }

        /// <summary>
        /// Maps catalog HAlign and VAlign strings to a PDF4NET alignment; matching is exact and
        /// case-sensitive.
        /// </summary>
        private PDFTextAlign GetTextAlign(string hAlign, string vAlign)
        {
            // This value is also the result for any unknown pair. For example, ("Right", "Top")
            // gives TopRight, while ("Right", "Baseline") or ("Justify", "Top") give MiddleCenter.
            PDFTextAlign textAlign = PDFTextAlign.MiddleCenter;

            if (hAlign == "Left")
            {
                if (vAlign == "Top")
                    textAlign = PDFTextAlign.TopLeft;
                else if (vAlign == "Middle")
                    textAlign = PDFTextAlign.MiddleLeft;
                else if (vAlign == "Bottom")
                    textAlign = PDFTextAlign.BottomLeft;
            }
            else if (hAlign == "Center")
            {
                if (vAlign == "Top")
                    textAlign = PDFTextAlign.TopCenter;
                else if (vAlign == "Middle")
                    textAlign = PDFTextAlign.MiddleCenter;
                else if (vAlign == "Bottom")
                    textAlign = PDFTextAlign.BottomCenter;
            }
            else if (hAlign == "Right")
            {
                if (vAlign == "Top")
                    textAlign = PDFTextAlign.TopRight;
                else if (vAlign == "Middle")
                    textAlign = PDFTextAlign.MiddleRight;
                else if (vAlign == "Bottom")
                    textAlign = PDFTextAlign.BottomRight;

            }

            return textAlign;
        }

        /// <summary>
        /// Draws text at the first BorderTextCoord row whose TextLabel equals filter, using that
        /// row's position, rotation and alignment; an unknown label draws nothing. The current
        /// _font size applies, except for SetQty.
        /// </summary>
        private void DrawBorderText(string filter, string text)
        {
            CatalogDataSet.BorderTextCoordRow bordTextCoordrow = _dtBorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == filter);

            if (bordTextCoordrow != null)
            {
                double X = bordTextCoordrow.X;
                double Y = bordTextCoordrow.Y;
                double Rotation = bordTextCoordrow.Rotation;

                PDFTextAlign textAlign = GetTextAlign(bordTextCoordrow.HAlign, bordTextCoordrow.VAlign);

                // SetQty is shown in a red 100 x 25 box with its top-left at the catalog X and Y.
                // The row's rotation and alignment are ignored, and the text is centred without
                // clipping.
                if (filter == "SetQty")
                {
                    double left = X;
                    double top = Y;
                    double width = 100;
                    double height = 25;

                    _pdfDocument.Pages[0].Canvas.DrawRectangle(_redPen, null, left, top, width, height);

                    PDFTextFormatOptions formatOptions = new PDFTextFormatOptions();

                    formatOptions.Align = PDFTextAlign.MiddleCenter;

                    formatOptions.ClipText = PDFClipText.DoNotClip;

                    // The shared font is set to 10 only for this box and then restored, so the
                    // size a caller set still holds for later labels.
                    var oldFontSize = _font.Size;

                    _font.Size = 10;

                    _pdfDocument.Pages[0].Canvas.DrawTextBox(text, _font, _redPen, _redBrush, left, top, width, height, formatOptions);

                    _font.Size = oldFontSize;
                }
                else
                {
                    // All other labels use the blue pen and brush with the catalog rotation and
                    // the alignment mapped by GetTextAlign.
                    _pdfDocument.Pages[0].Canvas.DrawText(text, _font, _bluePen, _blueBrush, X, Y, Rotation, textAlign);
                }
            }
        }

        /// <summary>
        /// For each dimension row that has a coordinate entry for this inst type, writes
        /// "DimName:DimExpr" in small purple text beside the dimension position.
        /// </summary>
        private void DrawDimNamelDimExpr()
        {
            string instTypeCode = _drawingForm.InstTypeCode;

            // Uses its own 4.2-size font, pen and brush, so the shared _font and colours are left
            // as they were.
            TrueTypeFont font = new TrueTypeFont(Path.Combine(Program.AssemblyPath, "DefaultFont.ttf"), 4.2, true);
            PDFPen pen = new PDFPen(new PDFRgbColor(Color.Purple), 0.1);
            PDFBrush brush = new PDFBrush(new PDFRgbColor(Color.Purple));

            // A row without a matching coordinate entry is skipped.
            for (int idx = 0; idx < _drawingForm.Dim.Rows.Count; idx++)
            {
                string dimName = _drawingForm.Dim[idx].DimName;
                Value.Format(_drawingForm.Dim[idx].DimValueAccessor, "0");

                var dimTextCoordRow = _dtDimTextCoord.FindByInstTypeCodeDimName(instTypeCode, dimName);

                if (dimTextCoordRow != null)
                {
                    double X = dimTextCoordRow.X;
                    double Y = dimTextCoordRow.Y;
                    double Rotation = dimTextCoordRow.Angle;

                    PDFTextAlign textAlign = GetTextAlign(dimTextCoordRow.HAlign, dimTextCoordRow.VAlign);

                    string nameExpr = string.Format("{0}:{1}", dimTextCoordRow.DimName, dimTextCoordRow.DimExpr);

                    // Vertical (90) labels are moved 10 along X, and any other angle 10 along Y,
                    // so the text sits beside the dimension value rather than on it.
                    if (Rotation == 90)
                    {
                        _pdfDocument.Pages[0].Canvas.DrawText(nameExpr, font, pen, brush, X + 10.0, Y, Rotation, textAlign);
                    }
                    else
                    {
                        _pdfDocument.Pages[0].Canvas.DrawText(nameExpr, font, pen, brush, X, Y + 10.0, Rotation, textAlign);
                    }
                }
            }
        }

        /// <summary>
        /// Single straight line on page 0; DrawDimText uses it to underline elevation values.
        /// </summary>
        private void DrawElevationUnderLine(PDFPen pen, double ptStartX, double ptStartY, double ptEndX, double ptEndY)
        {
            _pdfDocument.Pages[0].Canvas.DrawLine(pen, ptStartX, ptStartY, ptEndX, ptEndY);
        }

        /// <summary>
        /// Draws one dimension value at the coordinate row for this inst type and dim name, adding
        /// a marker for the adjustable part and a label and underline for elevations; without a
        /// coordinate row it draws nothing.
        /// </summary>
        private void DrawDimText(string instTypeCode, string dimName, string text, PDFPen pen, string adjustabledPartNo)
        {            
            var dimTextCoordRow = _dtDimTextCoord.FindByInstTypeCodeDimName(instTypeCode, dimName);

            if (dimTextCoordRow != null)
            {
                double X = dimTextCoordRow.X;
                double Y = dimTextCoordRow.Y;
                double Rotation = dimTextCoordRow.Angle;

                PDFTextAlign textAlign = GetTextAlign(dimTextCoordRow.HAlign, dimTextCoordRow.VAlign);


                // When the dimension expression refers to the adjustable part as "[partNo]", the
                // value is marked. For example, with part "3" and an expression containing "[3]",
                // "1250" becomes "1250 (*)".
                if (!string.IsNullOrEmpty(adjustabledPartNo) && dimTextCoordRow.DimExpr.Contains(string.Format("[{0}]", adjustabledPartNo)))
                    text = string.Format("{0} (*)", text);
                if (dimTextCoordRow.DimExpr == "{Elev1}" || dimTextCoordRow.DimExpr == "{Elev2}")
                {
                    text = string.Format("{0} {1}", dimTextCoordRow.DimLabel, text);

                    double width = 68;
                    double height = 4;

                    double ptStartX = X;
                    double ptStartY = Y + height;

                    double ptEndX = X + width;
                    double ptEndY = Y + height;

                    DrawElevationUnderLine(pen, ptStartX, ptStartY, ptEndX, ptEndY);
                }

                // The pen passed in sets the outline colour (red for small values), while the fill
                // brush is always blue.
                _pdfDocument.Pages[0].Canvas.DrawText(text, _font, pen, _blueBrush, X, Y, Rotation, textAlign);
            }
        }
        /// <summary>
        /// Draws a filled triangular arrowhead with its tip at point and its two back corners 5
        /// units away along vecDimDir turned 15 degrees each way.
        /// </summary>
        private void DrawSub_DimArrow(System.Windows.Vector vecDimDir, System.Windows.Point point)
        {
            var matrixLeft = System.Windows.Media.Matrix.Identity;
            matrixLeft.Rotate(15);

            var matrixRight = System.Windows.Media.Matrix.Identity;
            matrixRight.Rotate(-15);

            // Vector is a value type, so this normalises only the copy passed in and leaves the
            // caller's vector unchanged.
            vecDimDir.Normalize();

            // For example, a direction of (10, 0) normalises to (1, 0), and the back corners lie
            // about (4.83, ±1.29) from the tip, making the head about 2.6 wide.
            PointF[] ptPoints = new PointF[] { WPointToDPoint(point),
                                                    WPointToDPoint(point + matrixLeft.Transform(vecDimDir) * 5),
                                                    WPointToDPoint(point + matrixRight.Transform(vecDimDir) * 5)};

            _pdfDocument.Pages[0].Canvas.DrawPolygon(_bluePen, _blueBrush, ptPoints, PDFFillMode.FillNonZeroRule);
        }
        /// <summary>
        /// Marker 표시 그리기
        /// </summary>
        private void DrawSub_Marker(System.Windows.Point ptMarker)
        {
            // Draws an X made of two diagonals spanning 2.5 on each side of the point, so the
            // cross is 5 x 5.
            double x = ptMarker.X, y = ptMarker.Y;
            double marker = 2.5;
            PDF4NET.PDFPoint ptStart = new PDF4NET.PDFPoint(x - marker, y - marker);
            PDF4NET.PDFPoint ptEnd = new PDF4NET.PDFPoint(x + marker, y + marker);
            _pdfDocument.Pages[0].Canvas.DrawLine(_bluePen, ptStart, ptEnd);

            ptStart = new PDF4NET.PDFPoint(x - marker, y + marker);
            ptEnd = new PDF4NET.PDFPoint(x + marker, y - marker);
            _pdfDocument.Pages[0].Canvas.DrawLine(_bluePen, ptStart, ptEnd);
        }
        /// <summary>
        /// Writes the T and S texts and, when any EW or NS value is set, draws the location-plan
        /// dimension lines. The start, end and origin of those lines come from the EW1, EW2, NS1
        /// and NS2 border coordinate rows, not from the values themselves.
        /// </summary>
        private void DrawLocationPlan()
        {
            // Each of these four values is drawn only when non-empty, at the border label of the
            // same name.
            string strValue = string.Empty;

            strValue = _drawingForm.T1;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("T1", strValue);
            }

            strValue = _drawingForm.T2;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("T2", strValue);
            }

            strValue = _drawingForm.S1;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("S1", strValue);
            }

            strValue = _drawingForm.S2;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("S2", strValue);
            }

            var EW1 = _drawingForm.EW1;
            var EW2 = _drawingForm.EW2;
            var NS1 = _drawingForm.NS1;
            var NS2 = _drawingForm.NS2;

            // All of the line work below is drawn as soon as any one of the four values is set;
            // the checks on the single values only decide which labels appear.
            if(!String.IsNullOrEmpty(EW1) || !String.IsNullOrEmpty(EW2) || !String.IsNullOrEmpty(NS1) || !String.IsNullOrEmpty(NS2))
            {
                System.Windows.Point ptStart, ptMid, ptEnd;
                ptStart = new System.Windows.Point();
                ptMid = new System.Windows.Point();
                ptEnd = new System.Windows.Point();

                // A coordinate row that is missing leaves its point at (0, 0), and the lines are
                // still drawn to it.
                var borderTextCoordRow = _dtBorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == "EW1");
                if (borderTextCoordRow != null)
                {
                    ptStart.X = borderTextCoordRow.X;
                    ptStart.Y = borderTextCoordRow.Y;
                }
                borderTextCoordRow = _dtBorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == "EW2");
                if (borderTextCoordRow != null)
                {
                    ptEnd.X = borderTextCoordRow.X;
                    ptEnd.Y = borderTextCoordRow.Y;
                }
                // The midpoint takes the end point's Y. For example, EW1 at (100, 500) and EW2 at
                // (300, 500) give ptMid = (200, 500), and the line runs in two halves through it.
                ptMid.X = (ptEnd.X + ptStart.X) * 0.5;
                ptMid.Y = ptEnd.Y;


                _pdfDocument.Pages[0].Canvas.DrawLine(_bluePen, WPointToDPoint(ptStart), WPointToDPoint(ptMid));
                _pdfDocument.Pages[0].Canvas.DrawLine(_bluePen, WPointToDPoint(ptMid), WPointToDPoint(ptEnd));

                // Each half gets an arrowhead at both of its ends, so the midpoint carries two
                // heads that face opposite ways.
                var vecDimDir = ptStart - ptMid;
                DrawSub_DimArrow(vecDimDir, ptMid);
                vecDimDir = ptMid - ptStart;
                DrawSub_DimArrow(vecDimDir, ptStart);

                vecDimDir = ptEnd - ptMid;
                DrawSub_DimArrow(vecDimDir, ptMid);
                vecDimDir = ptMid - ptEnd;
                DrawSub_DimArrow(vecDimDir, ptEnd);



                // Each EW label is centred over its half at Y - 5. With the example points, EW1
                // sits at (150, 495) and EW2 at (250, 495).
                if(!String.IsNullOrEmpty(EW1))
                {
                    double tmpX = (ptMid.X + ptStart.X) * 0.5;
                    double tmpY = ptMid.Y - 5;
                    _pdfDocument.Pages[0].Canvas.DrawText(EW1, _font, _bluePen, _blueBrush, tmpX, tmpY, 0, PDFTextAlign.MiddleCenter);
                }

                if(!String.IsNullOrEmpty(EW2))
                {
                    double tmpX = (ptMid.X + ptEnd.X) * 0.5;
                    double tmpY = ptMid.Y - 5;
                    _pdfDocument.Pages[0].Canvas.DrawText(EW2, _font, _bluePen, _blueBrush, tmpX, tmpY, 0, PDFTextAlign.MiddleCenter);
                }

                System.Windows.Point ptOrigin, ptVert1, ptVert2, ptElevation;
                ptOrigin = new System.Windows.Point();
                ptVert1 = new System.Windows.Point();
                ptVert2 = new System.Windows.Point();

                // The vertical run goes from the NS1 position to the NS2 position through ptVert1,
                // with arrowheads at both ends of each half, as for the EW run.
                borderTextCoordRow = _dtBorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == "NS1");
                if (borderTextCoordRow != null)
                {
                    ptOrigin.X = borderTextCoordRow.X;
                    ptOrigin.Y = borderTextCoordRow.Y;
                }

                borderTextCoordRow = _dtBorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == "NS2");
                if (borderTextCoordRow != null)
                {
                    ptVert2.X = borderTextCoordRow.X;
                    ptVert2.Y = borderTextCoordRow.Y;
                }

                // ptVert1 keeps the origin's X and lies halfway in Y. For example, NS1 at (80,
                // 600) and NS2 at (80, 400) give (80, 500).
                ptVert1.X = ptOrigin.X;
                ptVert1.Y = (ptOrigin.Y + ptVert2.Y) * 0.5;


                _pdfDocument.Pages[0].Canvas.DrawLine(_bluePen, WPointToDPoint(ptOrigin), WPointToDPoint(ptVert1));
                _pdfDocument.Pages[0].Canvas.DrawLine(_bluePen, WPointToDPoint(ptVert1), WPointToDPoint(ptVert2));

                vecDimDir = ptOrigin - ptVert1;
                DrawSub_DimArrow(vecDimDir, ptVert1);
                vecDimDir = ptVert1 - ptOrigin;
                DrawSub_DimArrow(vecDimDir, ptOrigin);

                vecDimDir = ptVert2 - ptVert1;
                DrawSub_DimArrow(vecDimDir, ptVert1);
                vecDimDir = ptVert1 - ptVert2;
                DrawSub_DimArrow(vecDimDir, ptVert2);


                // NS labels are turned 90 degrees and set 5 left of the vertical line, each
                // centred on its own half.
                if(!String.IsNullOrEmpty(NS1))
                {
                    double tmpX = ptVert1.X - 5.0;
                    double tmpY = (ptOrigin.Y + ptVert1.Y) * 0.5;                    
                    _pdfDocument.Pages[0].Canvas.DrawText(NS1, _font, _bluePen, _blueBrush, tmpX, tmpY, 90, PDFTextAlign.MiddleCenter);
                }
                if (!String.IsNullOrEmpty(NS2))
                {
                    double tmpX = ptVert1.X - 5.0;
                    double tmpY = (ptVert2.Y + ptVert1.Y) * 0.5;
                    _pdfDocument.Pages[0].Canvas.DrawText(NS2, _font, _bluePen, _blueBrush, tmpX, tmpY, 90, PDFTextAlign.MiddleCenter);
                }




                // The elevation point takes its X from the EW midpoint and its Y from the NS
                // midpoint. With the examples above it is (200, 500), and the two short leader
                // lines end 5 past it in Y and in X.
                ptElevation = new System.Windows.Point(ptMid.X , ptVert1.Y);
                _pdfDocument.Pages[0].Canvas.DrawLine(_bluePen, ptMid.X, ptMid.Y, ptElevation.X, ptElevation.Y + 5);
                _pdfDocument.Pages[0].Canvas.DrawLine(_bluePen, ptVert1.X, ptVert1.Y, ptElevation.X + 5, ptElevation.Y);

                // Circle of radius 5 centred on the elevation point, with the marker cross drawn
                // inside it.
                _pdfDocument.Pages[0].Canvas.DrawEllipse(_bluePen, null, ptElevation.X - 5.0, ptElevation.Y - 5.0, 10.0, 10.0);

                DrawSub_Marker(ptElevation);

            }
        }

        /// <summary>
        /// Writes all title-block, revision, design-data, location-plan, message, BOM and
        /// total-weight text by border label. It sets the shared font's size per group before that
        /// group's labels, and most values are drawn only when non-empty.
        /// </summary>
        private void LoadBorderTextCoordData()
        {
            // A clone has the same columns but no rows; it is filled with the revision rows sorted
            // by RevSeqNo, so revision slot 1 holds the lowest sequence number.
            DataTable dtDrawingRevisionBlock = _dtDrawingRevisionBlock.Clone();

            foreach (DataRow dr in _dtDrawingRevisionBlock.Rows.Cast<DataRow>().OrderBy(dr => dr["RevSeqNo"]))
            {
                DataRow newRow = dtDrawingRevisionBlock.NewRow();
                // Only the first eight columns are copied by position, so the source table needs
                // at least eight, and any later column stays at its default in the copy.
                for (int clmIdx = 0; clmIdx < 8; clmIdx++)
                {
                    newRow[clmIdx] = dr[clmIdx];
                }

                dtDrawingRevisionBlock.Rows.Add(newRow);
            }

            string strValue = string.Empty;

            // Owner, contractor, project and title are drawn bold at the title-block size; the
            // drawing-info fields after them are not bold.
            _font.Bold = true;
            _font.Size = Const.TitleBlockTextSize;

            strValue = _drawingForm.ProjectOwner;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("Owner", strValue);
            }

            strValue = _drawingForm.Contractor;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("Contractor", strValue);
            }

            strValue = _drawingForm.ProjectName;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("Project", strValue);
            }

            strValue = _drawingForm.Title;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("Title", strValue);
            }

            _font.Bold = false;
            _font.Size = Const.DrawingInfoTextSize;

            strValue = _drawingForm.DwgNo;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DwgNo", strValue);
            }

            strValue = _drawingForm.RevNo;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("RevNo", strValue);
            }

            strValue = _drawingForm.TagNo;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("TagNo", strValue);
            }
            _font.Bold = false;
            // Revision history uses its own size. Each sorted row n fills the labels "RevNo:n",
            // "RevDt:n" and so on, and a row with no matching label is simply not drawn.
            _font.Size = Const.RevHistTextSize;

            for (int idx = 0; idx < dtDrawingRevisionBlock.Rows.Count; idx++)
            {
                string filter = string.Format("RevNo:{0}", (idx + 1).ToString());
                strValue = dtDrawingRevisionBlock.Rows[idx]["RevNo"].ToString();
                DrawBorderText(filter, strValue);

                filter = string.Format("RevDt:{0}", (idx + 1).ToString());
                strValue = dtDrawingRevisionBlock.Rows[idx]["RevDate"].ToString();
                // An empty date is skipped; otherwise it is parsed with Convert.ToDateTime and
                // written as yyyy-MM-dd. The other revision columns are drawn even when empty.
                if (!string.IsNullOrEmpty(strValue))
                {
                    DrawBorderText(filter, Convert.ToDateTime(strValue).ToString("yyyy-MM-dd"));
                }

                filter = string.Format("RevDesc:{0}", (idx + 1).ToString());
                strValue = dtDrawingRevisionBlock.Rows[idx]["RevDesc"].ToString();
                DrawBorderText(filter, strValue);

                filter = string.Format("Prepared:{0}", (idx + 1).ToString());
                strValue = dtDrawingRevisionBlock.Rows[idx]["Prepared"].ToString();
                DrawBorderText(filter, strValue);

                filter = string.Format("Checked:{0}", (idx + 1).ToString());
                strValue = dtDrawingRevisionBlock.Rows[idx]["Checked"].ToString();
                DrawBorderText(filter, strValue);

                filter = string.Format("Approved:{0}", (idx + 1).ToString());
                strValue = dtDrawingRevisionBlock.Rows[idx]["Approved"].ToString();
                DrawBorderText(filter, strValue);
            }

            // The remaining design-data fields use the default text size; each value and its unit
            // go to separate labels.
            _font.Bold = false;
            _font.Size = Const.DefaultTextSize;

            strValue = _drawingForm.PipeMatl;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("PipeMatl", strValue);
            }

            strValue = _drawingForm.PipeSize;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("PipeSize", strValue);
            }

            strValue = _drawingForm.DgnTemp;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DgnTemp", strValue);
            }
            strValue = _drawingForm.DgnTempUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DgnTempUnit", strValue);
            }

            strValue = _drawingForm.DgnPressure;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DgnPressure", strValue);
            }
            strValue = _drawingForm.DgnPressureUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DgnPressureUnit", strValue);
            }


            strValue = _drawingForm.InsulThk;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("InsulThk", strValue);
            }
             strValue = _drawingForm.InsulThkUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("InsulThkUnit", strValue);
            }

            strValue = _drawingForm.HTLoad;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("HTLoad", strValue);
            }
            strValue = _drawingForm.HTLoadUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("HTLoadUnit", strValue);
            }

            strValue = _drawingForm.IsoDwgNo;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("IsoDwgNo", strValue);
            }

            strValue = _drawingForm.IsoLineNo;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("IsoLineNo", strValue);
            }

            strValue = _drawingForm.TotTrvl;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("TotTrvl", strValue);
            }
            strValue = _drawingForm.TotTrvlUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("TotTrvlUnit", strValue);
            }

            strValue = _drawingForm.HotLoad;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("HotLoad", strValue);
            }
            strValue = _drawingForm.HotLoadUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("HotLoadUnit", strValue);
            }

            strValue = _drawingForm.HotPt;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("HotPt", strValue);
            }
            strValue = _drawingForm.HotPtUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("HotPtUnit", strValue);
            }

            strValue = _drawingForm.ColdLoad;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("ColdLoad", strValue);
            }
            strValue = _drawingForm.ColdLoadUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("ColdLoadUnit", strValue);
            }
            strValue = _drawingForm.ColdPt;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("ColdPt", strValue);
            }
            strValue = _drawingForm.ColdPtUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("ColdPtUnit", strValue);
            }

            strValue = _drawingForm.SpringRate;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("SpringRate", strValue);
            }
            strValue = _drawingForm.SpringRateUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("SpringRateUnit", strValue);
            }

            // The stored value has " %" added, so "12" is shown as "12 %".
            strValue = _drawingForm.Variability;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("Variability", string.Format("{0} %", strValue));
            }

            strValue = _drawingForm.LoadRange;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("LoadRange", strValue);
            }
            // The unit depends on LoadRange being set, not on its own value, so an empty unit
            // string can still be drawn.
            if (!string.IsNullOrEmpty(_drawingForm.LoadRange))
            {
                strValue = _drawingForm.LoadRangeUnit;
                DrawBorderText("LoadRangeUnit", strValue);
            }

            strValue = _drawingForm.NodeNo;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("NodeNo", strValue);
            }

            strValue = _drawingForm.DgnLoadUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DgnLoadUnit", strValue);
            }

            strValue = _drawingForm.PipeMvtUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("PipeMvtUnit", strValue);
            }

            strValue = _drawingForm.UpDir;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("UpDir", strValue);
            }
            strValue = _drawingForm.DownDir;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DownDir", strValue);
            }
            strValue = _drawingForm.SouthDir;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("SouthDir", strValue);
            }
            strValue = _drawingForm.NorthDir;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("NorthDir", strValue);
            }
            strValue = _drawingForm.WestDir;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("WestDir", strValue);
            }
            strValue = _drawingForm.EastDir;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("EastDir", strValue);
            }

            strValue = _drawingForm.DgnLoad_U;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DgnLoad_U", strValue);
            }
            strValue = _drawingForm.DgnLoad_D;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DgnLoad_D", strValue);
            }
            strValue = _drawingForm.DgnLoad_S;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DgnLoad_S", strValue);
            }
            strValue = _drawingForm.DgnLoad_N;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DgnLoad_N", strValue);
            }
            strValue = _drawingForm.DgnLoad_W;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DgnLoad_W", strValue);
            }
            strValue = _drawingForm.DgnLoad_E;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("DgnLoad_E", strValue);
            }


            strValue = _drawingForm.ThmlMvt_U;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("ThmlMvt_U", strValue);
            }
            strValue = _drawingForm.ThmlMvt_D;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("ThmlMvt_D", strValue);
            }
            strValue = _drawingForm.ThmlMvt_S;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("ThmlMvt_S", strValue);
            }
            strValue = _drawingForm.ThmlMvt_N;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("ThmlMvt_N", strValue);
            }
            strValue = _drawingForm.ThmlMvt_W;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("ThmlMvt_W", strValue);
            }
            strValue = _drawingForm.ThmlMvt_E;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("ThmlMvt_E", strValue);
            }


            strValue = _drawingForm.MaxMvt_U;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("MaxMvt_U", strValue);
            }
            strValue = _drawingForm.MaxMvt_D;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("MaxMvt_D", strValue);
            }
            strValue = _drawingForm.MaxMvt_S;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("MaxMvt_S", strValue);
            }
            strValue = _drawingForm.MaxMvt_N;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("MaxMvt_N", strValue);
            }
            strValue = _drawingForm.MaxMvt_W;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("MaxMvt_W", strValue);
            }
            strValue = _drawingForm.MaxMvt_E;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("MaxMvt_E", strValue);
            }

            //S&N
            strValue = _drawingForm.SNDgnLoad;
            // SN fields are drawn only for the SN category, matching the border file chosen in
            // LoadBorderPDFFile.
            if (!string.IsNullOrEmpty(strValue) && _drawingForm.InstTypeCategoryCode == "SN")
            {
                DrawBorderText("SNDgnLoad", strValue);
            }
            strValue = _drawingForm.SNDgnLoadUnit;
            if (!string.IsNullOrEmpty(strValue) && _drawingForm.InstTypeCategoryCode == "SN")
            {
                DrawBorderText("SNDgnLoadUnit", strValue);
            }

            strValue = _drawingForm.SNRatedLoad;
            if (!string.IsNullOrEmpty(strValue) && _drawingForm.InstTypeCategoryCode == "SN")
            {
                DrawBorderText("SNRatedLoad", strValue);
            }
            strValue = _drawingForm.SNRatedLoadUnit;
            if (!string.IsNullOrEmpty(strValue) && _drawingForm.InstTypeCategoryCode == "SN")
            {
                DrawBorderText("SNRatedLoadUnit", strValue);
            }

            strValue = _drawingForm.SNMvt;
            if (!string.IsNullOrEmpty(strValue) && _drawingForm.InstTypeCategoryCode == "SN")
            {
                DrawBorderText("SNMvt", strValue);
            }
            strValue = _drawingForm.SNMvtUnit;
            if (!string.IsNullOrEmpty(strValue) && _drawingForm.InstTypeCategoryCode == "SN")
            {
                DrawBorderText("SNMvtUnit", strValue);
            }

            strValue = _drawingForm.SNStrokeSize;
            if (!string.IsNullOrEmpty(strValue) && _drawingForm.InstTypeCategoryCode == "SN")
            {
                DrawBorderText("SNStrokeSize", strValue);
            }
            strValue = _drawingForm.SNStrokeSizeUnit;
            if (!string.IsNullOrEmpty(strValue) && _drawingForm.InstTypeCategoryCode == "SN")
            {
                DrawBorderText("SNStrokeSizeUnit", strValue);
            }

            strValue = _drawingForm.SNColdPt;
            if (!string.IsNullOrEmpty(strValue) && _drawingForm.InstTypeCategoryCode == "SN")
            {
                DrawBorderText("SNColdPt", strValue);
            }
            strValue = _drawingForm.SNColdPtUnit;
            if (!string.IsNullOrEmpty(strValue) && _drawingForm.InstTypeCategoryCode == "SN")
            {
                DrawBorderText("SNColdPtUnit", strValue);
            }

            strValue = _drawingForm.SNHotPt;
            if (!string.IsNullOrEmpty(strValue) && _drawingForm.InstTypeCategoryCode == "SN")
            {
                DrawBorderText("SNHotPt", strValue);
            }
            strValue = _drawingForm.SNHotPtUnit;
            if (!string.IsNullOrEmpty(strValue) && _drawingForm.InstTypeCategoryCode == "SN")
            {
                DrawBorderText("SNHotPtUnit", strValue);
            }
            //S&N
            //Location Plan
            DrawLocationPlan();

            strValue = _drawingForm.WgtUnit;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("WgtUnit", strValue);
            }
            strValue = _drawingForm.PlanUpDir;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("PlanUpDir", strValue);
            }
            strValue = _drawingForm.PlanWestDir;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("PlanWestDir", strValue);
            }
            strValue = _drawingForm.PlanNorthDir;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("PlanNorthDir", strValue);
            }
            strValue = _drawingForm.ElevationLooking;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("ElevationLooking", strValue);
            }
            strValue = _drawingForm.AdjustableLength;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("AdjustableLength", strValue);
            }
            strValue = _drawingForm.Offset;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("Offset", strValue);
            }

            // The message is written in red, one line per text line, at the Message border
            // position, using the default text size still set on the font.
            strValue = _drawingForm.Message;
            if (!string.IsNullOrEmpty(strValue))
            {
                var messageCoordRow = Program.Catalog.BorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == "Message");
                if (messageCoordRow != null)
                {
                    // Both CRLF and LF split lines, and empty lines are kept. Y starts above the
                    // anchor so the last line lands on it; for example, 3 lines with anchor Y 700
                    // are drawn at 684, 692 and 700.
                    string[] messageLines = strValue.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                    int lastLineIdx = messageLines.Length - 1;
                    double lineHeight = 8;
                    double Y = messageCoordRow.Y - lastLineIdx * lineHeight;

                    foreach (string messageLine in messageLines)
                    {
                        double X = messageCoordRow.X;
                        double Rotation = messageCoordRow.Rotation;

                        PDFTextAlign textAlign = GetTextAlign(messageCoordRow.HAlign, messageCoordRow.VAlign);

                        _pdfDocument.Pages[0].Canvas.DrawText(messageLine, _font, _redPen, _redBrush, X, Y, Rotation, textAlign);

                        Y += lineHeight;
                    }
                }
            }

            // DrawBorderText handles this label with its own red box and size-10 text.
            strValue = _drawingForm.SetQty;
            if (!string.IsNullOrEmpty(strValue))
            {
                DrawBorderText("SetQty", strValue);
            }

            // BOM row idx fills the labels numbered idx + 1 ("No:1", "Desc:1", and so on); rows
            // beyond the labels the catalog defines are not drawn.
            for (int idx = 0; idx < _drawingForm.BOM.Rows.Count; idx++)
            {
                string filter = string.Format("No:{0}", (idx + 1).ToString());
                strValue = _drawingForm.BOM.Rows[idx]["PartNo"].ToString();
                DrawBorderText(filter, strValue);

                filter = string.Format("Desc:{0}", (idx + 1).ToString());
                strValue = _drawingForm.BOM.Rows[idx]["Desc"].ToString();
                DrawBorderText(filter, strValue);

                filter = string.Format("ModelSize:{0}", (idx + 1).ToString());

                // A model code containing '*' shows only the size; otherwise both are joined, so
                // "AB" and "100" give "AB-100".
                if (_drawingForm.BOM.Rows[idx]["ModelCode"].ToString().Contains('*'))
                    strValue = _drawingForm.BOM.Rows[idx]["Size"].ToString();
                else
                    strValue = string.Format("{0}-{1}", _drawingForm.BOM.Rows[idx]["ModelCode"].ToString(), _drawingForm.BOM.Rows[idx]["Size"].ToString());

                DrawBorderText(filter, strValue);

                filter = string.Format("Len:{0}", (idx + 1).ToString());
                // Length is formatted with the drawing's length-unit format, and the weights below
                // with its weight-unit format.
                strValue = Value.Format(_drawingForm.BOM.Rows[idx]["Length"], _drawingForm.LengthUnitFormat);
                DrawBorderText(filter, strValue);

                filter = string.Format("Matl:{0}", (idx + 1).ToString());
                strValue = _drawingForm.BOM.Rows[idx]["MatlSpec"].ToString();
                DrawBorderText(filter, strValue);

                filter = string.Format("Qty:{0}", (idx + 1).ToString());
                strValue = _drawingForm.BOM.Rows[idx]["Qty"].ToString();
                DrawBorderText(filter, strValue);

                filter = string.Format("UnitWgt:{0}", (idx + 1).ToString());
                // Unit and item weights go through string, then Value.ToDecimal, then formatting;
                // the item weight comes from the TotalWgtHolder column.
                strValue = Value.Format(Value.ToDecimal(_drawingForm.BOM.Rows[idx]["UnitWgt"].ToString()), _drawingForm.WeightUnitFormat);
                DrawBorderText(filter, strValue);


                filter = string.Format("ItemWgt:{0}", (idx + 1).ToString());
                strValue = Value.Format(Value.ToDecimal(_drawingForm.BOM.Rows[idx]["TotalWgtHolder"].ToString()), _drawingForm.WeightUnitFormat);
                DrawBorderText(filter, strValue);

                filter = string.Format("Rmk:{0}", (idx + 1).ToString());
                strValue = _drawingForm.BOM.Rows[idx]["Remark"].ToString();
                DrawBorderText(filter, strValue);
            }

            // The total is written last, from GetTotalWgt.
            DrawBorderText("TotalWgt", GetTotalWgt());
        }

        /// <summary>
        /// Writes every dimension value that has a value, in blue when above MIN_VALUE and in red
        /// otherwise, marking the adjustable part's dimensions.
        /// </summary>
        private void LoadDimTextCoordData()
        {
            // Threshold between blue and red values: 1.5 is blue, while 1.0 and 0.5 are red.
            const decimal MIN_VALUE = 1.0m;

            {
                string strInstTypeCode = _drawingForm.InstTypeCode;

                string adjustabledPartNo = string.Empty;

                _font.Bold = false;
                _font.Size = Const.DimTextSize;

                // The adjustable part is the first BOMDef row for this inst type with AdjustableYN
                // "Y"; with none, no dimension gets the "(*)" mark.
                var bomDefRow = Program.Catalog.BOMDef.FirstOrDefault(tdr1 => tdr1.InstTypeCode == strInstTypeCode && tdr1.AdjustableYN == "Y");
                if (bomDefRow != null)
                {
                    adjustabledPartNo = Value.ToString(bomDefRow.PartNo);
                }

                for (int idx = 0; idx < _drawingForm.Dim.Rows.Count; idx++)
                {
                    // Dimensions without a value are skipped entirely, so neither a label nor an
                    // elevation underline is drawn for them.
                    if (_drawingForm.Dim[idx].DimValueAccessor.HasValue)
                    {
                        string dimName = _drawingForm.Dim[idx].DimName;
                        string tmpValue = Value.Format(_drawingForm.Dim[idx].DimValueAccessor, _drawingForm.LengthUnitFormat);

                        if (_drawingForm.Dim[idx].DimValueAccessor > MIN_VALUE)
                        {
                            DrawDimText(strInstTypeCode, dimName, tmpValue, _bluePen, adjustabledPartNo);
                        }
                        else
                        {
                            DrawDimText(strInstTypeCode, dimName, tmpValue, _redPen, adjustabledPartNo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums TotalWgtHolder per TagSerialNo and returns it formatted with the weight-unit
        /// format.
        /// </summary>
        private string GetTotalWgt()
        {
            // An empty BOM returns zero in the weight format.
            string totalWgt = Value.Format(0, _drawingForm.WeightUnitFormat);

            // Null weights are ignored by Sum. Each group overwrites totalWgt, so the result is
            // the sum of the last group enumerated, which is the whole BOM when all rows share one
            // TagSerialNo.
            foreach (var grp in _drawingForm.BOM.AsEnumerable().GroupBy(dr => dr.Field<Int64>("TagSerialNo"))
                .Select(grp => new
                {
                    Qty = grp.Sum(i => i.Field<decimal?>("TotalWgtHolder"))
                }))
            {
                totalWgt = Value.Format(grp.Qty, _drawingForm.WeightUnitFormat);
            }

            return totalWgt;
        }

        /// <summary>
        /// Moves the built PDF into the viewer by saving _pdfDocument to memory and loading that
        /// stream into pdfDrawingPreview; save and print work on the loaded copy.
        /// </summary>
        private void LoadOutputFile()
        {
            MemoryStream ms = new MemoryStream();
            _pdfDocument.Save(ms);
            this.pdfDrawingPreview.Load(ms);
        }
        /// <summary>
        /// Turns a WPF double-precision point into a GDI+ float point for the PDF4NET drawing
        /// calls.
        /// </summary>
        private PointF WPointToDPoint(System.Windows.Point point)
        {
            return new PointF((float)point.X, (float)point.Y);
        }
        /// <summary>
        /// Layer order matters: LoadLogoImage creates page 0, and each later call draws over what
        /// came before, so the text and dimension values end up on top of the templates.
        /// </summary>
        private void CreateOutputFile()
        {
            LoadLogoImage();

            LoadBorderPDFFile();

            LoadInstTypeImage();

            LoadTemplateInstTypePDFFile();

            LoadBorderTextCoordData();

            LoadDimTextCoordData();
        }

        /// <summary>
        /// Sets the window caption to project/tag/revision, the same text the Load handler sets.
        /// </summary>
        public void ApplyProjectSetting()
        {
            this.Text = string.Format("{0}/{1}/{2}", _drawingForm.ProjectNo, _drawingForm.TagNo, _drawingForm.RevNo);
        }

        /// <summary>
        /// The caption is set first; then the PDF is built and loaded, so the document is rebuilt
        /// each time the form loads.
        /// </summary>
        private void DrawingPreviewForm_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("{0}/{1}/{2}", _drawingForm.ProjectNo, _drawingForm.TagNo, _drawingForm.RevNo);

            CreateOutputFile();
            LoadOutputFile();
        }

        /// <summary>
        /// Lets the owning drawing form clear its instance once this preview closes.
        /// </summary>
        private void DrawingPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _drawingForm.ClearInstance();
        }

        #region Zoom event handlers

        /// <summary>
        /// Fit modes set ZoomMode, which raises ZoomModeChanged to update the fit-button checks.
        /// </summary>
        private void tsbtnZoomFitHeight_Click(object sender, EventArgs e)
        {
            _wzppvwDrawingPreview.ZoomMode = PDFZoomMode.FitPageHeight;
        }

        private void tsbtnZoomFitWidth_Click(object sender, EventArgs e)
        {
            _wzppvwDrawingPreview.ZoomMode = PDFZoomMode.FitPageWidth;
        }

        private void tsbtnZoomFitVisible_Click(object sender, EventArgs e)
        {
            _wzppvwDrawingPreview.ZoomMode = PDFZoomMode.FitPageVisible;
        }

        /// <summary>
        /// Sets an explicit zoom of 100, the same scale that the "100" combo entry sets.
        /// </summary>
        private void tsbtnZoomActualSize_Click(object sender, EventArgs e)
        {
            _wzppvwDrawingPreview.Zoom = 100;
        }

        /// <summary>
        /// Work-mode buttons only change how the mouse acts on the viewer; WorkModeChanged then
        /// checks the active button and sets the cursor.
        /// </summary>
        private void tsbtnZoomMarquee_Click(object sender, EventArgs e)
        {
            _wzppvwDrawingPreview.WorkMode = UserInteractiveWorkMode.ZoomMarquee;
        }

        private void tsbtnZoomDynamic_Click(object sender, EventArgs e)
        {
            _wzppvwDrawingPreview.WorkMode = UserInteractiveWorkMode.ZoomDynamic;
        }

        private void tsbtnZoomOut_Click(object sender, EventArgs e)
        {
            _wzppvwDrawingPreview.WorkMode = UserInteractiveWorkMode.ZoomOut;
        }

        private void tsbtnZoomIn_Click(object sender, EventArgs e)
        {
            _wzppvwDrawingPreview.WorkMode = UserInteractiveWorkMode.ZoomIn;
        }

        /// <summary>
        /// The combo is a drop-down list of whole numbers from 25 to 3200, so parsing succeeds for
        /// its items; "200", for example, sets Zoom to 200, and text that fails to parse leaves the
        /// zoom unchanged.
        /// </summary>
        private void tscboZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            float zoom = 100f;

            if (!float.TryParse(tscboZoom.Text, out zoom))
            {
                return;
            }

            _wzppvwDrawingPreview.Zoom = zoom;
        }

        /// <summary>
        /// When the mode is already Default, setting it again changes nothing, so the handler is
        /// called directly to refresh the button checks and the hand cursor.
        /// </summary>
        private void tsbtnPanScan_Click(object sender, EventArgs e)
        {
            if (_wzppvwDrawingPreview.WorkMode == UserInteractiveWorkMode.Default)
            {
                _wzppvwDrawingPreview_WorkModeChanged(sender, e);
            }
            else
            {
                _wzppvwDrawingPreview.WorkMode = UserInteractiveWorkMode.Default;
            }
        }
        #endregion Zoom event handlers

        /// <summary>
        /// Saves the viewer's loaded PDF under a name chosen in a dialog, suggested as
        /// "TagNo_RevNo"; cancelling leaves everything unchanged.
        /// </summary>
        private void tsbtnSaveAs_Click(object sender, EventArgs e)
        {
            string defaultFileName = string.Format("{0}_{1}", _drawingForm.TagNo, _drawingForm.RevNo);

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.DefaultExt = "pdf";
                saveFileDialog.Filter = "PDF File (*.pdf)|*.pdf";

                // The dialog opens in a "PDF" folder beside the project DB file, created if
                // missing, even when the user then cancels.
                string fileDirectory = Path.Combine(Path.GetDirectoryName(_drawingForm.DBFileName), "PDF");
                if (!Directory.Exists(fileDirectory))
                {
                    Directory.CreateDirectory(fileDirectory);
                }

                saveFileDialog.InitialDirectory = fileDirectory;
                saveFileDialog.FileName = defaultFileName;

                if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                defaultFileName = saveFileDialog.FileName;

                // Saves the viewer document rather than _pdfDocument; the two hold the same
                // content after LoadOutputFile.
                pdfDrawingPreview.Save(defaultFileName);
            }
        }

        /// <summary>
        /// Prints the viewer document with the printer settings chosen in the dialog; cancelling
        /// prints nothing.
        /// </summary>
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            using (PrintDialog printDialog = new PrintDialog())
            {
                printDialog.UseEXDialog = true;

                if (printDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                PDFPrintSettings printSettings = new PDFPrintSettings(printDialog.PrinterSettings);

                pdfDrawingPreview.Print(printSettings);
            }
        }

        /// <summary>
        /// Refills the catalog data without redrawing the current preview; new coordinates appear
        /// only when the PDF is built again.
        /// </summary>
        private void ubtnReloadCatalogData_Click(object sender, EventArgs e)
        {
            Program.Catalog.FillData();
        }

        #region WorkMode event handlers
        /// <summary>
        /// Checks exactly the toolbar button that matches the current work mode and picks the
        /// cursor: a hand for Default (pan), a cross for the four zoom modes, and the default
        /// cursor for any other mode.
        /// </summary>
        void _wzppvwDrawingPreview_WorkModeChanged(object sender, EventArgs e)
        {
            tsbtnPanScan.Checked = _wzppvwDrawingPreview.WorkMode == UserInteractiveWorkMode.Default;
            tsbtnZoomIn.Checked = _wzppvwDrawingPreview.WorkMode == UserInteractiveWorkMode.ZoomIn;
            tsbtnZoomOut.Checked = _wzppvwDrawingPreview.WorkMode == UserInteractiveWorkMode.ZoomOut;
            tsbtnZoomDynamic.Checked = _wzppvwDrawingPreview.WorkMode == UserInteractiveWorkMode.ZoomDynamic;
            tsbtnZoomMarquee.Checked = _wzppvwDrawingPreview.WorkMode == UserInteractiveWorkMode.ZoomMarquee;

            if (_wzppvwDrawingPreview.WorkMode == UserInteractiveWorkMode.Default)
            {
                _wzppvwDrawingPreview.Cursor = Cursors.Hand;
            }
            else if (_wzppvwDrawingPreview.WorkMode == UserInteractiveWorkMode.ZoomIn ||
                _wzppvwDrawingPreview.WorkMode == UserInteractiveWorkMode.ZoomOut ||
                _wzppvwDrawingPreview.WorkMode == UserInteractiveWorkMode.ZoomDynamic ||
                _wzppvwDrawingPreview.WorkMode == UserInteractiveWorkMode.ZoomMarquee)
            {
                _wzppvwDrawingPreview.Cursor = Cursors.Cross;
            }
            else
            {
                _wzppvwDrawingPreview.Cursor = Cursors.Default;
            }
        }
        #endregion WorkMode event handlers

        #region ZoomMode event handlers
        /// <summary>
        /// Checks the fit button matching the current zoom mode; an explicit Zoom value that leaves
        /// none of these modes unchecks all three.
        /// </summary>
        void _wzppvwDrawingPreview_ZoomModeChanged(object sender, EventArgs e)
        {
            tsbtnZoomFitWidth.Checked = _wzppvwDrawingPreview.ZoomMode == PDFZoomMode.FitPageWidth;
            tsbtnZoomFitHeight.Checked = _wzppvwDrawingPreview.ZoomMode == PDFZoomMode.FitPageHeight;
            tsbtnZoomFitVisible.Checked = _wzppvwDrawingPreview.ZoomMode == PDFZoomMode.FitPageVisible;

            // Only FitPageVisible resets the cursor to the default; the other fit modes leave the
            // cursor that the work mode set.
            if (_wzppvwDrawingPreview.ZoomMode == PDFZoomMode.FitPageVisible)
                _wzppvwDrawingPreview.Cursor = Cursors.Default;
        }
        #endregion ZoomMode event handlers
    }
}
