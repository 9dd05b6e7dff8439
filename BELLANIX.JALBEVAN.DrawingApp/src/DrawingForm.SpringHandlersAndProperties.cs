/*
 * Builds the bill-of-materials grid footer and column formats. Runs spring item selection whenever
 * a variable-spring (VS) series or size combo, a constant-spring (CS) size combo or a CS total
 * travel combo changes, and fills the available-VS and available-CS popup tables whose picked row
 * is copied back into those combos. Each selection path reads the inputs, checks them, builds an
 * ItemSelectionParameter, and builds an ItemSelectionManager from _projectRow's direction strings,
 * permissible angle and maximum rod length before asking it for results. _bLoading mutes the combo
 * handlers, and each combo's Tag serves as a re-entry flag while code sets its value. It also
 * applies project settings to the direction boxes and titles, and exposes the entered values as
 * formatted strings with their unit labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;


using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.ProjectData;
using BELLANIX.JALBEVAN.ProjectData.ProjectDataSetTableAdapters;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// Main window of Drawing
    /// </summary>
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {        
        #region Private Implementation Methods

        /// <summary>
        /// Set footing summaries of BOM grid
        /// </summary>
        private void SetFootSummary()
        {
            // Clearing first means each call rebuilds the footer from an empty summary set, so the
            // three keyed summaries added below do not pile up on repeated calls.
            this.ugBOM.DisplayLayout.Bands[0].Summaries.Clear();
            this.ugBOM.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.Default;
            this.ugBOM.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
            // This Formula summary sits under the UnitWgt column only to carry the fixed "Total :
            // " text set below, so the caption appears just left of the summed weight.
            SummarySettings summaryTotal = this.ugBOM.DisplayLayout.Bands[0].Summaries.Add("Total", SummaryType.Formula, this.ugBOM.DisplayLayout.Bands[0].Columns["UnitWgt"]);
            // The real total is a Sum over TotalWgtHolder, one value per root row added together.
            SummarySettings summaryTotalWeight = this.ugBOM.DisplayLayout.Bands[0].Summaries.Add("TotalWeight", SummaryType.Sum, this.ugBOM.DisplayLayout.Bands[0].Columns["TotalWgtHolder"]);
            // A third Formula summary under the Remark column carries the item weight unit text
            // beside the total.
            SummarySettings summaryUnit = this.ugBOM.DisplayLayout.Bands[0].Summaries.Add("Unit", SummaryType.Formula, this.ugBOM.DisplayLayout.Bands[0].Columns["Remark"]);

            summaryTotal.DisplayFormat = "Total : ";
            // The weight format is wrapped as a composite format string; if _strWeightFormat were
            // "#,##0.0", a sum of 1234.5 would show as "1,234.5".
            summaryTotalWeight.DisplayFormat = "{0:" + _strWeightFormat + "}";
            // With no item weight unit chosen, the Unit summary keeps its default display format
            // instead of a unit label.
            if (this.uopsItemWeightUnit.Value != null)
                summaryUnit.DisplayFormat = this.uopsItemWeightUnit.Value.ToString();

            foreach (SummarySettings summary in new SummarySettings[] { summaryTotal, summaryTotalWeight, summaryUnit })
            {
                summary.Appearance.BackColor = Color.Transparent;
                // The unit text is left-aligned so it sits against the number in the column to its
                // left, while the caption and the total are right-aligned.
                if (summary.Key == "Unit")
                    summary.Appearance.TextHAlign = HAlign.Left;
                else
                    summary.Appearance.TextHAlign = HAlign.Right;
                // The summaries appear only in the fixed footer at the bottom of the root band,
                // not in footers of child rows.
                summary.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.RootRowsFootersOnly;
            }

            // Change Eng UOM format
            this.ugBOM.DisplayLayout.Bands[0].Columns["Dim"].Format = _strLengthFormat;
            this.ugBOM.DisplayLayout.Bands[0].Columns["Length"].Format = _strLengthFormat;
            // Both weight columns take the same format as the footer total, so row values and the
            // sum show the same number of decimals.
            this.ugBOM.DisplayLayout.Bands[0].Columns["UnitWgt"].Format = _strWeightFormat;
            this.ugBOM.DisplayLayout.Bands[0].Columns["TotalWgtHolder"].Format = _strWeightFormat;
        }

        /// <summary>
        /// Get installation type category code from entered installation type
        /// </summary>
        /// <returns></returns>
        private string GetInstTypeCategoryCode()
        {
            // An empty string is returned when no installation type is entered, and the HotPt,
            // HotPtUnit, ColdPt and ColdPtUnit getters then fall through to their empty results.
            string strInstTypeCategoryCode = string.Empty;
            if (this.ucbeInstType.Value != null)
            {
                string strInstTypeCode = this.ucbeInstType.Value.ToString();
                // The entered installation type code is looked up in the catalog's InstType table
                // to get its category code, such as "VS" or "CS", which the point getters below
                // compare against.
                strInstTypeCategoryCode = Program.Catalog.InstType.FindByInstTypeCode(strInstTypeCode).InstTypeCategoryCode;
            }
            return strInstTypeCategoryCode;
        }		
        #endregion				

        #region Control Events

        /// <summary>
        /// Prev/Next button handler for series and size combos
        /// </summary>
        private void ucbeVSSeries_Size_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // The handler is shared by the VS series and size combos, so the combo is taken from
            // sender; any other sender type is ignored.
            UltraComboEditor uceSeries = sender as UltraComboEditor;
            if (uceSeries == null)
                return;
            // Only the "Prev" and "Next" editor buttons are handled; other button keys leave the
            // combo unchanged.
            if (e.Button.Key == "Prev" || e.Button.Key == "Next")
            {
                // The index is clamped to the list: at index 0 Prev stays at 0, and with 5 items
                // at index 4 Next stays at 4; with no selection (-1) Prev gives Max(0, -2) = 0 and
                // Next gives Min(0, 4) = 0.
                if (e.Button.Key == "Prev")
                    uceSeries.SelectedIndex = Math.Max(0, uceSeries.SelectedIndex - 1);
                else
                    uceSeries.SelectedIndex = Math.Min(uceSeries.SelectedIndex + 1, (uceSeries.Items.Count - 1));
            }
        }

        /// <summary>
        /// Series combo handler
        /// </summary>
        private void ucbeVSSeries_Size_ValueChanged(object sender, EventArgs e)
        {
            // While the form is loading, value changes come from filling the controls, so no
            // selection is run.
            if (_bLoading)
                return;

            UltraComboEditor uceSeries = sender as UltraComboEditor;
            if (uceSeries == null)
                return;
            // A true Tag means this combo's value is being set from code, either inside this
            // handler or while a popup row is copied in, so the change must not start another
            // selection.
            if (uceSeries.Tag != null && (bool)uceSeries.Tag)
                return;

            try
            {
                // The flag is raised before any work so that a ValueChanged on this same combo
                // during the selection returns at the guard above; the finally block lowers it
                // again even when the input check fails or an exception is thrown.
                uceSeries.Tag = true;

                Dictionary<string, object> colInputValue = CollectInputValues();
                // The inputs are checked as if a size were specified; on failure a message is
                // shown and the result controls keep their previous values.
                if (!CheckInputValues(colInputValue, /*usingSpecifiedSize*/ true, /*showMessage*/true))
                    return;

                // The VS category makes the parameter describe a variable spring selection for the
                // installation type chosen in the inputs.
                ItemSelectionParameter parameter = CreateSelectionParameter(colInputValue, InstTypeCategory.VS);
                // The maximum rod length is stored with a unit suffix, which is stripped before
                // conversion, so "3000mm" becomes "3000" and then the decimal 3000.
                ItemSelectionManager manager = new ItemSelectionManager(Program.Catalog, 
                                                                        _projectRow.EWDir, _projectRow.NSDir, _projectRow.UDDir,
                                                                        _projectRow.PermissibleAngleAccessor, 
                                                                        Value.ToDecimal(_projectRow.MaxRodLength.Replace("mm", "")));

                string strInstTypeCode = parameter.InstTypeCode;
                // The four units are read in temperature, length, load and weight order but are
                // passed in load, length, temperature and weight order, as the call below
                // requires.
                string strTempUnit = this.uopsTemperatureUnit.Value.ToString();
                string strLengthUnit = this.uopsLengthUnit.Value.ToString();
                string strLoadUnit = this.uopsLoadUnit.Value.ToString();
                string strItemWeightUnit = this.uopsItemWeightUnit.Value.ToString();

                manager.SetInstTypeAndUnitsAndParameter(strInstTypeCode,
                                                        strLoadUnit, strLengthUnit, strTempUnit, strItemWeightUnit, 
                                                        parameter);

                // The best item of the specified size goes straight into the result controls, and
                // excludeSpecifiedSize true keeps the size combos as the user set them.
                ItemSelectionResult selectionResult = manager.SelectBestItem(/*usingSpecifiedSize*/true);
                // The instance flag for this combo is still raised here, so a change of this
                // combo's value made while the result controls update does not run selection
                // again.
                UpdateResultControls(selectionResult, /*excludeSpecifiedSize*/true);
            }
            finally
            {
                uceSeries.Tag = null;
            }            
        }

        /// <summary>
        /// Lists every VS item that fits the current inputs in a popup so the user can pick one
        /// instead of taking the best match.
        /// </summary>
        private void ubtnAvailableVS_Click(object sender, EventArgs e)
        {
            Dictionary<string, object> colInputValue = CollectInputValues();
            // Inputs are checked without a specified size; on a failure a message is shown and no
            // popup opens.
            if (!CheckInputValues(colInputValue, /*usingSpecifiedSize*/ false, /*showMessage*/true))
                return;

            ItemSelectionParameter parameter = CreateSelectionParameter(colInputValue, InstTypeCategory.VS);
            ItemSelectionManager manager = new ItemSelectionManager(Program.Catalog,
                                                                    _projectRow.EWDir, _projectRow.NSDir, _projectRow.UDDir,
                                                                    _projectRow.PermissibleAngleAccessor,
                                                                    Value.ToDecimal(_projectRow.MaxRodLength.Replace("mm", "")));

            string strInstTypeCode = parameter.InstTypeCode;
            string strTempUnit = this.uopsTemperatureUnit.Value.ToString();
            string strLengthUnit = this.uopsLengthUnit.Value.ToString();
            string strLoadUnit = this.uopsLoadUnit.Value.ToString();
            string strItemWeightUnit = this.uopsItemWeightUnit.Value.ToString();

            manager.SetInstTypeAndUnitsAndParameter(strInstTypeCode,
                                                    strLoadUnit, strLengthUnit, strTempUnit, strItemWeightUnit,
                                                    parameter);

            // The table is emptied first so that rows from a previous listing, possibly for other
            // inputs, do not stay in the popup.
            _dtAvailableVS.Clear();
            ItemSelectionResult[] itemResults = manager.SelectAvailableItems();
            // The loop starts at index 1, so the first element of the returned array is not added
            // to the table.
            for (int i = 1; i < itemResults.Length; i++)
            {
                ItemSelectionResult itemResult = itemResults[i];
                DataRow row = _dtAvailableVS.NewRow();
                // Series names map to a sort number, for example "VSS" to 1 and "VSL" to 3; any
                // name other than VSS, VSM or VSL gets 4 and so sorts last.
                row["SeriesNo"] = (itemResult.VSSeries == "VSS" ? 1 : (itemResult.VSSeries == "VSM" ? 2 : (itemResult.VSSeries == "VSL" ? 3 : 4)));   // Required to sort series
                row["Series"] = itemResult.VSSeries;
                row["SizeNo"] = itemResult.VSSizeNo;
                // Numbers are stored as text already formatted with the project formats, so the
                // popup shows the same precision as the result controls.
                row["SpringRate"] = Value.Format(itemResult.VSSpringRate, _strSpringRateFormat);
                row["Variability"] = Value.Format(itemResult.VSVariability, _strVariabilityFormat);                
                row["HotLoad"] = Value.Format(itemResult.HotLoad, _strLoadFormat);
                row["ColdLoad"] = Value.Format(itemResult.ColdLoad, _strLoadFormat);
                row["HotSettingPos"] = Value.Format(itemResult.HotSettingPos, _strMovementFormat);
                row["ColdSettingPos"] = Value.Format(itemResult.ColdSettingPos, _strMovementFormat);
                // The load range is copied as returned, without formatting.
                row["LoadRange"] = itemResult.LoadRange;
                
                _dtAvailableVS.Rows.Add(row);
            }

            // Picking a row in the shown popup raises the grid's AfterRowActivate, which copies
            // the series and size back into the combos.
            this.upccAvailableVS.Show();
        }

        private void _ugAvailableVS_AfterRowActivate(object sender, EventArgs e)
        {
            // With no active row or a row that is not a data row, nothing is copied into the
            // combos.
            UltraGridRow row = this._ugAvailableVS.ActiveRow;
            if (row == null || !row.IsDataRow)
                return;

            try
            {
                // The series combo is flagged only while the picked row is copied in, so setting
                // Series does not run a best-item selection from its ValueChanged handler. The
                // size combo is not flagged, and its Value assignment goes through its own
                // handler; it is cleared first so that this happens for an unchanged size too.
                this.ucbeVSSeries.Tag = true;
                this.ucbeVSSeries.Value = row.GetCellValue("Series");
                this.ucbeVSSizeNo.Value = null;
                this.ucbeVSSizeNo.Value = row.GetCellValue("SizeNo");
            }
            finally
            {
                this.ucbeVSSeries.Tag = null;
            }
        }

        /// <summary>
        /// Prev/Next button handler for total travel combo
        /// </summary>
        private void ucbCSTotalTravel_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // The total travel control is an UltraCombo with grid rows, so the step works on row
            // indexes instead of an item index.
            UltraCombo ucbTotTrvl = sender as UltraCombo;
            if (ucbTotTrvl == null)
                return;
            if (e.Button.Key == "Prev" || e.Button.Key == "Next")
            {
                // With nothing selected, either button selects the first row and stops there, so
                // the first press never skips a row.
                if (this.ucbCSTotalTravel.SelectedRow == null)
                {
                    this.ucbCSTotalTravel.SelectedRow = this.ucbCSTotalTravel.DisplayLayout.Rows[0];
                    return;
                }

                // The new row index is clamped to the row range: from row 0 Prev stays at 0, and
                // from the last row Next stays on it.
                if (e.Button.Key == "Prev")
                    this.ucbCSTotalTravel.SelectedRow = this.ucbCSTotalTravel.DisplayLayout.Rows[Math.Max(0, ucbTotTrvl.SelectedRow.Index - 1)];
                else
                    this.ucbCSTotalTravel.SelectedRow = this.ucbCSTotalTravel.DisplayLayout.Rows[Math.Min(ucbTotTrvl.SelectedRow.Index + 1, this.ucbCSTotalTravel.Rows.Count - 1)];
            }
        }

        /// <summary>
        /// Prev/Next button handler for size combo
        /// </summary>
        private void ucbeCSSizeNo_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Same clamped Prev/Next stepping as the VS combos, applied to the CS size combo taken
            // from sender.
            UltraComboEditor uceCSSizeNo = sender as UltraComboEditor;
            if (uceCSSizeNo == null)
                return;
            if (e.Button.Key == "Prev" || e.Button.Key == "Next")
            {
                if (e.Button.Key == "Prev")
                    uceCSSizeNo.SelectedIndex = Math.Max(0, uceCSSizeNo.SelectedIndex - 1);
                else
                    uceCSSizeNo.SelectedIndex = Math.Min(uceCSSizeNo.SelectedIndex + 1, (uceCSSizeNo.Items.Count - 1));
            }
        }

        /// <summary>
        /// SizeNo combo handler
        /// </summary>
        private void ucbeCSSizeNo_ValueChanged(object sender, EventArgs e)
        {
            // Loading-time value changes are ignored here as in the VS handler.
            if (_bLoading)
                return;

            UltraComboEditor uceCSSizeNo = sender as UltraComboEditor;
            if (uceCSSizeNo == null)
                return;
            // A raised Tag means this size value is being set from code, so no second selection
            // starts.
            if (uceCSSizeNo.Tag != null && (bool)uceCSSizeNo.Tag)
                return;

            try
            {
                // The flag stays raised until the finally block, which also runs when the input
                // check below returns early.
                uceCSSizeNo.Tag = true;

                Dictionary<string, object> colInputValue = CollectInputValues();
                if (!CheckInputValues(colInputValue, /*usingSpecifiedSize*/ true, /*showMessage*/true))
                    return;

                // The CS category makes the selection work on constant springs instead of variable
                // springs.
                ItemSelectionParameter parameter = CreateSelectionParameter(colInputValue, InstTypeCategory.CS);
                ItemSelectionManager manager = new ItemSelectionManager(Program.Catalog,
                                                                        _projectRow.EWDir, _projectRow.NSDir, _projectRow.UDDir,
                                                                        _projectRow.PermissibleAngleAccessor, 
                                                                        Value.ToDecimal(_projectRow.MaxRodLength.Replace("mm", "")));

                string strInstTypeCode = parameter.InstTypeCode;
                string strTempUnit = this.uopsTemperatureUnit.Value.ToString();
                string strLengthUnit = this.uopsLengthUnit.Value.ToString();
                string strLoadUnit = this.uopsLoadUnit.Value.ToString();
                string strItemWeightUnit = this.uopsItemWeightUnit.Value.ToString();
                
                manager.SetInstTypeAndUnitsAndParameter(strInstTypeCode,
                                                        strLoadUnit, strLengthUnit, strTempUnit, strItemWeightUnit, 
                                                        parameter);

                // The best CS item of the specified size is written to the result controls,
                // leaving the size and travel combos as the user set them.
                ItemSelectionResult selectionResult = manager.SelectBestItem(/*usingSpecifiedSize*/true);
                UpdateResultControls(selectionResult, /*excludeSpecifiedSize*/true);
            }            
            finally
            {
                uceCSSizeNo.Tag = null;
            }            
        }

        /// <summary>
        /// TotTravle combo handler
        /// </summary>
        private void ucbCSTotalTravel_ValueChanged(object sender, EventArgs e)
        {
            // Total travel changes go through the same guarded CS selection as size changes.
            if (_bLoading)
                return;

            UltraCombo ucbTotTrvl = sender as UltraCombo;
            if (ucbTotTrvl == null)
                return;
            // The Tag is raised while a popup row's travel value is copied in, and then this
            // handler skips selection.
            if (ucbTotTrvl.Tag != null && (bool)ucbTotTrvl.Tag)
                return;

            try
            {
                // The flag keeps any nested change of the travel combo from re-entering while
                // selection runs.
                ucbTotTrvl.Tag = true;

                Dictionary<string, object> colInputValue = CollectInputValues();
                if (!CheckInputValues(colInputValue, /*usingSpecifiedSize*/ true, /*showMessage*/true))
                    return;

                ItemSelectionParameter parameter = CreateSelectionParameter(colInputValue, InstTypeCategory.CS);
                ItemSelectionManager manager = new ItemSelectionManager(Program.Catalog,
                                                                        _projectRow.EWDir, _projectRow.NSDir, _projectRow.UDDir, 
                                                                        _projectRow.PermissibleAngleAccessor,
                                                                        Value.ToDecimal(_projectRow.MaxRodLength.Replace("mm", "")));                

                string strInstTypeCode = parameter.InstTypeCode;
                string strTempUnit = this.uopsTemperatureUnit.Value.ToString();
                string strLengthUnit = this.uopsLengthUnit.Value.ToString();
                string strLoadUnit = this.uopsLoadUnit.Value.ToString();
                string strItemWeightUnit = this.uopsItemWeightUnit.Value.ToString();
                
                manager.SetInstTypeAndUnitsAndParameter(strInstTypeCode,
                                                        strLoadUnit, strLengthUnit, strTempUnit, strItemWeightUnit, 
                                                        parameter);

                ItemSelectionResult selectionResult = manager.SelectBestItem(/*usingSpecifiedSize*/true);
                // As in the size handler, excluding the specified size keeps the combos untouched
                // when results are written.
                UpdateResultControls(selectionResult, /*excludeSpecifiedSize*/true);
            }
            finally
            {
                ucbTotTrvl.Tag = null;
            }
        }

        /// <summary>
        /// Lists every CS item that fits the current inputs in a popup, in the same way as the VS
        /// list.
        /// </summary>
        private void ubtnAvailableCS_Click(object sender, EventArgs e)
        {
            Dictionary<string, object> colInputValue = CollectInputValues();
            // Inputs are checked without a specified size; on a failure a message is shown and no
            // popup opens.
            if (!CheckInputValues(colInputValue, /*usingSpecifiedSize*/ false, /*showMessage*/true))
                return;

            ItemSelectionParameter parameter = CreateSelectionParameter(colInputValue, InstTypeCategory.CS);
            ItemSelectionManager manager = new ItemSelectionManager(Program.Catalog,
                                                                    _projectRow.EWDir, _projectRow.NSDir, _projectRow.UDDir, 
                                                                    _projectRow.PermissibleAngleAccessor,
                                                                    Value.ToDecimal(_projectRow.MaxRodLength.Replace("mm", "")));

            string strInstTypeCode = parameter.InstTypeCode;
            string strTempUnit = this.uopsTemperatureUnit.Value.ToString();
            string strLengthUnit = this.uopsLengthUnit.Value.ToString();
            string strLoadUnit = this.uopsLoadUnit.Value.ToString();
            string strItemWeightUnit = this.uopsItemWeightUnit.Value.ToString();

            manager.SetInstTypeAndUnitsAndParameter(strInstTypeCode,
                                                    strLoadUnit, strLengthUnit, strTempUnit, strItemWeightUnit, 
                                                    parameter);

            // Old rows are cleared before each listing so the popup shows only the current
            // results.
            _dtAvailableCS.Clear();
            ItemSelectionResult[] itemResults = manager.SelectAvailableItems();
            // As in the VS list, the element at index 0 is skipped and only the rest become rows.
            for (int i = 1; i < itemResults.Length; i++)
            {
                ItemSelectionResult itemResult = itemResults[i];
                DataRow row = _dtAvailableCS.NewRow();
                row["TotalTrvl"] = itemResult.CSTT;
                row["SizeNo"] = itemResult.CSSizeNo;
                row["TableLoad"] = Value.Format(itemResult.CSTableLoad, _strLoadFormat);
                // Hot and cold points use their own CS point format, not the movement format used
                // for VS setting positions.
                row["HotPoint"] = Value.Format(itemResult.CSHotPoint, _strCSHotColdPointFormat);
                row["ColdPoint"] = Value.Format(itemResult.CSColdPoint, _strCSHotColdPointFormat);
                row["LoadRange"] = itemResult.LoadRange;

                _dtAvailableCS.Rows.Add(row);
            }

            // Activating a row in this popup copies its total travel and size back through
            // _ugAvailableCS_AfterRowActivate.
            this.upccAvailableCS.Show();
        }

        private void _ugAvailableCS_AfterRowActivate(object sender, EventArgs e)
        {
            UltraGridRow row = this._ugAvailableCS.ActiveRow;
            if (row == null || !row.IsDataRow)
                return;

            try
            {
                // The total travel combo is flagged only while the picked row is copied in, so
                // setting TotalTrvl does not run a best-item selection from its ValueChanged
                // handler. The size combo is not flagged, and its Value assignment goes through
                // its own handler; it is cleared first so that this happens for an unchanged size
                // too.
                this.ucbCSTotalTravel.Tag = true;
                this.ucbCSTotalTravel.Value = row.GetCellValue("TotalTrvl");
                this.ucbeCSSizeNo.Value = null;
                this.ucbeCSSizeNo.Value = row.GetCellValue("SizeNo");
            }
            finally
            {
                this.ucbCSTotalTravel.Tag = null ;
            }
        }

        /// <summary>
        /// Finds the spec link for a part in two catalog steps: the BOM definition row for the
        /// installation type and part number gives a selection code, and the model type row for
        /// that code gives the link.
        /// </summary>
        private string GetSpecURL(string instTypeCode, long partNo)
        {
            string strSpecURL = string.Empty;

            CatalogDataSet.BOMDefRow BOMDefRow = Program.Catalog.BOMDef.FindByInstTypeCodePartNo(instTypeCode, partNo);
            // A missing BOM definition leaves the result empty instead of reaching the model type
            // lookup.
            if(BOMDefRow != null)
            {
                string strSelCode = BOMDefRow.SelCode;
                CatalogDataSet.ModelTypeDefRow modelTypeRow = Program.Catalog.ModelTypeDef.FindBySelCode(strSelCode);
                // A selection code with no model type row also yields an empty result.
                if(modelTypeRow != null)
                {
                    strSpecURL = modelTypeRow.SpecURL; 
                }
            }

            return strSpecURL; 
        }       
	
        #endregion

        #region Implementation of IUpdatableProjectSetting

        /// <summary>
        /// Pushes a changed project row into this form's direction boxes, window caption, title
        /// label and preview form.
        /// </summary>
        public void ApplyProjectSetting(ProjectDataSet.ProjectRow projectRow)
        {
            // The comparison is by reference, so only the project row object this form already
            // holds is applied; any other row, even for the same project, is ignored.
            if (_projectRow != projectRow)
                return;

            // The cached project number is refreshed here, and the ProjectNo property returns it.
            _strProjectNo = projectRow.ProjectNo;

            // Each direction string holds two names separated by a slash, so "E/W" puts "E" in the
            // east box and "W" in the west box; a string without exactly two parts leaves both
            // boxes unchanged.
            string[] strDir = projectRow.EWDir.Split('/');
            if (strDir.Length == 2)
            {
                this.uteEastDir.Text = strDir[0];
                this.uteWestDir.Text = strDir[1];
            }
            strDir = projectRow.NSDir.Split('/');
            if (strDir.Length == 2)
            {
                this.uteNorthDir.Text = strDir[0];
                this.uteSouthDir.Text = strDir[1];
            }
            strDir = projectRow.UDDir.Split('/');
            if (strDir.Length == 2)
            {
                this.uteUpDir.Text = strDir[0];
                this.uteDownDir.Text = strDir[1];
            }

            // In Add and AddSimilar modes no tag exists yet, so a project "P1" gives the caption
            // "P1/New"; otherwise tag "T5" and revision "2" give "P1/T5/2".
            if (_strMode == "Add" || _strMode == "AddSimilar")
                this.Text = string.Format("{0}/New", projectRow.ProjectNo);
            else
                this.Text = string.Format("{0}/{1}/{2}", projectRow.ProjectNo, this.uteTagNo.Text, this.uteRevNo.Text);

            // The title label follows the same mode rule as the caption, with a "Drawing : "
            // prefix and spaced slashes.
            if (_strMode == "Add" || _strMode == "AddSimilar")
                this.ulblFormTitle.Text = string.Format("Drawing : {0} / New", projectRow.ProjectNo);
            else
                this.ulblFormTitle.Text = string.Format("Drawing : {0} / {1} / {2}", projectRow.ProjectNo, this.uteTagNo.Text, this.uteRevNo.Text);

            // An open preview form refreshes its own project values from this form.
            if (_drawingPreviewForm != null)
                _drawingPreviewForm.ApplyProjectSetting();
        }

        #endregion //Implementation of IUpdatableProjectSetting

        #region Public Properties

        /// <summary>
        /// The properties below read the form's controls or cached fields each time they are
        /// called, so they reflect the current entries and formats.
        /// </summary>
        public string LengthUnitFormat
        {
            get
            {
                return _strLengthFormat;
            }
        }

        public string WeightUnitFormat
        {
            get
            {
                return _strWeightFormat;
            }
        }

        /// <summary>
        /// Owner, contractor and project name are read straight from the project row held by the
        /// form.
        /// </summary>
        public string ProjectOwner
        {
            get
            {
                return _projectRow.Owner;
            }
        }

        public string Contractor
        {
            get
            {
                return _projectRow.Contractor;
            }
        }

        public string ProjectName
        {
            get
            {
                return _projectRow.ProjectName;
            }
        }

        public string ProjectNo
        {
            get
            {
                return _strProjectNo;
            }
        }

        public string Title
        {
            get
            {
                return this.uteTitle.Text;
            }
        }

        public string DwgNo
        {
            get
            {
                return this.uteDwgNo.Text;
            }
        }

        public string RevNo
        {
            get
            {
                return this.uteRevNo.Text;
            }
        }

        /// <summary>
        /// The tag ID comes from the cached field, not from a control.
        /// </summary>
        public long TagID
        {
            get
            {
                return _lTagID;
            }
        }

        public string TagNo
        {
            get
            {
                return this.uteTagNo.Text;
            }
        }

        /// <summary>
        /// The combo's display text is returned, and only when it has a value; with no value the
        /// result is empty.
        /// </summary>
        public string PipeMatl
        {
            get
            {
                string retPipeMatlSpec = string.Empty;

                if (this.ucbPipeMatlSpec.Value != null)
                {
                    retPipeMatlSpec = this.ucbPipeMatlSpec.Text;
                }

                return retPipeMatlSpec;
            }
        }

        /// <summary>
        /// When the pipe size combo is enabled, the size is taken from the active row's display
        /// column; when it is disabled, the outer diameter text is used with "mm", so "114.3" gives
        /// "114.3mm".
        /// </summary>
        public string PipeSize
        {
            get
            {
                string strPipeSize = string.Empty;
                if (this.ucbPipeSize.Enabled)
                {
                    if (this.ucbPipeSize.Value != null)
                    {
                        string strColumn = this.ucbPipeSize.DisplayMember;                        
                        // With a value but no active row, the empty result is kept.
                        if(this.ucbPipeSize.ActiveRow != null)
                            strPipeSize = this.ucbPipeSize.ActiveRow.Cells[strColumn].Text;
                    }
                }
                else
                {
                    strPipeSize = string.Format("{0}mm", this.uteOutDiameter.Text);
                }

                return strPipeSize;
            }
        }

        /// <summary>
        /// The design temperature value is converted to a decimal and formatted with the project
        /// temperature format.
        /// </summary>
        public string DgnTemp
        {
            get
            {
                return Value.Format(Value.ToDecimal(this.uteDgnTemp.Value), _strTemperatureFormat);
            }
        }

        /// <summary>
        /// The unit label text is returned only when a temperature is entered, so an empty field
        /// gives an empty unit.
        /// </summary>
        public string DgnTempUnit
        {
            get
            {
                string strDgnTempUnit = string.Empty;
                if (!String.IsNullOrEmpty(this.uteDgnTemp.Text))
                {
                    strDgnTempUnit = this.ulblDgnTempUnit.Text;
                }
                return strDgnTempUnit;
            }
        }

        public string DgnPressure
        {
            get
            {
                // Pressure, insulation thickness and hydro-test load follow the same pattern:
                // convert the field value to a decimal and apply the matching format.
                return Value.Format(Value.ToDecimal(this.uteDgnPressure.Value), _strPressureFormat);
            }
        }

        public string DgnPressureUnit
        {
            get
            {
                string strDgnPressureUnit = string.Empty;
                // Like every unit getter here, the label text is returned only when its value
                // field has text.
                if (!String.IsNullOrEmpty(this.uteDgnPressure.Text))
                {
                    strDgnPressureUnit = this.ulblDgnPressureUnit.Text;
                }
                return strDgnPressureUnit;
            }
        }

        public string InsulThk
        {
            get
            {
                return Value.Format(Value.ToDecimal(this.uteInsulThk.Value), _strLengthFormat);
            }
        }

        public string InsulThkUnit
        {
            get
            {
                string strInsulThkUnit = string.Empty;
                if (!String.IsNullOrEmpty(this.uteInsulThk.Text))
                {
                    strInsulThkUnit = this.ulblInsulThkUnit.Text;
                }
                return strInsulThkUnit;
            }
        }

        public string HTLoad
        {
            get
            {
                return Value.Format(Value.ToDecimal(this.uteHydroTestLoad.Value), _strLoadFormat);
            }
        }

        public string HTLoadUnit
        {
            get
            {
                string strHTLoadUnit = string.Empty;
                if (!String.IsNullOrEmpty(this.uteHydroTestLoad.Text))
                {
                    strHTLoadUnit = this.ulblHydroTestLoadUnit.Text;
                }
                return strHTLoadUnit;
            }
        }

        public string IsoDwgNo
        {
            get
            {
                return this.uteIsoDwgNo.Text;
            }
        }

        public string IsoLineNo
        {
            get
            {
                return this.uteISOLineNo.Text;
            }
        }

        /// <summary>
        /// The total travel is returned as the combo's raw value text, without a number format.
        /// </summary>
        public string TotTrvl
        {
            get
            {
                string strTotTrvl = string.Empty;
                if (this.ucbCSTotalTravel.Value != null)
                {
                    strTotTrvl = this.ucbCSTotalTravel.Value.ToString();
                }
                return strTotTrvl;
            }
        }

        /// <summary>
        /// The travel unit is the fixed text "mm" whenever a travel is chosen, not a label from the
        /// form.
        /// </summary>
        public string TotTrvlUnit
        {
            get
            {
                string strTotTrvlUnit = string.Empty;
                if (this.ucbCSTotalTravel.Value != null)
                {
                    strTotTrvlUnit = "mm";
                }
                return strTotTrvlUnit;
            }
        }

        public string HotLoad
        {
            get
            {
                // The hot load field is formatted with the load format, as is the cold load.
                return Value.Format(Value.ToDecimal(this.uteHotLoad.Value), _strLoadFormat);
            }
        }

        public string HotLoadUnit
        {
            get
            {
                string strHotLoadUnit = string.Empty;
                if (!String.IsNullOrEmpty(this.uteHotLoad.Text))
                {
                    strHotLoadUnit = this.ulblHotLoadUnit.Text;
                }
                return strHotLoadUnit;
            }
        }

        /// <summary>
        /// The hot point comes from the VS hot setting position or the CS hot point field, chosen
        /// by the installation type's category; any other category gives an empty string.
        /// </summary>
        public string HotPt
        {
            get
            {
                string strHotPt = string.Empty;
                string strInstTypeCategoryCode = GetInstTypeCategoryCode();
                if (strInstTypeCategoryCode == "VS")
                {
                    strHotPt = Value.Format(Value.ToDecimal(this.uteHotSettingPos.Value), _strMovementFormat);
                }
                else if (strInstTypeCategoryCode == "CS")
                {
                    strHotPt = Value.Format(Value.ToDecimal(this.uteCSHotPoint.Value), _strCSHotColdPointFormat);
                }
                return strHotPt;
            }
        }

        /// <summary>
        /// A unit is returned only for VS with a hot setting position entered; a CS hot point gets
        /// no unit, so its unit is empty.
        /// </summary>
        public string HotPtUnit
        {
            get
            {
                string strHotPtUnit = string.Empty;
                string strInstTypeCategoryCode = GetInstTypeCategoryCode();
                if (strInstTypeCategoryCode == "VS")
                {
                    if (!String.IsNullOrEmpty(this.uteHotSettingPos.Text))
                    {
                        strHotPtUnit = this.ulblHotSettingPosUnit.Text;
                    }
                }

                return strHotPtUnit;
            }
        }

        public string ColdLoad
        {
            get
            {
                return Value.Format(Value.ToDecimal(this.uteColdLoad.Value), _strLoadFormat);
            }
        }

        public string ColdLoadUnit
        {
            get
            {
                string strColdLoadUnit = string.Empty;
                if (!String.IsNullOrEmpty(this.uteColdLoad.Text))
                {
                    strColdLoadUnit = this.ulblColdLoadUnit.Text;
                }
                return strColdLoadUnit;
            }
        }

        /// <summary>
        /// The cold point is chosen by category in the same way as the hot point, with the movement
        /// format for VS and the CS point format for CS.
        /// </summary>
        public string ColdPt
        {
            get
            {
                string strColdPt = string.Empty;

                string strInstTypeCategoryCode = GetInstTypeCategoryCode();
                if (strInstTypeCategoryCode == "VS")
                {
                    strColdPt = Value.Format(Value.ToDecimal(this.uteColdSettingPos.Value), _strMovementFormat);
                }
                else if (strInstTypeCategoryCode == "CS")
                {
                    strColdPt = Value.Format(Value.ToDecimal(this.uteCSColdPoint.Value), _strCSHotColdPointFormat);
                }
                return strColdPt;
            }
        }

        /// <summary>
        /// As with the hot point unit, only the VS case yields a label; CS and unknown categories
        /// return empty.
        /// </summary>
        public string ColdPtUnit
        {
            get
            {
                string strColdPtUnit = string.Empty;
                string strInstTypeCategoryCode = GetInstTypeCategoryCode();
                if (strInstTypeCategoryCode == "VS")
                {
                    if (!String.IsNullOrEmpty(this.uteColdSettingPos.Text))
                    {
                        strColdPtUnit = this.ulblColdSettingPosUnit.Text;
                    }
                }
                return strColdPtUnit;
            }
        }

        /// <summary>
        /// The spring rate field is formatted with the spring rate format used in the available-VS
        /// list.
        /// </summary>
        public string SpringRate
        {
            get
            {
                return Value.Format(Value.ToDecimal(this.uteVSSpringRate.Value), _strSpringRateFormat);
            }
        }

        public string SpringRateUnit
        {
            get
            {
                string strSpringRateUnit = string.Empty;
                // The spring rate unit label is returned only when a rate is shown.
                if (!String.IsNullOrEmpty(this.uteVSSpringRate.Text))
                {
                    strSpringRateUnit = this.ulblVSSpringRateUnit.Text;
                }
                return strSpringRateUnit;
            }
        }

        #endregion
    }
}
