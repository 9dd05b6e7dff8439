/*
 * Runs the table adapter's delete command for one Drawing row and returns the affected-row count
 * that ExecuteNonQuery reports. Each argument is copied into DeleteCommand.Parameters, working
 * upward through the indexes. A required key or unit fills one slot, and a nullable column fills a
 * flag slot and a value slot. The parameter collection belongs to the adapter and is reused by
 * every call, so a run that reaches execution writes all 190 slots first, and no value from an
 * earlier call can be sent. The null checks on required arguments are mixed in with this binding.
 * The connection is opened only if it was not already open, and it is closed again only if it
 * started out Closed.
 */
namespace BELLANIX.JALBEVAN.ProjectData.ProjectDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Diagnostics;

    public partial class DrawingTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Deletes the Drawing row whose TagSerialNo equals Original_TagSerialNo. TagID, TagNo,
        /// RevSeqNo, RevNo and the five unit strings must be present; any other original value may
        /// be null. The parameter
        /// indexes below must stay in the same order as DeleteCommand.Parameters: the plain keys
        /// use 0 to 4 and 13 to 17, and every nullable column uses a flag at an even index followed
        /// by its value at the next odd index. Returns the number of rows affected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_TagSerialNo, long Original_TagID, string Original_TagNo, long Original_RevSeqNo, string Original_RevNo, string Original_DwgNo, string Original_Title, System.Nullable<System.DateTime> Original_RevDate, string Original_RevDesc, string Original_LoadUnit, string Original_LengthUnit, string Original_TemperatureUnit, string Original_PressureUnit, string Original_ItemWeightUnit, string Original_PipeSizeType, string Original_PipeSize, System.Nullable<decimal> Original_OutDiameter, string Original_PipeMatlSpec, string Original_PipeMatlType, System.Nullable<decimal> Original_InsulThk, System.Nullable<decimal> Original_DgnTemp, System.Nullable<decimal> Original_DgnPressure, System.Nullable<decimal> Original_HydroTestLoad, string Original_NodeNo, System.Nullable<decimal> Original_DgnLoadUp, System.Nullable<decimal> Original_DgnLoadDown, System.Nullable<decimal> Original_DgnLoadSouth, System.Nullable<decimal> Original_DgnLoadNorth, System.Nullable<decimal> Original_DgnLoadWest, System.Nullable<decimal> Original_DgnLoadEast, System.Nullable<decimal> Original_ThmlMoveUp, System.Nullable<decimal> Original_ThmlMoveDown, System.Nullable<decimal> Original_ThmlMoveSouth, System.Nullable<decimal> Original_ThmlMoveNorth, System.Nullable<decimal> Original_ThmlMoveWest, System.Nullable<decimal> Original_ThmlMoveEast, System.Nullable<decimal> Original_MaxMoveUp, System.Nullable<decimal> Original_MaxMoveDown, System.Nullable<decimal> Original_MaxMoveSouth, System.Nullable<decimal> Original_MaxMoveNorth, System.Nullable<decimal> Original_MaxMoveWest, System.Nullable<decimal> Original_MaxMoveEast, string Original_InstTypeNo, System.Nullable<decimal> Original_VSVarReq, System.Nullable<decimal> Original_DimensionA, System.Nullable<decimal> Original_DimensionB, System.Nullable<decimal> Original_Elevation1, System.Nullable<decimal> Original_Elevation2, string Original_IsoDwgNo, string Original_IsoLineNo, string Original_PrintLocationYN, string Original_LocationT1, string Original_LocationT2, System.Nullable<decimal> Original_LocationEW1, System.Nullable<decimal> Original_LocationEW2, string Original_LocationS1, string Original_LocationS2, System.Nullable<decimal> Original_LocationNS1, System.Nullable<decimal> Original_LocationNS2, string Original_VSSeries, string Original_VSSizeNo, System.Nullable<decimal> Original_VSSpringRate, System.Nullable<decimal> Original_VSVariability, string Original_CSTotalTravel, string Original_CSSizeNo, System.Nullable<decimal> Original_CSHotPoint, System.Nullable<decimal> Original_CSColdPoint, System.Nullable<decimal> Original_SNRatedLoad, System.Nullable<decimal> Original_SNRatedStroke, System.Nullable<decimal> Original_HotLoad, System.Nullable<decimal> Original_ColdLoad, System.Nullable<decimal> Original_HotSettingPos, System.Nullable<decimal> Original_ColdSettingPos, System.Nullable<decimal> Original_DimCCInput, System.Nullable<decimal> Original_DimCCResult, string Original_Message, string Original_ElbowRadius, string Original_DummyPipeSizeType, string Original_DummyPipeSize, System.Nullable<decimal> Original_SNDgnLoad, System.Nullable<decimal> Original_SNDgnStroke, System.Nullable<decimal> Original_SNHotPoint, System.Nullable<decimal> Original_SNColdPoint, string Original_ElevationLooking, System.Nullable<decimal> Original_OffsetSouth, System.Nullable<decimal> Original_OffsetNorth, System.Nullable<decimal> Original_OffsetWest, System.Nullable<decimal> Original_OffsetEast, System.Nullable<decimal> Original_OffsetAngleSouth, System.Nullable<decimal> Original_OffsetAngleNorth, System.Nullable<decimal> Original_OffsetAngleWest, System.Nullable<decimal> Original_OffsetAngleEast, System.Nullable<decimal> Original_OffsetDistSouth, System.Nullable<decimal> Original_OffsetDistNorth, System.Nullable<decimal> Original_OffsetDistWest, System.Nullable<decimal> Original_OffsetDistEast, System.Nullable<long> Original_SetQty, string Original_Prepared, string Original_Checked, string Original_Approved) {
            ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_TagSerialNo));
            ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((long)(Original_TagID));
            // TagNo has no null form in this command. It fills a single parameter with no flag, so
            // a null is rejected before the database is touched.
            if ((Original_TagNo == null)) {
                // The exception is raised before any connection is opened, so a rejected call
                // leaves the connection state as it was. Parameters 0 and 1 have already been
                // overwritten by this point.
                throw new global::System.ArgumentNullException("Original_TagNo");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((string)(Original_TagNo));
            }
            ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((long)(Original_RevSeqNo));
            // RevNo, like TagNo, is matched by value only and has no null flag. It must be
            // non-null for the delete to be attempted.
            if ((Original_RevNo == null)) {
                // Parameters 0 to 3 already hold this call's values when this throws. The next
                // call overwrites them before it executes.
                throw new global::System.ArgumentNullException("Original_RevNo");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((string)(Original_RevNo));
            }
            // This is the first nullable column. Index 5 is the null flag and index 6 is the
            // value. The flag is 1 with DBNull.Value when the original was null, and 0 with the
            // string otherwise. For example, a null DwgNo sets 5=1 and 6=DBNull.Value, and "D-100"
            // sets 5=0 and 6="D-100". The flag is always written with the value, so both are
            // always set together.
            if ((Original_DwgNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((string)(Original_DwgNo));
            }
            // Title uses flag 7 and value 8.
            if ((Original_Title == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((string)(Original_Title));
            }
            // Nullable structs use HasValue rather than a null test, so the flag order is reversed
            // from the string branches, with 0 in the first branch. The meaning is the same: 1
            // means the original was null. RevDate uses indexes 9 and 10.
            if ((Original_RevDate.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((System.DateTime)(Original_RevDate.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // RevDesc uses flag 11 and value 12.
            if ((Original_RevDesc == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((string)(Original_RevDesc));
            }
            // The five unit columns, at indexes 13 to 17, are single required parameters without
            // flags. A null for any of them throws before the command runs.
            if ((Original_LoadUnit == null)) {
                // The exception names the argument, so the caller can see which unit value was
                // missing.
                throw new global::System.ArgumentNullException("Original_LoadUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((string)(Original_LoadUnit));
            }
            // LengthUnit uses index 14 and is required.
            if ((Original_LengthUnit == null)) {
                // When this throws, indexes 0 to 13 hold this call's values and every slot from 14
                // upward still holds whatever the previous call left. For example, a null
                // LengthUnit with a valid TagNo, RevNo and LoadUnit stops here with 14 slots
                // rewritten. The leftover slots cause no harm, because a call that reaches
                // ExecuteNonQuery rewrites every index first. The connection has not been touched
                // yet.
                throw new global::System.ArgumentNullException("Original_LengthUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((string)(Original_LengthUnit));
            }
            // TemperatureUnit uses index 15 and is required.
            if ((Original_TemperatureUnit == null)) {
                // When this throws, indexes 0 to 14 are rewritten and the slots from 15 upward are
                // left as they were. Nothing has been sent to the database. The caller gets an
                // ArgumentNullException whose ParamName identifies this argument, so it is not
                // mistaken for a failure in the command.
                throw new global::System.ArgumentNullException("Original_TemperatureUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((string)(Original_TemperatureUnit));
            }
            // PressureUnit uses index 16 and is required.
            if ((Original_PressureUnit == null)) {
                // When this throws, indexes 0 to 15 hold this call's values and nothing has been
                // executed. Passing String.Empty instead of null gets past this check, because
                // only a null reference is tested. The empty string is then bound as the value at
                // index 16.
                throw new global::System.ArgumentNullException("Original_PressureUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((string)(Original_PressureUnit));
            }
            // ItemWeightUnit uses index 17 and is required. Index 18 starts the flag-and-value
            // pairs again.
            if ((Original_ItemWeightUnit == null)) {
                // This is the last argument check in the method. Once ItemWeightUnit is non-null,
                // no later argument can stop the call before the command runs, because each
                // remaining column takes either its null branch or its value branch. When this
                // throws, indexes 0 to 16 are rewritten and the connection is untouched.
                throw new global::System.ArgumentNullException("Original_ItemWeightUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((string)(Original_ItemWeightUnit));
            }
            // PipeSizeType uses flag 18 and value 19.
            if ((Original_PipeSizeType == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((string)(Original_PipeSizeType));
            }
            // PipeSize uses flag 20 and value 21.
            if ((Original_PipeSize == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((string)(Original_PipeSize));
            }
            // OutDiameter uses flag 22 and value 23.
            if ((Original_OutDiameter.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((decimal)(Original_OutDiameter.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            // PipeMatlSpec uses flag 24 and value 25.
            if ((Original_PipeMatlSpec == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((string)(Original_PipeMatlSpec));
            }
            // PipeMatlType uses flag 26 and value 27.
            if ((Original_PipeMatlType == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((string)(Original_PipeMatlType));
            }
            // InsulThk uses flag 28 and value 29.
            if ((Original_InsulThk.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((decimal)(Original_InsulThk.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            // DgnTemp uses flag 30 and value 31.
            if ((Original_DgnTemp.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((decimal)(Original_DgnTemp.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            // DgnPressure uses flag 32 and value 33.
            if ((Original_DgnPressure.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((decimal)(Original_DgnPressure.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            // HydroTestLoad uses flag 34 and value 35.
            if ((Original_HydroTestLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((decimal)(Original_HydroTestLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            // NodeNo uses flag 36 and value 37.
            if ((Original_NodeNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((string)(Original_NodeNo));
            }
            // The six design-load directions take indexes 38 to 49, two per direction, in the
            // order Up, Down, South, North, West, East. DgnLoadUp uses 38 and 39.
            if ((Original_DgnLoadUp.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((decimal)(Original_DgnLoadUp.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            // DgnLoadDown uses flag 40 and value 41.
            if ((Original_DgnLoadDown.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((decimal)(Original_DgnLoadDown.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            // DgnLoadSouth uses flag 42 and value 43.
            if ((Original_DgnLoadSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((decimal)(Original_DgnLoadSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            // DgnLoadNorth uses flag 44 and value 45.
            if ((Original_DgnLoadNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((decimal)(Original_DgnLoadNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            // DgnLoadWest uses flag 46 and value 47.
            if ((Original_DgnLoadWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((decimal)(Original_DgnLoadWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            // DgnLoadEast uses flag 48 and value 49.
            if ((Original_DgnLoadEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((decimal)(Original_DgnLoadEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            // Thermal movements take indexes 50 to 61 in the same direction order as the loads.
            // ThmlMoveUp uses 50 and 51.
            if ((Original_ThmlMoveUp.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((decimal)(Original_ThmlMoveUp.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            // ThmlMoveDown uses flag 52 and value 53.
            if ((Original_ThmlMoveDown.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((decimal)(Original_ThmlMoveDown.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            // ThmlMoveSouth uses flag 54 and value 55.
            if ((Original_ThmlMoveSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((decimal)(Original_ThmlMoveSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            // ThmlMoveNorth uses flag 56 and value 57.
            if ((Original_ThmlMoveNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((decimal)(Original_ThmlMoveNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            // ThmlMoveWest uses flag 58 and value 59.
            if ((Original_ThmlMoveWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((decimal)(Original_ThmlMoveWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            // ThmlMoveEast uses flag 60 and value 61.
            if ((Original_ThmlMoveEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((decimal)(Original_ThmlMoveEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            // Maximum movements take indexes 62 to 73 in the same direction order. MaxMoveUp uses
            // 62 and 63.
            if ((Original_MaxMoveUp.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((decimal)(Original_MaxMoveUp.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            // MaxMoveDown uses flag 64 and value 65.
            if ((Original_MaxMoveDown.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((decimal)(Original_MaxMoveDown.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = global::System.DBNull.Value;
            }
            // MaxMoveSouth uses flag 66 and value 67.
            if ((Original_MaxMoveSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((decimal)(Original_MaxMoveSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            // MaxMoveNorth uses flag 68 and value 69.
            if ((Original_MaxMoveNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((decimal)(Original_MaxMoveNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            // MaxMoveWest uses flag 70 and value 71.
            if ((Original_MaxMoveWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((decimal)(Original_MaxMoveWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = global::System.DBNull.Value;
            }
            // MaxMoveEast uses flag 72 and value 73.
            if ((Original_MaxMoveEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((decimal)(Original_MaxMoveEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = global::System.DBNull.Value;
            }
            // InstTypeNo uses flag 74 and value 75.
            if ((Original_InstTypeNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = ((string)(Original_InstTypeNo));
            }
            // VSVarReq uses flag 76 and value 77.
            if ((Original_VSVarReq.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = ((decimal)(Original_VSVarReq.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = global::System.DBNull.Value;
            }
            // DimensionA uses flag 78 and value 79.
            if ((Original_DimensionA.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = ((decimal)(Original_DimensionA.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = global::System.DBNull.Value;
            }
            // DimensionB uses flag 80 and value 81.
            if ((Original_DimensionB.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[81])).Value = ((decimal)(Original_DimensionB.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[81])).Value = global::System.DBNull.Value;
            }
            // Elevation1 uses flag 82 and value 83.
            if ((Original_Elevation1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[82])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[83])).Value = ((decimal)(Original_Elevation1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[82])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[83])).Value = global::System.DBNull.Value;
            }
            // Elevation2 uses flag 84 and value 85.
            if ((Original_Elevation2.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[84])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[85])).Value = ((decimal)(Original_Elevation2.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[84])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[85])).Value = global::System.DBNull.Value;
            }
            // IsoDwgNo uses flag 86 and value 87.
            if ((Original_IsoDwgNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[86])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[87])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[86])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[87])).Value = ((string)(Original_IsoDwgNo));
            }
            // IsoLineNo uses flag 88 and value 89.
            if ((Original_IsoLineNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[88])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[89])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[88])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[89])).Value = ((string)(Original_IsoLineNo));
            }
            // PrintLocationYN is a string, so it is matched as text. It uses flag 90 and value 91.
            if ((Original_PrintLocationYN == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[90])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[91])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[90])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[91])).Value = ((string)(Original_PrintLocationYN));
            }
            // LocationT1 uses flag 92 and value 93.
            if ((Original_LocationT1 == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[92])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[93])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[92])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[93])).Value = ((string)(Original_LocationT1));
            }
            // LocationT2 uses flag 94 and value 95.
            if ((Original_LocationT2 == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[94])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[95])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[94])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[95])).Value = ((string)(Original_LocationT2));
            }
            // LocationEW1 uses flag 96 and value 97.
            if ((Original_LocationEW1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[96])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[97])).Value = ((decimal)(Original_LocationEW1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[96])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[97])).Value = global::System.DBNull.Value;
            }
            // LocationEW2 uses flag 98 and value 99.
            if ((Original_LocationEW2.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[98])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[99])).Value = ((decimal)(Original_LocationEW2.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[98])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[99])).Value = global::System.DBNull.Value;
            }
            // LocationS1 uses flag 100 and value 101.
            if ((Original_LocationS1 == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[100])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[101])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[100])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[101])).Value = ((string)(Original_LocationS1));
            }
            // LocationS2 uses flag 102 and value 103.
            if ((Original_LocationS2 == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[102])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[103])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[102])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[103])).Value = ((string)(Original_LocationS2));
            }
            // LocationNS1 uses flag 104 and value 105.
            if ((Original_LocationNS1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[104])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[105])).Value = ((decimal)(Original_LocationNS1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[104])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[105])).Value = global::System.DBNull.Value;
            }
            // LocationNS2 uses flag 106 and value 107.
            if ((Original_LocationNS2.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[106])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[107])).Value = ((decimal)(Original_LocationNS2.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[106])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[107])).Value = global::System.DBNull.Value;
            }
            // VSSeries uses flag 108 and value 109.
            if ((Original_VSSeries == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[108])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[109])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[108])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[109])).Value = ((string)(Original_VSSeries));
            }
            // VSSizeNo uses flag 110 and value 111.
            if ((Original_VSSizeNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[110])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[111])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[110])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[111])).Value = ((string)(Original_VSSizeNo));
            }
            // VSSpringRate uses flag 112 and value 113.
            if ((Original_VSSpringRate.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[112])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[113])).Value = ((decimal)(Original_VSSpringRate.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[112])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[113])).Value = global::System.DBNull.Value;
            }
            // VSVariability uses flag 114 and value 115.
            if ((Original_VSVariability.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[114])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[115])).Value = ((decimal)(Original_VSVariability.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[114])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[115])).Value = global::System.DBNull.Value;
            }
            // CSTotalTravel is bound as a string, unlike the other travel and point values, which
            // are bound as decimals. It uses flag 116 and value 117.
            if ((Original_CSTotalTravel == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[116])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[117])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[116])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[117])).Value = ((string)(Original_CSTotalTravel));
            }
            // CSSizeNo uses flag 118 and value 119.
            if ((Original_CSSizeNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[118])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[119])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[118])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[119])).Value = ((string)(Original_CSSizeNo));
            }
            // CSHotPoint uses flag 120 and value 121.
            if ((Original_CSHotPoint.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[120])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[121])).Value = ((decimal)(Original_CSHotPoint.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[120])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[121])).Value = global::System.DBNull.Value;
            }
            // CSColdPoint uses flag 122 and value 123.
            if ((Original_CSColdPoint.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[122])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[123])).Value = ((decimal)(Original_CSColdPoint.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[122])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[123])).Value = global::System.DBNull.Value;
            }
            // SNRatedLoad uses flag 124 and value 125.
            if ((Original_SNRatedLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[124])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[125])).Value = ((decimal)(Original_SNRatedLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[124])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[125])).Value = global::System.DBNull.Value;
            }
            // SNRatedStroke uses flag 126 and value 127.
            if ((Original_SNRatedStroke.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[126])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[127])).Value = ((decimal)(Original_SNRatedStroke.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[126])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[127])).Value = global::System.DBNull.Value;
            }
            // HotLoad uses flag 128 and value 129.
            if ((Original_HotLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[128])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[129])).Value = ((decimal)(Original_HotLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[128])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[129])).Value = global::System.DBNull.Value;
            }
            // ColdLoad uses flag 130 and value 131.
            if ((Original_ColdLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[130])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[131])).Value = ((decimal)(Original_ColdLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[130])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[131])).Value = global::System.DBNull.Value;
            }
            // HotSettingPos uses flag 132 and value 133.
            if ((Original_HotSettingPos.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[132])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[133])).Value = ((decimal)(Original_HotSettingPos.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[132])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[133])).Value = global::System.DBNull.Value;
            }
            // ColdSettingPos uses flag 134 and value 135.
            if ((Original_ColdSettingPos.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[134])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[135])).Value = ((decimal)(Original_ColdSettingPos.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[134])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[135])).Value = global::System.DBNull.Value;
            }
            // DimCCInput uses flag 136 and value 137.
            if ((Original_DimCCInput.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[136])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[137])).Value = ((decimal)(Original_DimCCInput.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[136])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[137])).Value = global::System.DBNull.Value;
            }
            // DimCCResult uses flag 138 and value 139.
            if ((Original_DimCCResult.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[138])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[139])).Value = ((decimal)(Original_DimCCResult.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[138])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[139])).Value = global::System.DBNull.Value;
            }
            // Message uses flag 140 and value 141.
            if ((Original_Message == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[140])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[141])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[140])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[141])).Value = ((string)(Original_Message));
            }
            // ElbowRadius is a string. It uses flag 142 and value 143.
            if ((Original_ElbowRadius == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[142])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[143])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[142])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[143])).Value = ((string)(Original_ElbowRadius));
            }
            // DummyPipeSizeType uses flag 144 and value 145.
            if ((Original_DummyPipeSizeType == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[144])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[145])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[144])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[145])).Value = ((string)(Original_DummyPipeSizeType));
            }
            // DummyPipeSize uses flag 146 and value 147.
            if ((Original_DummyPipeSize == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[146])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[147])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[146])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[147])).Value = ((string)(Original_DummyPipeSize));
            }
            // SNDgnLoad uses flag 148 and value 149.
            if ((Original_SNDgnLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[148])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[149])).Value = ((decimal)(Original_SNDgnLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[148])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[149])).Value = global::System.DBNull.Value;
            }
            // SNDgnStroke uses flag 150 and value 151.
            if ((Original_SNDgnStroke.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[150])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[151])).Value = ((decimal)(Original_SNDgnStroke.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[150])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[151])).Value = global::System.DBNull.Value;
            }
            // SNHotPoint uses flag 152 and value 153.
            if ((Original_SNHotPoint.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[152])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[153])).Value = ((decimal)(Original_SNHotPoint.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[152])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[153])).Value = global::System.DBNull.Value;
            }
            // SNColdPoint uses flag 154 and value 155.
            if ((Original_SNColdPoint.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[154])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[155])).Value = ((decimal)(Original_SNColdPoint.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[154])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[155])).Value = global::System.DBNull.Value;
            }
            // ElevationLooking uses flag 156 and value 157.
            if ((Original_ElevationLooking == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[156])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[157])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[156])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[157])).Value = ((string)(Original_ElevationLooking));
            }
            // The offsets come in three groups of four directions, in the order South, North,
            // West, East. The plain offsets use indexes 158 to 165, starting with OffsetSouth at
            // 158 and 159.
            if ((Original_OffsetSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[158])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[159])).Value = ((decimal)(Original_OffsetSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[158])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[159])).Value = global::System.DBNull.Value;
            }
            // OffsetNorth uses flag 160 and value 161.
            if ((Original_OffsetNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[160])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[161])).Value = ((decimal)(Original_OffsetNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[160])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[161])).Value = global::System.DBNull.Value;
            }
            // OffsetWest uses flag 162 and value 163.
            if ((Original_OffsetWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[162])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[163])).Value = ((decimal)(Original_OffsetWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[162])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[163])).Value = global::System.DBNull.Value;
            }
            // OffsetEast uses flag 164 and value 165.
            if ((Original_OffsetEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[164])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[165])).Value = ((decimal)(Original_OffsetEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[164])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[165])).Value = global::System.DBNull.Value;
            }
            // The offset angles use indexes 166 to 173. OffsetAngleSouth uses 166 and 167.
            if ((Original_OffsetAngleSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[166])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[167])).Value = ((decimal)(Original_OffsetAngleSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[166])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[167])).Value = global::System.DBNull.Value;
            }
            // OffsetAngleNorth uses flag 168 and value 169.
            if ((Original_OffsetAngleNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[168])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[169])).Value = ((decimal)(Original_OffsetAngleNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[168])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[169])).Value = global::System.DBNull.Value;
            }
            // OffsetAngleWest uses flag 170 and value 171.
            if ((Original_OffsetAngleWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[170])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[171])).Value = ((decimal)(Original_OffsetAngleWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[170])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[171])).Value = global::System.DBNull.Value;
            }
            // OffsetAngleEast uses flag 172 and value 173.
            if ((Original_OffsetAngleEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[172])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[173])).Value = ((decimal)(Original_OffsetAngleEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[172])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[173])).Value = global::System.DBNull.Value;
            }
            // The offset distances use indexes 174 to 181. OffsetDistSouth uses 174 and 175.
            if ((Original_OffsetDistSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[174])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[175])).Value = ((decimal)(Original_OffsetDistSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[174])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[175])).Value = global::System.DBNull.Value;
            }
            // OffsetDistNorth uses flag 176 and value 177.
            if ((Original_OffsetDistNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[176])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[177])).Value = ((decimal)(Original_OffsetDistNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[176])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[177])).Value = global::System.DBNull.Value;
            }
            // OffsetDistWest uses flag 178 and value 179.
            if ((Original_OffsetDistWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[178])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[179])).Value = ((decimal)(Original_OffsetDistWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[178])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[179])).Value = global::System.DBNull.Value;
            }
            // OffsetDistEast uses flag 180 and value 181.
            if ((Original_OffsetDistEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[180])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[181])).Value = ((decimal)(Original_OffsetDistEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[180])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[181])).Value = global::System.DBNull.Value;
            }
            // SetQty is the only nullable integer and is bound as a long, not a decimal. It uses
            // flag 182 and value 183.
            if ((Original_SetQty.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[182])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[183])).Value = ((long)(Original_SetQty.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[182])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[183])).Value = global::System.DBNull.Value;
            }
            // The three sign-off fields come last and use indexes 184 to 189.
            // Prepared uses 184 and 185.
            if ((Original_Prepared == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[184])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[185])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[184])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[185])).Value = ((string)(Original_Prepared));
            }
            // Checked uses flag 186 and value 187.
            if ((Original_Checked == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[186])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[187])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[186])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[187])).Value = ((string)(Original_Checked));
            }
            // Approved uses flag 188 and value 189. Index 189 is the last parameter, so the
            // command has 190 parameters in all.
            if ((Original_Approved == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[188])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[189])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[188])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[189])).Value = ((string)(Original_Approved));
            }
            // The connection state is captured before anything opens it, so the finally block can
            // tell a connection this method opened from one the caller already had open. Without
            // this snapshot, the method would either leave its own connection open or close one
            // the caller still needs.
            global::System.Data.ConnectionState previousConnectionState = ((System.Data.Common.DbConnection)(this.Adapter.DeleteCommand.Connection)).State;
            // The Open bit is tested with a mask because ConnectionState is a flags enum. A
            // connection that is Open and also Executing or Fetching counts as open, and Open() is
            // not called a second time.
            if (((((System.Data.Common.DbConnection)(this.Adapter.DeleteCommand.Connection)).State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                ((System.Data.Common.DbConnection)(this.Adapter.DeleteCommand.Connection)).Open();
            }
            // This is assigned only inside the try block. If the command throws, the exception
            // passes through the finally block and this value is never returned.
            int returnValue;
            // Everything from here to the close is guarded. Every parameter value is already set
            // at this point, so a failure can come only from executing the command, not from
            // binding.
            try {
                // ExecuteNonQuery returns the number of rows deleted; 0 means no row has this
                // TagSerialNo. The method does not throw in that case; the caller has to check the
                // count.
                returnValue = ((int)(((System.Data.Common.DbCommand)(this.Adapter.DeleteCommand)).ExecuteNonQuery()));
            }
            finally {
                // Only a connection that was Closed on entry is closed here. A caller that opened
                // the connection, for example to run several adapter calls in one transaction,
                // keeps it open. This runs in finally, so it also happens when ExecuteNonQuery
                // throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    ((System.Data.Common.DbConnection)(this.Adapter.DeleteCommand.Connection)).Close();
                }
            }
            // A return of 1 means the record was removed. A return of 0 means nothing matched, and
            // the database is left unchanged.
            return returnValue;
        }
    }
}
