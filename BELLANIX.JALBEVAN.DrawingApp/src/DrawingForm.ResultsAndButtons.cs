/*
 * Fills the form's result controls and its BOM and dimension tables from an item selection result,
 * and handles the Search, Preview, Revise, Save and Reset buttons and clicks on the BOM grid.
 * Search collects and checks the inputs, builds a selection manager from the catalog and the
 * project row's settings, and passes the best item to UpdateResultControls. Preview keeps one
 * shared container window and replaces this form's preview child inside it on each click. Save and
 * Revise each run their own validation check before anything is written.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.CatalogData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        /// <summary>
        /// With excludeSpecifiedSize true, the series and size combos and the total travel combo
        /// keep their current values and only the computed fields, tables and texts are refreshed.
        /// </summary>
        private void UpdateResultControls(ItemSelectionResult isr, bool excludeSpecifiedSize = false)
        {
            try
            {
                // The four combos carry Tag = true only while this method writes to them, and the
                // finally block resets them to null even if a step throws, so the marker never
                // stays set.
                ucbeVSSeries.Tag = true;
                ucbeVSSizeNo.Tag = true;
                ucbCSTotalTravel.Tag = true;
                ucbeCSSizeNo.Tag = true;

                // Both tables are emptied before refilling, so a new result replaces the rows of
                // the previous one instead of being appended to them.
                _dtBOM.Clear();
                _dtDim.Clear();

                if (!excludeSpecifiedSize)
                {
                    // 특정 사이즈 지정이면 사이즈 콤보 및 Total Travel 은 변경하지 않는다
                    ucbeVSSeries.Value = isr.VSSeries;
                    ucbeVSSizeNo.Value = isr.VSSizeNo;
                }

                // Numeric results are shown as text formatted with the form's format strings for
                // spring rate, variability, hot and cold point, load, movement and length.
                uteVSSpringRate.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.VSSpringRate, _strSpringRateFormat);
                uteVSVariability.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.VSVariability, _strVariabilityFormat);

                if (!excludeSpecifiedSize)
                {
                    ucbCSTotalTravel.Value = isr.CSTT;
                    ucbeCSSizeNo.Value = isr.CSSizeNo;
                }

                uteCSHotPoint.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.CSHotPoint, _strCSHotColdPointFormat);
                uteCSColdPoint.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.CSColdPoint, _strCSHotColdPointFormat);

                uteSNRatedLoad.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.RatedLoad, _strLoadFormat);
                uteSNRatedStroke.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.RatedStroke, _strMovementFormat);
                uteSNDesignLoad.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.DesignLoad, _strLoadFormat);
                uteSNDesignStroke.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.DesignStroke, _strMovementFormat);
                // The SN hot and cold points are filled from HotSettingPos and ColdSettingPos, the
                // same values written to uteHotSettingPos and uteColdSettingPos below.
                uteSNHotPoint.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.HotSettingPos, _strMovementFormat);
                uteSNColdPoint.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.ColdSettingPos, _strMovementFormat);

                uteHotLoad.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.HotLoad, _strLoadFormat);
                uteColdLoad.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.ColdLoad, _strLoadFormat);
                uteHotSettingPos.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.HotSettingPos, _strMovementFormat);
                uteColdSettingPos.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.ColdSettingPos, _strMovementFormat);
                
                uteDimCCResult.Value = BELLANIX.JALBEVAN.Common.Value.Format(isr.DimCC, _strLengthFormat);

                // Offset angle and distance are kept in fields rather than shown in a control.
                _gvOffsetAngle = isr.OffsetAngle;
                _gvOffsetDist = isr.OffsetDist;

                // Each BOM item becomes one row stamped with the current _lTagSerialNo; null text
                // values are stored as empty strings, while numeric values keep their nulls.
                foreach (var bomItem in isr.BOMItems)
                {
                    var bomRow = _dtBOM.NewBOMRow();
                    bomRow.TagSerialNo = _lTagSerialNo;
                    bomRow.PartNo = bomItem.PartNo;
                    bomRow.Desc = bomItem.Desc ?? string.Empty;
                    bomRow.ModelCode = bomItem.ModelCode ?? string.Empty;
                    bomRow.Size = bomItem.Size ?? string.Empty;
                    bomRow.DimAccessor = bomItem.Dim;
                    bomRow.LengthAccessor = bomItem.Length;
                    bomRow.MatlSpec = bomItem.MatlSpec ?? string.Empty;
                    bomRow.QtyAccessor = bomItem.Qty;
                    bomRow.UnitWgtAccessor = bomItem.UnitWgt;
                    // Total weight is derived only when both quantity and unit weight are present;
                    // for example Qty 2 and UnitWgt 3.5 give 7.0, while a null in either gives
                    // null.
                    bomRow.TotalWgtHolderAccessor = 
                        bomItem.Qty == null || bomItem.UnitWgt == null 
                        ? (decimal?) null : bomItem.Qty.Value * bomItem.UnitWgt.Value;
                    bomRow.Remark = bomItem.Remark ?? string.Empty;
                    bomRow.Status = bomItem.Status ?? string.Empty;
                    _dtBOM.AddBOMRow(bomRow);
                }

                // Runs only after every BOM row has been added and before the dimension rows are
                // built.
                SetFootSummary();

                foreach (var dimElement in isr.DimElements)
                {
                    var dimRow = _dtDim.NewDimRow();
                    dimRow.TagSerialNo = _lTagSerialNo;
                    dimRow.DimName = dimElement.DimName;
                    // Each dimension value is converted through its string form with
                    // Value.ToDecimal.
                    dimRow.DimValueAccessor = Value.ToDecimal(dimElement.Value.ToString());
                    _dtDim.AddDimRow(dimRow);
                }

                // Messages and logs are joined one per line; an empty list leaves the text box
                // blank.
                rtxtMessage.Text = string.Join(Environment.NewLine, isr.Messages);
                rtxtLog.Text = string.Join(Environment.NewLine, isr.Logs);
            }
            finally
            {
                ucbeVSSeries.Tag = null;
                ucbeVSSizeNo.Tag = null;
                ucbCSTotalTravel.Tag = null;
                ucbeCSSizeNo.Tag = null;
            }
        }
        #region Event Handlers

        /// <summary>
        /// Search 버튼 클릭
        /// </summary>
        private void ubtnSearch_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while the form is still loading.
            if (_bLoading) return;

            var inputValues = CollectInputValues();
            // No selection is made when any input fails the check.
            if (!CheckInputValues(inputValues, false, true)) return;

            var isp = CreateSelectionParameter(inputValues);

            // MaxRodLength is stored as text with an "mm" suffix, which is removed before
            // conversion, so "3000mm" becomes 3000.
            var ism = new ItemSelectionManager(
                Program.Catalog ,
                _projectRow.EWDir, 
                _projectRow.NSDir, 
                _projectRow.UDDir, 
                _projectRow.PermissibleAngleAccessor, 
                Value.ToDecimal(_projectRow.MaxRodLength.Replace("mm", "")));
            var instType = isp.InstTypeCode;
            var loadUnit = uopsLoadUnit.Value.ToString();
            var lengthUnit = uopsLengthUnit.Value.ToString();
            var temperatureUnit = uopsTemperatureUnit.Value.ToString();
            var itemWeightUnit = uopsItemWeightUnit.Value.ToString();
            // The unit selections are read as strings from the option sets and handed over with
            // the installation type and the selection parameter.
            ism.SetInstTypeAndUnitsAndParameter(instType, loadUnit, lengthUnit, temperatureUnit, itemWeightUnit, isp);

            // excludeSpecifiedSize is left false here, so the size combos and total travel are
            // overwritten by the selected item as well.
            UpdateResultControls(ism.SelectBestItem(false));
        }

        #endregion

        private void ugBOM_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Desc Column 을 클릭하면 URL 을 실행한다
            if (e.Cell.Column.Key == "Desc")
            {
                // Nothing happens when the grid has no active row or when no spec URL is found for
                // the part.
                var bomRow = ugBOM.ActiveRow;
                if (bomRow != null)
                {
                    var instType = Value.ToString(ucbeInstType.Value);
                    // The PartNo cell value is cast directly to long, and together with the
                    // installation type it determines the spec URL.
                    var partNo = (long)bomRow.GetCellValue("PartNo");
                    var url = GetSpecURL(instType, partNo);
                    if (!string.IsNullOrEmpty(url))
                    {
                        Program.OpenFile(url);
                    }
                }
            }
        }

        #region Event Handlers

        /// <summary>
        /// Preview 버튼 클릭
        /// </summary>
        private void ubtnPreview_Click(object sender, EventArgs e)
        {
            // A preview cannot be built without an installation type, so the user is stopped and
            // focus moves to that combo.
            if(ucbeInstType.Value == null)
            {
                CommonMessageBox.ShowStop("[Installation Type] not specified.", MessageBoxButtons.OK);
                ucbeInstType.Focus();
                return;
            }

            // The container window is held in a static property on MainForm, created on first use
            // and reused afterwards.
            if(MainForm.DrawingPreviewContainerFormInstance == null)
            {
                MainForm.DrawingPreviewContainerFormInstance = new DrawingPreviewContainerForm();
            }

            MainForm.DrawingPreviewContainerFormInstance.Show();

            // The "as" cast yields null when the active MDI child is not a DrawingForm, and that
            // value is passed to the preview as is.
            DrawingForm df = (Program.AppMainForm.ActiveMdiChild as DrawingForm);
            if (_drawingPreviewForm == null)
            {
                _drawingPreviewForm = new DrawingPreviewForm(df);
            }
            else
            {
                // An existing preview is closed and a new one created, so each click shows a
                // preview built from the current state.
                _drawingPreviewForm.Close();
                _drawingPreviewForm = new DrawingPreviewForm(df);
            }
            _drawingPreviewForm.MdiParent = MainForm.DrawingPreviewContainerFormInstance;
            _drawingPreviewForm.Show();
            _drawingPreviewForm.Activate();
        }

        /// <summary>
        /// Revise 버튼 클릭
        /// </summary>
        private void ubtnRevise_Click(object sender, EventArgs e)
        {
            var tagNo = uteTagNo.Text;
            var curRevNo = uteRevNo.Text;
            // The dialog is disposed by the using block; the revision is saved only when it
            // returns OK and SaveReviseValidateCheck passes.
            using (var dlg = new ReviseDrawingDlg(tagNo, curRevNo, _strDBFileName))
            {
                var r = dlg.ShowDialog(this);
                if(r == DialogResult.OK)
                {
                    if (SaveReviseValidateCheck() == false) return;
                    // The new revision number comes from the dialog, while the tag number is read
                    // from the form before it opens.
                    var nextRevNo = dlg.NextRevNo;
                    SaveReviseDrawing(tagNo, nextRevNo);
                }
            }
        }

        /// <summary>
        /// Save 버튼 클릭
        /// </summary>
        private void ubtnSave_Click(object sender, EventArgs e)
        {
            // The drawing is saved under the tag and revision numbers currently shown in the form.
            if (SaveValidateCheck() == false) return;
            var tagNo = uteTagNo.Text;
            var revNo = uteRevNo.Text;
            SaveDrawing(tagNo, revNo);
        }

        /// <summary>
        /// Reset 버튼 클릭
        /// </summary>
        private void ubtnReset_Click(object sender, EventArgs e)
        {
            // Add and AddSimilar modes clear everything, Edit reloads the stored drawing data, and
            // any other mode leaves the form unchanged.
            if(_strMode == "Add" || _strMode == "AddSimilar")
            {
                ClearAllData();
            }
            else if(_strMode == "Edit")
            {
                LoadDrawingData();
            }
        }

        #endregion

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not from finalization,
            // before the base Form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
