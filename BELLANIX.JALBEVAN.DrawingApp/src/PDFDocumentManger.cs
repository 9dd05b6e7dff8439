/*
 * Builds A3 landscape drawing sheets in one PDF document. Each sheet gets a logo, a border
 * template and an InstType picture and layout template. On top of these go project, drawing,
 * origin, load-range, unit, offset, message, revision, BOM and dimension text, each placed at
 * coordinates looked up by label in catalog tables. Callers construct the manager, call AddPage,
 * then CreateDrawingPDF with that drawing's rows, optionally WriteDimExpTextCoord and AddBookmark,
 * and finally Save. Every drawing method writes to the page from the latest AddPage and reads the
 * rows and number formats stored by the latest CreateDrawingPDF. One shared TrueTypeFont is
 * restyled (bold, size) before each draw.
 */
using System;
using System.Linq;
using BELLANIX.JALBEVAN.Common;
using System.Drawing;
using O2S.Components.PDF4NET;
using O2S.Components.PDF4NET.Actions;
using O2S.Components.PDF4NET.Graphics;
using O2S.Components.PDF4NET.Graphics.Fonts;
using O2S.Components.PDF4NET.Graphics.Shapes;
using O2S.Components.PDF4NET.PDFFile;
using System.Data;
using BELLANIX.JALBEVAN.ProjectData;
using System.IO;
using BELLANIX.JALBEVAN.CatalogData;
using Matrix = System.Windows.Media.Matrix;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// Keeps one PDFDocument for its whole life, so repeated AddPage/CreateDrawingPDF rounds put
    /// several drawings into the same file before a single Save.
    /// </summary>
    public class PDFDocumentManger
    {
        #region Filed
        /// <summary>
        /// The document that collects every page added through AddPage and every bookmark from
        /// AddBookmark; it is only written to disk by Save.
        /// </summary>
        private PDFDocument _pdfDocument;
        /// <summary>
        /// The page all drawing calls paint on; it is null until AddPage runs, and each AddPage
        /// replaces it with the newest page.
        /// </summary>
        private PDFPage _page;
        /// <summary>
        /// Project row from the latest CreateDrawingPDF call; its columns feed the title block and
        /// its PermissibleAngle value gates the angle-based offset note.
        /// </summary>
        private ProjectDataSet.ProjectRow _drProject;
        /// <summary>
        /// Drawing row from the latest CreateDrawingPDF call; its InstTypeNo selects the border,
        /// picture, layout template and dimension coordinates, and its unit columns pick the number
        /// formats.
        /// </summary>
        private ProjectDataSet.DrawingRow _drDrawing;
        /// <summary>
        /// Revision rows for the drawing; they are sorted by RevSeqNo and numbered into slots when
        /// the revision block is written.
        /// </summary>
        private DataTable _dtDrawingRivionBlock;
        /// <summary>
        /// BOM rows listed on the sheet, one numbered slot per row, and grouped by TagSerialNo for
        /// the total weight.
        /// </summary>
        private ProjectDataSet.BOMDataTable _dtBOM;
        /// <summary>
        /// Dimension rows whose computed values are written at per-InstType coordinates.
        /// </summary>
        private ProjectDataSet.DimDataTable _dtDim;
        //폰트데이터
        private TrueTypeFont _font = new TrueTypeFont(Path.Combine(Program.AssemblyPath, "DefaultFont.ttf"), 8.4, true);
        //파란색
        private PDFBrush _blueBrush = new PDFBrush(new PDFRgbColor(Color.Blue));
        //빨간색
        private PDFBrush _redBrush = new PDFBrush(new PDFRgbColor(Color.Red));
        //파란색 pdf로 dim배분할때 정방향, 역방향으로 색입히는거
        private PDFPen _bluePen = new PDFPen(new PDFRgbColor(Color.Blue), 0.1);
        //빨간색 pdf로 dim배분할때 정방향, 역방향으로 색입히는거
        private PDFPen _redPen = new PDFPen(new PDFRgbColor(Color.Red), 0.1);
        //하중 환산 포멧
        private string _strLoadFormat;
        //길이 환산 포멧
        private string _strLengthFormat;
        //이동량 환산 포멧
        private string _strMovementFormat;
        //온도 환산 포멧
        private string _strTemperatureFormat;
        //압력 환산 포멧
        private string _strPressureFormat;
        //문게 환산 포멧
        private string _strWeightFormat;
        //스프링레이트 환산 포멧
        private string _strSpringRateFormat;
        //가변 환산 포멧
        private string _strVariabilityFormat;
        //콜드 핫 포인트 환산 포멧
        private string _strCSHotColdPointFormat;
        #endregion

        #region 생성자
        /// <summary>
        /// Creates the empty document and sets its serial. No page exists yet, so AddPage must come
        /// before any method that draws, because they all dereference _page.
        /// </summary>
        public PDFDocumentManger()
        {
            // A new document per manager instance; pages from one instance never mix with
            // another's.
            _pdfDocument = new PDFDocument();
            //시리얼 정보 넣기
            SetSerialNumber();
        }
        #endregion

        #region Public Method
        /// <summary>
        /// pdf에 페이지 추가
        /// </summary>
        public void AddPage()
        {
            // Earlier pages remain in the document but this class can no longer draw on them, so
            // finish a sheet before adding the next.
            _page = _pdfDocument.AddPage();
            //페이지 사이즈 
            _page.Size = PDFPageSize.A3;
            //페이지 방향
            _page.Orientation = PDFPageOrientation.Landscape;
        }

        /// <summary>
        /// pdf 생성 시작
        /// </summary>
        /// <param name="drProject"></param>
        /// <param name="drDrawing"></param>
        /// <param name="dtDrawingRivionBlock"></param>
        /// <param name="dtBOM"></param>
        /// <param name="dtDim"></param>
        public void CreateDrawingPDF(ProjectDataSet.ProjectRow drProject,
            ProjectDataSet.DrawingRow drDrawing,
            DataTable dtDrawingRivionBlock,
            ProjectDataSet.BOMDataTable dtBOM,
            ProjectDataSet.DimDataTable dtDim)
        {
            // The inputs are copied into fields because the private writers below read the fields,
            // not parameters; they are only meaningful after this assignment block has run.
            _drProject = drProject;
            _drDrawing = drDrawing;
            _dtDrawingRivionBlock = dtDrawingRivionBlock;
            _dtBOM = dtBOM;
            _dtDim = dtDim;

            //환산된 각 포멧 불러오기
            _strLoadFormat = Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName(UnitType.Load.ToString(), _drDrawing.LoadUnit).DecimalPlaces);
            // Each format comes from the UnitPrecision catalog row for the unit type and the
            // drawing's chosen unit, turned by Value.NumberFormat into a format string from its
            // DecimalPlaces. If that catalog row is missing, the .DecimalPlaces access throws a
            // NullReferenceException.
            _strLengthFormat = Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName(UnitType.Length.ToString(), _drDrawing.LengthUnit).DecimalPlaces);
            // Movement values use the drawing's LengthUnit but look up the Movement precision, so
            // a movement and a length in the same unit can still show different decimal places.
            _strMovementFormat = Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName(UnitType.Movement.ToString(), _drDrawing.LengthUnit).DecimalPlaces);
            _strTemperatureFormat = Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName(UnitType.Temperature.ToString(), _drDrawing.TemperatureUnit).DecimalPlaces);
            // Pressure has a fixed format with no decimals regardless of the pressure unit chosen.
            _strPressureFormat = "0";
            _strWeightFormat = Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName(UnitType.Weight.ToString(), _drDrawing.ItemWeightUnit).DecimalPlaces);
            // Spring rate and variability use a fixed two-decimal format instead of a unit-driven
            // one.
            _strSpringRateFormat = "0.00";
            _strVariabilityFormat = "0.00";
            // Hot and cold point values for CSPRING items use one fixed decimal. The calls that
            // follow run in painting order: logo, border, InstType picture and layout template,
            // then texts, so text is drawn over the imported graphics.
            _strCSHotColdPointFormat = "0.0";

            //로고이미지로드
            LoadLogoImage();
            //출력용 border 파일 로드
            LoadBorderFile();
            //instType 이미지 로드
            LoadInstTypeImage();
            //template된 pdf파일로 보이게함
            LoadTemplatePDF();
            //표시된 도면 그림에서 텍스트 쓰는곳 좌표에 텍스트 쓰기
            WriteBorderTextCoord();
            //작성된 dim에서 dim텍스트를 좌표에 쓰기
            WriteDimTextCoord();
        }

        /// <summary>
        /// dim 결과값을 도면 PDF 특정 위치에 출력하기 (자세한 내역 확인할때 사용)
        /// </summary>
        public void WriteDimExpTextCoord()
        {
            // Overlays, in purple at size 4.2, each dimension's catalog name and expression beside
            // where its value is printed, for checking which formula feeds which position. It
            // reads _drDrawing and _dtDim, so it must follow CreateDrawingPDF. It leaves the
            // shared font at non-bold 4.2.
            PDFPen pen = new PDFPen(new PDFRgbColor(Color.Purple), 0.1);
            PDFBrush brush = new PDFBrush(new PDFRgbColor(Color.Purple));

            //InstType 가져오기
            string instTypeCode = _drDrawing.InstTypeNo;

            //Dim 데이터셋 실제 데이터 갯수
            for (int dimIndex = 0; dimIndex < _dtDim.Rows.Count; dimIndex++)
            {
                //Dim이름이 어떤거인지 부터 가져오기
                string dimName = _dtDim[dimIndex].DimName;
                
                //Dim값을 xml에서의 어디다가 생성할 것인가를 결정하기위해 dimName 으로 xml DimTextCoordRow를 찾아서 결정
                CatalogDataSet.DimTextCoordRow drDimTextCoord = Program.Catalog.DimTextCoord.FindByInstTypeCodeDimName(instTypeCode, dimName);
                // A dimension with no coordinate row for this InstType and name is skipped without
                // drawing anything.
                if (drDimTextCoord != null)
                {
                    // Catalog coordinates are decimals in the dataset and are cast to double for
                    // the canvas.
                    double x = (double)drDimTextCoord.X;
                    double y = (double)drDimTextCoord.Y;
                    double angle = (double)drDimTextCoord.Angle;

                    // Alignment comes from the catalog's HAlign/VAlign words through GetTextAlign,
                    // with Center as the fallback.
                    PDFTextAlign align = GetTextAlign(drDimTextCoord.HAlign, drDimTextCoord.VAlign);
                    // Shows the catalog's name and expression, not the computed value; for example
                    // a DimName "H1" with DimExpr "[2]+5" is written as "H1:[2]+5".
                    string tempstr = string.Format("{0}:{1}", drDimTextCoord.DimName, drDimTextCoord.DimExpr);
                    _font.Bold = false;
                    _font.Size = 4.2;

                    /*PDF상에 그려내기*/
                    //앵글에 따라서 글씨를 다르게 출력되도록 함.
                    if (angle == 90.0)
                    {
                        // A label rotated exactly 90 degrees is shifted 10 units in X, and any
                        // other angle is shifted 10 units in Y, so it does not sit exactly on the
                        // spot where DrawDimText puts the value.
                        _page.Canvas.DrawText(tempstr, _font, pen, brush, x + 10, y, angle, align);
                    }
                    else
                    {
                        _page.Canvas.DrawText(tempstr, _font, pen, brush, x, y + 10, angle, align);
                    }
                }
            }
        }

        /// <summary>
        /// PDF에 Bookmark 추가
        /// Bookmark의 이름은 도면번호로 형성
        /// </summary>
        public void AddBookmark()
        {
            // The title joins TagNo and RevNo with an underscore; for example TagNo "H-101" and
            // RevNo "2" give "H-101_2".
            string bookMarkName = string.Format("{0}_{1}", _drDrawing.TagNo, _drDrawing.RevNo);
            //북마크 생성 및 설정
            PDFBookmark bookmark = new PDFBookmark();
            //북마크 이름
            bookmark.Title = bookMarkName;
            //북마크는 검은색으로
            bookmark.Color = new PDFRgbColor(Color.Black);
            //기본 표시 스타일
            bookmark.DisplayStyle = PDFBookmarkDisplayStyle.No;
            //북마크가 어떤 Action을 하게 할 것인가.. 
            PDFGoToAction destinationAction = new PDFGoToAction();
            //페이지의 북마크 지정
            destinationAction.Destination = new PDFPageDestination();
            ((PDFPageDestination)destinationAction.Destination).Page = _page;
            ((PDFPageDestination)destinationAction.Destination).MagnificationMode = PDFMagnificationMode.FitWidth;
            // The action opens the current _page at fit-width zoom, so call this after AddPage and
            // while that page is still the current one.
            bookmark.Action = destinationAction;
            // Bookmarks appear in the outline in the order this method is called.
            _pdfDocument.Bookmarks.Add(bookmark);
        }

        /// <summary>
        /// Writes the whole document to fileName. Any exception from the library is shown through
        /// CommonMessageBox and not rethrown, so the method returns normally whether or not the
        /// file was written.
        /// </summary>
        public void Save(string fileName)
        {
            try
            {
                _pdfDocument.Save(fileName);
            }
            catch (Exception ex)
            {
                CommonMessageBox.ShowException(ex);
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Builds a go-to bookmark from the given title, color, style and target page, like
        /// AddBookmark but without setting a magnification mode. It returns the bookmark without
        /// adding it, so the caller must add it to _pdfDocument.Bookmarks for it to appear.
        /// </summary>
        private PDFBookmark CreateBookmark(string title, PDFRgbColor bookmarkColor,
            PDFBookmarkDisplayStyle displayStyle, PDFPage destinationPage)
        {
            PDFBookmark bookmark = new PDFBookmark();
            bookmark.Title = title;
            bookmark.Color = bookmarkColor;
            bookmark.DisplayStyle = displayStyle;

            PDFGoToAction destinationAction = new PDFGoToAction();
            destinationAction.Destination = new PDFPageDestination();
            ((PDFPageDestination)destinationAction.Destination).Page = destinationPage;
            bookmark.Action = destinationAction;

            return bookmark;
        }

        /// <summary>
        /// 시리얼 정보 넣기
        /// </summary>
        private void SetSerialNumber()
        {
            // Called once from the constructor, so the serial is on the document before any page
            // is added.
            string serial = "PDF4NET-SERIAL-NUMBER-PLACEHOLDER";
            _pdfDocument.SerialNumber = serial;
        }

        /// <summary>
        /// out폴더에 있는 out된 PDF Border 파일 불러오기
        /// </summary>
        private void LoadBorderFile()
        {
            // Chooses the border file by InstType category: SNUBBER items get Border-SN.pdf and
            // all others get Border.pdf. With no InstType row, or no file on disk, no border is
            // drawn and the rest of the sheet is still produced.
            string filePath = string.Empty;
            CatalogDataSet.InstTypeRow row = Program.Catalog.InstType.FindByInstTypeCode(_drDrawing.InstTypeNo);
            if (row == null)
            {
                return;
            }
            else
            {
                //SNubber일 경우
                if (Value.ToEnum<InstTypeCategory>(row.InstTypeCategoryCode) == InstTypeCategory.SNUBBER)
                {
                    //Border-SN 파일 로드
                    filePath = Path.Combine(Program.TemplatePDFFolder, "Border-SN.pdf");
                }
                //일반 Border 파일 로드
                else
                {
                    // Both border files are read from Program.TemplatePDFFolder.
                    filePath = Path.Combine(Program.TemplatePDFFolder, "Border.pdf");
                }
            }

            // A missing border file silently leaves the sheet without a frame.
            if (!File.Exists(filePath))
                return;

            //로드된 border 파일을 tempdata로 추출해서 지정된 위치에 출력
            PDFImportedContent[] boxContents = PDFFile.FromFile(filePath).ExtractPagesContent();
            //border를 출력할 전체 파일의 x,y 좌표
            double scale = _page.Width / boxContents[0].Width;
            // Only the first page of the border PDF is used. The scale makes its width equal the
            // page width, so x works out to zero and y centers it vertically. For example, a
            // 595-wide, 421-high border on a 1190 by 842 page gives scale 2, x = 595 - 595 = 0 and
            // y = 421 - 421 = 0.
            double x = (_page.Width / 2) - (scale * boxContents[0].Width) / 2;
            double y = (_page.Height / 2) - (scale * boxContents[0].Height) / 2;

            // Width and height use the same scale, so the border keeps its aspect ratio and may
            // overflow or fall short vertically if its proportions differ from the page.
            double width = scale * boxContents[0].Width;
            double height = scale * boxContents[0].Height;

            // Drawn after the logo, so the border is painted over it.
            _page.Canvas.DrawImportedContent(boxContents[0], x, y, width, height);
        }

        /// <summary>
        /// InstType 이미지 로드
        /// </summary>
        private void LoadInstTypeImage()
        {
            // The picture's anchor is the "InstTypeImg" label in BorderTextCoord; the first
            // matching row is used, and without one no picture is drawn.
            string instTypeNo = _drDrawing.InstTypeNo;

            var tempTDR1 = Program.Catalog.BorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == "InstTypeImg");
            if (tempTDR1 == null)
            {
                return;
            }

            //InstTypeModel Catalog에서 이미지 가져오기
            CatalogDataSet.InstTypeRow row = Program.Catalog.InstType.FindByInstTypeCode(instTypeNo);
            // The InstType row's image bytes are decoded through a MemoryStream; without a row for
            // this InstTypeNo the picture is skipped.
            if (row != null)
            {
                //가져온 이미지 바이너리 데이터 바이트 어레이로
                Bitmap tempBMP = new Bitmap(Image.FromStream(new MemoryStream(row.InstTypeImageHolder)));
                //이미지 출력위치 결정
                double x = (double)tempTDR1.X;
                // The anchor X marks the picture's right edge: it is drawn leftward from there,
                // starting at the anchor Y.
                double y = (double)tempTDR1.Y;
                // Height is fixed at 135 and width follows the bitmap's ratio; for example a 400
                // by 300 bitmap gives width 400 * 135 / 300 = 180, so startX is the anchor X minus
                // 180.
                double imgHeight = 135;
                double imgWidth = (double)tempBMP.Width * imgHeight / tempBMP.Height;
                double startX = x - imgWidth;
                double startY = (double)tempTDR1.Y;
                // The box already has the bitmap's proportions, so AspectFitHeight fills it
                // without further distortion.
                _page.Canvas.DrawImage(tempBMP, startX, startY, imgWidth, imgHeight, 0, PDFKeepAspectRatio.AspectFitHeight);//커스텀으로 비율맞추기임   
            }
        }

        /// <summary>
        /// InstType별로 전체도면 배치 그림 넣기
        /// </summary>
        private void LoadTemplatePDF()
        {
            // The layout template is the file named after InstTypeNo with a .pdf extension in the
            // template folder; without it the sheet has no layout picture.
            string instTypeNo = _drDrawing.InstTypeNo;
            string drawingPath = Path.Combine(Program.TemplatePDFFolder, instTypeNo + ".pdf");
            if (!File.Exists(drawingPath))
                return;

            // Only the first page of the template PDF is drawn.
            PDFImportedContent[] boxContents = PDFFile.FromFile(drawingPath).ExtractPagesContent();

            // Border 좌표..
            double borderLeft = 25.3;
            // Fixed page coordinates of the drawing area inside the border. The template is
            // centered on this area, not on the page.
            double borderRight = 672.45;
            double borderTop = 67.7;
            double borderBottom = 816.2;

            // Center of the area: X = 25.3 + (672.45 - 25.3) / 2 = 348.875, Y = 67.7 + (816.2 -
            // 67.7) / 2 = 441.95.
            double center_X = borderLeft + ((borderRight - borderLeft) / 2d);
            double center_Y = borderTop + ((borderBottom - borderTop) / 2d);

            double boxWidth = boxContents[0].Width;
            double boxHeight = boxContents[0].Height;
            // The template is shrunk to 91 percent of its own size before centering, whatever the
            // area's size.
            double scale = 0.91;  // 원본 PDF크기에서의 이질감이 없도록 offset 조절용 scale

            // Start point is the center minus half the scaled size; for example a 600-wide
            // template becomes 546 wide and starts at X = 348.875 - 273 = 75.875.
            double boxStartX = center_X - (scale * boxWidth / 2d);
            double boxStartY = center_Y - (scale * boxHeight / 2d);
            double boxWidth2 = scale * boxWidth;
            double boxHeight2 = scale * boxHeight;

            // Placed after the border and InstType picture, so it is painted over them where they
            // overlap.
            _page.Canvas.DrawImportedContent(boxContents[0], boxStartX, boxStartY, boxWidth2, boxHeight2);
        }

        /// <summary>
        /// Splits a stored "type|code" pipe size into exactly two parts. Text without a pipe gives
        /// the whole text and an empty code, and "A|B|C" gives "A" and "B" with the rest dropped.
        /// Split always returns at least one element, so the first part is never missing; a null
        /// input throws.
        /// </summary>
        private string[] SplitPipeSize(string pipeSize)
        {
            string[] temp = pipeSize.Split('|');
            return new string[] { temp.Length >= 1 ? temp[0] : "", temp.Length > 1 ? temp[1] : "" };
        }

        /// <summary>
        /// Builds the "type|code" form that SplitPipeSize takes apart; for example "A" and "B" give
        /// "A|B".
        /// </summary>
        private string JoinPipeSize(string pipeSizeType, string pipeSizeCode)
        {
            return pipeSizeType + "|" + pipeSizeCode;
        }

        /// <summary>
        /// Casts WPF double coordinates to the float PointF the canvas line and polygon overloads
        /// take, so precision beyond float is lost.
        /// </summary>
        private System.Drawing.PointF WPointToDPoint(System.Windows.Point point)
        {
            return new System.Drawing.PointF((float)point.X, (float)point.Y);
        }

        /// <summary>
        /// Draws a filled blue arrowhead with its tip at point. The two back corners lie 5 units
        /// along the direction rotated by +15 and -15 degrees, so the head opens toward vecDimDir.
        /// For direction (1,0) the corners are about (4.83, 1.29) and (4.83, -1.29) from the tip.
        /// Callers pass the vector pointing from the tip back along the line.
        /// </summary>
        private void DrawSub_DimArrow(System.Windows.Vector vecDimDir, System.Windows.Point point)
        {
            //벡터 회전 기능(시계방향)
            Matrix matrix = Matrix.Identity;
            // The matrix only rotates; WPF Matrix.Rotate takes degrees.
            matrix.Rotate(15d);
            //벡터 회전 기능(반시계방향)
            Matrix matrix2 = Matrix.Identity;
            matrix2.Rotate(-15d);

            // Normalizing makes the head size independent of the segment length. Vector is a
            // struct, so the caller's vector is not changed.
            vecDimDir.Normalize();
            PointF[] temp = new PointF[]
            {
                WPointToDPoint(point),
                WPointToDPoint(point + matrix.Transform(vecDimDir) * 5.0),
                WPointToDPoint(point + matrix2.Transform(vecDimDir) * 5.0)
            };
            // The triangle is outlined and filled in blue.
            _page.Canvas.DrawPolygon(_bluePen, _blueBrush, temp, PDFFillMode.Winding);
        }

        /// <summary>
        /// Draws a small blue X: two diagonals of a 5 by 5 square centered on ptMarker, since each
        /// end is 2.5 away on both axes.
        /// </summary>
        private void DrawSub_Marker(System.Windows.Point ptMarker)
        {
            double x = ptMarker.X;
            double y = ptMarker.Y;
            double dis = 2.5;

            PDFPoint startLine = new PDFPoint(x - dis, y - dis);
            PDFPoint endLine = new PDFPoint(x + dis, y + dis);
            PDFPoint startLine2 = new PDFPoint(x - dis, y + dis);
            PDFPoint endLine2 = new PDFPoint(x + dis, y - dis);

            _page.Canvas.DrawLine(_bluePen, startLine, endLine);
            _page.Canvas.DrawLine(_bluePen, startLine2, endLine2);
        }
        #endregion

        #region Write PDF
        /// <summary>
        /// pdf보더에 Text 출력
        /// </summary>
        private void WriteBorderTextCoord()
        {
            /*ProjectTitle영역*/
            foreach (DataColumn dc in _drProject.Table.Columns)
            {
                //문서에서 프로젝트에 해당하는 컬럼 이름
                string columnName = dc.ColumnName;
                //문서에서 프로젝트에 해당하는 컬럼 값
                object columnValue = _drProject[columnName];

                //BorderTextCoordRow에 등록될 데이터가 다름 따로 작업해줌
                if (columnName == "ProjectNo")
                {
                    // The ProjectNo column is written under the "Project" label but shows the
                    // project's name. The ProjectName column is still drawn separately under its
                    // own label if a coordinate row for it exists.
                    columnName = "Project";
                    columnValue = _drProject["ProjectName"];
                }
                else if (columnName == "UDDir")
                {
                    // The value is split at the slash and must give exactly two parts, or nothing
                    // is drawn for this column. The first part is written at UpDir and repeated at
                    // PlanUpDir, and the second part at DownDir, all non-bold at size 8.
                    string[] temp = _drProject["UDDir"].ToString().Split('/');
                    if (temp.Length != 2)
                        continue;
                    columnName = "UpDir";
                    columnValue = temp[0];
                    DrawBorderText(columnName, columnValue, false,8);
                    DrawBorderText("PlanUpDir", columnValue, false,8);
                    columnName = "DownDir";
                    columnValue = temp[1];
                    DrawBorderText(columnName, columnValue, false,8);
                    continue;
                }
                else if (columnName == "NSDir")
                {
                    // Same two-part rule as UDDir: the first part goes to NorthDir and is repeated
                    // at PlanNorthDir, and the second part goes to SouthDir.
                    string[] temp = _drProject["NSDir"].ToString().Split('/');
                    if (temp.Length != 2)
                        continue;
                    columnName = "NorthDir";
                    columnValue = temp[0];
                    DrawBorderText(columnName, columnValue, false,8);
                    DrawBorderText("PlanNorthDir", columnValue, false,8);
                    columnName = "SouthDir";
                    columnValue = temp[1];
                    DrawBorderText(columnName, columnValue, false,8);
                    continue;
                }
                else if (columnName == "EWDir")
                {
                    // Same two-part rule, except the plan view repeats the second part at
                    // PlanWestDir rather than the first.
                    string[] temp = _drProject["EWDir"].ToString().Split('/');
                    if (temp.Length != 2)
                        continue;
                    columnName = "EastDir";
                    columnValue = temp[0];
                    DrawBorderText(columnName, columnValue, false,8);
                    columnName = "WestDir";
                    columnValue = temp[1];
                    DrawBorderText(columnName, columnValue, false,8);
                    DrawBorderText("PlanWestDir", columnValue, false,8);
                    continue;
                }

                // Every other project column is drawn bold at title-block size under its own
                // column name. DrawBorderText ignores names without a coordinate row, so columns
                // that have no place on the border draw nothing.
                DrawBorderText(columnName, columnValue, true, Const.TitleBlockTextSize);//PDF4Net에서 제공하는 text 그려내는 기능..
            }

            // With no InstType row, the method returns here and skips everything below: drawing
            // details, origin graphic, units, offsets, message, revisions and BOM, not only the
            // category-specific parts.
            CatalogDataSet.InstTypeRow instTypeRow = Program.Catalog.InstType.FindByInstTypeCode(_drDrawing.InstTypeNo);
            if(instTypeRow == null)
            {
                return;
            }
            // The category is nullable; any comparison below against a null category is false, so
            // category-only branches are skipped for it.
            InstTypeCategory? instTypeCategory = Value.ToEnum<InstTypeCategory>(instTypeRow.InstTypeCategoryCode);

            /*DrawingDetail영역*/
            foreach (DataColumn dc in _drDrawing.Table.Columns)
            {
                // Defaults for each drawing column: non-bold at the default size unless a branch
                // below changes them.
                bool isBold = false;//PDF text Font Bold 결정변수
                double size = Const.DefaultTextSize;//PDF text Font Size 결정변수

                //문서에서 도면에 해당하는 컬럼 이름
                string columnName = dc.ColumnName;
                //문서에서 도면에 해당하는 컬럼 값
                object columnValue = _drDrawing[columnName];


                // The message is skipped here because it is drawn later as multi-line red text.
                if (columnName == "Message")
                {
                    continue;
                }
                //BorderTextCoordRow에 등록될 컬럼 이름이 다를 경우(CatalogDrawingXML)
                //list title
                else if (columnName == "HotLoad")
                {
                    // Hot and cold load keep their labels and only get the load number format.
                    columnValue = Value.Format(columnValue, _strLoadFormat);
                }
                else if (columnName == "ColdLoad")
                {
                    columnValue = Value.Format(columnValue, _strLoadFormat);
                }
                else if (columnName == "PipeMatlSpec")
                {
                    // A pure rename; the material spec text is drawn as stored.
                    columnName = "PipeMatl";
                }
                else if (columnName == "HydroTestLoad")
                {
                    // Hydro test load is written under "HTLoad" with the load format.
                    columnName = "HTLoad";
                    columnValue = Value.Format(columnValue, _strLoadFormat);
                }
                else if (columnName == "CSTotalTravel")
                {
                    // Renamed only: total travel is drawn as stored, without a number format.
                    columnName = "TotTrvl";
                }
                else if (columnName == "VSSpringRate")
                {
                    // Spring rate uses the fixed two-decimal format under the "SpringRate" label.
                    columnName = "SpringRate";
                    columnValue = Value.Format(columnValue, _strSpringRateFormat);
                }
                else if (columnName == "DgnLoadUp")
                {
                    // The six design-load directions map to DgnLoad_U, _D, _S, _N, _W and _E, each
                    // with the load format.
                    columnName = "DgnLoad_U";
                    columnValue = Value.Format(columnValue, _strLoadFormat);
                }
                else if (columnName == "DgnLoadDown")
                {
                    columnName = "DgnLoad_D";
                    columnValue = Value.Format(columnValue, _strLoadFormat);
                }
                else if (columnName == "DgnLoadSouth")
                {
                    columnName = "DgnLoad_S";
                    columnValue = Value.Format(columnValue, _strLoadFormat);
                }
                else if (columnName == "DgnLoadNorth")
                {
                    columnName = "DgnLoad_N";
                    columnValue = Value.Format(columnValue, _strLoadFormat);
                }
                else if (columnName == "DgnLoadWest")
                {
                    columnName = "DgnLoad_W";
                    columnValue = Value.Format(columnValue, _strLoadFormat);
                }
                else if (columnName == "DgnLoadEast")
                {
                    columnName = "DgnLoad_E";
                    columnValue = Value.Format(columnValue, _strLoadFormat);
                }
                else if (columnName == "ThmlMoveUp")
                {
                    // The six thermal-move directions map to ThmlMvt_U through ThmlMvt_E with the
                    // movement format.
                    columnName = "ThmlMvt_U";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }
                else if (columnName == "ThmlMoveDown")
                {
                    columnName = "ThmlMvt_D";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }
                else if (columnName == "ThmlMoveSouth")
                {
                    columnName = "ThmlMvt_S";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }
                else if (columnName == "ThmlMoveNorth")
                {
                    columnName = "ThmlMvt_N";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }
                else if (columnName == "ThmlMoveWest")
                {
                    columnName = "ThmlMvt_W";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }
                else if (columnName == "ThmlMoveEast")
                {
                    columnName = "ThmlMvt_E";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }
                else if (columnName == "MaxMoveUp")
                {
                    // The six maximum-move directions map to MaxMvt_U through MaxMvt_E with the
                    // movement format.
                    columnName = "MaxMvt_U";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }
                else if (columnName == "MaxMoveDown")
                {
                    columnName = "MaxMvt_D";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }
                else if (columnName == "MaxMoveSouth")
                {
                    columnName = "MaxMvt_S";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }
                else if (columnName == "MaxMoveNorth")
                {
                    columnName = "MaxMvt_N";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }
                else if (columnName == "MaxMoveWest")
                {
                    columnName = "MaxMvt_W";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }
                else if (columnName == "MaxMoveEast")
                {
                    columnName = "MaxMvt_E";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }

                else if (columnName == "VSVariability")
                {
                    // Only VSPRING items rename this to "Variability" and add a percent sign; for
                    // example 12.5 becomes "12.50 %". Other categories keep the original name and
                    // raw value, which show only if a coordinate row with that name exists.
                    if (instTypeCategory == InstTypeCategory.VSPRING)
                    {
                        columnName = "Variability";
                        columnValue = string.Format("{0} %", Value.Format(columnValue, _strVariabilityFormat));
                    }
                }
                else if (columnName == "ElevationLooking")
                {
                    // Upper-cased as text; a DBNull value becomes an empty string and is then not
                    // drawn.
                    columnValue = columnValue.ToString().ToUpper();
                }
                else if (columnName == "PipeSize")
                {
                    // The code part of "type|code" finds the PipeSize catalog row, and the
                    // drawing's PipeSizeType column names which column of that row to print. If no
                    // row matches, the raw "type|code" text is printed.
                    CatalogDataSet.PipeSizeRow row = Program.Catalog.PipeSize.FindByPipeSizeCode(SplitPipeSize(columnValue.ToString())[1]);

                    if (row != null)
                    {
                        // The lookup uses the PipeSizeType column's text as a column name, so that
                        // text must match a column of the PipeSize table.
                        columnValue = row[_drDrawing["PipeSizeType"].ToString()];
                    }
                }
                else if (columnName == "CSHotPoint")
                {
                    // CSHotPoint and HotSettingPos both target the "HotPt" label, but by category:
                    // CSPRING uses CSHotPoint with one decimal, and VSPRING uses HotSettingPos
                    // with the movement format. The column not chosen keeps its own name.
                    if(instTypeCategory == InstTypeCategory.CSPRING)
                    {
                        columnName = "HotPt";
                        columnValue = Value.Format(columnValue, _strCSHotColdPointFormat);
                    }
                }
                else if (columnName == "HotSettingPos")
                {
                    if(instTypeCategory == InstTypeCategory.VSPRING)
                    {
                        columnName = "HotPt";
                        columnValue = Value.Format(columnValue, _strMovementFormat);
                    }
                }
                else if (columnName == "CSColdPoint")
                {
                    // Cold point follows the same split as hot point: CSPRING uses CSColdPoint,
                    // VSPRING uses ColdSettingPos, both under "ColdPt".
                    if (instTypeCategory == InstTypeCategory.CSPRING)
                    {
                        columnName = "ColdPt";
                        columnValue = Value.Format(columnValue, _strCSHotColdPointFormat);
                    }
                }
                else if (columnName == "ColdSettingPos")
                {
                    if (instTypeCategory == InstTypeCategory.VSPRING)
                    {
                        columnName = "ColdPt";
                        columnValue = Value.Format(columnValue, _strMovementFormat);
                    }
                }
                else if (columnName == "SNDgnLoad")
                {
                    // Snubber-only columns are skipped completely for every other category,
                    // including a null category.
                    if (instTypeCategory != InstTypeCategory.SNUBBER)
                        continue;
                    columnValue = Value.Format(columnValue, _strLoadFormat);
                }
                else if (columnName == "SNRatedLoad")
                {
                    if (instTypeCategory != InstTypeCategory.SNUBBER)
                        continue;
                    columnValue = Value.Format(columnValue, _strLoadFormat);
                }
                else if (columnName == "SNRatedStroke")
                {
                    if (instTypeCategory != InstTypeCategory.SNUBBER)
                        continue;
                    // Rated stroke is written under "SNStrokeSize" with the movement format.
                    columnName = "SNStrokeSize";
                    columnValue = Value.Format(columnValue, _strMovementFormat);
                }

                // A second if chain starts here. No rename above produces any of the names it
                // tests, so each column still matches at most one branch in total.
                if (columnName == "SNDgnStroke")
                {
                    if (instTypeCategory != InstTypeCategory.SNUBBER)
                        continue;
                    // Snubber design stroke, cold point and hot point are renamed to their SN
                    // labels and use the movement format.
                    columnName = "SNMvt";
                    columnValue = Value.Format(columnValue, _strMovementFormat);

                }
                else if (columnName == "SNColdPoint")
                {
                    if (instTypeCategory != InstTypeCategory.SNUBBER)
                        continue;
                    columnName = "SNColdPt";
                    columnValue = Value.Format(columnValue, _strMovementFormat);

                }
                else if (columnName == "SNHotPoint")
                {
                    if (instTypeCategory != InstTypeCategory.SNUBBER)
                        continue;
                    columnName = "SNHotPt";
                    columnValue = Value.Format(columnValue, _strMovementFormat);

                }
                else if (columnName == "Title")
                {
                    // The title is bold at title-block size, while the drawing number, revision
                    // number and tag number are bold at the drawing-info size.
                    isBold = true;
                    size = Const.TitleBlockTextSize;
                }
                else if (columnName == "DwgNo")
                {
                    isBold = true;
                    size = Const.DrawingInfoTextSize;

                }
                else if (columnName == "RevNo")
                {
                    isBold = true;
                    size = Const.DrawingInfoTextSize;

                }
                else if (columnName == "TagNo")
                {
                    isBold = true;
                    size = Const.DrawingInfoTextSize;

                }
                else if (columnName == "SetQty")
                {
                    // Wraps the quantity in a sentence; for example 3 becomes "TOTAL Q'TY : 3
                    // SET(S)". DrawBorderText then boxes it in red because the label is SetQty.
                    columnValue = string.Format("TOTAL Q'TY : {0} SET(S)", columnValue);

                }

                // Each column is drawn under its final label with its chosen weight and size;
                // labels missing from BorderTextCoord or empty values draw nothing.
                DrawBorderText(columnName, columnValue, isBold, size);
            }
            {
                //=========원점표시================//
                if (_drDrawing.PrintLocationYN == "Y")
                {
                    // The origin block is only printed when PrintLocationYN is exactly "Y". T1,
                    // T2, S1 and S2 are written as plain text at their own labels.
                    DrawBorderText("T1", _drDrawing.LocationT1, false, Const.DefaultTextSize);//원점 표시 T1
                    DrawBorderText("T2", _drDrawing.LocationT2, false, Const.DefaultTextSize);//원점 표시 T2
                    DrawBorderText("S1", _drDrawing.LocationS1, false, Const.DefaultTextSize);//원점 표시 S1
                    DrawBorderText("S2", _drDrawing.LocationS2, false, Const.DefaultTextSize);//원점 표시 S2

                    //원점 기준 표시
                    if (_drDrawing.LocationEW1Accessor != null ||
                        _drDrawing.LocationEW2Accessor != null ||
                        _drDrawing.LocationNS1Accessor != null ||
                        _drDrawing.LocationNS2Accessor != null)
                    {
                        // The origin graphic is drawn when any one of the four location values is
                        // set. Points default to (0,0) when their catalog label is missing.
                        System.Windows.Point ptStart = new System.Windows.Point();
                        System.Windows.Point ptCenter = new System.Windows.Point();
                        System.Windows.Point ptEnd = new System.Windows.Point();

                        var tempTDR = Program.Catalog.BorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == "EW1");
                        if (tempTDR != null)
                        {
                            ptStart.X = (double)tempTDR.X;
                            ptStart.Y = (double)tempTDR.Y;
                        }

                        tempTDR = Program.Catalog.BorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == "EW2");
                        if (tempTDR != null)
                        {
                            ptEnd.X = (double)tempTDR.X;
                            ptEnd.Y = (double)tempTDR.Y;
                        }

                        // The east-west line runs horizontally through a center halfway between
                        // EW1 and EW2 in X, using EW2's Y. For example EW1 (100,50) and EW2
                        // (200,50) give center (150,50).
                        ptCenter.X = (ptEnd.X + ptStart.X) * 0.5;
                        ptCenter.Y = ptEnd.Y;

                        //PDF라인 그리기
                        _page.Canvas.DrawLine(_bluePen, WPointToDPoint(ptStart), WPointToDPoint(ptCenter));
                        // Two segments, start to center and center to end, so each half can carry
                        // its own arrows and value.
                        _page.Canvas.DrawLine(_bluePen, WPointToDPoint(ptCenter), WPointToDPoint(ptEnd));

                        //화살표는 각 포인트에 양방향으로 출력함
                        System.Windows.Vector vector = ptStart - ptCenter;
                        // Each segment gets an arrowhead at both of its ends. Every vector points
                        // from the tip back along its segment, so the heads point at the start,
                        // the center and the end.
                        DrawSub_DimArrow(vector, ptCenter);

                        vector = ptCenter - ptStart;
                        DrawSub_DimArrow(vector, ptStart);

                        vector = ptEnd - ptCenter;
                        DrawSub_DimArrow(vector, ptCenter);

                        vector = ptCenter - ptEnd;
                        DrawSub_DimArrow(vector, ptEnd);

                        // Only the size is set; the bold setting stays whatever the last
                        // DrawBorderText call left on the shared font.
                        _font.Size = Const.DefaultTextSize;
                        // EW1's value is centered above the first segment's midpoint, 5 units off
                        // the line; with the example points it lands at (125,45).
                        double x_ = (ptCenter.X + ptStart.X) * 0.5;
                        double y_ = ptCenter.Y - 5.0;
                        _page.Canvas.DrawText(Value.Format(_drDrawing.LocationEW1Accessor, _strLengthFormat), _font, _bluePen, _blueBrush, x_, y_, 0, PDFTextAlign.Center);

                        // EW2's value is centered over the second segment; with the example points
                        // it lands at (175,45).
                        x_ = (ptCenter.X + ptEnd.X) * 0.5;
                        y_ = ptCenter.Y - 5.0;
                        _page.Canvas.DrawText(Value.Format(_drDrawing.LocationEW2Accessor, _strLengthFormat), _font, _bluePen, _blueBrush, x_, y_, 0, PDFTextAlign.Center);

                        System.Windows.Point ptStart2 = new System.Windows.Point();
                        System.Windows.Point ptCenter2 = new System.Windows.Point();
                        System.Windows.Point ptEnd2 = new System.Windows.Point();

                        tempTDR = Program.Catalog.BorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == "NS1");
                        if (tempTDR != null)
                        {
                            ptStart2.X = (double)tempTDR.X;
                            ptStart2.Y = (double)tempTDR.Y;
                        }

                        tempTDR = Program.Catalog.BorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == "NS2");
                        if (tempTDR != null)
                        {
                            ptEnd2.X = (double)tempTDR.X;
                            ptEnd2.Y = (double)tempTDR.Y;
                        }

                        // The north-south line is vertical at NS1's X, with its center halfway
                        // between NS1 and NS2 in Y. For example NS1 (300,100) and NS2 (300,200)
                        // give center (300,150).
                        ptCenter2.X = ptStart2.X;
                        ptCenter2.Y = (ptStart2.Y + ptEnd2.Y) * 0.5;

                        //PDF라인 그리기
                        _page.Canvas.DrawLine(_bluePen, WPointToDPoint(ptStart2), WPointToDPoint(ptCenter2));
                        _page.Canvas.DrawLine(_bluePen, WPointToDPoint(ptCenter2), WPointToDPoint(ptEnd2));

                        //화살표는 각 포인트에 양방향으로 출력함
                        vector = ptStart2 - ptCenter2;
                        // Same four arrowheads as the east-west line, pointing at the start, the
                        // center and the end.
                        DrawSub_DimArrow(vector, ptCenter2);
                        vector = ptCenter2 - ptStart2;
                        DrawSub_DimArrow(vector, ptStart2);
                        vector = ptEnd2 - ptCenter2;
                        DrawSub_DimArrow(vector, ptCenter2);
                        vector = ptCenter2 - ptEnd2;
                        DrawSub_DimArrow(vector, ptEnd2);

                        // The NS values are rotated 90 degrees and sit 5 units left of the line at
                        // each segment's midpoint; with the example points their Y values are 125
                        // and 175.
                        x_ = ptCenter2.X - 5.0;
                        y_ = (ptStart2.Y + ptCenter2.Y) * 0.5;
                        _page.Canvas.DrawText(Value.Format(_drDrawing.LocationNS1Accessor, _strLengthFormat), _font, _bluePen, _blueBrush, x_, y_, 90, PDFTextAlign.Center);

                        x_ = ptCenter2.X - 5.0;
                        y_ = (ptEnd2.Y + ptCenter2.Y) * 0.5;
                        _page.Canvas.DrawText(Value.Format(_drDrawing.LocationNS2Accessor, _strLengthFormat), _font, _bluePen, _blueBrush, x_, y_, 90, PDFTextAlign.Center);


                        // The origin marker sits where the two centers cross: the EW center's X
                        // and the NS center's Y, for example (150,150).
                        System.Windows.Point ptMarker = new System.Windows.Point(ptCenter.X, ptCenter2.Y);
                        // Leader lines run from each center to the edge of the 5-radius circle
                        // around the marker, one ending 5 off in Y and the other 5 off in X.
                        _page.Canvas.DrawLine(_bluePen, ptCenter.X, ptCenter.Y, ptMarker.X, ptMarker.Y + 5);
                        _page.Canvas.DrawLine(_bluePen, ptCenter2.X, ptCenter2.Y, ptMarker.X + 5, ptMarker.Y);
                        // A hollow circle of radius 5 around the marker; the null brush leaves it
                        // unfilled.
                        _page.Canvas.DrawEllipse(_bluePen, null, ptMarker.X - 5, ptMarker.Y - 5, 10, 10);

                        // The small X is drawn inside the circle.
                        DrawSub_Marker(ptMarker);
                    }
                }

                //=========하중 범위====//
                string strValue = string.Empty;
                // VSPRING load range comes from the VSSizeSel catalog row for the drawing's
                // VSSizeNo. Its min and max are stored in kgf and converted to the drawing's load
                // unit as "min ~ max". A non-numeric size number or missing row draws no range.
                if (instTypeCategory == InstTypeCategory.VSPRING)
                {
                    long? vsSizeNo = Value.ToInt64(_drDrawing.VSSizeNo);
                    if (vsSizeNo.HasValue)
                    {
                        CatalogDataSet.VSSizeSelRow vsRow = Program.Catalog.VSSizeSel.FindByVSSizeNo(vsSizeNo.Value);

                        if (vsRow != null)
                        {
                            // Value.ConvertUnit converts from "kgf" to the drawing's LoadUnit
                            // before formatting.
                            decimal? load1 = Value.ConvertUnit(vsRow.LoadMin, "kgf", _drDrawing.LoadUnit);
                            decimal? load2 = Value.ConvertUnit(vsRow.LoadMax, "kgf", _drDrawing.LoadUnit);

                            strValue = string.Format("{0} ~ {1}", Value.Format(load1, _strLoadFormat), Value.Format(load2, _strLoadFormat));
                            DrawBorderText("LoadRange", strValue, false, Const.DefaultTextSize);
                            DrawBorderText("LoadRangeUnit", _drDrawing.LoadUnit, false, Const.DefaultTextSize);
                        }
                    }
                }
                else if (instTypeCategory == InstTypeCategory.CSPRING)
                {
                    // CSPRING load range is the hot load plus or minus ten percent; for example
                    // hot load 500 gives "500 ± 50" before unit formatting. No hot load means no
                    // range.
                    decimal? hotLoad = Value.ToDecimal(_drDrawing.HotLoadAccessor);
                    if (hotLoad != null)
                    {
                        decimal? tolerance = hotLoad / 10.0m;
                        strValue = string.Format("{0} ± {1}", Value.Format(hotLoad, _strLoadFormat), Value.Format(tolerance, _strLoadFormat));
                        DrawBorderText("LoadRange", strValue, false, Const.DefaultTextSize);
                        DrawBorderText("LoadRangeUnit", _drDrawing.LoadUnit, false, Const.DefaultTextSize);
                    }
                }

                // Each unit label is printed only when its value column is set, so empty fields do
                // not get a stray unit.
                if (_drDrawing.InsulThkAccessor != null)
                {
                    DrawBorderText("InsulThkUnit", _drDrawing.LengthUnit, false, Const.DefaultTextSize);
                }
                if (_drDrawing.DgnTempAccessor != null)
                {
                    // Temperature names are turned into degree symbols by ConvertTemperatureUnit.
                    DrawBorderText("DgnTempUnit", ConvertTemperatureUnit(_drDrawing.TemperatureUnit), false, Const.DefaultTextSize);
                }
                if (_drDrawing.HydroTestLoadAccessor != null)
                {
                    DrawBorderText("HTLoadUnit", _drDrawing.LoadUnit, false, Const.DefaultTextSize);
                }
                if (_drDrawing.ColdLoadAccessor != null)
                {
                    DrawBorderText("ColdLoadUnit", _drDrawing.LoadUnit, false, Const.DefaultTextSize);
                }
                // ColdPtUnit is only printed for VSPRING items, whichever cold-point column holds
                // a value.
                if (_drDrawing.CSColdPointAccessor != null)
                {
                    if (instTypeCategory == InstTypeCategory.VSPRING)
                    {
                        DrawBorderText("ColdPtUnit", _drDrawing.LengthUnit, false, Const.DefaultTextSize);
                    }
                }
                else if (_drDrawing.ColdSettingPosAccessor != null)
                {
                    if (instTypeCategory == InstTypeCategory.VSPRING)
                    {
                        DrawBorderText("ColdPtUnit", _drDrawing.LengthUnit, false, Const.DefaultTextSize);
                    }
                }
                if (_drDrawing.DgnPressureAccessor != null)
                {
                    // Pressure units pass through ConvertPressureUnit to show a superscript two.
                    DrawBorderText("DgnPressureUnit", ConvertPressureUnit(_drDrawing.PressureUnit), false, Const.DefaultTextSize);
                }
                if (_drDrawing.HotLoadAccessor != null)
                {
                    DrawBorderText("HotLoadUnit", _drDrawing.LoadUnit, false, Const.DefaultTextSize);
                }
                // HotPtUnit follows the same rule as ColdPtUnit: VSPRING only, from whichever
                // hot-point column is set.
                if (_drDrawing.CSHotPointAccessor != null)
                {
                    if (instTypeCategory == InstTypeCategory.VSPRING)
                    {
                        DrawBorderText("HotPtUnit", _drDrawing.LengthUnit, false, Const.DefaultTextSize);
                    }
                }
                else if (_drDrawing.HotSettingPosAccessor != null)
                {
                    if (instTypeCategory == InstTypeCategory.VSPRING)
                    {
                        DrawBorderText("HotPtUnit", _drDrawing.LengthUnit, false, Const.DefaultTextSize);
                    }
                }

                // The snubber unit labels are printed only for the SNUBBER category and only when
                // their value is set.
                if (_drDrawing.SNColdPointAccessor != null)
                {
                    if (instTypeCategory == InstTypeCategory.SNUBBER)
                    {
                        DrawBorderText("SNColdPtUnit", _drDrawing.LengthUnit, false, Const.DefaultTextSize);
                    }
                }
                if (_drDrawing.SNDgnLoadAccessor != null)
                {
                    if (instTypeCategory == InstTypeCategory.SNUBBER)
                    {
                        DrawBorderText("SNDgnLoadUnit", _drDrawing.LoadUnit, false, Const.DefaultTextSize);
                    }
                }
                if (_drDrawing.SNHotPointAccessor != null)
                {
                    if (instTypeCategory == InstTypeCategory.SNUBBER)
                    {
                        DrawBorderText("SNHotPtUnit", _drDrawing.LengthUnit, false, Const.DefaultTextSize);
                    }
                }
                if (_drDrawing.SNHotPointAccessor != null)
                {
                    if (instTypeCategory == InstTypeCategory.SNUBBER)
                    {
                        DrawBorderText("SNHotPtUnit", _drDrawing.LengthUnit, false, Const.DefaultTextSize);
                    }
                }
                // Snubber design stroke takes the length unit under "SNMvtUnit", matching the
                // "SNMvt" value label.
                if (_drDrawing.SNDgnStrokeAccessor != null)
                {
                    if (instTypeCategory == InstTypeCategory.SNUBBER)
                    {
                        DrawBorderText("SNMvtUnit", _drDrawing.LengthUnit, false, Const.DefaultTextSize);
                    }
                }
                if (_drDrawing.SNRatedLoadAccessor != null)
                {
                    if (instTypeCategory == InstTypeCategory.SNUBBER)
                    {
                        DrawBorderText("SNRatedLoadUnit", _drDrawing.LoadUnit, false, Const.DefaultTextSize);
                    }
                }
                // Rated stroke takes the length unit under "SNStrokeSizeUnit", matching the
                // "SNStrokeSize" value label.
                if (_drDrawing.SNRatedStrokeAccessor != null)
                {
                    if (instTypeCategory == InstTypeCategory.SNUBBER)
                    {
                        DrawBorderText("SNStrokeSizeUnit", _drDrawing.LengthUnit, false, Const.DefaultTextSize);
                    }
                }

                //============스프링 레이트 유닛==================//
                if (_drDrawing.VSSpringRateAccessor != null)
                {
                    // The spring rate unit combines load and length units; for example LoadUnit
                    // "kgf" with LengthUnit "mm" gives "kgf/mm".
                    DrawBorderText("SpringRateUnit", string.Format("{0}/{1}", _drDrawing.LoadUnit, _drDrawing.LengthUnit), false, Const.DefaultTextSize);
                }
                //============토탈 트레블 유닛========================//
                if (string.IsNullOrEmpty(_drDrawing.CSTotalTravel) == false)
                {
                    // CSTotalTravel is text, so an empty or null value suppresses the unit.
                    DrawBorderText("TotTrvlUnit", _drDrawing.LengthUnit, false, Const.DefaultTextSize);
                }

                //==============단위 표시(load,Wgt,pipeMvt)======================//
                DrawBorderText("DgnLoadUnit", _drDrawing.LoadUnit, false, Const.DefaultTextSize);
                // Design load, pipe movement and weight units are always printed, with or without
                // values.
                DrawBorderText("PipeMvtUnit", _drDrawing.LengthUnit, false, Const.DefaultTextSize);
                DrawBorderText("WgtUnit", _drDrawing.ItemWeightUnit, false, Const.DefaultTextSize);

                //=============스프링 추가공정====================//
                strValue = "";
                // Explicit offsets take priority: if any of the four offset columns is set, the
                // angle-based branch is never used. Each set direction is appended with a trailing
                // space; for example south 20 and east 15 give "7.   OFFSET : SOUTH : 20 EAST : 15
                // ".
                if (_drDrawing.IsOffsetSouthNull() == false || _drDrawing.IsOffsetNorthNull() == false || _drDrawing.IsOffsetWestNull() == false || _drDrawing.IsOffsetEastNull() == false)
                {
                    string southDist = string.Empty;
                    if (_drDrawing.IsOffsetSouthNull() == false)
                    {
                        southDist = string.Format("SOUTH : {0} ", Value.Format(_drDrawing.OffsetSouth, _strMovementFormat));
                        strValue += southDist;
                    }

                    string northDist = string.Empty;
                    if (_drDrawing.IsOffsetNorthNull() == false)
                    {
                        northDist = string.Format("NORTH : {0} ", Value.Format(_drDrawing.OffsetNorth, _strMovementFormat));
                        strValue += northDist;
                    }

                    string westDist = string.Empty;
                    if (_drDrawing.IsOffsetWestNull() == false)
                    {
                        westDist = string.Format("WEST : {0} ", Value.Format(_drDrawing.OffsetWest, _strMovementFormat));
                        strValue += westDist;
                    }

                    string eastDist = string.Empty;
                    if (_drDrawing.IsOffsetEastNull() == false)
                    {
                        eastDist = string.Format("EAST : {0} ", Value.Format(_drDrawing.OffsetEast, _strMovementFormat));
                        strValue += eastDist;
                    }

                    if (!string.IsNullOrEmpty(strValue))
                    {
                        // The fixed "7." prefix places the offset line as an item in the sheet's
                        // numbered note list.
                        strValue = "7.   OFFSET : " + strValue;
                        DrawBorderText("Offset", strValue, false, Const.DefaultTextSize);
                    }
                }
                else if (_drProject.PermissibleAngleAccessor != null && (_drDrawing.OffsetAngleSouthAccessor != null ||
                    _drDrawing.OffsetAngleNorthAccessor != null ||
                    _drDrawing.OffsetAngleWestAccessor != null ||
                    _drDrawing.OffsetAngleEastAccessor != null))
                {
                    string southDist = string.Empty;

                    // Only used when no explicit offset exists and the project has a permissible
                    // angle. A direction is listed only when its offset angle exceeds that angle.
                    // A null angle compares false under C# lifted operators, so it is left out.
                    // The printed figure is the offset distance, not the angle.
                    if (_drDrawing.OffsetAngleSouthAccessor > _drProject.PermissibleAngleAccessor)
                    {
                        southDist = string.Format("SOUTH : {0} ", Value.Format(_drDrawing.OffsetDistSouthAccessor, _strMovementFormat));
                        strValue += southDist;
                    }

                    string northDist = string.Empty;
                    if (_drDrawing.OffsetAngleNorthAccessor > _drProject.PermissibleAngleAccessor)
                    {
                        northDist = string.Format("NORTH : {0} ", Value.Format(_drDrawing.OffsetDistNorthAccessor, _strMovementFormat));
                        strValue += northDist;
                    }

                    string westDist = string.Empty;
                    if (_drDrawing.OffsetAngleWestAccessor > _drProject.PermissibleAngleAccessor)
                    {
                        westDist = string.Format("WEST : {0} ", Value.Format(_drDrawing.OffsetDistWestAccessor, _strMovementFormat));
                        strValue += westDist;
                    }

                    string eastDist = string.Empty;
                    if (_drDrawing.OffsetAngleEastAccessor > _drProject.PermissibleAngleAccessor)
                    {
                        eastDist = string.Format("EAST : {0} ", Value.Format(_drDrawing.OffsetDistEastAccessor, _strMovementFormat));
                        strValue += eastDist;
                    }
                    // If no angle exceeds the limit, the string stays empty and no offset line is
                    // drawn.
                    if (!string.IsNullOrEmpty(strValue))
                    {
                        strValue = "7.   OFFSET : " + strValue;
                        DrawBorderText("Offset", strValue, false, Const.DefaultTextSize);
                    }
                }

                //===========조정가능 Length==============//
                CatalogDataSet.ConstRow drAdjustable = Program.Catalog.Const.FindByConst_UniqueNo(1);
                // The adjustable length comes from the catalog Const row with unique number 1;
                // without that row nothing is printed.
                if (drAdjustable != null)
                {
                    DrawBorderText("AdjustableLength", Value.ToString(drAdjustable.AdjustableLength), false, Const.DefaultTextSize);
                }

                //===========특이사항=======================//
                if (!string.IsNullOrEmpty(_drDrawing.Message))
                {
                    //Drawing Message
                    var tempTDR1 = Program.Catalog.BorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == "Message");
                    // The message is split on CRLF or LF with empty lines kept. The start Y is
                    // moved back by 8 per extra line, so the last line lands on the catalog Y. For
                    // example, three lines at Y 500 are drawn at 484, 492 and 500.
                    if (tempTDR1 != null)
                    {
                        string[] lines = _drDrawing.Message.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                        int lineCount = lines.Length - 1;
                        double angle = tempTDR1.Rotation;
                        double tempSize = 8;
                        double tempY = ((double)tempTDR1.Y) - (lineCount * tempSize);
                        foreach (string temp in lines)
                        {
                            double tempX = (double)tempTDR1.X;

                            PDFTextAlign align = GetTextAlign(tempTDR1.HAlign, tempTDR1.VAlign);

                            _font.Bold = false;
                            _font.Size = tempSize;

                            // Message lines are red, at size 8 and non-bold, all with the same
                            // rotation and alignment from the catalog row.
                            _page.Canvas.DrawText(temp, _font, _redPen, _redBrush, tempX, tempY, angle, align);
                            tempY += tempSize;
                        }
                    }
                }

                //===========개정블럭=======================//
                DataTable dtTemp = _dtDrawingRivionBlock.Clone();
                // Revisions are copied in ascending RevSeqNo order into a clone of the table. Only
                // the first eight columns are copied, so the source needs at least eight columns.
                // The fields read below must be among those eight to show up.
                foreach (DataRow dr in _dtDrawingRivionBlock.Rows.Cast<DataRow>().OrderBy(dr => dr["RevSeqNo"]))
                {
                    DataRow newRow = dtTemp.NewRow();
                    for (int i = 0; i < 8; i++)
                    {
                        newRow[i] = dr[i];
                    }
                    dtTemp.Rows.Add(newRow);
                }
                for (int Index = 0; Index < dtTemp.Rows.Count; Index++)
                {
                    string columnName;

                    // Slot labels are numbered by sorted position starting at 1; for example the
                    // lowest RevSeqNo fills "RevNo:1". Rows beyond the slots the catalog defines
                    // draw nothing.
                    columnName = string.Format("RevNo:{0}", (Index + 1).ToString());
                    object columnValue = dtTemp.Rows[Index]["RevNo"];
                    DrawBorderText(columnName, columnValue, false, Const.RevHistTextSize);

                    columnName = string.Format("RevDt:{0}", (Index + 1).ToString());
                    columnValue = dtTemp.Rows[Index]["RevDate"];
                    // An empty date is skipped. Otherwise Convert.ToDateTime parses it, which
                    // throws for text that is not a date, and it is printed as yyyy-MM-dd.
                    if (!string.IsNullOrEmpty(columnValue.ToString()))
                    {
                        DrawBorderText(columnName, Convert.ToDateTime(columnValue).ToString("yyyy-MM-dd"), false, Const.RevHistTextSize);
                    }
                    
                    columnName = string.Format("RevDesc:{0}", (Index + 1).ToString());
                    columnValue = dtTemp.Rows[Index]["RevDesc"].ToString();
                    DrawBorderText(columnName, columnValue, false, Const.RevHistTextSize);

                    columnName = string.Format("Prepared:{0}", (Index + 1).ToString());
                    columnValue = dtTemp.Rows[Index]["Prepared"].ToString();
                    DrawBorderText(columnName, columnValue, false, Const.RevHistTextSize);

                    columnName = string.Format("Checked:{0}", (Index + 1).ToString());
                    columnValue = dtTemp.Rows[Index]["Checked"].ToString();
                    DrawBorderText(columnName, columnValue, false, Const.RevHistTextSize);

                    columnName = string.Format("Approved:{0}", (Index + 1).ToString());
                    columnValue = dtTemp.Rows[Index]["Approved"].ToString();
                    DrawBorderText(columnName, columnValue, false, Const.RevHistTextSize);
                }

                //===========BOM 리스트=======================// 
                {
                    // Each BOM row gets a 1-based number; its columns are mapped to slot labels
                    // like "No:1" or "Desc:1". Columns not named in the switch keep their own name
                    // and draw only if a coordinate row with that name exists.
                    int countNo = 1;
                    decimal? sumTotalWgt = 0;
                    foreach (ProjectDataSet.BOMRow bomTempRow in _dtBOM.Rows)
                    {
                        foreach (DataColumn dc in bomTempRow.Table.Columns)
                        {
                            string columnName = dc.ColumnName;
                            object obj = bomTempRow[columnName];

                            switch (columnName)
                            {
                                case "PartNo":
                                    columnName = string.Format("No:{0}", countNo.ToString());
                                    break;
                                case "Desc":
                                    columnName = string.Format("Desc:{0}", countNo.ToString());
                                    break;
                                case "ModelCode":
                                    // A model code containing '*' prints only the size; otherwise
                                    // model and size are joined with a dash, for example "AB" and
                                    // "12" give "AB-12".
                                    columnName = string.Format("ModelSize:{0}", countNo.ToString());

                                    //현재 통합인경우 표시되는값이 옳근 표시가 가능하여 *가 붙은경우 규격만 보여줌
                                    if (obj.ToString().Contains('*'))
                                    {
                                        obj = bomTempRow["Size"];
                                    }
                                    else
                                    {
                                        obj = string.Format("{0}-{1}", bomTempRow["ModelCode"], bomTempRow["Size"]);
                                    }
                                    break;
                                case "Length":
                                    columnName = string.Format("Len:{0}", countNo.ToString());
                                    // BOM length and weights are formatted with the drawing's
                                    // length and weight precision.
                                    obj = Value.Format(obj, _strLengthFormat);
                                    break;
                                case "MatlSpec":
                                    columnName = string.Format("Matl:{0}", countNo.ToString());
                                    break;
                                case "Qty":
                                    columnName = string.Format("Qty:{0}", countNo.ToString());
                                    break;
                                case "UnitWgt":
                                    columnName = string.Format("UnitWgt:{0}", countNo.ToString());
                                    obj = Value.Format(obj, _strWeightFormat);
                                    break;
                                case "TotalWgtHolder":
                                    columnName = string.Format("ItemWgt:{0}", countNo.ToString());
                                    // The running sum adds each row's total weight before that
                                    // value is formatted for display.
                                    sumTotalWgt = sumTotalWgt + Value.ToDecimal(obj);
                                    obj = Value.Format(obj, _strWeightFormat);
                                    break;
                                case "Remark":
                                    columnName = string.Format("Rmk:{0}", countNo.ToString());
                                    break;
                            }

                            DrawBorderText(columnName, obj, false, Const.DefaultTextSize);
                        }
                        // The slot number advances once per BOM row, after all of that row's
                        // columns are drawn.
                        countNo++;
                    }
                    //토탈 출력
                    DrawBorderText("TotalWgt", GetTotalWgt(), false, Const.DefaultTextSize);
                }
            }
        }

        /// <summary>
        /// BOM 전체 무게 계산 (기존 자리수로 나오기)
        /// </summary>
        /// <returns></returns>
        private string GetTotalWgt()
        {
            // Starts as zero formatted, so an empty BOM prints 0. Rows are grouped by TagSerialNo
            // and each group's nullable total weights are summed, with nulls skipped. Each group
            // overwrites the result, so the string returned is the sum of the last group; with a
            // single TagSerialNo that is the whole BOM's total. A DBNull TagSerialNo makes
            // Field<long> throw.
            string result = Value.Format(0, _strWeightFormat);
            foreach (var sum in _dtBOM.AsEnumerable()
                .GroupBy
                    (
                        dr => new
                        {
                            dr1 = dr.Field<long>("TagSerialNo")
                        }
                     )
                .Select
                     (
                        grp => new
                        {
                            Qty = grp.Sum(i => i.Field<decimal?>("TotalWgtHolder"))
                        }
                    ))
            {
                result = Value.Format(sum.Qty, _strWeightFormat);
            }

            return result;
        }

        /// <summary>
        /// Dim 출력
        /// </summary>
        private void WriteDimTextCoord()
        {
            // Dimensions above 1 are drawn blue; 1 or less, including zero and negatives, are
            // drawn red. For example 0.8 and 1 are red and 1.5 is blue.
            int cutOffValue = 1;

            string instTypeNo = _drDrawing.InstTypeNo;
            string partNo = string.Empty;

            // Takes the first BOMDef row for this InstType marked adjustable. Its part number is
            // passed to DrawDimText so dimensions whose expression references that part get a
            // "(*)" suffix.
            CatalogDataSet.BOMDefRow row = Program.Catalog.BOMDef.FirstOrDefault(tdr1 => tdr1.InstTypeCode == instTypeNo && tdr1.AdjustableYN == "Y");//단1건 불러옴..
            if (row != null)
            {
                partNo = Value.ToString(row.PartNo);
            }

            for (int i = 0; i < _dtDim.Rows.Count; i++)
            {
                // 값이 있는 dim만 출력, 기준값 이하이면 빨간색으로 출력
                if (_dtDim[i].DimValueAccessor != null)
                {
                    // Dimensions with no value are skipped and draw nothing.
                    string dimName = _dtDim[i].DimName;
                    // The displayed text uses the length format, while the colour test compares
                    // the unformatted value.
                    string dimValue = Value.Format(_dtDim[i].DimValueAccessor, _strLengthFormat);

                    if (_dtDim[i].DimValueAccessor > cutOffValue)
                    {
                        DrawDimText(instTypeNo, dimName, dimValue, _bluePen, _blueBrush, false, Const.DimTextSize, partNo);
                    }
                    else
                    {
                        DrawDimText(instTypeNo, dimName, dimValue, _redPen, _redBrush, false, Const.DimTextSize, partNo);
                    }

                }
            }
        }

        /// <summary>
        /// 출력용 로고 이미지 넣기
        /// </summary>
        private void LoadLogoImage()
        {
            // The logo comes from the embedded resources. It is centered using its pixel size as
            // page units, with integer halves; for example a width of 301 gives an offset of 150.
            Bitmap bitmap = new Bitmap(Properties.Resources.Logo);
            double x = (_page.Width / 2) - (bitmap.Width / 2);
            double y = (_page.Height / 2) - (bitmap.Height / 2);
            // The box is the bitmap's width by the full page height, and AspectFit keeps the
            // logo's proportions inside it. It is drawn first, so everything later paints over it.
            _page.Canvas.DrawImage(bitmap, x, y, bitmap.Width, _page.Height, 0, PDFKeepAspectRatio.AspectFit);
        }

        /// <summary>
        /// 텍스트 출력 좌표
        /// </summary>
        /// <param name="hAlign"></param>
        /// <param name="vAlign"></param>
        /// <returns></returns>
        private PDFTextAlign GetTextAlign(string hAlign, string vAlign)
        {
            // Maps the catalog's HAlign/VAlign words to a PDFTextAlign, case-sensitive. For
            // example "Left" with "Bottom" gives LeftBottom. Any unknown word, or "left" in lower
            // case, falls back to Center.
            PDFTextAlign align = PDFTextAlign.Center;
            if (hAlign == "Left")
            {
                if (vAlign == "Top")
                {
                    align = PDFTextAlign.LeftTop;
                }
                else if (vAlign == "Middle")
                {
                    align = PDFTextAlign.LeftCenter;
                }
                else if (vAlign == "Bottom")
                {
                    align = PDFTextAlign.LeftBottom;
                }
            }
            else if (hAlign == "Center")
            {
                if (vAlign == "Top")
                {
                    align = PDFTextAlign.CenterTop;
                }
                else if (vAlign == "Middle")
                {
                    align = PDFTextAlign.Center;
                }
                else if (vAlign == "Bottom")
                {
                    align = PDFTextAlign.CenterBottom;
                }
            }
            else if (hAlign == "Right")
            {
                if (vAlign == "Top")
                {
                    align = PDFTextAlign.RightTop;
                }
                else if (vAlign == "Middle")
                {
                    align = PDFTextAlign.RightCenter;
                }
                else if (vAlign == "Bottom")
                {
                    align = PDFTextAlign.RightBottom;
                }
            }

            return align;
        }

        /// <summary>
        /// 온도 유니코드(도씨,화씨)출력
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string ConvertTemperatureUnit(string value)
        {
            // Replaces the unit names Celsius and Fahrenheit with degree symbols and returns any
            // other unit text unchanged.
            if (value == "Celsius")
            {
                return "°C";
            }
            else if (value == "Fahrenheit")
            {
                return "°F";
            }
            else
            {
                return value;

            }
        }

        /// <summary>
        /// 압력 유니코드(제곱)출력
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string ConvertPressureUnit(string value)
        {
            // Only "kgf/cm^2" is rewritten, with a superscript two; every other pressure unit is
            // returned unchanged.
            if (value == "kgf/cm^2")
            {
                return "kgf/cm²";
            }
            else
            {
                return value;

            }
        }

        /// <summary>
        /// PDF 보더에 text 쓰기
        /// </summary>
        /// <param name="textLabel">argument Name</param>
        /// <param name="value">데이터</param>
        /// <param name="bold">굵게</param>
        /// <param name="size">텍스트 사이즈</param>
        private void DrawBorderText(string textLabel, object value, bool bold, double size)
        {
            // Looks up the first BorderTextCoord row with this label. A missing label or empty
            // text draws nothing, which is why callers can pass every column without checking.
            // Sets the shared font's bold and size, and those settings stay on the font after the
            // call.
            var tempTDR1 = Program.Catalog.BorderTextCoord.FirstOrDefault(tdr1 => tdr1.TextLabel == textLabel);
            if (tempTDR1 != null)
            {
                string text = Value.ToString(value);

                if (!string.IsNullOrEmpty(text))
                {
                    double x = (double)tempTDR1.X;
                    double y = (double)tempTDR1.Y;
                    double angle = tempTDR1.Rotation;

                    PDFTextAlign align = GetTextAlign(tempTDR1.HAlign, tempTDR1.VAlign);

                    _font.Bold = bold;
                    _font.Size = size;
                    // SetQty is drawn differently: a red 100 by 25 box at the coordinate with the
                    // text centered inside at size 10 and clipped to the box. The catalog rotation
                    // and alignment are ignored for it.
                    if (textLabel=="SetQty")
                    {
                        double x_ = x;
                        double y_ = y;
                        double width = 100;
                        double height = 25;          
                        _page.Canvas.DrawRectangle(_redPen, null, x_, y_, width, height);

                        PDFTextFormatOptions textFormatOptions = new PDFTextFormatOptions();
                        textFormatOptions.Align = PDFTextAlign.Center;
                        textFormatOptions.ClipText = PDFClipText.ClipText;

                        double tmpFontSize = _font.Size;
                        _font.Size = 10;
                        _page.Canvas.DrawTextBox(text, _font, _redPen, _redBrush, x_, y_, width, height, textFormatOptions);
                        // Restores the size set just above so the font's state after a SetQty call
                        // matches other labels.
                        _font.Size = tmpFontSize;
                    }
                    else
                    {
                        // All other border text is blue, at the catalog position, rotation and
                        // alignment.
                        _page.Canvas.DrawText(text, _font, _bluePen, _blueBrush, x, y, angle, align);
                    }
                }
            }
        }

        /// <summary>
        /// xml 좌표에 따라 dim 출력
        /// </summary>
        /// <param name="instTypeCode"></param>
        /// <param name="dimName"></param>
        /// <param name="value"></param>
        /// <param name="pen"></param>
        /// <param name="brush"></param>
        /// <param name="bold"></param>
        /// <param name="size"></param>
        /// <param name="adjustabledPartNo"></param>
        private void DrawDimText(string instTypeCode, string dimName, object value, PDFPen pen, PDFBrush brush, bool bold, double size, string adjustabledPartNo)
        {
            // Places a dimension value at the coordinate row for this InstType and dimension name.
            // Missing rows or empty text draw nothing. The pen and brush passed in decide its
            // colour.
            CatalogDataSet.DimTextCoordRow drDimTextCoord = Program.Catalog.DimTextCoord.FindByInstTypeCodeDimName(instTypeCode, dimName);
            if (drDimTextCoord != null)
            {
                string text = Value.ToString(value);

                if (!string.IsNullOrEmpty(text))
                {
                    double x = (double)drDimTextCoord.X;
                    double y = (double)drDimTextCoord.Y;
                    double angle = (double)drDimTextCoord.Angle;

                    PDFTextAlign align = GetTextAlign(drDimTextCoord.HAlign, drDimTextCoord.VAlign);

                    // Marks values that depend on the adjustable part; for example with part "3",
                    // an expression containing "[3]" turns "125" into "125 (*)".
                    if (string.IsNullOrEmpty(adjustabledPartNo) == false && drDimTextCoord.DimExpr.Contains(string.Format("[{0}]", adjustabledPartNo)))
                    {
                        text = string.Format("{0} (*)", text);
                    }

                    //시공시작위치 표시
                    if (drDimTextCoord.DimExpr == "{Elev1}" || drDimTextCoord.DimExpr == "{Elev2}")
                    {
                        // Elevation dimensions are prefixed with their catalog label and
                        // underlined.
                        text = string.Format("{0} {1}", drDimTextCoord.DimLabel, text);

                        // The underline is 68 long and 4 below the text point; for example text at
                        // y 200 gets a line at y 204 from x to x + 68.
                        double ptElevUnderLine_WidthOffset = 68;// Elevation 밑줄 치기.
                        double ptElevUnderLine_HeightOffset = 4;// Elevation 밑줄 치기.

                        double ptElevUnderLine_Start_X = x;
                        double ptElevUnderLine_Start_Y = y + ptElevUnderLine_HeightOffset;
                        double ptElevUnderLine_End_X = x + ptElevUnderLine_WidthOffset;
                        double ptElevUnderLine_End_Y = y + ptElevUnderLine_HeightOffset;

                        DrawElevationUnderLine(pen, ptElevUnderLine_Start_X, ptElevUnderLine_Start_Y, ptElevUnderLine_End_X, ptElevUnderLine_End_Y);
                    }

                    // Font style is set right before drawing because other writers share and
                    // change the same font.
                    _font.Bold = bold;
                    _font.Size = size;
                    _page.Canvas.DrawText(text, _font, pen, brush, x, y, angle, align);
                }
            }
        }

        /// <summary>
        /// 시공시작위치 밑줄지기
        /// </summary>
        /// <param name="pen"></param>
        /// <param name="ptStartX"></param>
        /// <param name="ptStartY"></param>
        /// <param name="ptEndX"></param>
        /// <param name="ptEndY"></param>
        private void DrawElevationUnderLine(PDFPen pen, double ptStartX, double ptStartY, double ptEndX, double ptEndY)
        {
            // Uses the dimension's own pen, so the underline has the same blue or red as its
            // value.
            _page.Canvas.DrawLine(pen, ptStartX, ptStartY, ptEndX, ptEndY);
        }
        #endregion
    }
}
