/*
 * Loads a stored drawing record and the project settings into the form's editors, builds lookup
 * lists and grid column settings, and renders the installation-type picture with its dimension
 * lines and labels. FillDrawing copies each column of a ProjectDataSet.DrawingRow into a control,
 * replacing nulls with fixed defaults. For numeric fields it pairs formatted text with the raw
 * value kept in Tag. LoadUnitDataByProjectSetting and LoadProjectData read _projectRow and do
 * nothing when it is null, and both write controls that FillDrawing also writes, so whichever runs
 * last sets them. LoadInstTypeImage decodes the catalog image, draws dimension lines through
 * DrawDimensionLine onto _bmpInstTypeSrc, then writes the A and B labels onto a separate copy,
 * which is the picture that gets shown.
 */
namespace BELLANIX.JALBEVAN.DrawingApp
{
    using Infragistics.Documents.Excel;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using O2S.Components.PDF4NET;
    using O2S.Components.PDF4NET.Graphics;
    using O2S.Components.PDF4NET.Graphics.Fonts;
    using O2S.Components.PDFView4NET;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using BELLANIX.JALBEVAN.CatalogData;
    using BELLANIX.JALBEVAN.Common;
    using BELLANIX.JALBEVAN.ProjectData;

    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        /// <summary>
        /// Moves one drawing row into the editors. Null columns become empty text or a fixed
        /// default, so the form never shows a stale value from a previously loaded row for those
        /// fields. The only exceptions are the unit option sets and the mode-guarded tag and
        /// revision fields.
        /// </summary>
        private void FillDrawing(ProjectDataSet.DrawingRow drDrawing)
        {
            // Tag identity and revision are copied only in Edit and View mode. In any other mode
            // the row is used only as a source of values, so the new drawing keeps its own tag and
            // revision.
            if (this._strMode == "Edit" || this._strMode == "View")
            {
                this._lTagID = drDrawing.TagID;
                this.uteTagNo.Text = drDrawing.TagNo;
                this._lRevSeqNo = drDrawing.RevSeqNo;
                this.uteRevNo.Text = drDrawing.RevNo;
            }
            // Each unit is written only when the row holds a non-empty value. Otherwise the option
            // set keeps whatever it already holds, such as a unit taken from the project settings.
            if (!string.IsNullOrEmpty(drDrawing.LoadUnit))
            {
                this.uopsLoadUnit.Value = drDrawing.LoadUnit;
            }
            if (!string.IsNullOrEmpty(drDrawing.LengthUnit))
            {
                this.uopsLengthUnit.Value = drDrawing.LengthUnit;
            }
            if (!string.IsNullOrEmpty(drDrawing.TemperatureUnit))
            {
                this.uopsTemperatureUnit.Value = drDrawing.TemperatureUnit;
            }
            if (!string.IsNullOrEmpty(drDrawing.PressureUnit))
            {
                this.uopsPressureUnit.Value = drDrawing.PressureUnit;
            }
            if (!string.IsNullOrEmpty(drDrawing.ItemWeightUnit))
            {
                this.uopsItemWeightUnit.Value = drDrawing.ItemWeightUnit;
            }
            // A null pipe size type falls back to "DN", while the other null combo values below
            // fall back to an empty string.
            this.ucbePipeSizeType.Value = drDrawing.IsPipeSizeTypeNull() ? "DN" : drDrawing.PipeSizeType;
            this.ucbPipeSize.Value = drDrawing.IsPipeSizeNull() ? string.Empty : drDrawing.PipeSize;
            // The outside diameter is shown with plain ToString and no unit format, and it gets no
            // Tag, unlike the formatted numeric fields.
            this.uteOutDiameter.Text = drDrawing.OutDiameterAccessor.ToString();
            this.ucbPipeMatlSpec.Value = drDrawing.IsPipeMatlSpecNull() ? string.Empty : drDrawing.PipeMatlSpec;
            this.ucbePipeMatlType.Value = drDrawing.IsPipeMatlTypeNull() ? string.Empty : drDrawing.PipeMatlType;
            // Numeric fields follow one pattern. Text holds the value formatted with the unit's
            // format string, and Tag holds the unformatted accessor value, so the exact number
            // stays on the control even when the format rounds the display.
            this.uteInsulThk.Text = Common.Value.Format(drDrawing.InsulThkAccessor, this._strLengthFormat);
            this.uteInsulThk.Tag = drDrawing.InsulThkAccessor;
            this.uteDgnTemp.Text = Common.Value.Format(drDrawing.DgnTempAccessor, this._strTemperatureFormat);
            this.uteDgnTemp.Tag = drDrawing.DgnTempAccessor;
            this.uteHydroTestLoad.Text = Common.Value.Format(drDrawing.HydroTestLoadAccessor, this._strLoadFormat);
            this.uteHydroTestLoad.Tag = drDrawing.HydroTestLoadAccessor;
            this.uteNodeNo.Text = (drDrawing.IsNodeNoNull() ? string.Empty : drDrawing.NodeNo);
            // The six design-load directions all use the load format, with the same Text and Tag
            // pairing.
            this.uteDgnLoad_U.Text = Common.Value.Format(drDrawing.DgnLoadUpAccessor, this._strLoadFormat);
            this.uteDgnLoad_U.Tag = drDrawing.DgnLoadUpAccessor;
            this.uteDgnLoad_D.Text = Common.Value.Format(drDrawing.DgnLoadDownAccessor, this._strLoadFormat);
            this.uteDgnLoad_D.Tag = drDrawing.DgnLoadDownAccessor;
            this.uteDgnLoad_S.Text = Common.Value.Format(drDrawing.DgnLoadSouthAccessor, this._strLoadFormat);
            this.uteDgnLoad_S.Tag = drDrawing.DgnLoadSouthAccessor;
            this.uteDgnLoad_N.Text = Common.Value.Format(drDrawing.DgnLoadNorthAccessor, this._strLoadFormat);
            this.uteDgnLoad_N.Tag = drDrawing.DgnLoadNorthAccessor;
            this.uteDgnLoad_W.Text = Common.Value.Format(drDrawing.DgnLoadWestAccessor, this._strLoadFormat);
            this.uteDgnLoad_W.Tag = drDrawing.DgnLoadWestAccessor;
            this.uteDgnLoad_E.Text = Common.Value.Format(drDrawing.DgnLoadEastAccessor, this._strLoadFormat);
            this.uteDgnLoad_E.Tag = drDrawing.DgnLoadEastAccessor;
            // Thermal movement, maximum movement and offset values all use the movement format.
            this.uteThmlMvt_U.Text = Common.Value.Format(drDrawing.ThmlMoveUpAccessor, this._strMovementFormat);
            this.uteThmlMvt_U.Tag = drDrawing.ThmlMoveUpAccessor;
            this.uteThmlMvt_D.Text = Common.Value.Format(drDrawing.ThmlMoveDownAccessor, this._strMovementFormat);
            this.uteThmlMvt_D.Tag = drDrawing.ThmlMoveDownAccessor;
            this.uteThmlMvt_S.Text = Common.Value.Format(drDrawing.ThmlMoveSouthAccessor, this._strMovementFormat);
            this.uteThmlMvt_S.Tag = drDrawing.ThmlMoveSouthAccessor;
            this.uteThmlMvt_N.Text = Common.Value.Format(drDrawing.ThmlMoveNorthAccessor, this._strMovementFormat);
            this.uteThmlMvt_N.Tag = drDrawing.ThmlMoveNorthAccessor;
            this.uteThmlMvt_W.Text = Common.Value.Format(drDrawing.ThmlMoveWestAccessor, this._strMovementFormat);
            this.uteThmlMvt_W.Tag = drDrawing.ThmlMoveWestAccessor;
            this.uteThmlMvt_E.Text = Common.Value.Format(drDrawing.ThmlMoveEastAccessor, this._strMovementFormat);
            this.uteThmlMvt_E.Tag = drDrawing.ThmlMoveEastAccessor;
            this.uteMaxMvt_U.Text = Common.Value.Format(drDrawing.MaxMoveUpAccessor, this._strMovementFormat);
            this.uteMaxMvt_U.Tag = drDrawing.MaxMoveUpAccessor;
            this.uteMaxMvt_D.Text = Common.Value.Format(drDrawing.MaxMoveDownAccessor, this._strMovementFormat);
            this.uteMaxMvt_D.Tag = drDrawing.MaxMoveDownAccessor;
            this.uteMaxMvt_S.Text = Common.Value.Format(drDrawing.MaxMoveSouthAccessor, this._strMovementFormat);
            this.uteMaxMvt_S.Tag = drDrawing.MaxMoveSouthAccessor;
            this.uteMaxMvt_N.Text = Common.Value.Format(drDrawing.MaxMoveNorthAccessor, this._strMovementFormat);
            this.uteMaxMvt_N.Tag = drDrawing.MaxMoveNorthAccessor;
            this.uteMaxMvt_W.Text = Common.Value.Format(drDrawing.MaxMoveWestAccessor, this._strMovementFormat);
            this.uteMaxMvt_W.Tag = drDrawing.MaxMoveWestAccessor;
            this.uteMaxMvt_E.Text = Common.Value.Format(drDrawing.MaxMoveEastAccessor, this._strMovementFormat);
            this.uteMaxMvt_E.Tag = drDrawing.MaxMoveEastAccessor;
            this.uteOffset_S.Text = Common.Value.Format(drDrawing.OffsetSouthAccessor, this._strMovementFormat);
            this.uteOffset_S.Tag = drDrawing.OffsetSouthAccessor;
            this.uteOffset_N.Text = Common.Value.Format(drDrawing.OffsetNorthAccessor, this._strMovementFormat);
            this.uteOffset_N.Tag = drDrawing.OffsetNorthAccessor;
            this.uteOffset_W.Text = Common.Value.Format(drDrawing.OffsetWestAccessor, this._strMovementFormat);
            this.uteOffset_W.Tag = drDrawing.OffsetWestAccessor;
            this.uteOffset_E.Text = Common.Value.Format(drDrawing.OffsetEastAccessor, this._strMovementFormat);
            this.uteOffset_E.Tag = drDrawing.OffsetEastAccessor;
            this.ucbeInstType.Value = drDrawing.IsInstTypeNoNull() ? string.Empty : drDrawing.InstTypeNo;
            // LoadProjectData also fills this box, from the project's variability percent, so the
            // value shown depends on which method ran last.
            this.uteVSVarReq.Text = drDrawing.VSVarReqAccessor.ToString();
            this.uteDimA.Text = Common.Value.Format(drDrawing.DimensionAAccessor, this._strLengthFormat);
            this.uteDimA.Tag = drDrawing.DimensionAAccessor;
            this.uteDimB.Text = Common.Value.Format(drDrawing.DimensionBAccessor, this._strLengthFormat);
            this.uteDimB.Tag = drDrawing.DimensionBAccessor;
            this.uteEL1.Text = Common.Value.Format(drDrawing.Elevation1Accessor, this._strLengthFormat);
            this.uteEL1.Tag = drDrawing.Elevation1Accessor;
            this.uteEL2.Text = Common.Value.Format(drDrawing.Elevation2Accessor, this._strLengthFormat);
            this.uteEL2.Tag = drDrawing.Elevation2Accessor;
            // A null elbow radius is shown as "Long".
            this.uopsElbowRadius.Value = drDrawing.IsElbowRadiusNull() ? "Long" : drDrawing.ElbowRadius;
            this.ucbeDummyPipeSizeType.Value = drDrawing.IsDummyPipeSizeTypeNull() ? string.Empty : drDrawing.DummyPipeSizeType;
            this.ucbDummyPipeSize.Value = drDrawing.IsDummyPipeSizeNull() ? string.Empty : drDrawing.DummyPipeSize;
            // Both a null and an empty ElevationLooking show "-", so the option set always ends
            // with a selection.
            if (!drDrawing.IsElevationLookingNull() && !string.IsNullOrEmpty(drDrawing.ElevationLooking))
            {
                this.uopsElevationLooking.Value = drDrawing.ElevationLooking;
            }
            else
            {
                this.uopsElevationLooking.Value = "-";
            }
            this.uteTitle.Text = (drDrawing.IsTitleNull() ? string.Empty : drDrawing.Title);
            this.uteDwgNo.Text = (drDrawing.IsDwgNoNull() ? string.Empty : drDrawing.DwgNo);
            this.uteIsoDwgNo.Text = (drDrawing.IsIsoDwgNoNull() ? string.Empty : drDrawing.IsoDwgNo);
            this.udteRevDate.Value = drDrawing.RevDateAccessor;
            this.uteRevDesc.Text = (drDrawing.IsRevDescNull() ? string.Empty : drDrawing.RevDesc);
            this.uteDgnPressure.Text = Common.Value.Format(drDrawing.DgnPressureAccessor, this._strPressureFormat);
            this.uteDgnPressure.Tag = drDrawing.DgnPressureAccessor;
            this.uteISOLineNo.Text = drDrawing.IsoLineNo;
            // A null set quantity is shown as "1" rather than left blank.
            this.uteSetQty.Text = drDrawing.IsSetQtyNull() ? "1" : drDrawing.SetQty.ToString();
            this.utePrepared.Text = (drDrawing.IsPreparedNull() ? "" : drDrawing.Prepared);
            this.uteChecked.Text = (drDrawing.IsCheckedNull() ? "" : drDrawing.Checked);
            this.uteApproved.Text = (drDrawing.IsApprovedNull() ? "" : drDrawing.Approved);
            // The box is ticked only for exactly "Y". Any other value, including "y" or an empty
            // string, leaves it unticked.
            this.uchkPrintLocationPlan.Checked = drDrawing.PrintLocationYN == "Y";
            this.uteLocationT1.Text = drDrawing.IsLocationT1Null() ? string.Empty : drDrawing.LocationT1;
            this.uteLocationT2.Text = drDrawing.IsLocationT2Null() ? string.Empty : drDrawing.LocationT2;
            this.uteLocationS1.Text = drDrawing.IsLocationS1Null() ? string.Empty : drDrawing.LocationS1;
            this.uteLocationS2.Text = drDrawing.IsLocationS2Null() ? string.Empty : drDrawing.LocationS2;
            this.uteLocationEW1.Text = Common.Value.Format(drDrawing.LocationEW1Accessor, this._strLengthFormat);
            this.uteLocationEW1.Tag = drDrawing.LocationEW1Accessor;
            this.uteLocationEW2.Text = Common.Value.Format(drDrawing.LocationEW2Accessor, this._strLengthFormat);
            this.uteLocationEW2.Tag = drDrawing.LocationEW2Accessor;
            this.uteLocationNS1.Text = Common.Value.Format(drDrawing.LocationNS1Accessor, this._strLengthFormat);
            this.uteLocationNS1.Tag = drDrawing.LocationNS1Accessor;
            this.uteLocationNS2.Text = Common.Value.Format(drDrawing.LocationNS2Accessor, this._strLengthFormat);
            this.uteLocationNS2.Tag = drDrawing.LocationNS2Accessor;
            this.ucbeVSSeries.Value = drDrawing.IsVSSeriesNull() ? string.Empty : drDrawing.VSSeries;
            this.ucbeVSSizeNo.Value = drDrawing.IsVSSizeNoNull() ? string.Empty : drDrawing.VSSizeNo;
            // From the spring-rate fields down to the setting positions, only Text is set. These
            // controls carry no raw value in Tag.
            this.uteVSSpringRate.Text = Common.Value.Format(drDrawing.VSSpringRateAccessor, this._strSpringRateFormat);
            this.uteVSVariability.Text = Common.Value.Format(drDrawing.VSVariabilityAccessor, this._strVariabilityFormat);
            this.ucbCSTotalTravel.Value = drDrawing.IsCSTotalTravelNull() ? string.Empty : drDrawing.CSTotalTravel;
            this.ucbeCSSizeNo.Value = drDrawing.IsCSSizeNoNull() ? string.Empty : drDrawing.CSSizeNo;
            this.uteCSHotPoint.Text = Common.Value.Format(drDrawing.CSHotPointAccessor, this._strCSHotColdPointFormat);
            this.uteCSColdPoint.Text = Common.Value.Format(drDrawing.CSColdPointAccessor, this._strCSHotColdPointFormat);
            this.uteSNRatedLoad.Text = Common.Value.Format(drDrawing.SNRatedLoadAccessor, this._strLoadFormat);
            this.uteSNRatedStroke.Text = Common.Value.Format(drDrawing.SNRatedStrokeAccessor, this._strMovementFormat);
            this.uteSNDesignLoad.Text = Common.Value.Format(drDrawing.SNDgnLoadAccessor, this._strLoadFormat);
            this.uteSNDesignStroke.Text = Common.Value.Format(drDrawing.SNDgnStrokeAccessor, this._strMovementFormat);
            this.uteSNHotPoint.Text = Common.Value.Format(drDrawing.SNHotPointAccessor, this._strMovementFormat);
            this.uteSNColdPoint.Text = Common.Value.Format(drDrawing.SNColdPointAccessor, this._strMovementFormat);
            this.uteHotLoad.Text = Common.Value.Format(drDrawing.HotLoadAccessor, this._strLoadFormat);
            this.uteColdLoad.Text = Common.Value.Format(drDrawing.ColdLoadAccessor, this._strLoadFormat);
            this.uteHotSettingPos.Text = Common.Value.Format(drDrawing.HotSettingPosAccessor, this._strMovementFormat);
            this.uteColdSettingPos.Text = Common.Value.Format(drDrawing.ColdSettingPosAccessor, this._strMovementFormat);
            this.uteDimCCInput.Text = Common.Value.Format(drDrawing.DimCCInputAccessor, this._strLengthFormat);
            this.uteDimCCResult.Text = Common.Value.Format(drDrawing.DimCCResultAccessor, this._strLengthFormat);
            // Offset angles and distances go into the _gvOffsetAngle and _gvOffsetDist objects
            // rather than into editors.
            this._gvOffsetAngle.S = drDrawing.OffsetAngleSouthAccessor;
            this._gvOffsetAngle.N = drDrawing.OffsetAngleNorthAccessor;
            this._gvOffsetAngle.W = drDrawing.OffsetAngleWestAccessor;
            this._gvOffsetAngle.E = drDrawing.OffsetAngleEastAccessor;
            this._gvOffsetDist.S = drDrawing.OffsetDistSouthAccessor;
            this._gvOffsetDist.N = drDrawing.OffsetDistNorthAccessor;
            this._gvOffsetDist.W = drDrawing.OffsetDistWestAccessor;
            this._gvOffsetDist.E = drDrawing.OffsetDistEastAccessor;
            this.rtxtMessage.Text = drDrawing.IsMessageNull() ? string.Empty : drDrawing.Message;
        }

        /// <summary>
        /// Unlike FillDrawing, this copies every project unit without an empty check, so an empty
        /// project unit clears the option set's value. A null _projectRow leaves all units
        /// untouched.
        /// </summary>
        private void LoadUnitDataByProjectSetting()
        {
            if (this._projectRow != null)
            {
                this.uopsLoadUnit.Value = this._projectRow.LoadUnit;
                this.uopsLengthUnit.Value = this._projectRow.LengthUnit;
                this.uopsTemperatureUnit.Value = this._projectRow.TemperatureUnit;
                this.uopsPressureUnit.Value = this._projectRow.PressureUnit;
                this.uopsItemWeightUnit.Value = this._projectRow.ItemWeightUnit;
            }
        }

        /// <summary>
        /// A null or empty caption keeps the column's existing header text. Visibility, position,
        /// width and alignment are always overwritten, and alignment defaults to left.
        /// </summary>
        private void SetColumnProperties(UltraGridColumn col, bool hidden, int visiblePosition, string caption, int width,
            Infragistics.Win.HAlign cellHAlign = HAlign.Left)
        {
            col.Hidden = hidden;
            col.Header.VisiblePosition = visiblePosition;
            if (!String.IsNullOrEmpty(caption))
            {
                col.Header.Caption = caption;
            }
            col.Width = width;
            col.CellAppearance.TextHAlign = cellHAlign;
        }

        /// <summary>
        /// Builds one ValueListItem per row, in table order. The data value comes from valueField
        /// and the display text from textField's ToString. Duplicate rows become duplicate items,
        /// and an empty table gives an empty list.
        /// </summary>
        private ValueList GetValueList(System.Data.DataTable dataTable, string textField, string valueField)
        {
            var valueList = new ValueList();
            foreach (System.Data.DataRow row in dataTable.Rows)
            {
                var valueListItem = new Infragistics.Win.ValueListItem(row[valueField], row[textField].ToString());
                valueList.ValueListItems.Add(valueListItem);
            }
            return valueList;
        }

        private void LoadInstTypesData()
        {
            // The code column is used for both the stored value and the display text, so the list
            // shows the raw install type codes.
            this.ucbeInstType.ValueList = this.GetValueList(Program.Catalog.InstType, Program.Catalog.InstType.InstTypeCodeColumn.ColumnName, Program.Catalog.InstType.InstTypeCodeColumn.ColumnName);
        }

        /// <summary>
        /// Each direction pair is stored as one "first/second" string. For example, an EWDir of
        /// "E/W" puts "E" in the east box and "W" in the west box. Any string that does not split
        /// into exactly two parts, such as "E" or "E/W/X", leaves both boxes with their previous
        /// text.
        /// </summary>
        private void LoadProjectData()
        {
            if (this._projectRow != null)
            {
                this.uteVSVarReq.Text = this._projectRow.VariabilityPercentAccessor.ToString();
                string[] ewDirs = this._projectRow.EWDir.Split('/');
                if (ewDirs.Length == 2)
                {
                    this.uteEastDir.Text = ewDirs[0];
                    this.uteWestDir.Text = ewDirs[1];
                }

                string[] nsDirs = this._projectRow.NSDir.Split('/');
                if (nsDirs.Length == 2)
                {
                    this.uteNorthDir.Text = nsDirs[0];
                    this.uteSouthDir.Text = nsDirs[1];
                }

                string[] udDirs = this._projectRow.UDDir.Split('/');
                if (udDirs.Length == 2)
                {
                    this.uteUpDir.Text = udDirs[0];
                    this.uteDownDir.Text = udDirs[1];
                }
            }
        }

        /// <summary>
        /// Converts a double-precision WPF point into a GDI+ float point, so coordinates lose
        /// precision beyond float range.
        /// </summary>
        private PointF WPointToDPoint(System.Windows.Point point)
        {
            return new PointF((float)point.X, (float)point.Y);
        }
        
        /// <summary>
        /// Draws one dimension on the bitmap. It draws two red extension lines leaving p1 and p2
        /// along the angle's direction, then a blue dimension line between them at distance extIn.
        /// Last, it fills a black arrowhead at each end of the dimension line.
        /// </summary>
        private void DrawDimensionLine(Graphics grbmp, System.Windows.Point p1, System.Windows.Point p2, double angle, double extOut, double extIn, double s1, double s2)
        {
            var pen = new Pen(Color.Red, 0.1f);
            var pen2 = new Pen(Color.Blue, 0.1f);
            var matrix = System.Windows.Media.Matrix.Identity;
            matrix.Rotate(angle);
            // The Y flip runs after the rotation, so a positive angle turns the direction
            // counterclockwise on screen, because bitmap Y grows downward. With angle 90 the direction
            // becomes (0, -1), pointing up the picture.
            matrix.Scale(1, -1);
            var v = matrix.Transform(new System.Windows.Vector(1.0, 0));
            // The extension lines start s1 or s2 along the direction and run out to extOut. For
            // example, p1=(100,50), angle 0, s1=5 and extOut=40 give a line from (105,50) to
            // (140,50).
            var pt1 = p1 + (v * s1);
            var pt2 = p1 + (v * extOut);
            var pt3 = p2 + (v * s2);
            var pt4 = p2 + (v * extOut);
            // The dimension line sits extIn along the same direction. With extIn=30 in the example
            // above, inpt1 is (130,50).
            var inpt1 = p1 + (v * extIn);
            var inpt2 = p2 + (v * extIn);
            // The unit vector from the first to the second dimension-line end is the base
            // direction for both arrowheads.
            var inv = inpt2 - inpt1;
            inv.Normalize();
            var matrix2 = System.Windows.Media.Matrix.Identity;
            // Rotating by plus and minus 15 degrees gives the two sides of each arrowhead, so
            // every head opens 30 degrees in total.
            matrix2.Rotate(15);
            var matrix3 = System.Windows.Media.Matrix.Identity;
            matrix3.Rotate(-15);
            grbmp.DrawLine(pen, WPointToDPoint(pt1), WPointToDPoint(pt2));
            grbmp.DrawLine(pen, WPointToDPoint(pt3), WPointToDPoint(pt4));
            grbmp.DrawLine(pen2, WPointToDPoint(inpt1), WPointToDPoint(inpt2));

            // The first arrowhead has its tip at inpt1, with its two back corners 10 units along
            // the rotated direction toward inpt2, so it points outward at that end.
            PointF[] rortate1 = new PointF[] {
                WPointToDPoint(inpt1),
                WPointToDPoint(inpt1+(matrix2.Transform(inv) * 10)),
                WPointToDPoint(inpt1+(matrix3.Transform(inv) * 10))
            };
            grbmp.FillPolygon(Brushes.Black, rortate1);

            // The direction is negated here, so this head's tip sits at inpt2 and its body opens
            // back toward inpt1.
            PointF[] rortate2 = new PointF[] {
                WPointToDPoint(inpt2),
                WPointToDPoint(inpt2 + (matrix2.Transform(-inv) * 10)),
                WPointToDPoint(inpt2 + (matrix3.Transform(-inv) * 10))
            };
            grbmp.FillPolygon(Brushes.Black, rortate2);
        }

        /// <summary>
        /// Clears the picture first, so an unknown code, or one not found in the catalog, leaves
        /// the picture box empty.
        /// </summary>
        private void LoadInstTypeImage(string instTypeCode)
        {
            this.upbxInstallationTypeImage.Image = null;
            var instType = Program.Catalog.InstType.FindByInstTypeCode(instTypeCode);
            if (instType != null)
            {
                // The stored image bytes are decoded and copied into a new Bitmap, so the drawing
                // that follows works on an editable copy held in _bmpInstTypeSrc.
                var ms = new MemoryStream(instType.InstTypeImageHolder);
                _bmpInstTypeSrc = new Bitmap(Image.FromStream(ms));
                Graphics grbmp = Graphics.FromImage(_bmpInstTypeSrc);
                grbmp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // PicDim rows for this type with a non-zero Pt1x are drawn as dimension lines.
                // Rows with Pt1x equal to zero are handled further down as label positions only.
                var pic1 = Program.Catalog.PicDim.AsEnumerable()
                    .Where((p) => p.TypeNo == instTypeCode && p.Pt1x != 0)
                    .ToList();
                foreach (CatalogDataSet.PicDimRow item in pic1)
                {
                    var p1 = new System.Windows.Point(item.Pt1x, item.Pt1y);
                    var p2 = new System.Windows.Point(item.Pt2x, item.Pt2y);
                    this.DrawDimensionLine(grbmp, p1, p2, item.Angle, item.ExtOut, item.ExtIn, item.S1, item.S2);
                }

                // The labels are drawn on a second copy, so _bmpInstTypeSrc keeps the dimension
                // lines without any label text.
                var b = new Bitmap(_bmpInstTypeSrc);
                grbmp = Graphics.FromImage(b);

                var pic2 = Program.Catalog.PicDim.AsEnumerable()
                    .Where((p) => p.TypeNo == instTypeCode && p.Pt1x == 0)
                    .ToList();
                foreach (var item in pic2)
                {
                    var p1 = new System.Windows.Point(item.Pt1x, item.Pt1y);
                    var p2 = new System.Windows.Point(item.Pt2x, item.Pt2y);
                    // Recomputes the same direction vector that DrawDimensionLine uses, so the
                    // label lines up with the dimension line position for this row's angle and
                    // extIn.
                    double angle = item.Angle;
                    double extIn = item.ExtIn;
                    var matrix = System.Windows.Media.Matrix.Identity;
                    matrix.Rotate(angle);
                    matrix.Scale(1, -1);
                    var v = matrix.Transform(new System.Windows.Vector(1.0, 0));
                    var inpt1 = p1 + (v * extIn);
                    var inpt2 = p2 + (v * extIn);
                    // The label anchor is the midpoint of the dimension line, shifted horizontally
                    // by ST. For example, inpt1=(0,100), inpt2=(0,200) and ST=10 give an anchor of
                    // (10,150).
                    var arrowPos = inpt1 + ((inpt2 - inpt1) / 2) + new System.Windows.Vector(item.ST, 0);
                    // Rows whose Desc matches neither key draw nothing. For a matching row, the
                    // label shows the current editor text, or the letter itself when the box is
                    // empty.
                    if (item.Desc == InputKey_DimA)
                    {
                        string text = string.IsNullOrEmpty(this.uteDimA.Text) ? "A" : this.uteDimA.Text;
                        // Near alignment with centered line alignment makes the text start at the
                        // anchor and center vertically on it.
                        grbmp.DrawString(text, new Font("Arial", 16.4f), Brushes.Black, WPointToDPoint(arrowPos),
                            new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center });
                    }
                    else if (item.Desc == InputKey_DimB)
                    {
                        string text = string.IsNullOrEmpty(this.uteDimB.Text) ? "B" : this.uteDimB.Text;
                        grbmp.DrawString(text,
                            new Font("Arial", 16.4f), Brushes.Black, WPointToDPoint(arrowPos),
                            new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center });
                    }
                }
                // Only the labelled copy is shown. The unlabelled _bmpInstTypeSrc stays in the
                // field.
                this.upbxInstallationTypeImage.Image = b;
            }
        }
    }
}
