/*
 * Collects the drawing editor's control values into a ProjectDataSet.DrawingRow and writes that
 * row to the project database as a new drawing, an edit of an existing one, or a new revision; it
 * also clears the calculation result controls. GetDBInsertParameter builds the row for a given
 * mode, and SaveDrawing and SaveReviseDrawing pass it with the _dtBOM and _dtDim tables to
 * AddDrawing or UpdateDrawing, then refresh the main form's drawing list and focus it on the saved
 * serial number. The fields _lTagSerialNo, _lTagID and _lRevSeqNo are shared: an Add save fills
 * them from the inserted row, and a later Revise reads _lTagID and _lRevSeqNo to link the new
 * revision to the same tag. ClearResultData empties the result controls and offset vectors that
 * GetDBInsertParameter later reads.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
	public partial class DrawingForm : System.Windows.Forms.Form, IUpdatableProjectSetting
	{
		#region Members

		#endregion

		#region Private Methods

		/// <summary>
		/// DB에 insert할 Data를 리턴한다.
		/// </summary>
		/// <param name="mode">간편입력 모드</param>
		/// <param name="tagNo"></param>
		/// <param name="revNo"></param>
		/// <returns></returns>
		private ProjectDataSet.DrawingRow GetDBInsertParameter(string mode, string tagNo, string revNo)
		{
			// Builds the row from the current control values. The mode only decides where the row
			// comes from and how TagID and RevSeqNo are set; every field after that is filled the
			// same way for all modes. The row is looked up in the ProjectDataSet of the project
			// keyed by _strDBFileName.
			ProjectDataSet prjDBDataSet = Program.Projects[_strDBFileName].ProjectDataSet;
			ProjectDataSet.DrawingRow drParam = null;

			// Add and AddSimilar both start a new detached row as revision sequence 1.
			if (mode == "Add" || mode == "AddSimilar") {
				drParam = prjDBDataSet.Drawing.NewDrawingRow();
				drParam.TagID = -1;									//DB에서 ID 생성
				drParam.RevSeqNo = 1;
			} else if (mode == "Edit") {
				// Edit reuses the existing row for _lTagSerialNo, so the assignments below
				// overwrite its fields in place rather than building a copy.
				drParam = prjDBDataSet.GetDrawingByTagSerialNo(_lTagSerialNo);
			} else if (mode == "Revise") {
				// Revise keeps the current tag's ID and bumps the sequence, so for example
				// _lRevSeqNo 2 gives a new row with RevSeqNo 3 under the same TagID.
				drParam = prjDBDataSet.Drawing.NewDrawingRow();
				drParam.TagID = _lTagID;
				drParam.RevSeqNo = _lRevSeqNo + 1;
			}

			drParam.TagNo = tagNo;
			drParam.RevNo = revNo;

			// Combo values are stored as their string form, and an empty selection is stored as an
			// empty string.
			if (ucbePipeSizeType.Value != null) {
				drParam.PipeSizeType = ucbePipeSizeType.Value.ToString();
			} else {
				drParam.PipeSizeType = string.Empty;
			}

			if (ucbPipeSize.Value != null) {
				drParam.PipeSize = ucbPipeSize.Value.ToString();
			} else {
				drParam.PipeSize = string.Empty;
			}

            // Outer diameter, VS variability requirement, the CC dimensions and the calculation
            // results are read from the displayed Text, not from Tag or Value.
            string outDia = uteOutDiameter.Text;
            drParam.OutDiameterAccessor = Value.ToDecimal(outDia);

            if (ucbPipeMatlSpec.Value != null) {
				drParam.PipeMatlSpec = ucbPipeMatlSpec.Value.ToString();
			} else {
				drParam.PipeMatlSpec = string.Empty;
			}

			if (ucbePipeMatlType.Value != null) {
				drParam.PipeMatlType = ucbePipeMatlType.Value.ToString();
			} else {
				drParam.PipeMatlType = string.Empty;
			}

			// For each numeric editor read this way, a non-null Tag takes priority over the
			// displayed Value, so whatever the form placed in Tag is what gets saved.
			object objInsulThk = uteInsulThk.Tag == null ? uteInsulThk.Value : uteInsulThk.Tag;
			drParam.InsulThkAccessor = Value.ToDecimal(objInsulThk);

			object objDgnTemp = uteDgnTemp.Tag == null ? uteDgnTemp.Value : uteDgnTemp.Tag;
			drParam.DgnTempAccessor = Value.ToDecimal(objDgnTemp);

			object objHydroTestLoad = uteHydroTestLoad.Tag == null ? uteHydroTestLoad.Value : uteHydroTestLoad.Tag;
			drParam.HydroTestLoadAccessor = Value.ToDecimal(objHydroTestLoad);

			drParam.NodeNo = uteNodeNo.Text;

			// The design load, thermal movement, max movement and offset blocks each read one
			// editor per direction, up/down/south/north/west/east, with offsets having only the
			// four horizontal directions.
			object objDgnLoadUp = uteDgnLoad_U.Tag == null ? uteDgnLoad_U.Value : uteDgnLoad_U.Tag;
			drParam.DgnLoadUpAccessor = Value.ToDecimal(objDgnLoadUp);

			object objDgnLoadDn = uteDgnLoad_D.Tag == null ? uteDgnLoad_D.Value : uteDgnLoad_D.Tag;
			drParam.DgnLoadDownAccessor = Value.ToDecimal(objDgnLoadDn);

			object objDgnLoad_S = uteDgnLoad_S.Tag == null ? uteDgnLoad_S.Value : uteDgnLoad_S.Tag;
			drParam.DgnLoadSouthAccessor = Value.ToDecimal(objDgnLoad_S);

			object objDgnLoad_N = uteDgnLoad_N.Tag == null ? uteDgnLoad_N.Value : uteDgnLoad_N.Tag;
			drParam.DgnLoadNorthAccessor = Value.ToDecimal(objDgnLoad_N);

			object objDgnLoad_W = uteDgnLoad_W.Tag == null ? uteDgnLoad_W.Value : uteDgnLoad_W.Tag;
			drParam.DgnLoadWestAccessor = Value.ToDecimal(objDgnLoad_W);

			object objDgnLoad_E = uteDgnLoad_E.Tag == null ? uteDgnLoad_E.Value : uteDgnLoad_E.Tag;
			drParam.DgnLoadEastAccessor = Value.ToDecimal(objDgnLoad_E);

			object objThmlMove_U = uteThmlMvt_U.Tag == null ? uteThmlMvt_U.Value : uteThmlMvt_U.Tag;
			drParam.ThmlMoveUpAccessor = Value.ToDecimal(objThmlMove_U);

			object objThmlMove_D = uteThmlMvt_D.Tag == null ? uteThmlMvt_D.Value : uteThmlMvt_D.Tag;
			drParam.ThmlMoveDownAccessor = Value.ToDecimal(objThmlMove_D);

			object objThmlMove_S = uteThmlMvt_S.Tag == null ? uteThmlMvt_S.Value : uteThmlMvt_S.Tag;
			drParam.ThmlMoveSouthAccessor = Value.ToDecimal(objThmlMove_S);

			object objThmlMove_N = uteThmlMvt_N.Tag == null ? uteThmlMvt_N.Value : uteThmlMvt_N.Tag;
			drParam.ThmlMoveNorthAccessor = Value.ToDecimal(objThmlMove_N);

			object objThmlMove_W = uteThmlMvt_W.Tag == null ? uteThmlMvt_W.Value : uteThmlMvt_W.Tag;
			drParam.ThmlMoveWestAccessor = Value.ToDecimal(objThmlMove_W);

			object objThmlMove_E = uteThmlMvt_E.Tag == null ? uteThmlMvt_E.Value : uteThmlMvt_E.Tag;
			drParam.ThmlMoveEastAccessor = Value.ToDecimal(objThmlMove_E);

			object objMaxMove_U = uteMaxMvt_U.Tag == null ? uteMaxMvt_U.Value : uteMaxMvt_U.Tag;
			drParam.MaxMoveUpAccessor = Value.ToDecimal(objMaxMove_U);

			object objMaxMove_D = uteMaxMvt_D.Tag == null ? uteMaxMvt_D.Value : uteMaxMvt_D.Tag;
			drParam.MaxMoveDownAccessor = Value.ToDecimal(objMaxMove_D);

			object objMaxMove_S = uteMaxMvt_S.Tag == null ? uteMaxMvt_S.Value : uteMaxMvt_S.Tag;
			drParam.MaxMoveSouthAccessor = Value.ToDecimal(objMaxMove_S);

			object objMaxMove_N = uteMaxMvt_N.Tag == null ? uteMaxMvt_N.Value : uteMaxMvt_N.Tag;
			drParam.MaxMoveNorthAccessor = Value.ToDecimal(objMaxMove_N);

			object objMaxMove_W = uteMaxMvt_W.Tag == null ? uteMaxMvt_W.Value : uteMaxMvt_W.Tag;
			drParam.MaxMoveWestAccessor = Value.ToDecimal(objMaxMove_W);

			object objMaxMove_E = uteMaxMvt_E.Tag == null ? uteMaxMvt_E.Value : uteMaxMvt_E.Tag;
			drParam.MaxMoveEastAccessor = Value.ToDecimal(objMaxMove_E);

			object objOffset_S = uteOffset_S.Tag == null ? uteOffset_S.Value : uteOffset_S.Tag;
			drParam.OffsetSouthAccessor = Value.ToDecimal(objOffset_S);

			object objOffset_N = uteOffset_N.Tag == null ? uteOffset_N.Value : uteOffset_N.Tag;
			drParam.OffsetNorthAccessor = Value.ToDecimal(objOffset_N);

			object objOffset_W = uteOffset_W.Tag == null ? uteOffset_W.Value : uteOffset_W.Tag;
			drParam.OffsetWestAccessor = Value.ToDecimal(objOffset_W);

			object objOffset_E = uteOffset_E.Tag == null ? uteOffset_E.Value : uteOffset_E.Tag;
			drParam.OffsetEastAccessor = Value.ToDecimal(objOffset_E);

			if (ucbeInstType.Value != null) {
				drParam.InstTypeNo = ucbeInstType.Value.ToString();
			} else {
				drParam.InstTypeNo = string.Empty;
			}

            string vsVarReq = uteVSVarReq.Text;
            drParam.VSVarReqAccessor = Value.ToDecimal(vsVarReq);

            object objDimensionA = uteDimA.Tag == null ? uteDimA.Value : uteDimA.Tag;
			drParam.DimensionAAccessor = Value.ToDecimal(objDimensionA);

			object objDimensionB = uteDimB.Tag == null ? uteDimB.Value : uteDimB.Tag;
			drParam.DimensionBAccessor = Value.ToDecimal(objDimensionB);

            string dimCCInput = uteDimCCInput.Text;
            drParam.DimCCInputAccessor = Value.ToDecimal(dimCCInput);
            string dimCCResult = uteDimCCResult.Text;
            drParam.DimCCResultAccessor = Value.ToDecimal(dimCCResult);

            object objElevation1 = uteEL1.Tag == null ? uteEL1.Value : uteEL1.Tag;
			drParam.Elevation1Accessor = Value.ToDecimal(objElevation1);
			
			object objElevation2 = uteEL2.Tag == null ? uteEL2.Value : uteEL2.Tag;
			drParam.Elevation2Accessor = Value.ToDecimal(objElevation2);

			// Elbow radius and the dummy pipe size fields follow the same null-to-empty rule as
			// the other combos.
			if (uopsElbowRadius.Value != null) {
				drParam.ElbowRadius = uopsElbowRadius.Value.ToString();
			} else {
				drParam.ElbowRadius = string.Empty;
			}

			if (ucbeDummyPipeSizeType.Value != null) {
				drParam.DummyPipeSizeType = ucbeDummyPipeSizeType.Value.ToString();
			} else {
				drParam.DummyPipeSizeType = string.Empty;
			}

			if (ucbDummyPipeSize.Value != null) {
				drParam.DummyPipeSize = ucbDummyPipeSize.Value.ToString();
			} else {
				drParam.DummyPipeSize = string.Empty;
			}

			// Unlike the other selections, a missing elevation-looking value is stored as "-"
			// instead of an empty string.
			if (uopsElevationLooking.Value != null) {
				drParam.ElevationLooking = uopsElevationLooking.Value.ToString();
			} else {
				drParam.ElevationLooking = "-";
			}

			drParam.Title = uteTitle.Text;
			drParam.DwgNo = uteDwgNo.Text;
			drParam.IsoDwgNo = uteIsoDwgNo.Text;
			// The revision date goes through Value.ToDateTime, while the title block text fields
			// are copied as typed.
			drParam.RevDateAccessor = Value.ToDateTime(udteRevDate.Value);
			drParam.RevDesc = uteRevDesc.Text;

            object objDgnPressure = uteDgnPressure.Tag == null ? uteDgnPressure.Value : uteDgnPressure.Tag;
            drParam.DgnPressureAccessor = Value.ToDecimal(objDgnPressure);

            drParam.IsoLineNo = uteISOLineNo.Text;

            // When TryParse fails it writes 0 to setQty, so the initial 1 does not survive a bad
            // input; the next line maps 0 to 1. For example "abc" or "0" both store 1, and "5"
            // stores 5.
            long setQty = 1;
            long.TryParse(uteSetQty.Text, out setQty);
            drParam.SetQty = setQty == 0 ? 1 : setQty;
			drParam.Prepared = utePrepared.Text;
			drParam.Checked = uteChecked.Text;
			drParam.Approved = uteApproved.Text;
			// The checkbox is stored as the flag "Y" or "N".
			drParam.PrintLocationYN = uchkPrintLocationPlan.Checked ? "Y" : "N";
			drParam.LocationT1 = uteLocationT1.Text;
			drParam.LocationT2 = uteLocationT2.Text;
			drParam.LocationS1 = uteLocationS1.Text;
			drParam.LocationS2 = uteLocationS2.Text;

            // The four location coordinates use the same Tag-before-Value rule as the load and
            // movement editors.
            object objLocationEW1 = uteLocationEW1.Tag == null ? uteLocationEW1.Value : uteLocationEW1.Tag;
            drParam.LocationEW1Accessor = Value.ToDecimal(objLocationEW1);

            object objLocationEW2 = uteLocationEW2.Tag == null ? uteLocationEW2.Value : uteLocationEW2.Tag;
            drParam.LocationEW2Accessor = Value.ToDecimal(objLocationEW2);

            object objLocationNS1 = uteLocationNS1.Tag == null ? uteLocationNS1.Value : uteLocationNS1.Tag;
            drParam.LocationNS1Accessor = Value.ToDecimal(objLocationNS1);

            object objLocationNS2 = uteLocationNS2.Tag == null ? uteLocationNS2.Value : uteLocationNS2.Tag;
            drParam.LocationNS2Accessor = Value.ToDecimal(objLocationNS2);

			// These five unit option sets are read without a null check, so each is expected to
			// have a selection when the row is built.
			drParam.LoadUnit = uopsLoadUnit.Value.ToString();
			drParam.LengthUnit = uopsLengthUnit.Value.ToString();
			drParam.TemperatureUnit = uopsTemperatureUnit.Value.ToString();
			drParam.PressureUnit = uopsPressureUnit.Value.ToString();
			drParam.ItemWeightUnit = uopsItemWeightUnit.Value.ToString();

			// The VS and CS result combos are the ones ClearResultData sets to null, so after a
			// clear they are saved as empty strings.
			if (ucbeVSSeries.Value != null) {
				drParam.VSSeries = ucbeVSSeries.Value.ToString();
			} else {
				drParam.VSSeries = string.Empty;
			}
			if (ucbeVSSizeNo.Value != null) {
				drParam.VSSizeNo = ucbeVSSizeNo.Value.ToString();
			} else {
				drParam.VSSizeNo = string.Empty;
			}

            // Spring rate, variability, hot/cold points, rated and design load/stroke and setting
            // positions are calculation results taken from the text boxes that ClearResultData
            // empties.
            string vsSpringRate = uteVSSpringRate.Text;
            drParam.VSSpringRateAccessor = Value.ToDecimal(vsSpringRate);

            string vsVariability = uteVSVariability.Text;
            drParam.VSVariabilityAccessor = Value.ToDecimal(vsVariability);

            if (ucbCSTotalTravel.Value != null) {
				drParam.CSTotalTravel = ucbCSTotalTravel.Value.ToString();
			} else {
				drParam.CSTotalTravel = string.Empty;
			}

			if (ucbeCSSizeNo.Value != null) {
				drParam.CSSizeNo = ucbeCSSizeNo.Value.ToString();
			} else {
				drParam.CSSizeNo = string.Empty;
			}

            string csHotPoint = uteCSHotPoint.Text;
            drParam.CSHotPointAccessor = Value.ToDecimal(csHotPoint);

            string csColdPoint = uteCSColdPoint.Text;
            drParam.CSColdPointAccessor = Value.ToDecimal(csColdPoint);

            string snRatedLoad = uteSNRatedLoad.Text;
            drParam.SNRatedLoadAccessor = Value.ToDecimal(snRatedLoad);

            string snRatedStroke = uteSNRatedStroke.Text;
            drParam.SNRatedStrokeAccessor = Value.ToDecimal(snRatedStroke);

            string snDesignLoad = uteSNDesignLoad.Text;
            drParam.SNDgnLoadAccessor = Value.ToDecimal(snDesignLoad);

            string snDesignStroke = uteSNDesignStroke.Text;
            drParam.SNDgnStrokeAccessor = Value.ToDecimal(snDesignStroke);

            string snHotPoint = uteSNHotPoint.Text;
            drParam.SNHotPointAccessor = Value.ToDecimal(snHotPoint);

            string snColdPoint = uteSNColdPoint.Text;
            drParam.SNColdPointAccessor = Value.ToDecimal(snColdPoint);

            string hotLoad = uteHotLoad.Text;
            drParam.HotLoadAccessor = Value.ToDecimal(hotLoad);

            string coldLoad = uteColdLoad.Text;
            drParam.ColdLoadAccessor = Value.ToDecimal(coldLoad);

            string hotSettingPos = uteHotSettingPos.Text;
            drParam.HotSettingPosAccessor = Value.ToDecimal(hotSettingPos);

            string coldSettingPos = uteColdSettingPos.Text;
            drParam.ColdSettingPosAccessor = Value.ToDecimal(coldSettingPos);

            // Offset angles and distances come from the _gvOffsetAngle and _gvOffsetDist fields,
            // not from controls; ClearResultData replaces both with new GeoVector instances.
            drParam.OffsetAngleSouthAccessor = _gvOffsetAngle.S;
            drParam.OffsetAngleNorthAccessor = _gvOffsetAngle.N;
            drParam.OffsetAngleWestAccessor = _gvOffsetAngle.W;
            drParam.OffsetAngleEastAccessor = _gvOffsetAngle.E;
            drParam.OffsetDistSouthAccessor = _gvOffsetDist.S;
            drParam.OffsetDistNorthAccessor = _gvOffsetDist.N;
            drParam.OffsetDistWestAccessor = _gvOffsetDist.W;
            drParam.OffsetDistEastAccessor = _gvOffsetDist.E;

            // The message text is saved with the row so it is stored along with the drawing.
            drParam.Message = rtxtMessage.Text;

			return drParam;
		}

		/// <summary>
		/// 선택한 DrawingForm을 수정모드로 전환한 후 저장할 때 새로운 리비전으로 저장한다. 
		/// </summary>
		/// <param name="tagNo"></param>
		/// <param name="revNo"></param>
		private void SaveReviseDrawing(string tagNo, string revNo)
		{
			// Saves the form's data as a new row with the same TagID and the next RevSeqNo, then
			// drops the form's registration under the old serial number, switches to edit mode on
			// the new row and reloads it.
			ProjectDataSet.DrawingRow drParam = GetDBInsertParameter("Revise", tagNo, revNo);

			if (drParam == null)
				return;

			ProjectDataSet prjDBDataSet = Program.Projects[_strDBFileName].ProjectDataSet;
			// The BOM and dimension tables are written together with the drawing row.
			int iRowsAffected = prjDBDataSet.AddDrawing(drParam, _dtBOM, _dtDim);
			// LastInsertRowID is read straight after the insert so it refers to this row; it is
			// stored before the success check, so _lTagSerialNo changes whatever AddDrawing
			// returned.
			_lTagSerialNo = prjDBDataSet.LastInsertRowID;

			// Exactly one affected row counts as success; any other count skips the message and
			// the refresh.
			if (iRowsAffected == 1) {
				CommonMessageBox.ShowInformation("Drawing has been saved successfully.", System.Windows.Forms.MessageBoxButtons.OK);

				// The form's Tag holds "<db file>/<serial>", and the pattern matches only the last
				// slash, because the lookahead allows no further slash after it. For example
				// "C:/prj/a.db/42" splits into "C:/prj/a.db" and "42", so slashes inside the path
				// are kept.
				string[] strTagSerial = System.Text.RegularExpressions.Regex.Split(this.Tag.ToString(), "/(?=[^/]*$)");
				if (strTagSerial.Length == 2) {
					string strDBFileName = strTagSerial[0];
					string strTagSerialNo = strTagSerial[1];
					long lTagSerialNo = 0;
					// If the serial text does not parse, lTagSerialNo is 0 and that key is passed
					// to Remove.
					long.TryParse(strTagSerialNo, out lTagSerialNo);
					// This uses the serial from the Tag, which still names the revision the form
					// was opened on, because _lTagSerialNo already holds the new row's ID.
					Program.Projects[strDBFileName].DrawingForms.Remove(lTagSerialNo);
				}

				// After switching mode, the form reloads its data from the new revision's row.
				ChangeToEditMode(tagNo, revNo);
				LoadDrawingData();
				Program.AppMainForm.ReloadDrawingListData(_strDBFileName);
                // The list is focused on the newly inserted revision, using the serial read after
                // the insert.
                Program.AppMainForm.SetDrawingListFocusByTagSerialNo(_strDBFileName, _lTagSerialNo);
			}
		}

		/// <summary>
		/// 선택한 DrawingForm을 수정모드로 전환한 후 저장한다.  
		/// </summary>
		/// <param name="tagNo"></param>
		/// <param name="revNo"></param>
		private void SaveDrawing(string tagNo, string revNo)
		{
			// Saves according to _strMode: Add and AddSimilar insert a new drawing, and Edit
			// updates the row in place. For any other mode iRowsAffected stays 0 and nothing after
			// the save runs.
			int iRowsAffected = 0;

			ProjectDataSet.DrawingRow drParam = GetDBInsertParameter(_strMode, tagNo, revNo);

			if (drParam == null)
				return;

			ProjectDataSet prjDBDataSet = Program.Projects[_strDBFileName].ProjectDataSet;

			//Add
			if (_strMode == "Add" || _strMode == "AddSimilar") {
				iRowsAffected = prjDBDataSet.AddDrawing(drParam, _dtBOM, _dtDim);
				_lTagSerialNo = prjDBDataSet.LastInsertRowID;
				// A new drawing's tag ID is taken as its own serial number, and its sequence as
				// the 1 set in GetDBInsertParameter. SaveReviseDrawing reads these two fields when
				// this drawing is revised.
				_lTagID = _lTagSerialNo;
				_lRevSeqNo = drParam.RevSeqNo;
			//Edit
			} else if (_strMode == "Edit") {
				// The update writes back the same row object fetched by GetDrawingByTagSerialNo,
				// together with the BOM and dimension tables.
				iRowsAffected = prjDBDataSet.UpdateDrawing(drParam, _dtBOM, _dtDim);
			}

			if (iRowsAffected == 1) {
				CommonMessageBox.ShowInformation("Drawing has been saved successfully.", System.Windows.Forms.MessageBoxButtons.OK);
				//여기에 LoadDrawing할 경우 Thermal Movement와 Offset의 경우 텍스트 값만 바뀌는 조건이라서 사용자가 임의로 수정한 값이 날라가기 때문에
				//아래의 함수에서 DrawingForm을 Release시킨다.
				ChangeToEditMode(tagNo, revNo);
				// The list is reloaded before the focus call so that a newly added serial number
				// is present when it is searched for.
				Program.AppMainForm.ReloadDrawingListData(_strDBFileName);
				Program.AppMainForm.SetDrawingListFocusByTagSerialNo(_strDBFileName, _lTagSerialNo);
			}
		}

		/// <summary>
		/// Calculation후에 결과값 Control을 초기화한다. 
		/// </summary>
		private void ClearResultData()
		{
			// Empties every calculation output: the VS, CS and SN result fields, hot/cold loads
			// and setting positions, the CC result, the log, the BOM and dimension tables, the
			// message, and both offset vectors. Input fields such as uteDimCCInput are left as
			// they are.
			try {
				// The four combo Tags are non-null only while the results are being cleared. The
				// finally block sets them back to null even if a clear throws. While a Tag is true
				// the combo's ValueChanged handler returns at once, so clearing starts no selection.
				ucbeVSSeries.Tag = true;
				ucbeVSSizeNo.Tag = true;
				ucbCSTotalTravel.Tag = true;
				ucbeCSSizeNo.Tag = true;
				ucbeVSSeries.Value = null;
				ucbeVSSizeNo.Value = null;
				uteVSSpringRate.Clear();
				uteVSVariability.Clear();
				ucbCSTotalTravel.Value = null;
				ucbeCSSizeNo.Value = null;
				uteCSHotPoint.Clear();
				uteCSColdPoint.Clear();
				uteSNRatedLoad.Clear();
				uteSNRatedStroke.Clear();
				uteSNDesignLoad.Clear();
				uteSNDesignStroke.Clear();
				uteSNHotPoint.Clear();
				uteSNColdPoint.Clear();
				uteHotLoad.Clear();
				uteColdLoad.Clear();
				uteHotSettingPos.Clear();
				uteColdSettingPos.Clear();
				uteDimCCResult.Clear();
				rtxtLog.Clear();

                // These tables are the ones passed to AddDrawing and UpdateDrawing, so a save
                // after this call writes no BOM or dimension rows.
                _dtBOM.Clear();
                _dtDim.Clear();
                rtxtMessage.Clear();

				// New GeoVector instances replace the offset fields rather than clearing them, so
				// GetDBInsertParameter saves whatever a fresh GeoVector holds.
				_gvOffsetAngle = new BELLANIX.JALBEVAN.Common.GeoVector();
				_gvOffsetDist = new BELLANIX.JALBEVAN.Common.GeoVector();
			} finally {
				// Setting the Tags back to null lets the combos react to later user changes again.
				ucbeVSSeries.Tag = null;
				ucbeVSSizeNo.Tag = null;
				ucbCSTotalTravel.Tag = null;
				ucbeCSSizeNo.Tag = null;
			}
		}

		#endregion
    }
}
