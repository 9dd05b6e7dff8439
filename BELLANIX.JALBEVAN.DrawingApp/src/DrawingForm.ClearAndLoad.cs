/*
 * Resets the drawing form and refills it, either from another form's inputs or from a project data
 * set looked up by tag serial number, and fills the pipe size type lists and the pipe material
 * table. Each of the three drawing loaders sets _bLoading to true, calls ClearAllData, fills
 * fields inside a try, and clears the flag in a finally. The four spring editors ucbeVSSeries,
 * ucbeVSSizeNo, ucbCSTotalTravel and ucbeCSSizeNo get Tag = true while values change and null
 * afterwards. Because ClearAllData nulls those Tags in its own finally, each loader sets them
 * again after it returns. The _dtBOM, _dtDim and _dtPipeMatl tables are emptied and refilled in
 * place rather than replaced.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using O2S.Components.PDF4NET.Graphics;
using O2S.Components.PDFView4NET;

using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm
    {
        #region Methods

        /// <summary>
        /// Resets every input on the form to its blank or default state. The Load methods set
        /// _bLoading before calling this; the Reset button calls it with _bLoading false.
        /// </summary>
        private void ClearAllData()
        {
            // The four spring editors get Tag = true before any field changes, and the finally
            // block sets them back to null, so even if a reset step throws, no editor stays
            // marked.
            try
            {
                ucbeVSSeries.Tag = true;
                ucbeVSSizeNo.Tag = true;
                ucbCSTotalTravel.Tag = true;
                ucbeCSSizeNo.Tag = true;

                // Tag No
                uteTagNo.Clear();
                uteRevNo.Clear();

                // Pipe Doesign Data
                ucbePipeSizeType.Value = "DN";
                // The size type was set to DN just above, before the size is nulled and DN is
                // named as its display member, so the size list shows DN values after a reset; the
                // dummy pipe pair below follows the same order.
                ucbPipeSize.Value = null;
                ucbPipeSize.DisplayMember = "DN";
                uteOutDiameter.Clear();

                ucbPipeMatlSpec.Value       = null;     
                ucbePipeMatlType.Value      = null;       
                uteInsulThk.Clear();
                uteDgnTemp.Clear();
                uteHydroTestLoad.Clear();
                uteNodeNo.Clear();
                uteDgnLoad_U.Clear();
                uteDgnLoad_D.Clear();
                uteDgnLoad_S.Clear();
                uteDgnLoad_N.Clear();
                uteDgnLoad_W.Clear();
                uteDgnLoad_E.Clear();
                uteThmlMvt_U.Clear();
                uteThmlMvt_D.Clear();
                uteThmlMvt_S.Clear();
                uteThmlMvt_N.Clear();
                uteThmlMvt_W.Clear();
                uteThmlMvt_E.Clear();
                uteMaxMvt_U.Clear();
                uteMaxMvt_D.Clear();
                uteMaxMvt_S.Clear();
                uteMaxMvt_N.Clear();
                uteMaxMvt_W.Clear();
                uteMaxMvt_E.Clear();
                uteOffset_S.Clear();
                uteOffset_N.Clear();
                uteOffset_W.Clear();
                uteOffset_E.Clear();


                // After the installation type is nulled, the required variability is not blanked
                // but refilled from the project row's VariabilityPercentAccessor, so _projectRow
                // must be set before any call here.
                ucbeInstType.Value = null;

                // Variable Springer (VS)
                uteVSVarReq.Text        = _projectRow.VariabilityPercentAccessor.ToString();

                uteDimA.Clear();
                uteDimB.Clear();
                uteEL1.Clear();
                uteEL2.Clear();
                // Elbow radius, dummy pipe size type and elevation looking get fixed defaults
                // (Long, DN and -) rather than empty values; LoadDrawingDataByAddSimilar falls
                // back to the same - when its source has no elevation value.
                uopsElbowRadius.Value = "Long";
                ucbeDummyPipeSizeType.Value = "DN";
                ucbDummyPipeSize.Value = null;
                ucbDummyPipeSize.DisplayMember = "DN";
                uopsElevationLooking.Value = "-";

                // Project Title
                uteTitle.Clear();
                uteDwgNo.Clear();
                uteIsoDwgNo.Clear();
                // The revision date is reset to the current date and time rather than cleared, so
                // the field holds a date after a reset.
                udteRevDate.Value = DateTime.Now;
                uteRevDesc.Clear();
                utePrepared.Clear();
                uteChecked.Clear();
                uteApproved.Clear();

                uteDgnPressure.Clear();
                uteISOLineNo.Clear();
                // Set quantity defaults to 1 instead of being left empty.
                uteSetQty.Text = "1";
                utePrepared.Clear();
                uteChecked.Clear();
                uteApproved.Clear();

                // Location Plan
                uchkPrintLocationPlan.Checked = false;
                uteLocationT1.Clear();
                uteLocationT2.Clear();
                uteLocationS1.Clear();
                uteLocationS2.Clear();
                uteLocationEW1.Clear();
                uteLocationEW2.Clear();
                uteLocationNS1.Clear();
                uteLocationNS2.Clear();

                // Unit selectors return to fixed defaults; the Add Similar loader overwrites all
                // five with the source form's units.
                uopsLoadUnit.Value          = "kgf";
                uopsLengthUnit.Value        = "mm";
                uopsTemperatureUnit.Value   = "Celsius";
                uopsPressureUnit.Value      = "kgf/cm^2";
                uopsItemWeightUnit.Value    = "kg";

                // Variable springer(VS)
                ucbeVSSeries.Value = null;
                // These are the four editors marked at the top of the try, so their marks are
                // present while their values are nulled here.
                ucbeVSSizeNo.Value = null;
                uteVSSpringRate.Clear();
                uteVSVariability.Clear();

                //// Constant springer(CS)
                ucbCSTotalTravel.Value = null;
                ucbeCSSizeNo.Value = null;
                uteCSHotPoint.Clear();
                uteCSColdPoint.Clear();

                //// Spring Nut
                uteSNRatedLoad.Clear();
                uteSNRatedStroke.Clear();
                uteSNDesignLoad.Clear();
                uteSNDesignStroke.Clear();
                uteSNHotPoint.Clear();
                uteSNColdPoint.Clear();

                //// Common
                uteHotLoad.Clear();
                uteColdLoad.Clear();

                //// Cone compression
                uteHotSettingPos.Clear();
                uteColdSettingPos.Clear();

                // Dimension
                uteDimCCInput.Clear();
                uteDimCCResult.Clear();

                // Calculation Results
                rtxtLog.Clear();

                // Screen objects
                _dtBOM.Clear();
                // _dtBOM and _dtDim are emptied with DataTable.Clear, which removes rows but keeps
                // the table objects, so the loaders merge fresh rows into the same tables and any
                // reference to them stays valid.
                _dtDim.Clear();
                rtxtMessage.Clear();


                // New GeoVector instances replace the offset angle and distance, dropping whatever
                // the previous drawing held.
                _gvOffsetAngle = new GeoVector();
                _gvOffsetDist = new GeoVector();
                upbxInstallationTypeImage.Image = null;
            }
            finally
            {
                // Runs whether or not the reset completed; the Load methods set these Tags to true
                // again after this returns because this block clears them.
                ucbeVSSeries.Tag = null;
                ucbeVSSizeNo.Tag = null;
                ucbCSTotalTravel.Tag = null;
                ucbeCSSizeNo.Tag = null;
            }
        }

        /// <summary>
        /// Each entry is a DataValue and a DisplayText joined by '^'; for example "O.D^O.D" splits
        /// into {"O.D", "O.D"} and becomes an item with both set to O.D. An entry that does not
        /// split into exactly two parts is skipped. After the list is built, DN is selected, the
        /// same default ClearAllData uses.
        /// </summary>
        private void LoadPipeSizeData()
        {
            ucbePipeSizeType.Clear();

            string[] strPipeDisplayTypes = new string[] 
            {
                "DN^DN",
                "NPS^NPS",
                "A^A",
                "B^B",
                "O.D^O.D"
            };

            foreach (string strItem in strPipeDisplayTypes)
            {
                string[] strItems = strItem.Split(new char[] { '^' });
                if (strItems.Length == 2)
                {
                    ValueListItem itemx = new ValueListItem();
                    itemx.DataValue = strItems[0];
                    itemx.DisplayText = strItems[1];
                    ucbePipeSizeType.Items.Add(itemx);
                }
            }

            ucbePipeSizeType.Value = "DN";
        }

        /// <summary>
        /// Works like LoadPipeSizeData for the dummy pipe editor, but its list has four entries and
        /// omits O.D, so an outside-diameter type cannot be chosen for the dummy pipe; DN is
        /// selected at the end.
        /// </summary>
        private void LoadDummyPipeSizeData()
        {
            ucbeDummyPipeSizeType.Clear();

            string[] strPipeDisplayTypes = new string[] 
            {
                "DN^DN",
                "NPS^NPS",
                "A^A",
                "B^B"
            };

            foreach (string strItem in strPipeDisplayTypes)
            {
                string[] strItems = strItem.Split(new char[] { '^' });
                if (strItems.Length == 2)
                {
                    ValueListItem itemx = new ValueListItem();
                    itemx.DataValue = strItems[0];
                    itemx.DisplayText = strItems[1];
                    ucbeDummyPipeSizeType.Items.Add(itemx);
                }
            }

            ucbeDummyPipeSizeType.Value = "DN";
        }

        /// <summary>
        /// Refills _dtPipeMatl with the pipe material rows of the project named by _strDBFileName.
        /// Clearing and merging into the existing table keeps the same table object; with
        /// preserveChanges false incoming values win, and MissingSchemaAction.Ignore drops source
        /// columns that _dtPipeMatl does not define instead of adding them.
        /// </summary>
        private void LoadPipeMatlData()
        {
            _dtPipeMatl.Clear();
            _dtPipeMatl.Merge(
                Program.Projects[_strDBFileName].ProjectDataSet.GetPipeMatl(),
                false,
                MissingSchemaAction.Ignore);
        }

        /// <summary>
        /// Add Similar 시 Drawing Common Data Load하는 Method
        /// </summary>
        private void LoadDrawingDataByAddSimilar()
        {
            // _bLoading goes true before ClearAllData so both the reset and the copy run with the
            // flag set; it is set back only in the finally below.
            _bLoading = true;
            ClearAllData();
            try
            {
                //Spingr 정보 Changing Event 적용여부 확인 용도
                ucbeVSSeries.Tag = true;
                ucbeVSSizeNo.Tag = true;
                ucbCSTotalTravel.Tag = true;
                ucbeCSSizeNo.Tag = true;


                // The spring Tags are set again above because ClearAllData's finally left them
                // null. Units are copied first, before the values entered in them.
                uopsLoadUnit.Value = _source.uopsLoadUnit.Value;
                uopsLengthUnit.Value = _source.uopsLengthUnit.Value;
                uopsTemperatureUnit.Value = _source.uopsTemperatureUnit.Value;
                uopsPressureUnit.Value = _source.uopsPressureUnit.Value;
                uopsItemWeightUnit.Value = _source.uopsItemWeightUnit.Value;


                // Pipe size type is copied before pipe size, the same order ClearAllData uses when
                // it resets them.
                ucbePipeSizeType.Value = _source.ucbePipeSizeType.Value;
                ucbPipeSize.Value = _source.ucbPipeSize.Value;
                uteOutDiameter.Text = _source.uteOutDiameter.Text;
                ucbPipeMatlSpec.Value = _source.ucbPipeMatlSpec.Value;
                ucbePipeMatlType.Value = _source.ucbePipeMatlType.Value;


                // Numeric inputs copy both Text and Tag from the source, so whatever each source
                // Tag holds carries over with the text; fields such as uteNodeNo, uteVSVarReq and
                // the title block copy Text only.
                uteInsulThk.Text = _source.uteInsulThk.Text;
                uteInsulThk.Tag = _source.uteInsulThk.Tag;

                uteDgnTemp.Text = _source.uteDgnTemp.Text;
                uteDgnTemp.Tag = _source.uteDgnTemp.Tag;

                uteHydroTestLoad.Text = _source.uteHydroTestLoad.Text;
                uteHydroTestLoad.Tag = _source.uteHydroTestLoad.Tag;
                uteNodeNo.Text = _source.uteNodeNo.Text;
                uteDgnLoad_U.Text = _source.uteDgnLoad_U.Text;
                uteDgnLoad_U.Tag = _source.uteDgnLoad_U.Tag;
                uteDgnLoad_D.Text = _source.uteDgnLoad_D.Text;
                uteDgnLoad_D.Tag = _source.uteDgnLoad_D.Tag;
                uteDgnLoad_S.Text = _source.uteDgnLoad_S.Text;
                uteDgnLoad_S.Tag = _source.uteDgnLoad_S.Tag;
                uteDgnLoad_N.Text = _source.uteDgnLoad_N.Text;
                uteDgnLoad_N.Tag = _source.uteDgnLoad_N.Tag;
                uteDgnLoad_W.Text = _source.uteDgnLoad_W.Text;
                uteDgnLoad_W.Tag = _source.uteDgnLoad_W.Tag;
                uteDgnLoad_E.Text = _source.uteDgnLoad_E.Text;
                uteDgnLoad_E.Tag = _source.uteDgnLoad_E.Tag;
                uteThmlMvt_U.Text = _source.uteThmlMvt_U.Text;
                uteThmlMvt_U.Tag = _source.uteThmlMvt_U.Tag;
                uteThmlMvt_D.Text = _source.uteThmlMvt_D.Text;
                uteThmlMvt_D.Tag = _source.uteThmlMvt_D.Tag;
                uteThmlMvt_S.Text = _source.uteThmlMvt_S.Text;
                uteThmlMvt_S.Tag = _source.uteThmlMvt_S.Tag;
                uteThmlMvt_N.Text = _source.uteThmlMvt_N.Text;
                uteThmlMvt_N.Tag = _source.uteThmlMvt_N.Tag;
                uteThmlMvt_W.Text = _source.uteThmlMvt_W.Text;
                uteThmlMvt_W.Tag = _source.uteThmlMvt_W.Tag;
                uteThmlMvt_E.Text = _source.uteThmlMvt_E.Text;
                uteThmlMvt_E.Tag = _source.uteThmlMvt_E.Tag;
                uteMaxMvt_U.Text = _source.uteMaxMvt_U.Text;
                uteMaxMvt_U.Tag = _source.uteMaxMvt_U.Tag;
                uteMaxMvt_D.Text = _source.uteMaxMvt_D.Text;
                uteMaxMvt_D.Tag = _source.uteMaxMvt_D.Tag;
                uteMaxMvt_S.Text = _source.uteMaxMvt_S.Text;
                uteMaxMvt_S.Tag = _source.uteMaxMvt_S.Tag;
                uteMaxMvt_N.Text = _source.uteMaxMvt_N.Text;
                uteMaxMvt_N.Tag = _source.uteMaxMvt_N.Tag;
                uteMaxMvt_W.Text = _source.uteMaxMvt_W.Text;
                uteMaxMvt_W.Tag = _source.uteMaxMvt_W.Tag;
                uteMaxMvt_E.Text = _source.uteMaxMvt_E.Text;
                uteMaxMvt_E.Tag = _source.uteMaxMvt_E.Tag;
                uteOffset_S.Text = _source.uteOffset_S.Text;
                uteOffset_S.Tag = _source.uteOffset_S.Tag;
                uteOffset_N.Text = _source.uteOffset_N.Text;
                uteOffset_N.Tag = _source.uteOffset_N.Tag;
                uteOffset_W.Text = _source.uteOffset_W.Text;
                uteOffset_W.Tag = _source.uteOffset_W.Tag;
                uteOffset_E.Text = _source.uteOffset_E.Text;
                uteOffset_E.Tag = _source.uteOffset_E.Tag;

                // Tag No, revision number, the spring selectors, spring nut, hot and cold load and
                // setting position fields are not copied and keep the blank state from
                // ClearAllData; the BOM and dimension tables also stay empty.
                ucbeInstType.Value = _source.ucbeInstType.Value;

                uteVSVarReq.Text = _source.uteVSVarReq.Text;
                uteDimA.Text = _source.uteDimA.Text;
                uteDimA.Tag = _source.uteDimA.Tag;
                uteDimB.Text = _source.uteDimB.Text;
                uteDimB.Tag = _source.uteDimB.Tag;
                uteEL1.Text = _source.uteEL1.Text;
                uteEL1.Tag = _source.uteEL1.Tag;
                uteEL2.Text = _source.uteEL2.Text;
                uteEL2.Tag = _source.uteEL2.Tag;
                uopsElbowRadius.Value = _source.uopsElbowRadius.Value;
                ucbeDummyPipeSizeType.Value = _source.ucbeDummyPipeSizeType.Value;
                ucbDummyPipeSize.Value = _source.ucbDummyPipeSize.Value;
                // A null source elevation is replaced by -, the default from ClearAllData, instead
                // of being copied as null.
                if (_source.uopsElevationLooking.Value != null)
                {
                    uopsElevationLooking.Value = _source.uopsElevationLooking.Value;
                }
                else
                {
                    uopsElevationLooking.Value = "-";
                }


                uteTitle.Text = _source.uteTitle.Text;
                uteDwgNo.Text = _source.uteDwgNo.Text;
                uteIsoDwgNo.Text = _source.uteIsoDwgNo.Text;                
                udteRevDate.Value = _source.udteRevDate.Value;
                uteRevDesc.Text = _source.uteRevDesc.Text;

                uteDgnPressure.Text = _source.uteDgnPressure.Text;
                uteDgnPressure.Tag = _source.uteDgnPressure.Tag;
                uteISOLineNo.Text = _source.uteISOLineNo.Text;
                uteSetQty.Text = _source.uteSetQty.Text;
                utePrepared.Text = _source.utePrepared.Text;
                uteChecked.Text = _source.uteChecked.Text;
                uteApproved.Text = _source.uteApproved.Text;

                // The print flag and all eight location texts are copied, but only the EW and NS
                // fields carry their Tags.
                uchkPrintLocationPlan.Checked = _source.uchkPrintLocationPlan.Checked;
                uteLocationT1.Text = _source.uteLocationT1.Text;
                uteLocationT2.Text = _source.uteLocationT2.Text;
                uteLocationS1.Text = _source.uteLocationS1.Text;
                uteLocationS2.Text = _source.uteLocationS2.Text;
                uteLocationEW1.Text = _source.uteLocationEW1.Text;
                uteLocationEW1.Tag = _source.uteLocationEW1.Tag;
                uteLocationEW2.Text = _source.uteLocationEW2.Text;
                uteLocationEW2.Tag = _source.uteLocationEW2.Tag;
                uteLocationNS1.Text = _source.uteLocationNS1.Text;
                uteLocationNS1.Tag = _source.uteLocationNS1.Tag;
                uteLocationNS2.Text = _source.uteLocationNS2.Text;
                uteLocationNS2.Tag = _source.uteLocationNS2.Tag;
            }
            finally
            {
                // Clears the marks and _bLoading even if copying from _source throws.
                ucbeVSSeries.Tag = null;
                ucbeVSSizeNo.Tag = null;
                ucbCSTotalTravel.Tag = null;
                ucbeCSSizeNo.Tag = null;

                _bLoading = false;
            }
        }



        /// <summary>
        /// Draging&Dropping 시 Drawing Common Data Load하는 Method
        /// </summary>
        private void LoadDrawingDataByDragDrop(string dbFileName, long tagSerialNo)
        {
            // Follows the same sequence as LoadDrawingData, except the project and tag serial
            // number come from the arguments instead of _strDBFileName and _lTagSerialNo, so a
            // drop can load a drawing from another project file without changing those fields.
            _bLoading = true;
            ClearAllData();
            try
            {
                //Spingr 정보 Changing Event 적용여부 확인 용도
                ucbeVSSeries.Tag = true;
                ucbeVSSizeNo.Tag = true;
                ucbCSTotalTravel.Tag = true;
                ucbeCSSizeNo.Tag = true;

                // Program.Projects is indexed by the database file name; when no drawing row has
                // this tag serial number, FillDrawing is skipped and the header fields stay as
                // ClearAllData left them, while BOM and dimension rows are still looked up.
                ProjectDataSet.DrawingRow drawingRow = Program.Projects[dbFileName].ProjectDataSet.GetDrawingByTagSerialNo(tagSerialNo);
                if (drawingRow != null)
                {
                    FillDrawing(drawingRow);
                }

                // BOM
                ProjectDataSet.BOMDataTable dtBOM = Program.Projects[dbFileName].ProjectDataSet.GetBOMByTagSerialNo(tagSerialNo);
                if (dtBOM != null)
                {
                    // _dtBOM was emptied by ClearAllData, so after the merge it holds just the
                    // fetched rows; columns in dtBOM that _dtBOM lacks are ignored.
                    _dtBOM.Merge(dtBOM, false, MissingSchemaAction.Ignore);
                }
                // SetFootSummary runs after the BOM rows are merged and also when dtBOM was null,
                // so it works on the final BOM table for this tag.
                SetFootSummary();

                // Dimension
                ProjectDataSet.DimDataTable dtDim = Program.Projects[dbFileName].ProjectDataSet.GetDimByTagSerialNo(tagSerialNo);
                if (dtDim != null)
                {
                    // Dimensions follow the same pattern: a null table leaves _dtDim empty.
                    _dtDim.Merge(dtDim, false, MissingSchemaAction.Ignore);
                }
            }
            finally
            {
                // Runs even if a lookup or FillDrawing throws, so the spring marks and _bLoading
                // do not stay set.
                ucbeVSSeries.Tag = null;
                ucbeVSSizeNo.Tag = null;
                ucbCSTotalTravel.Tag = null;
                ucbeCSSizeNo.Tag = null;

                _bLoading = false;
            }
        }

        /// <summary>
        /// Loads the drawing picked by _strDBFileName and _lTagSerialNo: clears the form, fills the
        /// header fields from the drawing row when one exists, then replaces the BOM and dimension
        /// rows with that tag's rows. Both fields must be set before the call, since they select
        /// the project and the drawing.
        /// </summary>
        private void LoadDrawingData()
        {
            _bLoading = true;
            ClearAllData();
            try
            {
                //Spingr 정보 Changing Event 적용여부 확인 용도
                ucbeVSSeries.Tag = true;
                ucbeVSSizeNo.Tag = true;
                ucbCSTotalTravel.Tag = true;
                ucbeCSSizeNo.Tag = true;

                ProjectDataSet.DrawingRow drawingRow = Program.Projects[_strDBFileName].ProjectDataSet.GetDrawingByTagSerialNo(_lTagSerialNo);
                if (drawingRow != null)
                {
                    FillDrawing(drawingRow);
                }
                
                // BOM
                ProjectDataSet.BOMDataTable dtBOM = Program.Projects[_strDBFileName].ProjectDataSet.GetBOMByTagSerialNo(_lTagSerialNo);
                if (dtBOM != null)
                {
                    _dtBOM.Merge(dtBOM, false, MissingSchemaAction.Ignore);
                }
                // Called between the BOM and dimension loads, after the BOM rows are in place; it
                // runs even if no BOM table came back.
                SetFootSummary();
                
                // Dimension
                ProjectDataSet.DimDataTable dtDim = Program.Projects[_strDBFileName].ProjectDataSet.GetDimByTagSerialNo(_lTagSerialNo);
                if (dtDim != null)
                {
                    _dtDim.Merge(dtDim, false, MissingSchemaAction.Ignore);
                }
            }
            finally
            {
                // Same cleanup as the other loaders; _bLoading becomes false only after every
                // table is filled or a step has thrown.
                ucbeVSSeries.Tag = null;
                ucbeVSSizeNo.Tag = null;
                ucbCSTotalTravel.Tag = null;
                ucbeCSSizeNo.Tag = null;

                _bLoading = false;
            }
        }

        #endregion
    }
}
