/*
 * Gives the form's Infragistics controls their named style sets, builds number format strings from
 * the selected units, checks input before saving or revising, and switches the form into edit
 * mode. ApplyStyleSet and Initialize_UnitFormat only set state on controls and format fields.
 * SaveReviseValidateCheck checks the five unit option sets. SaveValidateCheck runs tag and
 * revision checks, then those same unit checks, then a duplicate-tag lookup for new records.
 * ChangeToEditMode updates the captions and registers the form in the project's DrawingForms
 * collection under _lTagSerialNo.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinEditors;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        #region Private Members

        /// <summary>
        /// Sets only appearance, with no values or events touched. Each name must match a style set
        /// in the loaded AppStyling library for its look to apply.
        /// </summary>
        private void ApplyStyleSet()
        {
            ulblFormTitle.StyleSetName = "Title";

            // 타블랫 로드 - Offset
            upnlOffset.StyleSetName = "UserTableLabel";
            ulblOffset.StyleSetName = "UserTableLabel";
            ulblOffsetUnit.StyleSetName = "UserInboxPanel";
            uteOffset_S.StyleSetName = "UserInboxPanel";
            uteOffset_N.StyleSetName = "UserInboxPanel";
            uteOffset_W.StyleSetName = "UserInboxPanel";
            uteOffset_E.StyleSetName = "UserInboxPanel";

            // Button
            ubtnReset.StyleSetName = "ButtonWithIcon";
            ubtnSave.StyleSetName = "ButtonWithIcon";
            ubtnRevise.StyleSetName = "ButtonWithIcon";
            ubtnSearch.StyleSetName = "ButtonWithIcon";
            ubtnPreview.StyleSetName = "ButtonWithIcon";

            // UltraTextEditor
            ulblRevNo.StyleSetName = "Key";
            ulblSupportTagNo.StyleSetName = "Key";
            uteRevNo.StyleSetName = "Key";
            uteTagNo.StyleSetName = "Key";

            // UltraGroupBox
            ugbxSupportDivision.StyleSetName = "Required";

            // UltraTextEditor
            uteDgnLoad_D.StyleSetName = "Required";
            uteThmlMvt_D.StyleSetName = "Required";

            // UltraComboEditor
            ucbeInstType.StyleSetName = "Required";

            // Table
            upnlNodeNo.StyleSetName = "TableLabel";
            upnlDesignLoad.StyleSetName = "TableLabel";
            upnlPipeMovement.StyleSetName = "TableLabel";
            ulblDgnLoad.StyleSetName = "TableLabel";
            ulblDownDir.StyleSetName = "TableLabel";
            ulblWestDir.StyleSetName = "TableLabel";
            ulblEastDir.StyleSetName = "TableLabel";
            uteMaxMvt_E.StyleSetName = "TableLabel";
            uteThmlMvt_E.StyleSetName = "TableLabel";
            uteDgnLoad_E.StyleSetName = "TableLabel";
            uteMaxMvt_W.StyleSetName = "TableLabel";
            ulblNorthDir.StyleSetName = "TableLabel";
            uteDgnLoad_W.StyleSetName = "TableLabel";
            uteMaxMvt_N.StyleSetName = "TableLabel";
            uteThmlMvt_W.StyleSetName = "TableLabel";
            ulblSouthDir.StyleSetName = "TableLabel";
            uteDgnLoad_N.StyleSetName = "TableLabel";
            uteMaxMvt_S.StyleSetName = "TableLabel";
            uteThmlMvt_N.StyleSetName = "TableLabel";
            ulblUpDir.StyleSetName = "TableLabel";
            uteDgnLoad_S.StyleSetName = "TableLabel";
            uteMaxMvt_D.StyleSetName = "TableLabel";
            uteThmlMvt_S.StyleSetName = "TableLabel";
            uteDgnLoad_U.StyleSetName = "TableLabel";
            ulblNodeNo.StyleSetName = "TableLabel";
            uteThmlMvt_U.StyleSetName = "TableLabel";
            uteEastDir.StyleSetName = "TableLabel";
            uteMaxMvt_U.StyleSetName = "TableLabel";
            uteWestDir.StyleSetName = "TableLabel";
            uteNorthDir.StyleSetName = "TableLabel";
            ulblPipeMvt.StyleSetName = "TableLabel";
            uteSouthDir.StyleSetName = "TableLabel";
            uteDownDir.StyleSetName = "TableLabel";
            uteUpDir.StyleSetName = "TableLabel";
            ulblPipeMvtUnit.StyleSetName = "TableLabel";
            uteNodeNo.StyleSetName = "TableLabel";

            ulblDgnLoadUnit.StyleSetName = "TableInboxPanel";
            ulblThermal.StyleSetName = "TableInboxPanel";
            ulblMaximum.StyleSetName = "TableInboxPanel";


            // The inbox styler works on whole layout panels, so the style set reaches the editors
            // hosted inside tlpnlOffset.
            inboxControlStyler1.SetStyleSettings(tlpnlOffset, new InboxControlStyleSettings("UserInboxPanel", DefaultableBoolean.Default));


            inboxControlStyler1.SetStyleSettings(tlpnlTable, new InboxControlStyleSettings("TableInboxPanel", DefaultableBoolean.Default));
            // Both numbered layout panels share the same TableLayoutPanel style set, unlike the
            // outer table panel above.
            inboxControlStyler1.SetStyleSettings(tableLayoutPanel8, new InboxControlStyleSettings("TableLayoutPanel", DefaultableBoolean.Default));
            inboxControlStyler1.SetStyleSettings(tableLayoutPanel9, new InboxControlStyleSettings("TableLayoutPanel", DefaultableBoolean.Default));
        }

        /// <summary>
        /// Each format comes from the catalog's DecimalPlaces for a unit type and unit name pair,
        /// passed to Value.NumberFormat. The four option sets read here must hold values, because
        /// ToString on a null Value throws; the save checks test for exactly that. The catalog must
        /// also hold a row for each pair, or reading DecimalPlaces fails on a null row.
        /// </summary>
        private void Initialize_UnitFormat()
        {
            string strLoadUnit = uopsLoadUnit.Value.ToString();
            string strLengthUnit = uopsLengthUnit.Value.ToString();
            string strTemperatureUnit = uopsTemperatureUnit.Value.ToString();
            string strItemWeightUnit = uopsItemWeightUnit.Value.ToString();

            _strLoadFormat = Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Load", strLoadUnit).DecimalPlaces);
            _strLengthFormat = Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Length", strLengthUnit).DecimalPlaces);
            // Movement reuses the selected length unit, but it is looked up under the Movement
            // type, so its precision can differ from Length for the same unit.
            _strMovementFormat = Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Movement", strLengthUnit).DecimalPlaces);
            _strTemperatureFormat = Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Temperature", strTemperatureUnit).DecimalPlaces);
            // These formats ignore the unit selection, and the pressure option set is never read
            // here. With "0", 101.6 shows as 102; with "0.00", 12.345 shows as 12.35.
            _strPressureFormat = "0";
            _strWeightFormat = Value.NumberFormat(Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Weight", strItemWeightUnit).DecimalPlaces);
            _strSpringRateFormat = "0.00";
            _strVariabilityFormat = "0.00";
            _strCSHotColdPointFormat = "0.0";
        }

        /// <summary>
        /// Stops at the first missing unit, so at most one message is shown. The order is Load,
        /// Length, Temperature, Pressure, Item Weight. It returns true only when all five option
        /// sets hold a value. No control is focused, unlike the tag checks in SaveValidateCheck.
        /// </summary>
        private bool SaveReviseValidateCheck()
        {
            if (uopsLoadUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Load Unit] is required.", MessageBoxButtons.OK);
                return false;
            }
            if (uopsLengthUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Length Unit] is required.", MessageBoxButtons.OK);
                return false;
            }
            if (uopsTemperatureUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Temperature Unit] is required.", MessageBoxButtons.OK);
                return false;
            }
            if (uopsPressureUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Pressure Unit] is required.", MessageBoxButtons.OK);
                return false;
            }
            if (uopsItemWeightUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Item Weight Unit] is required.", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The checks run in a fixed order: tag number, revision number, the five units, then
        /// duplicates. The first failure shows its message and returns false. Only the tag and
        /// revision failures move focus to the offending editor.
        /// </summary>
        private bool SaveValidateCheck()
        {
            string strTagNo = uteTagNo.Text;

            // IsNullOrEmpty does not trim, so a tag of only spaces passes here, while the
            // duplicate lookup below trims it.
            if (string.IsNullOrEmpty(strTagNo))
            {
                CommonMessageBox.ShowStop("[Support Tag No.] is required.", MessageBoxButtons.OK);
                uteTagNo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(uteRevNo.Text))
            {
                CommonMessageBox.ShowStop("[Rev No.] is required.", MessageBoxButtons.OK);
                uteRevNo.Focus();
                return false;
            }

            if (uopsLoadUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Load Unit] is required.", MessageBoxButtons.OK);
                return false;
            }
            if (uopsLengthUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Length Unit] is required.", MessageBoxButtons.OK);
                return false;
            }
            if (uopsTemperatureUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Temperature Unit] is required.", MessageBoxButtons.OK);
                return false;
            }
            if (uopsPressureUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Pressure Unit] is required.", MessageBoxButtons.OK);
                return false;
            }
            if (uopsItemWeightUnit.Value == null)
            {
                CommonMessageBox.ShowStop("[Item Weight Unit] is required.", MessageBoxButtons.OK);
                return false;
            }

            // The modes are compared case-sensitively. Edit mode, and any other mode, skips the
            // duplicate lookup.
            if (_strMode == "Add" || _strMode == "AddSimilar")
            {
                // 중복확인
                ProjectDataSet ds = Program.Projects[_strDBFileName].ProjectDataSet;
                // A new table is filled from the project dataset on every call, so the lookup sees
                // the rows as they are now.
                ProjectDataSet.V_Drawing_TagRevDataTable dt = new ProjectDataSet.V_Drawing_TagRevDataTable();
                ds.FillV_Drawing_TagRevTable(dt);
                // Both sides are trimmed and upper-cased, so "s-01 " matches a stored "S-01". Any
                // row with that tag counts, whatever its revision number.
                if (dt.Rows.Cast<DataRow>().
                    FirstOrDefault(t => t["TagNo"].ToString().Trim().ToUpper() == strTagNo.Trim().ToUpper()) != null)
                {
                    CommonMessageBox.ShowStop("Already exist same [Support Tag. No.]", MessageBoxButtons.OK);
                    uteTagNo.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// ChangeToEditMode
        /// </summary>
        private void ChangeToEditMode(string tagNo, string revNo)
        {
            // With project "P-100", tag "S-01" and rev "0", Text becomes "P-100/S-01/0". Tag
            // becomes the DB file name and serial joined by a slash, so _lTagSerialNo must already
            // be set.
            _strMode = "Edit";
            Text = string.Format("{0}/{1}/{2}", _strProjectNo, tagNo, revNo);
            Tag = string.Format("{0}/{1}", _strDBFileName, _lTagSerialNo);
            ulblFormTitle.Text = string.Format("Drawing : {0} / {1} / {2}", _strProjectNo, tagNo, revNo);

            // 리비전 버튼은 무조건 열리도록 수정함
            //Load에서 Rev2를 한개도 받지 않은 상태로 띄워질 경우
            //사용자가 편리하게 Rev2 버튼을 누르도록 Enable로 보이도록 함. 
            ubtnRevise.Enabled = true;

            // The guard keeps a repeat call from adding the same serial number twice. A form
            // already registered under this serial stays registered instead of this one.
            if (!Program.Projects[_strDBFileName].DrawingForms.ContainsKey(_lTagSerialNo))
            {
                Program.Projects[_strDBFileName].DrawingForms.Add(_lTagSerialNo, this);
            }
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Clears the Tag of whichever editor raised the key event, on any key. The sender must be
        /// an UltraTextEditor, or the "as" cast yields null and setting Tag throws.
        /// </summary>
        private void ClearTag(object sender, KeyEventArgs e)
        {
            (sender as UltraTextEditor).Tag = null;
        }

        #endregion
    }
}
