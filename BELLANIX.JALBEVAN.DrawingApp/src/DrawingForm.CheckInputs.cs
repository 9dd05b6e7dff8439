/*
 * Validates the drawing inputs, then copies them into an item-selection parameter. Both methods
 * read values from the same dictionary of inputs, using the InputKey_* keys. The dictionary
 * indexer throws KeyNotFoundException when a key is missing, so every key that is read must be
 * present. CheckInputValues stops at the first rule that fails. It can show a stop message, and it
 * moves focus to the control that needs fixing. CreateSelectionParameter copies the entries into
 * an ItemSelectionParameter, takes the load type from the project row, and adds size fields for
 * the given category.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using O2S.Components.PDFView4NET;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        #region Private Method

        /// <summary>
        /// Returns true only when every check passes, in this order: units, installation type,
        /// signs of the vector components, then the rules for the category. showMessage decides
        /// only whether a message box appears. The focus change and the false result happen either
        /// way, so a quiet check still moves the cursor.
        /// </summary>
        private bool CheckInputValues(Dictionary<string, object> inputValues, bool usingSpecifiedSize, bool showMessage)
        {
            // The four unit checks read the option-set controls on the form, not inputValues. Each
            // failure first selects the Units tab, which brings the control onto the visible page
            // before it gets focus.
            if (this.uopsLoadUnit.Value == null)
            {
                if (showMessage)
                {
                    CommonMessageBox.ShowStop("[Load Unit] not specified.", MessageBoxButtons.OK);
                }

                this.utcLeftBottom.SelectedTab = this.utcLeftBottom.Tabs["Units"];
                this.uopsLoadUnit.Focus();

                return false;
            }

            if (this.uopsLengthUnit.Value == null)
            {
                if (showMessage)
                {
                    CommonMessageBox.ShowStop("[Length Unit] not specified.", MessageBoxButtons.OK);
                }

                this.utcLeftBottom.SelectedTab = this.utcLeftBottom.Tabs["Units"];
                this.uopsLengthUnit.Focus();

                return false;
            }

            if (this.uopsTemperatureUnit.Value == null)
            {
                if (showMessage)
                {
                    CommonMessageBox.ShowStop("[Temperature Unit] not specified.", MessageBoxButtons.OK);
                }

                this.utcLeftBottom.SelectedTab = this.utcLeftBottom.Tabs["Units"];
                this.uopsTemperatureUnit.Focus();

                return false;
            }

            if (this.uopsItemWeightUnit.Value == null)
            {
                if (showMessage)
                {
                    CommonMessageBox.ShowStop("[Item Weight Unit] not specified.", MessageBoxButtons.OK);
                }

                this.utcLeftBottom.SelectedTab = this.utcLeftBottom.Tabs["Units"];
                this.uopsItemWeightUnit.Focus();

                return false;
            }
            //---------------------------------------------------------------------------------
            string instTypeCode = Value.ToString(inputValues[InputKey_InstTypeCode]);
            // A blank code, whitespace included, fails here. This happens before the catalog
            // lookup, so an empty code never reaches FindByInstTypeCode.
            if (string.IsNullOrWhiteSpace(instTypeCode))
            {
                if (showMessage)
                {
                    CommonMessageBox.ShowStop("[Installation Type] not specified.", MessageBoxButtons.OK);
                }

                this.ucbeInstType.Focus();

                return false;
            }

            // A code that is filled in but has no catalog row is a separate failure. Its message
            // echoes the code that was entered.
            CatalogDataSet.InstTypeRow instTypeRow = Program.Catalog.InstType.FindByInstTypeCode(instTypeCode);
            if (instTypeRow == null)
            {
                if (showMessage)
                {
                    CommonMessageBox.ShowStop(string.Format("Unsupported [Installation Type] specified. ({0})", instTypeCode), MessageBoxButtons.OK);
                }

                this.ucbeInstType.Focus();

                return false;
            }

            // The catalog row exists, but its category code may not map to any InstTypeCategory
            // member. The switch further down depends on having a real category, so that case is
            // rejected here.
            InstTypeCategory? instTypeCategory = Value.ToEnum<InstTypeCategory>(instTypeRow.InstTypeCategoryCode);
            if (!instTypeCategory.HasValue)
            {
                if (showMessage)
                {
                    CommonMessageBox.ShowStop(string.Format("Unsupported [Installation Type Category] specified. ({0})", instTypeRow.InstTypeCategoryCode), MessageBoxButtons.OK);
                }

                this.ucbeInstType.Focus();

                return false;
            }

            //---------------------------------------------------------------------------------
            GeoVector dgnLoad = Value.ToGeoVector(inputValues[InputKey_DgnLoad]);

            // Only components that hold a value are tested. A missing component is skipped, and
            // zero passes. For example, with U missing and D = -5, the U check is skipped, the D
            // check fails, and focus goes to uteDgnLoad_D.
            if (dgnLoad.U.HasValue && (dgnLoad.U < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Design Load] must be non-negative.", MessageBoxButtons.OK); } this.uteDgnLoad_U.Focus(); return false; }
            if (dgnLoad.D.HasValue && (dgnLoad.D < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Design Load] must be non-negative.", MessageBoxButtons.OK); } this.uteDgnLoad_D.Focus(); return false; }
            if (dgnLoad.S.HasValue && (dgnLoad.S < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Design Load] must be non-negative.", MessageBoxButtons.OK); } this.uteDgnLoad_S.Focus(); return false; }
            if (dgnLoad.N.HasValue && (dgnLoad.N < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Design Load] must be non-negative.", MessageBoxButtons.OK); } this.uteDgnLoad_N.Focus(); return false; }
            if (dgnLoad.W.HasValue && (dgnLoad.W < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Design Load] must be non-negative.", MessageBoxButtons.OK); } this.uteDgnLoad_W.Focus(); return false; }
            if (dgnLoad.E.HasValue && (dgnLoad.E < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Design Load] must be non-negative.", MessageBoxButtons.OK); } this.uteDgnLoad_E.Focus(); return false; }

            // Thermal movement follows the same rule as design load. Each of the six directions is
            // tested separately, in order: U, D, S, N, W, E.
            GeoVector thmlMvt = Value.ToGeoVector(inputValues[InputKey_ThmlMvt]);

            if (thmlMvt.U.HasValue && (thmlMvt.U < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Thermal Movement] must be non-negative.", MessageBoxButtons.OK); } this.uteThmlMvt_U.Focus(); return false; }
            if (thmlMvt.D.HasValue && (thmlMvt.D < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Thermal Movement] must be non-negative.", MessageBoxButtons.OK); } this.uteThmlMvt_D.Focus(); return false; }
            if (thmlMvt.S.HasValue && (thmlMvt.S < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Thermal Movement] must be non-negative.", MessageBoxButtons.OK); } this.uteThmlMvt_S.Focus(); return false; }
            if (thmlMvt.N.HasValue && (thmlMvt.N < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Thermal Movement] must be non-negative.", MessageBoxButtons.OK); } this.uteThmlMvt_N.Focus(); return false; }
            if (thmlMvt.W.HasValue && (thmlMvt.W < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Thermal Movement] must be non-negative.", MessageBoxButtons.OK); } this.uteThmlMvt_W.Focus(); return false; }
            if (thmlMvt.E.HasValue && (thmlMvt.E < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Thermal Movement] must be non-negative.", MessageBoxButtons.OK); } this.uteThmlMvt_E.Focus(); return false; }

            // Maximum movement uses the same non-negative rule. It is not required by any category
            // below, so it may be left fully empty.
            GeoVector maxMvt = Value.ToGeoVector(inputValues[InputKey_MaxMvt]);

            if (maxMvt.U.HasValue && (maxMvt.U < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Maximum Movement] must be non-negative.", MessageBoxButtons.OK); } this.uteMaxMvt_U.Focus(); return false; }
            if (maxMvt.D.HasValue && (maxMvt.D < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Maximum Movement] must be non-negative.", MessageBoxButtons.OK); } this.uteMaxMvt_D.Focus(); return false; }
            if (maxMvt.S.HasValue && (maxMvt.S < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Maximum Movement] must be non-negative.", MessageBoxButtons.OK); } this.uteMaxMvt_S.Focus(); return false; }
            if (maxMvt.N.HasValue && (maxMvt.N < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Maximum Movement] must be non-negative.", MessageBoxButtons.OK); } this.uteMaxMvt_N.Focus(); return false; }
            if (maxMvt.W.HasValue && (maxMvt.W < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Maximum Movement] must be non-negative.", MessageBoxButtons.OK); } this.uteMaxMvt_W.Focus(); return false; }
            if (maxMvt.E.HasValue && (maxMvt.E < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Maximum Movement] must be non-negative.", MessageBoxButtons.OK); } this.uteMaxMvt_E.Focus(); return false; }

            GeoVector offset = Value.ToGeoVector(inputValues[InputKey_Offset]);

            // Offset is checked only on S, N, W and E. U and D are not tested here, so a negative
            // vertical offset passes this method.
            if (offset.S.HasValue && (offset.S < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Offset] must be non-negative.", MessageBoxButtons.OK); } this.uteOffset_S.Focus(); return false; }
            if (offset.N.HasValue && (offset.N < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Offset] must be non-negative.", MessageBoxButtons.OK); } this.uteOffset_N.Focus(); return false; }
            if (offset.W.HasValue && (offset.W < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Offset] must be non-negative.", MessageBoxButtons.OK); } this.uteOffset_W.Focus(); return false; }
            if (offset.E.HasValue && (offset.E < 0)) { if (showMessage) { CommonMessageBox.ShowStop("[Offset] must be non-negative.", MessageBoxButtons.OK); } this.uteOffset_E.Focus(); return false; }

            //---------------------------------------------------------------------------------
            switch (instTypeCategory)
            {
                // A variable support needs at least one vertical design-load component. For
                // example, U = 10 with D missing passes, but both missing fails. Focus always goes
                // to the D control, even when U would do. Thermal movement needs U or D in the
                // same way, and the variability requirement must hold a value.
                case InstTypeCategory.VariableSupport:
                    if ((dgnLoad == null) || (!dgnLoad.D.HasValue && !dgnLoad.U.HasValue)) { if (showMessage) { CommonMessageBox.ShowStop("[Design Load] not specified.", MessageBoxButtons.OK); } this.uteDgnLoad_D.Focus(); return false; }
                    if ((thmlMvt == null) || (!thmlMvt.U.HasValue && !thmlMvt.D.HasValue)) { if (showMessage) { CommonMessageBox.ShowStop("[Thermal Movement] not specified.", MessageBoxButtons.OK); } this.uteThmlMvt_D.Focus(); return false; }

                    decimal? vsVarReq = Value.ToDecimal(inputValues[InputKey_VSVarReq]);
                    if (!vsVarReq.HasValue) { if (showMessage) { CommonMessageBox.ShowStop("[Variability Requirement] not specified.", MessageBoxButtons.OK); } this.uteVSVarReq.Focus(); return false; }

                    // When a specified size is used, a missing series or size number returns false
                    // silently. These checks show no message and do not move focus, even when
                    // showMessage is true.
                    if (usingSpecifiedSize)
                    {
                        string vsSeries = Value.ToString(inputValues[InputKey_VSSeries]);
                        if (string.IsNullOrWhiteSpace(vsSeries)) return false;

                        long? vsSizeNo = Value.ToInt64(inputValues[InputKey_VSSizeNo]);
                        if (!vsSizeNo.HasValue) return false;
                    }
                    break;

                // A constant support has the same load and movement rules as a variable support,
                // but has no variability requirement. With a specified size, it needs the total
                // travel and the size number, and a missing one fails silently.
                case InstTypeCategory.ConstantSupport:
                    if ((dgnLoad == null) || (!dgnLoad.D.HasValue && !dgnLoad.U.HasValue)) { if (showMessage) { CommonMessageBox.ShowStop("[Design Load] not specified.", MessageBoxButtons.OK); } this.uteDgnLoad_D.Focus(); return false; }
                    if ((thmlMvt == null) || (!thmlMvt.U.HasValue && !thmlMvt.D.HasValue)) { if (showMessage) { CommonMessageBox.ShowStop("[Thermal Movement] not specified.", MessageBoxButtons.OK); } this.uteThmlMvt_D.Focus(); return false; }

                    if (usingSpecifiedSize)
                    {
                        decimal? csTotalTrvl = Value.ToDecimal(inputValues[InputKey_CSTotalTrvl]);
                        if (!csTotalTrvl.HasValue) return false;

                        long? csSizeNo = Value.ToInt64(inputValues[InputKey_CSSizeNo]);
                        if (!csSizeNo.HasValue) return false;
                    }
                    break;

                // A spring needs a vertical design load and a vertical thermal movement. It has no
                // size checks, so usingSpecifiedSize has no effect for this category.
                case InstTypeCategory.Spring:
                    if ((dgnLoad == null) || (!dgnLoad.D.HasValue && !dgnLoad.U.HasValue)) { if (showMessage) { CommonMessageBox.ShowStop("[Design Load] not specified.", MessageBoxButtons.OK); } this.uteDgnLoad_D.Focus(); return false; }
                    if ((thmlMvt == null) || (!thmlMvt.U.HasValue && !thmlMvt.D.HasValue)) { if (showMessage) { CommonMessageBox.ShowStop("[Thermal Movement] not specified.", MessageBoxButtons.OK); } this.uteThmlMvt_D.Focus(); return false; }
                    break;

                // A hydraulic snubber needs only a vertical design load. Thermal movement may be
                // empty.
                case InstTypeCategory.HydraulicSnubber:
                    if ((dgnLoad == null) || (!dgnLoad.D.HasValue && !dgnLoad.U.HasValue)) { if (showMessage) { CommonMessageBox.ShowStop("[Design Load] not specified.", MessageBoxButtons.OK); } this.uteDgnLoad_D.Focus(); return false; }
                    break;
            }

            // Any other category gets here after only the common checks, because the switch has no
            // default branch.
            return true;
        }

        /// <summary>
        /// Builds the parameter from the same keys that CheckInputValues reads. When
        /// instTypeCategory is null, or is not a variable or constant support, the VS and CS fields
        /// keep the defaults of the new object.
        /// </summary>
        private ItemSelectionParameter CreateSelectionParameter(Dictionary<string, object> inputValues, InstTypeCategory? instTypeCategory = null)
        {
            ItemSelectionParameter result = new ItemSelectionParameter();

            // Each field is converted separately with the Value helpers. The conversions are
            // independent, so the order of these assignments does not affect the result.
            result.PipeSizeCode = Value.ToString(inputValues[InputKey_PipeSizeCode]);
            result.PipeSize = Value.ToString(inputValues[InputKey_PipeSize]);
            result.PipeOD = Value.ToDecimal(inputValues[InputKey_PipeOD]);
            result.PipeMatlType = Value.ToEnum<MaterialType>(inputValues[InputKey_PipeMatlType]);
            result.InsulThk = Value.ToDecimal(inputValues[InputKey_InsulThk]);
            result.DgnTemp = Value.ToDecimal(inputValues[InputKey_DgnTemp]);
            result.HydroLoad = Value.ToDecimal(inputValues[InputKey_HydroLoad]);
            result.DgnLoad = Value.ToGeoVector(inputValues[InputKey_DgnLoad]);
            result.ThmlMvt = Value.ToGeoVector(inputValues[InputKey_ThmlMvt]);
            result.MaxMvt = Value.ToGeoVector(inputValues[InputKey_MaxMvt]);
            result.Offset = Value.ToGeoVector(inputValues[InputKey_Offset]);
            result.InstTypeCode = Value.ToString(inputValues[InputKey_InstTypeCode]);
            result.VSVarReq = Value.ToDecimal(inputValues[InputKey_VSVarReq]);
            result.DimA = Value.ToDecimal(inputValues[InputKey_DimA]);
            result.DimB = Value.ToDecimal(inputValues[InputKey_DimB]);
            result.EL1 = Value.ToDecimal(inputValues[InputKey_EL1]);
            result.EL2 = Value.ToDecimal(inputValues[InputKey_EL2]);
            result.ElbowRadius = Value.ToString(inputValues[InputKey_ElbowRadius]);
            result.DummyPipeSizeCode = Value.ToString(inputValues[InputKey_DummyPipeSizeCode]);
            result.DummyPipeSize = Value.ToString(inputValues[InputKey_DummyPipeSize]);
            result.DummyPipeOD = Value.ToDecimal(inputValues[InputKey_DummyPipeOD]);
            result.DimCC = Value.ToDecimal(inputValues[InputKey_DimCC]);
            // The load type is Hot only when the project default equals exactly "Hot Load". Any
            // other text, in any other case or spelling, gives Cold.
            result.LoadType = ((_projectRow.DefaultLoadType == "Hot Load") ? LoadType.Hot : LoadType.Cold);

            // The caller passes the category so that only the matching size fields are filled. The
            // constant-support total travel, read with InputKey_CSTotalTrvl, is stored in CSTT.
            if (instTypeCategory != null)
            {
                switch (instTypeCategory)
                {
                    case InstTypeCategory.VariableSupport:
                        result.VSSeries = Value.ToString(inputValues[InputKey_VSSeries]);
                        result.VSSizeNo = Value.ToInt64(inputValues[InputKey_VSSizeNo]);
                        break;
                    case InstTypeCategory.ConstantSupport:
                        result.CSTT = Value.ToDecimal(inputValues[InputKey_CSTotalTrvl]);
                        result.CSSizeNo = Value.ToInt64(inputValues[InputKey_CSSizeNo]);
                        break;
                }
            }

            // The returned object holds whatever the conversions produced, including missing
            // values. Call CheckInputValues first if the required fields must be present.
            return result;
        }
        #endregion
    }
}
