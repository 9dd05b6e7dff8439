/*
 * Builds a snapshot of the form's current input values for the drawing as one dictionary keyed by
 * the InputKey_ constants. CollectInputValues reads each editor or combo box and converts its
 * value with the Value helpers. It calls the four GeoVector helpers below for the six-direction
 * inputs. Many numeric editors are read through the same rule: a non-null Tag is converted in
 * place of the editor's Value. The helpers only read control state, so the result reflects
 * whatever the controls hold at the moment of the call.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        /// <summary>
        /// Returns a new dictionary on each call, mixing value types per key: strings for codes and
        /// display text, decimals, a MaterialType enum, Int64 size numbers, a nullable decimal and
        /// GeoVector objects. Readers must cast each entry to the type stored under its key.
        /// </summary>
        private Dictionary<string, object> CollectInputValues()
        {
            // The collection initializer calls Add for each pair, so a repeated key would throw
            // when the dictionary is built. The pipe and dummy pipe size entries read the selected
            // row's display column only when the combo's Value is non-null; otherwise the text is
            // an empty string and the dummy OD is null. For example, with no dummy pipe chosen,
            // InputKey_DummyPipeSize holds "" and InputKey_DummyPipeOD holds null. uteOutDiameter,
            // uteVSVarReq and ucbCSTotalTravel are read from Value alone, without the Tag check.
            Dictionary<string, object> inputs = new Dictionary<string, object>
            {
                { InputKey_PipeSizeCode,  Value.ToString(this.ucbPipeSize.Value) },
                { InputKey_PipeSize,  (this.ucbPipeSize.Value == null) ? "" : this.ucbPipeSize.SelectedRow.GetCellValue(this.ucbPipeSize.DisplayMember).ToString() },
                { InputKey_PipeOD, Value.ToDecimal(this.uteOutDiameter.Value) },
                { InputKey_PipeMatlType, Value.ToEnum<MaterialType>(this.ucbePipeMatlType.Value) },
                { InputKey_InsulThk,  Value.ToDecimal(this.uteInsulThk.Tag == null ? this.uteInsulThk.Value : this.uteInsulThk.Tag) },
                { InputKey_DgnTemp,  Value.ToDecimal(this.uteDgnTemp.Tag == null ? this.uteDgnTemp.Value : this.uteDgnTemp.Tag) },
                { InputKey_HydroLoad,  Value.ToDecimal(this.uteHydroTestLoad.Tag == null ? this.uteHydroTestLoad.Value : this.uteHydroTestLoad.Tag) },
                { InputKey_DgnLoad,  this.CollectInputValue_DgnLoad() },
                { InputKey_ThmlMvt, this.CollectInputValue_ThmlMvt() },
                { InputKey_MaxMvt, this.CollectInputValue_MaxMvt() },
                { InputKey_Offset, this.CollectInputValue_Offset() },
                { InputKey_InstTypeCode, Value.ToString(this.ucbeInstType.Value) },
                { InputKey_VSVarReq, Value.ToDecimal(this.uteVSVarReq.Value) },
                { InputKey_DimA,  Value.ToDecimal(this.uteDimA.Tag == null ? this.uteDimA.Value : this.uteDimA.Tag) },
                { InputKey_DimB,  Value.ToDecimal(this.uteDimB.Tag == null ? this.uteDimB.Value : this.uteDimB.Tag) },
                { InputKey_EL1,  Value.ToDecimal(this.uteEL1.Tag == null ? this.uteEL1.Value : this.uteEL1.Tag) },
                { InputKey_EL2,  Value.ToDecimal(this.uteEL2.Tag == null ? this.uteEL2.Value : this.uteEL2.Tag) },
                { InputKey_ElbowRadius, Value.ToString(this.uopsElbowRadius.Value) },
                { InputKey_DummyPipeSizeCode,  Value.ToString(this.ucbDummyPipeSize.Value) },
                { InputKey_DummyPipeSize,  (this.ucbDummyPipeSize.Value == null) ? "" : this.ucbDummyPipeSize.SelectedRow.GetCellValue(this.ucbDummyPipeSize.DisplayMember).ToString() },
                { InputKey_DummyPipeOD,  (this.ucbDummyPipeSize.Value == null) ? (decimal?)null : Value.ToDecimal(this.ucbDummyPipeSize.SelectedRow.GetCellValue(Program.Catalog.PipeSize.OutDiameterColumn.ColumnName)) },
                { InputKey_VSSeries, Value.ToString(this.ucbeVSSeries.Value) },
                { InputKey_VSSizeNo, Value.ToInt64(this.ucbeVSSizeNo.Value) },
                { InputKey_CSTotalTrvl, Value.ToDecimal(this.ucbCSTotalTravel.Value) },
                { InputKey_CSSizeNo, Value.ToInt64(this.ucbeCSSizeNo.Value) },
                { InputKey_DimCC,  Value.ToDecimal(this.uteDimCCInput.Tag == null ? this.uteDimCCInput.Value : this.uteDimCCInput.Tag) },
            };
            return inputs;
        }
        /// <summary>
        /// Builds the design load vector from six editors, one per direction U, D, S, N, W and E.
        /// Each component prefers the editor's Tag over its Value when the Tag is set.
        /// </summary>
        private GeoVector CollectInputValue_DgnLoad()
        {
            return new GeoVector
            {
                U = Value.ToDecimal(this.uteDgnLoad_U.Tag == null ? this.uteDgnLoad_U.Value : this.uteDgnLoad_U.Tag),
                D = Value.ToDecimal(this.uteDgnLoad_D.Tag == null ? this.uteDgnLoad_D.Value : this.uteDgnLoad_D.Tag),
                S = Value.ToDecimal(this.uteDgnLoad_S.Tag == null ? this.uteDgnLoad_S.Value : this.uteDgnLoad_S.Tag),
                N = Value.ToDecimal(this.uteDgnLoad_N.Tag == null ? this.uteDgnLoad_N.Value : this.uteDgnLoad_N.Tag),
                W = Value.ToDecimal(this.uteDgnLoad_W.Tag == null ? this.uteDgnLoad_W.Value : this.uteDgnLoad_W.Tag),
                E = Value.ToDecimal(this.uteDgnLoad_E.Tag == null ? this.uteDgnLoad_E.Value : this.uteDgnLoad_E.Tag),
            };
        }
        /// <summary>
        /// Fills the thermal movement vector with the same Tag-over-Value rule, one editor per
        /// direction.
        /// </summary>
        private GeoVector CollectInputValue_ThmlMvt()
        {
            return new GeoVector
            {
                U = Value.ToDecimal(this.uteThmlMvt_U.Tag == null ? this.uteThmlMvt_U.Value : this.uteThmlMvt_U.Tag),
                D = Value.ToDecimal(this.uteThmlMvt_D.Tag == null ? this.uteThmlMvt_D.Value : this.uteThmlMvt_D.Tag),
                S = Value.ToDecimal(this.uteThmlMvt_S.Tag == null ? this.uteThmlMvt_S.Value : this.uteThmlMvt_S.Tag),
                N = Value.ToDecimal(this.uteThmlMvt_N.Tag == null ? this.uteThmlMvt_N.Value : this.uteThmlMvt_N.Tag),
                W = Value.ToDecimal(this.uteThmlMvt_W.Tag == null ? this.uteThmlMvt_W.Value : this.uteThmlMvt_W.Tag),
                E = Value.ToDecimal(this.uteThmlMvt_E.Tag == null ? this.uteThmlMvt_E.Value : this.uteThmlMvt_E.Tag),
            };
        }
        /// <summary>
        /// Fills the maximum movement vector from its six direction editors, again preferring a
        /// non-null Tag.
        /// </summary>
        private GeoVector CollectInputValue_MaxMvt()
        {
            return new GeoVector
            {
                U = Value.ToDecimal(this.uteMaxMvt_U.Tag == null ? this.uteMaxMvt_U.Value : this.uteMaxMvt_U.Tag),
                D = Value.ToDecimal(this.uteMaxMvt_D.Tag == null ? this.uteMaxMvt_D.Value : this.uteMaxMvt_D.Tag),
                S = Value.ToDecimal(this.uteMaxMvt_S.Tag == null ? this.uteMaxMvt_S.Value : this.uteMaxMvt_S.Tag),
                N = Value.ToDecimal(this.uteMaxMvt_N.Tag == null ? this.uteMaxMvt_N.Value : this.uteMaxMvt_N.Tag),
                W = Value.ToDecimal(this.uteMaxMvt_W.Tag == null ? this.uteMaxMvt_W.Value : this.uteMaxMvt_W.Tag),
                E = Value.ToDecimal(this.uteMaxMvt_E.Tag == null ? this.uteMaxMvt_E.Value : this.uteMaxMvt_E.Tag),
            };
        }
        /// <summary>
        /// Only the S, N, W and E directions are read from editors here; U and D are fixed at 0.0,
        /// so this vector never carries a vertical component.
        /// </summary>
        private GeoVector CollectInputValue_Offset()
        {
            return new GeoVector
            {
                U = 0.0M,
                D = 0.0M,
                S = Value.ToDecimal(this.uteOffset_S.Tag == null ? this.uteOffset_S.Value : this.uteOffset_S.Tag),
                N = Value.ToDecimal(this.uteOffset_N.Tag == null ? this.uteOffset_N.Value : this.uteOffset_N.Tag),
                W = Value.ToDecimal(this.uteOffset_W.Tag == null ? this.uteOffset_W.Value : this.uteOffset_W.Tag),
                E = Value.ToDecimal(this.uteOffset_E.Tag == null ? this.uteOffset_E.Value : this.uteOffset_E.Tag),
            };
        }
    }
}
