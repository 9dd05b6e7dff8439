/*
 * Event handlers on the drawing form that rearrange the two pipe size drop-down lists, convert
 * entered loads when the load unit changes, and switch inputs on or off for the chosen
 * installation type. The pipe size lists are rearranged just before they open, according to the
 * size standard picked beside them. The dummy list has its hidden columns shown again after it
 * closes. The load and weight unit handlers rebuild the number format from the catalog's unit
 * precision, clear results, and run the search again through the search button when an
 * installation type is set and the inputs pass CheckInputValues. The installation type handler
 * reads the catalog row's Required/Optional flags to set Enabled and StyleSetName on each input
 * group, then selects the result tab named by the row's category code.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using BELLANIX.JALBEVAN.CatalogData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        #region Event Handlers
        /// <summary>
        /// Before the list opens, the chosen standard becomes the display member, its column moves
        /// first, its partner second and OutDiameter third, and the other pair is hidden. For
        /// example, "NPS" gives NPS at 0, DN at 1 and OutDiameter at 2, with A and B hidden. A null
        /// standard changes nothing, and a value other than the four only changes DisplayMember.
        /// This method never sets Hidden back to false.
        /// </summary>
        private void ucbPipeSize_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ucbePipeSizeType.Value != null)
            {
                String strDisplayMember = ucbePipeSizeType.Value.ToString();

                // DisplayMember is set before the columns are arranged, so the text shown for the
                // selected row comes from the chosen standard's column even if no branch below
                // matches.
                ucbPipeSize.DisplayMember = strDisplayMember;

                if (strDisplayMember == "DN")
                {
                    // DN and NPS stay visible and A and B are hidden, so the list shows one
                    // standard's pair of columns plus the outside diameter.
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["DN"].Header.VisiblePosition = 0;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["NPS"].Header.VisiblePosition = 1;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["OutDiameter"].Header.VisiblePosition = 2;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["A"].Hidden = true;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["B"].Hidden = true;
                }
                else if (strDisplayMember == "NPS")
                {
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["NPS"].Header.VisiblePosition = 0;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["DN"].Header.VisiblePosition = 1;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["OutDiameter"].Header.VisiblePosition = 2;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["A"].Hidden = true;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["B"].Hidden = true;
                }
                else if (strDisplayMember == "A")
                {
                    // For A or B the roles swap: A and B are placed first and DN and NPS are
                    // hidden.
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["A"].Header.VisiblePosition = 0;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["B"].Header.VisiblePosition = 1;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["OutDiameter"].Header.VisiblePosition = 2;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["DN"].Hidden = true;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["NPS"].Hidden = true;
                }
                else if (strDisplayMember == "B")
                {
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["B"].Header.VisiblePosition = 0;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["A"].Header.VisiblePosition = 1;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["OutDiameter"].Header.VisiblePosition = 2;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["DN"].Hidden = true;
                    ucbPipeSize.DisplayLayout.Bands[0].Columns["NPS"].Hidden = true;
                }
            }
        }

        /// <summary>
        /// After the list closes, all five columns are shown again, so a pair hidden for one
        /// standard does not stay hidden when the next drop-down picks the other pair. The main
        /// pipe size list has the same reset in ucbPipeSize_AfterCloseUp.
        /// </summary>
        private void ucbDummyPipeSize_AfterCloseUp(object sender, EventArgs e)
        {
            ucbDummyPipeSize.DisplayLayout.Bands[InputKey_PipeSize].Columns["DN"].Hidden = false;
            ucbDummyPipeSize.DisplayLayout.Bands[InputKey_PipeSize].Columns["NPS"].Hidden = false;
            ucbDummyPipeSize.DisplayLayout.Bands[InputKey_PipeSize].Columns["A"].Hidden = false;
            ucbDummyPipeSize.DisplayLayout.Bands[InputKey_PipeSize].Columns["B"].Hidden = false;
            ucbDummyPipeSize.DisplayLayout.Bands[InputKey_PipeSize].Columns["OutDiameter"].Hidden = false;
        }

        /// <summary>
        /// Works the same way as ucbPipeSize_BeforeDropDown, but for the dummy pipe size list,
        /// driven by ucbeDummyPipeSizeType. The hidden columns are shown again by
        /// ucbDummyPipeSize_AfterCloseUp.
        /// </summary>
        private void ucbDummyPipeSize_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ucbeDummyPipeSizeType.Value != null)
            {
                string strDisplayMember = ucbeDummyPipeSizeType.Value.ToString();

                ucbDummyPipeSize.DisplayMember = strDisplayMember;

                // For example, "DN" gives DN at 0, NPS at 1 and OutDiameter at 2, with A and B
                // hidden. "A" or "B" instead hides DN and NPS.
                if (strDisplayMember == "DN")
                {
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["DN"].Header.VisiblePosition = 0;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["NPS"].Header.VisiblePosition = 1;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["OutDiameter"].Header.VisiblePosition = 2;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["A"].Hidden = true;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["B"].Hidden = true;
                }
                else if (strDisplayMember == "NPS")
                {
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["NPS"].Header.VisiblePosition = 0;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["DN"].Header.VisiblePosition = 1;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["OutDiameter"].Header.VisiblePosition = 2;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["A"].Hidden = true;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["B"].Hidden = true;
                }
                else if (strDisplayMember == "A")
                {
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["A"].Header.VisiblePosition = 0;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["B"].Header.VisiblePosition = 1;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["OutDiameter"].Header.VisiblePosition = 2;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["DN"].Hidden = true;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["NPS"].Hidden = true;
                }
                else if (strDisplayMember == "B")
                {
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["B"].Header.VisiblePosition = 0;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["A"].Header.VisiblePosition = 1;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["OutDiameter"].Header.VisiblePosition = 2;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["DN"].Hidden = true;
                    ucbDummyPipeSize.DisplayLayout.Bands[0].Columns["NPS"].Hidden = true;
                }
            }
        }

        /// <summary>
        /// Converts each non-empty load box from the unit on its unit label to the newly chosen
        /// unit. The unconverted-by-rounding decimal stays in the box's Tag and the formatted text
        /// goes in Text. Because later switches convert from Tag rather than from the displayed
        /// text, rounding is not compounded. For example, 12.345 shown to one place as 12.3 is
        /// still converted from 12.345 next time.
        /// </summary>
        private void uopsLoadUnit_ValueChanged(object sender, EventArgs e)
        {
            // With no unit selected, nothing is converted and every unit label keeps its old unit.
            if (uopsLoadUnit.Value == null) { return; }

            string strOldUnitName = string.Empty;
            string strNewUnitName = uopsLoadUnit.Value.ToString();

            // The format is rebuilt first because the hydro test box and all six design boxes
            // below are written with it. The decimal places come from the catalog row for the
            // "Load" unit type and the new unit name.
            _strLoadFormat = Common.Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Load", strNewUnitName).DecimalPlaces);

            if (!string.IsNullOrEmpty(uteHydroTestLoad.Text))
            {
                // The old unit must be read from the label before that label is overwritten below.
                // Otherwise the conversion would run from the new unit to itself and leave the
                // value unchanged.
                strOldUnitName = ulblHydroTestLoadUnit.Text;

                // The first conversion seeds Tag from the editor's Value. After that, the stored
                // Tag is reused so each conversion starts from the last full value.
                uteHydroTestLoad.Tag = uteHydroTestLoad.Tag == null ? uteHydroTestLoad.Value : uteHydroTestLoad.Tag;

                var decConverted = Common.Value.ConvertUnit(Common.Value.ToDecimal(uteHydroTestLoad.Tag), strOldUnitName, strNewUnitName);

                uteHydroTestLoad.Tag = decConverted;
                // Only the displayed text is rounded to the load format, and Tag keeps the full
                // converted decimal.
                uteHydroTestLoad.Text = Common.Value.Format(decConverted, _strLoadFormat);
            }

            // The label is updated even when the box is empty, so a value typed later is read as
            // being in the new unit.
            ulblHydroTestLoadUnit.Text = strNewUnitName;
            // DGN
            strOldUnitName = ulblDgnLoadUnit.Text;

            // All six design load boxes share the single old unit read from ulblDgnLoadUnit. Each
            // box goes through the same seed, convert, store and format steps as the hydro test
            // box, and empty boxes are skipped.
            if (!string.IsNullOrEmpty(uteDgnLoad_U.Text))
            {
                uteDgnLoad_U.Tag = uteDgnLoad_U.Tag == null ? uteDgnLoad_U.Value : uteDgnLoad_U.Tag;

                var decConverted = Common.Value.ConvertUnit(Common.Value.ToDecimal(uteDgnLoad_U.Tag), strOldUnitName, strNewUnitName);

                uteDgnLoad_U.Tag = decConverted;
                uteDgnLoad_U.Text = Common.Value.Format(decConverted, _strLoadFormat);
            }
            if (!string.IsNullOrEmpty(uteDgnLoad_D.Text))
            {
                uteDgnLoad_D.Tag = uteDgnLoad_D.Tag == null ? uteDgnLoad_D.Value : uteDgnLoad_D.Tag;

                var decConverted = Common.Value.ConvertUnit(Common.Value.ToDecimal(uteDgnLoad_D.Tag), strOldUnitName, strNewUnitName);

                uteDgnLoad_D.Tag = decConverted;
                uteDgnLoad_D.Text = Common.Value.Format(decConverted, _strLoadFormat);
            }
            if (!string.IsNullOrEmpty(uteDgnLoad_S.Text))
            {
                uteDgnLoad_S.Tag = uteDgnLoad_S.Tag == null ? uteDgnLoad_S.Value : uteDgnLoad_S.Tag;

                var decConverted = Common.Value.ConvertUnit(Common.Value.ToDecimal(uteDgnLoad_S.Tag), strOldUnitName, strNewUnitName);

                uteDgnLoad_S.Tag = decConverted;
                uteDgnLoad_S.Text = Common.Value.Format(decConverted, _strLoadFormat);
            }
            if (!string.IsNullOrEmpty(uteDgnLoad_N.Text))
            {
                uteDgnLoad_N.Tag = uteDgnLoad_N.Tag == null ? uteDgnLoad_N.Value : uteDgnLoad_N.Tag;

                var decConverted = Common.Value.ConvertUnit(Common.Value.ToDecimal(uteDgnLoad_N.Tag), strOldUnitName, strNewUnitName);

                uteDgnLoad_N.Tag = decConverted;
                uteDgnLoad_N.Text = Common.Value.Format(decConverted, _strLoadFormat);
            }
            if (!string.IsNullOrEmpty(uteDgnLoad_W.Text))
            {
                uteDgnLoad_W.Tag = uteDgnLoad_W.Tag == null ? uteDgnLoad_W.Value : uteDgnLoad_W.Tag;

                var decConverted = Common.Value.ConvertUnit(Common.Value.ToDecimal(uteDgnLoad_W.Tag), strOldUnitName, strNewUnitName);

                uteDgnLoad_W.Tag = decConverted;
                uteDgnLoad_W.Text = Common.Value.Format(decConverted, _strLoadFormat);
            }
            if (!string.IsNullOrEmpty(uteDgnLoad_E.Text))
            {
                uteDgnLoad_E.Tag = uteDgnLoad_E.Tag == null ? uteDgnLoad_E.Value : uteDgnLoad_E.Tag;

                var decConverted = Common.Value.ConvertUnit(Common.Value.ToDecimal(uteDgnLoad_E.Tag), strOldUnitName, strNewUnitName);

                uteDgnLoad_E.Tag = decConverted;
                uteDgnLoad_E.Text = Common.Value.Format(decConverted, _strLoadFormat);
            }

            // The design label is changed only after all six boxes have been converted from its
            // old text.
            ulblDgnLoadUnit.Text = strNewUnitName;
            // The spring rate unit is built from the load unit and the current length unit. For
            // example, kN and mm give "kN/mm".
            ulblVSSpringRateUnit.Text = string.Format("{0}/{1}", strNewUnitName, uopsLengthUnit.Value.ToString());
            // These result labels are only renamed here, and none of their values are converted.
            ulblSNRatedLoadUnit.Text = strNewUnitName;
            ulblSNDesignLoadUnit.Text = strNewUnitName;
            ulblHotLoadUnit.Text = strNewUnitName;
            ulblColdLoadUnit.Text = strNewUnitName;

            // Results computed in the old unit are cleared, so stale figures never sit beside the
            // new unit labels.
            ClearResultData();

            // Do not perform Search for Inst Type: NOT APPLICABLE
            if (ucbeInstType.Value == null) { return; }

            // The search runs again only when the collected inputs pass the check. PerformClick
            // sends it through the search button's own handler, so results are rebuilt in the new
            // unit.
            var dicInputValues = CollectInputValues();

            if (CheckInputValues(dicInputValues, false, false))
            {
                ubtnSearch.PerformClick();
            }
        }

        /// <summary>
        /// A weight unit change converts no entered values. It only rebuilds the weight format,
        /// clears results and, when the inputs allow it, runs the search again so the weights come
        /// back in the new unit.
        /// </summary>
        private void uopsItemWeightUnit_ValueChanged(object sender, EventArgs e)
        {
            if (uopsItemWeightUnit.Value == null) { return; }

            string strNewUnitName = uopsItemWeightUnit.Value.ToString();

            // The decimal places come from the catalog row for unit type "Weight" and the new unit
            // name.
            _strWeightFormat = Common.Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Weight", strNewUnitName).DecimalPlaces);

            ClearResultData();

            // Do not perform Search for Inst Type: NOT APPLICABLE
            if (ucbeInstType.Value == null) { return; }

            var dicInputValues = CollectInputValues();

            if (CheckInputValues(dicInputValues, false, false))
            {
                ubtnSearch.PerformClick();
            }
        }

        /// <summary>
        /// Results are cleared first so the previous installation type never leaves results
        /// showing. With no type, or a code not found in the catalog, the image is cleared and the
        /// NotApplicable tab is selected.
        /// </summary>
        private void ucbeInstType_ValueChanged(object sender, EventArgs e)
        {
            ClearResultData();

            if (ucbeInstType.Value == null)
            {
                upbxInstallationTypeImage.Image = null;

                utcResult.SelectedTab = utcResult.Tabs["NotApplicable"];

                return;
            }

            string strInstTypeCode = ucbeInstType.Value.ToString();

            // The image is loaded before the catalog lookup, so it is attempted even for a code
            // that has no catalog row.
            LoadInstTypeImage(strInstTypeCode);

            CatalogDataSet.InstTypeRow instType = Program.Catalog.InstType.FindByInstTypeCode(strInstTypeCode);

            // When no row is found, only the tab changes. Every input keeps the enabled state and
            // style set by the previous type.
            if (instType == null)
            {
                utcResult.SelectedTab = utcResult.Tabs["NotApplicable"];
                return;
            }

            // Each input group follows the same three-way rule. "Required" enables it with the
            // Required style, "Optional" enables it with an empty style name, and any other value,
            // including empty, disables it with the Disabled style. The comparisons are exact and
            // case-sensitive.
            if (instType.InputVarReq == "Required")
            {
                uteVSVarReq.Enabled = true;
                uteVSVarReq.StyleSetName = "Required";
                ulblVSVarReq.Enabled = true;
                ulblVSVarReq.StyleSetName = "Required";
                ulblVSVarReqUnit.Enabled = true;
                ulblVSVarReqUnit.StyleSetName = "Required";
            }
            else if (instType.InputVarReq == "Optional")
            {
                uteVSVarReq.Enabled = true;
                uteVSVarReq.StyleSetName = "";
                ulblVSVarReq.Enabled = true;
                ulblVSVarReq.StyleSetName = "";
                ulblVSVarReqUnit.Enabled = true;
                ulblVSVarReqUnit.StyleSetName = "";
            }
            else
            {
                uteVSVarReq.Enabled = false;
                uteVSVarReq.StyleSetName = "Disabled";
                ulblVSVarReq.Enabled = false;
                ulblVSVarReq.StyleSetName = "Disabled";
                ulblVSVarReqUnit.Enabled = false;
                ulblVSVarReqUnit.StyleSetName = "Disabled";
            }

            // The dimension label and its unit label follow dimension A's flag.
            if (instType.InputDimA == "Required")
            {
                uteDimA.Enabled = true;
                uteDimA.StyleSetName = "Required";
                ulblDimension.Enabled = true;
                ulblDimension.StyleSetName = "Required";
                ulblDimensionUnit.Enabled = true;
                ulblDimensionUnit.StyleSetName = "Required";
            }
            else if (instType.InputDimA == "Optional")
            {
                uteDimA.Enabled = true;
                uteDimA.StyleSetName = "";
                ulblDimension.Enabled = true;
                ulblDimension.StyleSetName = "";
                ulblDimensionUnit.Enabled = true;
                ulblDimensionUnit.StyleSetName = "";
            }
            else
            {
                uteDimA.Enabled = false;
                uteDimA.StyleSetName = "Disabled";
                ulblDimension.Enabled = false;
                ulblDimension.StyleSetName = "Disabled";
                ulblDimensionUnit.Enabled = false;
                ulblDimensionUnit.StyleSetName = "Disabled";
            }

            // For dimension B only the editor is switched, and no label is touched here.
            if (instType.InputDimB == "Required")
            {
                uteDimB.Enabled = true;
                uteDimB.StyleSetName = "Required";
            }
            else if (instType.InputDimB == "Optional")
            {
                uteDimB.Enabled = true;
                uteDimB.StyleSetName = "";
            }
            else
            {
                uteDimB.Enabled = false;
                uteDimB.StyleSetName = "Disabled";
            }

            // The CC input and result editors and both CC labels are always switched together.
            if (instType.InputDimCC == "Required")
            {
                uteDimCCInput.Enabled = true;
                uteDimCCInput.StyleSetName = "Required";
                uteDimCCResult.Enabled = true;
                uteDimCCResult.StyleSetName = "Required";
                ulblDimCC.Enabled = true;
                ulblDimCC.StyleSetName = "Required";
                ulblDimCCUnit.Enabled = true;
                ulblDimCCUnit.StyleSetName = "Required";
            }
            else if (instType.InputDimCC == "Optional")
            {
                uteDimCCInput.Enabled = true;
                uteDimCCInput.StyleSetName = "";
                uteDimCCResult.Enabled = true;
                uteDimCCResult.StyleSetName = "";
                ulblDimCC.Enabled = true;
                ulblDimCC.StyleSetName = "";
                ulblDimCCUnit.Enabled = true;
                ulblDimCCUnit.StyleSetName = "";
            }
            else
            {
                uteDimCCInput.Enabled = false;
                uteDimCCInput.StyleSetName = "Disabled";
                uteDimCCResult.Enabled = false;
                uteDimCCResult.StyleSetName = "Disabled";
                ulblDimCC.Enabled = false;
                ulblDimCC.StyleSetName = "Disabled";
                ulblDimCCUnit.Enabled = false;
                ulblDimCCUnit.StyleSetName = "Disabled";
            }

            // The size standard selector, the dummy pipe size list and its label share one flag,
            // so the list is never enabled without its standard.
            if (instType.InputDummyPipeSize == "Required")
            {
                ucbeDummyPipeSizeType.Enabled = true;
                ucbeDummyPipeSizeType.StyleSetName = "Required";
                ucbDummyPipeSize.Enabled = true;
                ucbDummyPipeSize.StyleSetName = "Required";
                ulblDummyPipeSize.Enabled = true;
                ulblDummyPipeSize.StyleSetName = "Required";
            }
            else if (instType.InputDummyPipeSize == "Optional")
            {
                ucbeDummyPipeSizeType.Enabled = true;
                ucbeDummyPipeSizeType.StyleSetName = "";
                ucbDummyPipeSize.Enabled = true;
                ucbDummyPipeSize.StyleSetName = "";
                ulblDummyPipeSize.Enabled = true;
                ulblDummyPipeSize.StyleSetName = "";
            }
            else
            {
                ucbeDummyPipeSizeType.Enabled = false;
                ucbeDummyPipeSizeType.StyleSetName = "Disabled";
                ucbDummyPipeSize.Enabled = false;
                ucbDummyPipeSize.StyleSetName = "Disabled";
                ulblDummyPipeSize.Enabled = false;
                ulblDummyPipeSize.StyleSetName = "Disabled";
            }

            // The elbow radius option set and its label follow the same rule as the inputs above.
            if (instType.InputElbowRadius == "Required")
            {
                uopsElbowRadius.Enabled = true;
                uopsElbowRadius.StyleSetName = "Required";
                ulblElbowRadius.Enabled = true;
                ulblElbowRadius.StyleSetName = "Required";
            }
            else if (instType.InputElbowRadius == "Optional")
            {
                uopsElbowRadius.Enabled = true;
                uopsElbowRadius.StyleSetName = "";
                ulblElbowRadius.Enabled = true;
                ulblElbowRadius.StyleSetName = "";
            }
            else
            {
                uopsElbowRadius.Enabled = false;
                uopsElbowRadius.StyleSetName = "Disabled";
                ulblElbowRadius.Enabled = false;
                ulblElbowRadius.StyleSetName = "Disabled";
            }

            // The null or whitespace check comes first so Regex.IsMatch never receives a null
            // input. The anchored pattern accepts only VS, CS or SN exactly, so "vs" or "VSX"
            // selects NotApplicable. The inputs set above keep their states either way.
            if (string.IsNullOrWhiteSpace(instType.InstTypeCategoryCode)
                || !Regex.IsMatch(instType.InstTypeCategoryCode, @"^(VS|CS|SN)$"))
            {
                utcResult.SelectedTab = utcResult.Tabs["NotApplicable"];
                return;
            }

            // The result tab's key equals the category code. For example, "CS" selects the tab
            // keyed "CS".
            utcResult.SelectedTab = utcResult.Tabs[instType.InstTypeCategoryCode];
        }

        #endregion
    }
}
