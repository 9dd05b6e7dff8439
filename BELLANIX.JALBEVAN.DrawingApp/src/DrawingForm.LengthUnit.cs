/*
 * Converts the numbers shown in the drawing form's length, movement, offset, dimension, elevation
 * and location fields when the user picks a new length unit, and fills the outer diameter when a
 * pipe size is chosen. Each field group is converted from the unit its label shows, and that label
 * is rewritten only after the group is done. Each converted field keeps the unformatted result of
 * Value.ConvertUnit in its Tag, and later conversions start from that Tag rather than from the
 * formatted text. After relabelling, the handler clears results and, if an installation type is
 * set and the inputs pass CheckInputValues, clicks the search button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;
using Infragistics.Win.UltraWinGrid;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        /// <summary>當單位更變時觸發的事件。</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void uopsLengthUnit_ValueChanged(object sender, EventArgs e)
        {
            // With no unit selected nothing is converted, and every label, format string and field
            // stays as it was.
            if (uopsLengthUnit.Value == null)
                return;

            // This is reassigned from the label of each group before that group is converted, so
            // its empty starting value is never passed to ConvertUnit.
            string convertUnitFrom = string.Empty;
            // The new unit's display text is used in three ways: as the unit name in the catalog
            // lookups, as the target of every conversion, and as the text written into the unit
            // labels. It is also compared with the literal "mm" for the location fields.
            string convertUnitTo = uopsLengthUnit.Value.ToString();

            // The decimal places for the new unit come from the catalog's precision table, once
            // for "Length" and once for "Movement". Every field below is formatted with one of
            // these two strings, so both must be set before any conversion runs.
            _strLengthFormat = Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Length", convertUnitTo).DecimalPlaces);
            _strMovementFormat = Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Movement", convertUnitTo).DecimalPlaces);

            #region " Design Conditions "

            // An empty field is skipped. Its Tag is left alone, but the label below still takes
            // the new unit.
            if (!string.IsNullOrEmpty(uteInsulThk.Text))
            {
                // The old unit is read from the label before it is set to the new unit below. If the
                // label were updated first, the from-unit and to-unit would match and the value
                // would not change.
                convertUnitFrom = ulblInsulThkUnit.Text;
                // The first time a field is converted its Tag is null, so the control's Value is
                // used. From then on the stored Tag is read instead, and the rounded text is never
                // converted back.
                uteInsulThk.Tag = uteInsulThk.Tag == null ? uteInsulThk.Value : uteInsulThk.Tag;
                // The stored value is converted from the old unit to the new one. The result is
                // nullable, and that result is what goes into both Tag and Text.
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteInsulThk.Tag), convertUnitFrom, convertUnitTo);
                uteInsulThk.Tag = convertValue;
                // Only the text is rounded, to the length precision. The full converted value
                // stays in Tag for the next switch.
                uteInsulThk.Text = Value.Format(convertValue, _strLengthFormat);
            }

            // The label is set even when the field was empty, so it always shows the unit now
            // selected.
            ulblInsulThkUnit.Text = convertUnitTo;

            #endregion " Design Conditions "

            #region " General Information "

            // One movement label serves all twelve thermal and maximum fields. It must keep the
            // old unit until the last of them is converted.
            convertUnitFrom = ulblPipeMvtUnit.Text;

            #region " Thermal "

            // Each of the six thermal directions follows the same Tag-then-convert-then-format
            // pattern and uses the movement precision. The source unit is the shared movement
            // label captured above.
            if (!string.IsNullOrEmpty(uteThmlMvt_U.Text))
            {
                // The Tag fallback is kept per field, so a direction that was empty before keeps a
                // null Tag and starts from its Value the first time it holds text.
                uteThmlMvt_U.Tag = uteThmlMvt_U.Tag == null ? uteThmlMvt_U.Value : uteThmlMvt_U.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteThmlMvt_U.Tag), convertUnitFrom, convertUnitTo);
                uteThmlMvt_U.Tag = convertValue;
                uteThmlMvt_U.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteThmlMvt_D.Text))
            {
                uteThmlMvt_D.Tag = uteThmlMvt_D.Tag == null ? uteThmlMvt_D.Value : uteThmlMvt_D.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteThmlMvt_D.Tag), convertUnitFrom, convertUnitTo);
                uteThmlMvt_D.Tag = convertValue;
                uteThmlMvt_D.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteThmlMvt_S.Text))
            {
                uteThmlMvt_S.Tag = uteThmlMvt_S.Tag == null ? uteThmlMvt_S.Value : uteThmlMvt_S.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteThmlMvt_S.Tag), convertUnitFrom, convertUnitTo);
                uteThmlMvt_S.Tag = convertValue;
                uteThmlMvt_S.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteThmlMvt_N.Text))
            {
                uteThmlMvt_N.Tag = uteThmlMvt_N.Tag == null ? uteThmlMvt_N.Value : uteThmlMvt_N.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteThmlMvt_N.Tag), convertUnitFrom, convertUnitTo);
                uteThmlMvt_N.Tag = convertValue;
                uteThmlMvt_N.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteThmlMvt_W.Text))
            {
                uteThmlMvt_W.Tag = uteThmlMvt_W.Tag == null ? uteThmlMvt_W.Value : uteThmlMvt_W.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteThmlMvt_W.Tag), convertUnitFrom, convertUnitTo);
                uteThmlMvt_W.Tag = convertValue;
                uteThmlMvt_W.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteThmlMvt_E.Text))
            {
                uteThmlMvt_E.Tag = uteThmlMvt_E.Tag == null ? uteThmlMvt_E.Value : uteThmlMvt_E.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteThmlMvt_E.Tag), convertUnitFrom, convertUnitTo);
                uteThmlMvt_E.Tag = convertValue;
                uteThmlMvt_E.Text = Value.Format(convertValue, _strMovementFormat);
            }

            #endregion " Thermal "

            #region " Maximum "

            // The six maximum-movement fields use the same source unit as the thermal ones because
            // both groups share one label.
            if (!string.IsNullOrEmpty(uteMaxMvt_U.Text))
            {
                uteMaxMvt_U.Tag = uteMaxMvt_U.Tag == null ? uteMaxMvt_U.Value : uteMaxMvt_U.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteMaxMvt_U.Tag), convertUnitFrom, convertUnitTo);
                uteMaxMvt_U.Tag = convertValue;
                uteMaxMvt_U.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteMaxMvt_D.Text))
            {
                uteMaxMvt_D.Tag = uteMaxMvt_D.Tag == null ? uteMaxMvt_D.Value : uteMaxMvt_D.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteMaxMvt_D.Tag), convertUnitFrom, convertUnitTo);
                uteMaxMvt_D.Tag = convertValue;
                uteMaxMvt_D.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteMaxMvt_S.Text))
            {
                uteMaxMvt_S.Tag = uteMaxMvt_S.Tag == null ? uteMaxMvt_S.Value : uteMaxMvt_S.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteMaxMvt_S.Tag), convertUnitFrom, convertUnitTo);
                uteMaxMvt_S.Tag = convertValue;
                uteMaxMvt_S.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteMaxMvt_N.Text))
            {
                uteMaxMvt_N.Tag = uteMaxMvt_N.Tag == null ? uteMaxMvt_N.Value : uteMaxMvt_N.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteMaxMvt_N.Tag), convertUnitFrom, convertUnitTo);
                uteMaxMvt_N.Tag = convertValue;
                uteMaxMvt_N.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteMaxMvt_W.Text))
            {
                uteMaxMvt_W.Tag = uteMaxMvt_W.Tag == null ? uteMaxMvt_W.Value : uteMaxMvt_W.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteMaxMvt_W.Tag), convertUnitFrom, convertUnitTo);
                uteMaxMvt_W.Tag = convertValue;
                uteMaxMvt_W.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteMaxMvt_E.Text))
            {
                uteMaxMvt_E.Tag = uteMaxMvt_E.Tag == null ? uteMaxMvt_E.Value : uteMaxMvt_E.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteMaxMvt_E.Tag), convertUnitFrom, convertUnitTo);
                uteMaxMvt_E.Tag = convertValue;
                uteMaxMvt_E.Text = Value.Format(convertValue, _strMovementFormat);
            }

            #endregion " Maximum "

            // The movement label is rewritten only here, after all twelve thermal and maximum
            // fields have been read against the old unit.
            ulblPipeMvtUnit.Text = convertUnitTo;

            // Offsets have their own label and are converted from whatever unit it shows, even if
            // that differs from the movement label. They are still formatted with the movement
            // precision.
            convertUnitFrom = ulblOffsetUnit.Text;

            // The four offset directions (S, N, W, E) each convert independently, and an empty one
            // is skipped without touching its Tag.
            if (!string.IsNullOrEmpty(uteOffset_S.Text))
            {
                uteOffset_S.Tag = uteOffset_S.Tag == null ? uteOffset_S.Value : uteOffset_S.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteOffset_S.Tag), convertUnitFrom, convertUnitTo);
                uteOffset_S.Tag = convertValue;
                uteOffset_S.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteOffset_N.Text))
            {
                uteOffset_N.Tag = uteOffset_N.Tag == null ? uteOffset_N.Value : uteOffset_N.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteOffset_N.Tag), convertUnitFrom, convertUnitTo);
                uteOffset_N.Tag = convertValue;
                uteOffset_N.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteOffset_W.Text))
            {
                uteOffset_W.Tag = uteOffset_W.Tag == null ? uteOffset_W.Value : uteOffset_W.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteOffset_W.Tag), convertUnitFrom, convertUnitTo);
                uteOffset_W.Tag = convertValue;
                uteOffset_W.Text = Value.Format(convertValue, _strMovementFormat);
            }
            if (!string.IsNullOrEmpty(uteOffset_E.Text))
            {
                uteOffset_E.Tag = uteOffset_E.Tag == null ? uteOffset_E.Value : uteOffset_E.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteOffset_E.Tag), convertUnitFrom, convertUnitTo);
                uteOffset_E.Tag = convertValue;
                uteOffset_E.Text = Value.Format(convertValue, _strMovementFormat);
            }

            // Set after all four offsets so that each of them was converted from the same old
            // unit.
            ulblOffsetUnit.Text = convertUnitTo;

            #endregion " General Information "

            #region " V-Series "

            // Dimensions A and B share this label. It must still show the old unit until both are converted.
            convertUnitFrom = ulblDimensionUnit.Text;

            // Dimensions A and B use the length precision, unlike the movement and offset fields
            // above.
            if (!string.IsNullOrEmpty(uteDimA.Text))
            {
                uteDimA.Tag = uteDimA.Tag == null ? uteDimA.Value : uteDimA.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteDimA.Tag), convertUnitFrom, convertUnitTo);
                uteDimA.Tag = convertValue;
                uteDimA.Text = Value.Format(convertValue, _strLengthFormat);
            }
            if (!string.IsNullOrEmpty(uteDimB.Text))
            {
                uteDimB.Tag = uteDimB.Tag == null ? uteDimB.Value : uteDimB.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteDimB.Tag), convertUnitFrom, convertUnitTo);
                uteDimB.Tag = convertValue;
                uteDimB.Text = Value.Format(convertValue, _strLengthFormat);
            }

            // The dimension label changes only after both A and B have been read against the old
            // unit.
            ulblDimensionUnit.Text = convertUnitTo;

            // The CC input and result fields are converted from their own label's unit, which is
            // captured before that label is overwritten below.
            convertUnitFrom = ulblDimCCUnit.Text;

            if (!string.IsNullOrEmpty(uteDimCCInput.Text))
            {
                uteDimCCInput.Tag = uteDimCCInput.Tag == null ? uteDimCCInput.Value : uteDimCCInput.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteDimCCInput.Tag), convertUnitFrom, convertUnitTo);
                uteDimCCInput.Tag = convertValue;
                uteDimCCInput.Text = Value.Format(convertValue, _strLengthFormat);
            }
            // The result field is converted like any input. It is not recalculated here, only
            // rescaled and reformatted.
            if (!string.IsNullOrEmpty(uteDimCCResult.Text))
            {
                uteDimCCResult.Tag = uteDimCCResult.Tag == null ? uteDimCCResult.Value : uteDimCCResult.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteDimCCResult.Tag), convertUnitFrom, convertUnitTo);
                uteDimCCResult.Tag = convertValue;
                // The result field is shown with the movement precision, unlike its input above.
                uteDimCCResult.Text = Value.Format(convertValue, _strMovementFormat);
            }

            ulblDimCCUnit.Text = convertUnitTo;

            #endregion " V-Series "

            #region " S&N Snuber "

            // Elevations keep their own label, which is read here before it is set to the new unit below.
            convertUnitFrom = ulblElevationUnit.Text;

            // Both elevation fields use the length precision and the unit read from the elevation
            // label just above.
            if (!string.IsNullOrEmpty(uteEL1.Text))
            {
                uteEL1.Tag = uteEL1.Tag == null ? uteEL1.Value : uteEL1.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteEL1.Tag), convertUnitFrom, convertUnitTo);
                uteEL1.Tag = convertValue;
                uteEL1.Text = Value.Format(convertValue, _strLengthFormat);
            }
            if (!string.IsNullOrEmpty(uteEL2.Text))
            {
                uteEL2.Tag = uteEL2.Tag == null ? uteEL2.Value : uteEL2.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteEL2.Tag), convertUnitFrom, convertUnitTo);
                uteEL2.Tag = convertValue;
                uteEL2.Text = Value.Format(convertValue, _strLengthFormat);
            }

            // After this line the elevation label no longer holds the old unit, so the location
            // fields below cannot use it as their source.
            ulblElevationUnit.Text = convertUnitTo;

            // The location fields have no unit label of their own, so the source unit is taken to
            // be the opposite of the new one: a switch to "mm" comes from "in", any other from
            // "mm".
            convertUnitFrom = convertUnitTo == "mm" ? "in" : "mm";

            // Trace of the source unit chosen above. A switch to "mm" converts from "in", and a
            // switch to "in" converts from "mm". A switch to any other unit, for example "cm",
            // also converts from "mm", whatever the fields held before.
            if (!string.IsNullOrEmpty(uteLocationEW1.Text))
            {
                uteLocationEW1.Tag = uteLocationEW1.Tag == null ? uteLocationEW1.Value : uteLocationEW1.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteLocationEW1.Tag), convertUnitFrom, convertUnitTo);
                uteLocationEW1.Tag = convertValue;
                uteLocationEW1.Text = Value.Format(convertValue, _strLengthFormat);
            }
            if (!string.IsNullOrEmpty(uteLocationEW2.Text))
            {
                uteLocationEW2.Tag = uteLocationEW2.Tag == null ? uteLocationEW2.Value : uteLocationEW2.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteLocationEW2.Tag), convertUnitFrom, convertUnitTo);
                uteLocationEW2.Tag = convertValue;
                uteLocationEW2.Text = Value.Format(convertValue, _strLengthFormat);
            }
            if (!string.IsNullOrEmpty(uteLocationNS1.Text))
            {
                uteLocationNS1.Tag = uteLocationNS1.Tag == null ? uteLocationNS1.Value : uteLocationNS1.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteLocationNS1.Tag), convertUnitFrom, convertUnitTo);
                uteLocationNS1.Tag = convertValue;
                uteLocationNS1.Text = Value.Format(convertValue, _strLengthFormat);
            }
            if (!string.IsNullOrEmpty(uteLocationNS2.Text))
            {
                uteLocationNS2.Tag = uteLocationNS2.Tag == null ? uteLocationNS2.Value : uteLocationNS2.Tag;
                decimal? convertValue = Value.ConvertUnit(Value.ToDecimal(uteLocationNS2.Tag), convertUnitFrom, convertUnitTo);
                uteLocationNS2.Tag = convertValue;
                uteLocationNS2.Text = Value.Format(convertValue, _strLengthFormat);
            }

            // The spring-rate label joins the selected load unit and the new length unit with a
            // slash. For example, a load unit of "kg" with "mm" gives "kg/mm".
            ulblVSSpringRateUnit.Text = string.Format("{0}/{1}", uopsLoadUnit.Value.ToString(), convertUnitTo);

            // The stroke, point and setting-position labels from here down are only relabelled. No
            // field values are converted for them in this handler.
            ulblSNRatedStrokeUnit.Text = convertUnitTo;

            ulblSNDesignStrokeUnit.Text = convertUnitTo;

            ulblSNHotPointUnit.Text = convertUnitTo;

            ulblSNColdPointUnit.Text = convertUnitTo;

            ulblHotSettingPosUnit.Text = convertUnitTo;

            ulblColdSettingPosUnit.Text = convertUnitTo;

            #endregion " S&N Snuber "

            // This runs on every unit change that gets this far, before the installation-type
            // check. Results are dropped even when no new search follows.
            ClearResultData();

            // Without an installation type the handler stops after converting and clearing, and no
            // search is started.
            if (ucbeInstType.Value == null)
                return;
            // The inputs are gathered after conversion, so any checks and the search see the
            // values in the new unit.
            Dictionary<string, object> dicInputValues = CollectInputValues();
            // A search is started only when the gathered inputs pass the check. It is triggered
            // through the button's click, so it goes through the same path as a user click.
            if (CheckInputValues(dicInputValues, false, false))
                ubtnSearch.PerformClick();
        }

        /// <summary>O.D變化時。</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ucbPipeSize_ValueChanged(object sender, EventArgs e)
        {
            // When the pipe-size selection is cleared the outer-diameter box is left untouched,
            // not emptied.
            if (ucbPipeSize.Value != null)
            {
                // The outer diameter is copied as text from the "OutDiameter" cell of the combo's
                // active row, without any unit conversion or precision formatting.
                this.uteOutDiameter.Text = this.ucbPipeSize.ActiveRow.GetCellValue("OutDiameter").ToString();
            }
        }
    }
}
