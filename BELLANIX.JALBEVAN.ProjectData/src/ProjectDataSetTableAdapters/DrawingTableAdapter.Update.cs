/*
 * Copies a drawing row's replacement values and the values read before editing into the positional
 * parameters of the adapter's UpdateCommand. It then runs that command once and returns how many
 * rows it changed. Arguments flow in declaration order: new values fill slots 0 to 98, and
 * originals fill 99 to 288, most of them as a flag slot followed by a value slot. Required text
 * arguments are tested as they are reached, so a null can stop the fill partway, before anything
 * is executed. The command, its parameters and its connection live on the adapter and persist
 * between calls, and the connection is opened here only when it is not already open.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace BELLANIX.JALBEVAN.ProjectData.ProjectDataSetTableAdapters {

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class DrawingTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Writes one drawing row, found by Original_TagSerialNo. Parameters 0–98 carry the new
        /// column values, and parameters 99–288 carry the values read earlier. All 289 slots are set by position, so the order here must stay
        /// exactly in step with the parameter order of UpdateCommand. Inserting or moving a column
        /// shifts every index after it. TagSerialNo appears only as an original value, so the key
        /// itself is never changed by this call. Any ArgumentNullException is raised before the
        /// command runs. Slots filled before the throw keep their new values on the shared command,
        /// but the database is not touched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(long TagID, string TagNo, long RevSeqNo, string RevNo, string DwgNo, string Title, global::System.Nullable<global::System.DateTime> RevDate, string RevDesc, string LoadUnit, string LengthUnit, string TemperatureUnit, string PressureUnit, string ItemWeightUnit, string PipeSizeType, string PipeSize, global::System.Nullable<decimal> OutDiameter, string PipeMatlSpec, string PipeMatlType, global::System.Nullable<decimal> InsulThk, global::System.Nullable<decimal> DgnTemp, global::System.Nullable<decimal> DgnPressure, global::System.Nullable<decimal> HydroTestLoad, string NodeNo, global::System.Nullable<decimal> DgnLoadUp, global::System.Nullable<decimal> DgnLoadDown, global::System.Nullable<decimal> DgnLoadSouth, global::System.Nullable<decimal> DgnLoadNorth, global::System.Nullable<decimal> DgnLoadWest, global::System.Nullable<decimal> DgnLoadEast, global::System.Nullable<decimal> ThmlMoveUp, global::System.Nullable<decimal> ThmlMoveDown, global::System.Nullable<decimal> ThmlMoveSouth, global::System.Nullable<decimal> ThmlMoveNorth, global::System.Nullable<decimal> ThmlMoveWest, global::System.Nullable<decimal> ThmlMoveEast, global::System.Nullable<decimal> MaxMoveUp, global::System.Nullable<decimal> MaxMoveDown, global::System.Nullable<decimal> MaxMoveSouth, global::System.Nullable<decimal> MaxMoveNorth, global::System.Nullable<decimal> MaxMoveWest, global::System.Nullable<decimal> MaxMoveEast, string InstTypeNo, global::System.Nullable<decimal> VSVarReq, global::System.Nullable<decimal> DimensionA, global::System.Nullable<decimal> DimensionB, global::System.Nullable<decimal> Elevation1, global::System.Nullable<decimal> Elevation2, string IsoDwgNo, string IsoLineNo, string PrintLocationYN, string LocationT1, string LocationT2, global::System.Nullable<decimal> LocationEW1, global::System.Nullable<decimal> LocationEW2, string LocationS1, string LocationS2, global::System.Nullable<decimal> LocationNS1, global::System.Nullable<decimal> LocationNS2, string VSSeries, string VSSizeNo, global::System.Nullable<decimal> VSSpringRate, global::System.Nullable<decimal> VSVariability, string CSTotalTravel, string CSSizeNo, global::System.Nullable<decimal> CSHotPoint, global::System.Nullable<decimal> CSColdPoint, global::System.Nullable<decimal> SNRatedLoad, global::System.Nullable<decimal> SNRatedStroke, global::System.Nullable<decimal> HotLoad, global::System.Nullable<decimal> ColdLoad, global::System.Nullable<decimal> HotSettingPos, global::System.Nullable<decimal> ColdSettingPos, global::System.Nullable<decimal> DimCCInput, global::System.Nullable<decimal> DimCCResult, string Message, string ElbowRadius, string DummyPipeSizeType, string DummyPipeSize, global::System.Nullable<decimal> SNDgnLoad, global::System.Nullable<decimal> SNDgnStroke, global::System.Nullable<decimal> SNHotPoint, global::System.Nullable<decimal> SNColdPoint, string ElevationLooking, global::System.Nullable<decimal> OffsetSouth, global::System.Nullable<decimal> OffsetNorth, global::System.Nullable<decimal> OffsetWest, global::System.Nullable<decimal> OffsetEast, global::System.Nullable<decimal> OffsetAngleSouth, global::System.Nullable<decimal> OffsetAngleNorth, global::System.Nullable<decimal> OffsetAngleWest, global::System.Nullable<decimal> OffsetAngleEast, global::System.Nullable<decimal> OffsetDistSouth, global::System.Nullable<decimal> OffsetDistNorth, global::System.Nullable<decimal> OffsetDistWest, global::System.Nullable<decimal> OffsetDistEast, global::System.Nullable<long> SetQty, string Prepared, string Checked, string Approved, long Original_TagSerialNo, long Original_TagID, string Original_TagNo, long Original_RevSeqNo, string Original_RevNo, string Original_DwgNo, string Original_Title, global::System.Nullable<global::System.DateTime> Original_RevDate, string Original_RevDesc, string Original_LoadUnit, string Original_LengthUnit, string Original_TemperatureUnit, string Original_PressureUnit, string Original_ItemWeightUnit, string Original_PipeSizeType, string Original_PipeSize, global::System.Nullable<decimal> Original_OutDiameter, string Original_PipeMatlSpec, string Original_PipeMatlType, global::System.Nullable<decimal> Original_InsulThk, global::System.Nullable<decimal> Original_DgnTemp, global::System.Nullable<decimal> Original_DgnPressure, global::System.Nullable<decimal> Original_HydroTestLoad, string Original_NodeNo, global::System.Nullable<decimal> Original_DgnLoadUp, global::System.Nullable<decimal> Original_DgnLoadDown, global::System.Nullable<decimal> Original_DgnLoadSouth, global::System.Nullable<decimal> Original_DgnLoadNorth, global::System.Nullable<decimal> Original_DgnLoadWest, global::System.Nullable<decimal> Original_DgnLoadEast, global::System.Nullable<decimal> Original_ThmlMoveUp, global::System.Nullable<decimal> Original_ThmlMoveDown, global::System.Nullable<decimal> Original_ThmlMoveSouth, global::System.Nullable<decimal> Original_ThmlMoveNorth, global::System.Nullable<decimal> Original_ThmlMoveWest, global::System.Nullable<decimal> Original_ThmlMoveEast, global::System.Nullable<decimal> Original_MaxMoveUp, global::System.Nullable<decimal> Original_MaxMoveDown, global::System.Nullable<decimal> Original_MaxMoveSouth, global::System.Nullable<decimal> Original_MaxMoveNorth, global::System.Nullable<decimal> Original_MaxMoveWest, global::System.Nullable<decimal> Original_MaxMoveEast, string Original_InstTypeNo, global::System.Nullable<decimal> Original_VSVarReq, global::System.Nullable<decimal> Original_DimensionA, global::System.Nullable<decimal> Original_DimensionB, global::System.Nullable<decimal> Original_Elevation1, global::System.Nullable<decimal> Original_Elevation2, string Original_IsoDwgNo, string Original_IsoLineNo, string Original_PrintLocationYN, string Original_LocationT1, string Original_LocationT2, global::System.Nullable<decimal> Original_LocationEW1, global::System.Nullable<decimal> Original_LocationEW2, string Original_LocationS1, string Original_LocationS2, global::System.Nullable<decimal> Original_LocationNS1, global::System.Nullable<decimal> Original_LocationNS2, string Original_VSSeries, string Original_VSSizeNo, global::System.Nullable<decimal> Original_VSSpringRate, global::System.Nullable<decimal> Original_VSVariability, string Original_CSTotalTravel, string Original_CSSizeNo, global::System.Nullable<decimal> Original_CSHotPoint, global::System.Nullable<decimal> Original_CSColdPoint, global::System.Nullable<decimal> Original_SNRatedLoad, global::System.Nullable<decimal> Original_SNRatedStroke, global::System.Nullable<decimal> Original_HotLoad, global::System.Nullable<decimal> Original_ColdLoad, global::System.Nullable<decimal> Original_HotSettingPos, global::System.Nullable<decimal> Original_ColdSettingPos, global::System.Nullable<decimal> Original_DimCCInput, global::System.Nullable<decimal> Original_DimCCResult, string Original_Message, string Original_ElbowRadius, string Original_DummyPipeSizeType, string Original_DummyPipeSize, global::System.Nullable<decimal> Original_SNDgnLoad, global::System.Nullable<decimal> Original_SNDgnStroke, global::System.Nullable<decimal> Original_SNHotPoint, global::System.Nullable<decimal> Original_SNColdPoint, string Original_ElevationLooking, global::System.Nullable<decimal> Original_OffsetSouth, global::System.Nullable<decimal> Original_OffsetNorth, global::System.Nullable<decimal> Original_OffsetWest, global::System.Nullable<decimal> Original_OffsetEast, global::System.Nullable<decimal> Original_OffsetAngleSouth, global::System.Nullable<decimal> Original_OffsetAngleNorth, global::System.Nullable<decimal> Original_OffsetAngleWest, global::System.Nullable<decimal> Original_OffsetAngleEast, global::System.Nullable<decimal> Original_OffsetDistSouth, global::System.Nullable<decimal> Original_OffsetDistNorth, global::System.Nullable<decimal> Original_OffsetDistWest, global::System.Nullable<decimal> Original_OffsetDistEast, global::System.Nullable<long> Original_SetQty, string Original_Prepared, string Original_Checked, string Original_Approved) {
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((long)(TagID));
            // TagNo maps to a column that must not be null. A null argument is rejected here
            // instead of being stored as DBNull.
            if ((TagNo == null)) {
                // When this throws, only slot 0 has been written in this call. Slots 1 to 288 keep
                // whatever values the previous call left on the command, and nothing is sent to
                // the database.
                throw new global::System.ArgumentNullException("TagNo");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(TagNo));
            }
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((long)(RevSeqNo));
            // RevNo is required like TagNo. Null throws before any later slot is filled.
            if ((RevNo == null)) {
                // Reaching this throw means slots 0 to 2 hold this call's TagID, TagNo and
                // RevSeqNo, while slots 3 onward still carry the previous call's values. An empty
                // RevNo is not null, so it passes the test and is stored as empty text.
                throw new global::System.ArgumentNullException("RevNo");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(RevNo));
            }
            // Optional text columns: a null argument becomes DBNull, so the stored column is
            // cleared to NULL, not left unchanged. Every column is rewritten on each call.
            if ((DwgNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(DwgNo));
            }
            // Title goes to slot 5. Its original is matched further down through the flag and
            // value pair 106 and 107. For the optional columns before the units, the pair starts
            // at 2 × slot + 96, so slot 5 gives 106.
            if ((Title == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(Title));
            }
            // Optional values of value type follow the same rule. No value means the column is set
            // to NULL.
            if ((RevDate.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((System.DateTime)(RevDate.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            // RevDesc takes slot 7, right after RevDate in slot 6. Its original pair is 110 and
            // 111 (2 × 7 + 96). An empty string is stored as empty text, because only null is
            // turned into DBNull.
            if ((RevDesc == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(RevDesc));
            }
            // The five unit columns are all required. A null for any one of them aborts the update
            // with the parameter's name in the exception.
            if ((LoadUnit == null)) {
                // The five unit checks run in argument order, so a throw here means slots 0 to 7
                // were set in this call and slots 8 to 288 were not. An empty LoadUnit passes,
                // because the test is for null only.
                throw new global::System.ArgumentNullException("LoadUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((string)(LoadUnit));
            }
            // LengthUnit fills slot 9. Its original sits alone in slot 113, because unit originals
            // take one slot each, at new slot + 104.
            if ((LengthUnit == null)) {
                // If LoadUnit and LengthUnit are both null, the exception above names LoadUnit,
                // since it is tested first. This throw is reached only with a non-null LoadUnit
                // already in slot 8.
                throw new global::System.ArgumentNullException("LengthUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((string)(LengthUnit));
            }
            // TemperatureUnit fills slot 10, and its original is matched in slot 114 (10 + 104).
            // As with every required text, an empty string passes this test.
            if ((TemperatureUnit == null)) {
                // Reaching this throw means slots 8 and 9 already hold this call's load and length
                // units, and slots 10 onward are untouched.
                throw new global::System.ArgumentNullException("TemperatureUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((string)(TemperatureUnit));
            }
            // PressureUnit fills slot 11, and its original goes to slot 115 (11 + 104).
            if ((PressureUnit == null)) {
                // Slots 0 to 10 are written for this call when this fires, and slots 11 to 288
                // still hold values from the previous call.
                throw new global::System.ArgumentNullException("PressureUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(PressureUnit));
            }
            // ItemWeightUnit fills slot 12, the last required new value, and pairs with the
            // original in slot 116 (12 + 104).
            if ((ItemWeightUnit == null)) {
                // This is the last check on new values. Once past it, no argument from slot 13 to
                // 98 can stop the fill, because every remaining new value accepts null.
                throw new global::System.ArgumentNullException("ItemWeightUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((string)(ItemWeightUnit));
            }
            // From slot 13 on, the original of new slot n sits in the flag and value pair at 2n +
            // 91 and 2n + 92. For PipeSizeType, n = 13 gives 117 and 118.
            if ((PipeSizeType == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(PipeSizeType));
            }
            // PipeSize fills slot 14 and pairs with originals 119 and 120, since 2 × 14 + 91 =
            // 119. Both branches write slot 14, so a value from an earlier call never survives
            // here.
            if ((PipeSize == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((string)(PipeSize));
            }
            // OutDiameter fills slot 15 and pairs with 121 and 122. A value of 0m still has
            // HasValue true, so the column receives zero, not NULL.
            if ((OutDiameter.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((decimal)(OutDiameter.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            // PipeMatlSpec fills slot 16 and pairs with 123 and 124. Only null becomes DBNull, and
            // an empty string is written as it is.
            if ((PipeMatlSpec == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((string)(PipeMatlSpec));
            }
            // PipeMatlType fills slot 17 and pairs with 125 and 126 (2 × 17 + 91 = 125).
            if ((PipeMatlType == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((string)(PipeMatlType));
            }
            // InsulThk fills slot 18 and pairs with 127 and 128. The decimal is taken out of its
            // Nullable before it is stored, so the parameter holds a plain boxed decimal.
            if ((InsulThk.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((decimal)(InsulThk.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            // DgnTemp fills slot 19 and pairs with 129 and 130. A negative value is passed through
            // unchanged, since nothing here checks the range.
            if ((DgnTemp.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((decimal)(DgnTemp.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            // DgnPressure fills slot 20 and pairs with 131 and 132 (2 × 20 + 91 = 131).
            if ((DgnPressure.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((decimal)(DgnPressure.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            // HydroTestLoad fills slot 21 and pairs with 133 and 134.
            if ((HydroTestLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((decimal)(HydroTestLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            // NodeNo is text among decimal columns. It fills slot 22 and pairs with 135 and 136,
            // and only null, not an empty string, becomes DBNull.
            if ((NodeNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((string)(NodeNo));
            }
            // The six DgnLoad values fill slots 23 to 28 in the order Up, Down, South, North,
            // West, East. DgnLoadUp, in slot 23, pairs with 137 and 138.
            if ((DgnLoadUp.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((decimal)(DgnLoadUp.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            // DgnLoadDown fills slot 24 and pairs with 139 and 140 (2 × 24 + 91 = 139).
            if ((DgnLoadDown.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((decimal)(DgnLoadDown.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            // DgnLoadSouth fills slot 25 and pairs with 141 and 142.
            if ((DgnLoadSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((decimal)(DgnLoadSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            // DgnLoadNorth fills slot 26 and pairs with 143 and 144.
            if ((DgnLoadNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((decimal)(DgnLoadNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            // DgnLoadWest fills slot 27 and pairs with 145 and 146.
            if ((DgnLoadWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((decimal)(DgnLoadWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            // DgnLoadEast fills slot 28 and pairs with 147 and 148. It closes the first group of
            // six directional slots.
            if ((DgnLoadEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((decimal)(DgnLoadEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            // ThmlMove repeats the same six-direction order in slots 29 to 34. ThmlMoveUp, in slot
            // 29, pairs with 149 and 150.
            if ((ThmlMoveUp.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((decimal)(ThmlMoveUp.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            // ThmlMoveDown fills slot 30 and pairs with 151 and 152 (2 × 30 + 91 = 151).
            if ((ThmlMoveDown.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((decimal)(ThmlMoveDown.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            // ThmlMoveSouth fills slot 31 and pairs with 153 and 154.
            if ((ThmlMoveSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((decimal)(ThmlMoveSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            // ThmlMoveNorth fills slot 32 and pairs with 155 and 156.
            if ((ThmlMoveNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((decimal)(ThmlMoveNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            // ThmlMoveWest fills slot 33 and pairs with 157 and 158.
            if ((ThmlMoveWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((decimal)(ThmlMoveWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            // ThmlMoveEast fills slot 34 and pairs with 159 and 160, ending the second directional
            // group.
            if ((ThmlMoveEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((decimal)(ThmlMoveEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            // MaxMove uses slots 35 to 40 in the same direction order. Swapping two directions
            // here would swap the stored columns without raising any error. MaxMoveUp, in slot 35,
            // pairs with 161 and 162.
            if ((MaxMoveUp.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((decimal)(MaxMoveUp.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            // MaxMoveDown fills slot 36 and pairs with 163 and 164.
            if ((MaxMoveDown.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((decimal)(MaxMoveDown.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            // MaxMoveSouth fills slot 37 and pairs with 165 and 166.
            if ((MaxMoveSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((decimal)(MaxMoveSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            // MaxMoveNorth fills slot 38 and pairs with 167 and 168.
            if ((MaxMoveNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((decimal)(MaxMoveNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            // MaxMoveWest fills slot 39 and pairs with 169 and 170.
            if ((MaxMoveWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((decimal)(MaxMoveWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            // MaxMoveEast fills slot 40 and pairs with 171 and 172 (2 × 40 + 91 = 171). It ends
            // the third directional group.
            if ((MaxMoveEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((decimal)(MaxMoveEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            // InstTypeNo is text. It fills slot 41 and pairs with 173 and 174, and an empty string
            // is written as empty rather than as NULL.
            if ((InstTypeNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((string)(InstTypeNo));
            }
            // VSVarReq fills slot 42 and pairs with 175 and 176.
            if ((VSVarReq.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((decimal)(VSVarReq.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            // DimensionA fills slot 43 and pairs with 177 and 178.
            if ((DimensionA.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((decimal)(DimensionA.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            // DimensionB fills slot 44 and pairs with 179 and 180.
            if ((DimensionB.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((decimal)(DimensionB.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            // Elevation1 fills slot 45 and pairs with 181 and 182 (2 × 45 + 91 = 181).
            if ((Elevation1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((decimal)(Elevation1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            // Elevation2 fills slot 46 and pairs with 183 and 184.
            if ((Elevation2.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((decimal)(Elevation2.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            // IsoDwgNo fills slot 47 and pairs with 185 and 186.
            if ((IsoDwgNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((string)(IsoDwgNo));
            }
            // IsoLineNo fills slot 48 and pairs with 187 and 188.
            if ((IsoLineNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((string)(IsoLineNo));
            }
            // PrintLocationYN is passed through as text, and no check limits its content, so any
            // string, including an empty one, is written. It fills slot 49 and pairs with 189 and
            // 190.
            if ((PrintLocationYN == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((string)(PrintLocationYN));
            }
            // LocationT1 fills slot 50 and pairs with 191 and 192 (2 × 50 + 91 = 191).
            if ((LocationT1 == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((string)(LocationT1));
            }
            // LocationT2 fills slot 51 and pairs with 193 and 194.
            if ((LocationT2 == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((string)(LocationT2));
            }
            // LocationEW1 is decimal, unlike the text T columns before it. It fills slot 52 and
            // pairs with 195 and 196.
            if ((LocationEW1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((decimal)(LocationEW1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            // LocationEW2 fills slot 53 and pairs with 197 and 198.
            if ((LocationEW2.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((decimal)(LocationEW2.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            // LocationS1 is text again. It fills slot 54 and pairs with 199 and 200.
            if ((LocationS1 == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((string)(LocationS1));
            }
            // LocationS2 fills slot 55 and pairs with 201 and 202.
            if ((LocationS2 == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((string)(LocationS2));
            }
            // LocationNS1 fills slot 56 and pairs with 203 and 204.
            if ((LocationNS1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((decimal)(LocationNS1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = global::System.DBNull.Value;
            }
            // LocationNS2 fills slot 57 and pairs with 205 and 206.
            if ((LocationNS2.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((decimal)(LocationNS2.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            // VSSeries fills slot 58 and pairs with 207 and 208 (2 × 58 + 91 = 207).
            if ((VSSeries == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((string)(VSSeries));
            }
            // VSSizeNo is text, so a size written as an empty string is stored as empty, not NULL.
            // It fills slot 59 and pairs with 209 and 210.
            if ((VSSizeNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((string)(VSSizeNo));
            }
            // VSSpringRate fills slot 60 and pairs with 211 and 212.
            if ((VSSpringRate.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((decimal)(VSSpringRate.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = global::System.DBNull.Value;
            }
            // VSVariability fills slot 61 and pairs with 213 and 214.
            if ((VSVariability.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((decimal)(VSVariability.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            // CSTotalTravel is a string, unlike the decimal columns on either side of it. It fills
            // slot 62 and pairs with 215 and 216.
            if ((CSTotalTravel == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((string)(CSTotalTravel));
            }
            // CSSizeNo fills slot 63 and pairs with 217 and 218.
            if ((CSSizeNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((string)(CSSizeNo));
            }
            // CSHotPoint fills slot 64 and pairs with 219 and 220 (2 × 64 + 91 = 219).
            if ((CSHotPoint.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((decimal)(CSHotPoint.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = global::System.DBNull.Value;
            }
            // CSColdPoint fills slot 65 and pairs with 221 and 222.
            if ((CSColdPoint.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((decimal)(CSColdPoint.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = global::System.DBNull.Value;
            }
            // SNRatedLoad fills slot 66 and pairs with 223 and 224.
            if ((SNRatedLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((decimal)(SNRatedLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = global::System.DBNull.Value;
            }
            // SNRatedStroke fills slot 67 and pairs with 225 and 226.
            if ((SNRatedStroke.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((decimal)(SNRatedStroke.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            // HotLoad fills slot 68 and pairs with 227 and 228. A missing value sets the column to
            // NULL, not to zero.
            if ((HotLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((decimal)(HotLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = global::System.DBNull.Value;
            }
            // ColdLoad fills slot 69 and pairs with 229 and 230.
            if ((ColdLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((decimal)(ColdLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            // HotSettingPos fills slot 70 and pairs with 231 and 232 (2 × 70 + 91 = 231).
            if ((HotSettingPos.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((decimal)(HotSettingPos.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = global::System.DBNull.Value;
            }
            // ColdSettingPos fills slot 71 and pairs with 233 and 234.
            if ((ColdSettingPos.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = ((decimal)(ColdSettingPos.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = global::System.DBNull.Value;
            }
            // DimCCInput fills slot 72 and pairs with 235 and 236. It is stored as given, and
            // nothing here derives DimCCResult from it.
            if ((DimCCInput.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((decimal)(DimCCInput.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = global::System.DBNull.Value;
            }
            // DimCCResult fills slot 73 and pairs with 237 and 238. It is written independently of
            // DimCCInput, so the two can disagree if the caller passes mismatched values.
            if ((DimCCResult.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = ((decimal)(DimCCResult.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = global::System.DBNull.Value;
            }
            // Message is text. It fills slot 74 and pairs with 239 and 240, and no length check is
            // made here.
            if ((Message == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((string)(Message));
            }
            // ElbowRadius is passed as a string, not a decimal. It fills slot 75 and pairs with
            // 241 and 242.
            if ((ElbowRadius == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = ((string)(ElbowRadius));
            }
            // DummyPipeSizeType fills slot 76 and pairs with 243 and 244.
            if ((DummyPipeSizeType == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((string)(DummyPipeSizeType));
            }
            // DummyPipeSize fills slot 77 and pairs with 245 and 246 (2 × 77 + 91 = 245).
            if ((DummyPipeSize == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = ((string)(DummyPipeSize));
            }
            // SNDgnLoad fills slot 78 and pairs with 247 and 248.
            if ((SNDgnLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((decimal)(SNDgnLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = global::System.DBNull.Value;
            }
            // SNDgnStroke fills slot 79 and pairs with 249 and 250.
            if ((SNDgnStroke.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = ((decimal)(SNDgnStroke.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = global::System.DBNull.Value;
            }
            // SNHotPoint fills slot 80 and pairs with 251 and 252.
            if ((SNHotPoint.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((decimal)(SNHotPoint.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = global::System.DBNull.Value;
            }
            // SNColdPoint fills slot 81 and pairs with 253 and 254.
            if ((SNColdPoint.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = ((decimal)(SNColdPoint.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = global::System.DBNull.Value;
            }
            // ElevationLooking is text. It fills slot 82 and pairs with 255 and 256.
            if ((ElevationLooking == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((string)(ElevationLooking));
            }
            // The plain Offset values fill slots 83 to 86 in the order South, North, West, East,
            // with no Up or Down. OffsetSouth, in slot 83, pairs with 257 and 258.
            if ((OffsetSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = ((decimal)(OffsetSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = global::System.DBNull.Value;
            }
            // OffsetNorth fills slot 84 and pairs with 259 and 260.
            if ((OffsetNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = ((decimal)(OffsetNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = global::System.DBNull.Value;
            }
            // OffsetWest fills slot 85 and pairs with 261 and 262.
            if ((OffsetWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = ((decimal)(OffsetWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = global::System.DBNull.Value;
            }
            // OffsetEast fills slot 86 and pairs with 263 and 264.
            if ((OffsetEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = ((decimal)(OffsetEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = global::System.DBNull.Value;
            }
            // OffsetAngle repeats the four-direction order in slots 87 to 90. OffsetAngleSouth, in
            // slot 87, pairs with 265 and 266.
            if ((OffsetAngleSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = ((decimal)(OffsetAngleSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = global::System.DBNull.Value;
            }
            // OffsetAngleNorth fills slot 88 and pairs with 267 and 268.
            if ((OffsetAngleNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = ((decimal)(OffsetAngleNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = global::System.DBNull.Value;
            }
            // OffsetAngleWest fills slot 89 and pairs with 269 and 270.
            if ((OffsetAngleWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = ((decimal)(OffsetAngleWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = global::System.DBNull.Value;
            }
            // OffsetAngleEast fills slot 90 and pairs with 271 and 272 (2 × 90 + 91 = 271).
            if ((OffsetAngleEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = ((decimal)(OffsetAngleEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = global::System.DBNull.Value;
            }
            // OffsetDist uses slots 91 to 94 in the same order. OffsetDistSouth, in slot 91, pairs
            // with 273 and 274.
            if ((OffsetDistSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = ((decimal)(OffsetDistSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = global::System.DBNull.Value;
            }
            // OffsetDistNorth fills slot 92 and pairs with 275 and 276.
            if ((OffsetDistNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = ((decimal)(OffsetDistNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = global::System.DBNull.Value;
            }
            // OffsetDistWest fills slot 93 and pairs with 277 and 278.
            if ((OffsetDistWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = ((decimal)(OffsetDistWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = global::System.DBNull.Value;
            }
            // OffsetDistEast fills slot 94, the last decimal new value, and pairs with 279 and
            // 280.
            if ((OffsetDistEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = ((decimal)(OffsetDistEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = global::System.DBNull.Value;
            }
            // SetQty is the only optional integer among the new values. It is passed as long, not
            // decimal, so its slot type must stay integral.
            if ((SetQty.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = ((long)(SetQty.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = global::System.DBNull.Value;
            }
            // Prepared fills slot 96, after SetQty in 95, and pairs with 283 and 284 (2 × 96 + 91
            // = 283).
            if ((Prepared == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = ((string)(Prepared));
            }
            // Checked fills slot 97 and pairs with 285 and 286. Null clears the stored value,
            // while an empty string stores empty text.
            if ((Checked == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = ((string)(Checked));
            }
            // Approved fills slot 98, the last of the new values. The original-value block starts
            // at slot 99.
            if ((Approved == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = ((string)(Approved));
            }
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = ((long)(Original_TagSerialNo));
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = ((long)(Original_TagID));
            // Original_TagNo and Original_RevNo have no null flag, because their columns cannot
            // hold null. A null original here throws rather than trying to match a NULL.
            if ((Original_TagNo == null)) {
                // Reaching this throw means all 99 new-value slots and slots 99 and 100 hold this
                // call's values, but none has been sent. An empty Original_TagNo passes, because
                // only null is rejected.
                throw new global::System.ArgumentNullException("Original_TagNo");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = ((string)(Original_TagNo));
            }
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = ((long)(Original_RevSeqNo));
            // Original_RevNo takes the single slot 103, which is why the flag and value pairs only
            // begin at 104.
            if ((Original_RevNo == null)) {
                // When this fires, slots 0 to 102 are already written for this call. As with
                // TagNo, the original value goes into a single slot with no flag.
                throw new global::System.ArgumentNullException("Original_RevNo");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = ((string)(Original_RevNo));
            }
            // From here each nullable original value uses two slots: an is-null flag and the
            // value. For example, Original_DwgNo fills 104 (flag) and 105 (value), Original_Title
            // fills 106 and 107, and so on in steps of two. The flag is 1 exactly when the
            // original was null, and the value slot then holds DBNull.
            if ((Original_DwgNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = ((string)(Original_DwgNo));
            }
            // Original_Title takes flag 106 and value 107. Reversing the early formula, (106 − 96)
            // / 2 = 5 gives the new-value slot of Title. Both slots are written in either branch.
            if ((Original_Title == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = ((string)(Original_Title));
            }
            // For Nullable originals the test is HasValue, so the branch order is the reverse of
            // the string cases. The flag is still 1 only for a missing value, which keeps every
            // pair consistent.
            if ((Original_RevDate.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = ((System.DateTime)(Original_RevDate.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = global::System.DBNull.Value;
            }
            // Original_RevDesc uses 110 and 111, matching new slot 7. Original_RevDate, just
            // above, took 108 and 109.
            if ((Original_RevDesc == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = ((string)(Original_RevDesc));
            }
            // Original unit values are required, with one slot each and no flag. A null throws,
            // just as it does for the new unit values.
            if ((Original_LoadUnit == null)) {
                // A throw here leaves slots 0 to 111 set for this call. The new units passed their
                // checks, so this fires only when the original is the one that is null.
                throw new global::System.ArgumentNullException("Original_LoadUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = ((string)(Original_LoadUnit));
            }
            // Original_LengthUnit goes to slot 113, which is new slot 9 plus 104.
            if ((Original_LengthUnit == null)) {
                // Slots 0 to 112 are already written for this call when this throws.
                throw new global::System.ArgumentNullException("Original_LengthUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = ((string)(Original_LengthUnit));
            }
            // Original_TemperatureUnit goes to slot 114, which is new slot 10 plus 104. An empty
            // string passes the null test.
            if ((Original_TemperatureUnit == null)) {
                // Slots 0 to 113 are written for this call when this fires.
                throw new global::System.ArgumentNullException("Original_TemperatureUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = ((string)(Original_TemperatureUnit));
            }
            // Original_PressureUnit goes to slot 115, which is 11 plus 104.
            if ((Original_PressureUnit == null)) {
                // Slots 0 to 114 are written for this call when this fires.
                throw new global::System.ArgumentNullException("Original_PressureUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = ((string)(Original_PressureUnit));
            }
            // Original_ItemWeightUnit goes to slot 116, which is 12 plus 104. It is the last
            // required argument, so no later original can throw.
            if ((Original_ItemWeightUnit == null)) {
                // Reaching this throw means slots 0 to 115 are already set, so only slots 116 to
                // 288 still hold values from the previous call.
                throw new global::System.ArgumentNullException("Original_ItemWeightUnit");
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = ((string)(Original_ItemWeightUnit));
            }
            // Pairs resume after the required units. Original_PipeSizeType fills 117 and 118, one
            // slot later than the pattern before the units would suggest, because each unit used a
            // single slot.
            if ((Original_PipeSizeType == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[118])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[118])).Value = ((string)(Original_PipeSizeType));
            }
            // Original_PipeSize uses flag 119 and value 120. Reversing the formula, (119 − 91) / 2
            // = 14 gives PipeSize's new slot.
            if ((Original_PipeSize == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[119])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[120])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[119])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[120])).Value = ((string)(Original_PipeSize));
            }
            // Original_OutDiameter uses flag 121 and value 122, matching new slot 15. The flag is
            // a boxed int whatever the column's type.
            if ((Original_OutDiameter.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[121])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[122])).Value = ((decimal)(Original_OutDiameter.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[121])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[122])).Value = global::System.DBNull.Value;
            }
            // Original_PipeMatlSpec uses 123 and 124, matching new slot 16. An empty string gets
            // flag 0 and is matched as empty text.
            if ((Original_PipeMatlSpec == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[123])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[124])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[123])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[124])).Value = ((string)(Original_PipeMatlSpec));
            }
            // Original_PipeMatlType uses 125 and 126, matching new slot 17.
            if ((Original_PipeMatlType == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[125])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[126])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[125])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[126])).Value = ((string)(Original_PipeMatlType));
            }
            // Original_InsulThk uses 127 and 128, matching new slot 18. With a value, 127 gets 0
            // and 128 the decimal; without one, 127 gets 1 and 128 gets DBNull.
            if ((Original_InsulThk.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[127])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[128])).Value = ((decimal)(Original_InsulThk.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[127])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[128])).Value = global::System.DBNull.Value;
            }
            // Original_DgnTemp uses 129 and 130, matching new slot 19.
            if ((Original_DgnTemp.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[129])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[130])).Value = ((decimal)(Original_DgnTemp.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[129])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[130])).Value = global::System.DBNull.Value;
            }
            // Original_DgnPressure uses 131 and 132, matching new slot 20. An original of 0m still
            // counts as present, so the flag is 0.
            if ((Original_DgnPressure.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[131])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[132])).Value = ((decimal)(Original_DgnPressure.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[131])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[132])).Value = global::System.DBNull.Value;
            }
            // Original_HydroTestLoad uses 133 and 134, matching new slot 21.
            if ((Original_HydroTestLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[133])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[134])).Value = ((decimal)(Original_HydroTestLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[133])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[134])).Value = global::System.DBNull.Value;
            }
            // Original_NodeNo uses 135 and 136, matching new slot 22. For strings the null test is
            // first, so the flag-1 branch comes first here.
            if ((Original_NodeNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[135])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[136])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[135])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[136])).Value = ((string)(Original_NodeNo));
            }
            // The originals of the six DgnLoad values take flags 137 to 147 in steps of two,
            // following the new slots 23 to 28. Original_DgnLoadUp uses 137 and 138.
            if ((Original_DgnLoadUp.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[137])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[138])).Value = ((decimal)(Original_DgnLoadUp.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[137])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[138])).Value = global::System.DBNull.Value;
            }
            // Original_DgnLoadDown uses 139 and 140, matching new slot 24.
            if ((Original_DgnLoadDown.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[139])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[140])).Value = ((decimal)(Original_DgnLoadDown.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[139])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[140])).Value = global::System.DBNull.Value;
            }
            // Original_DgnLoadSouth uses 141 and 142, matching new slot 25.
            if ((Original_DgnLoadSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[141])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[142])).Value = ((decimal)(Original_DgnLoadSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[141])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[142])).Value = global::System.DBNull.Value;
            }
            // Original_DgnLoadNorth uses 143 and 144, matching new slot 26.
            if ((Original_DgnLoadNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[143])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[144])).Value = ((decimal)(Original_DgnLoadNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[143])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[144])).Value = global::System.DBNull.Value;
            }
            // Original_DgnLoadWest uses 145 and 146, matching new slot 27.
            if ((Original_DgnLoadWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[145])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[146])).Value = ((decimal)(Original_DgnLoadWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[145])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[146])).Value = global::System.DBNull.Value;
            }
            // Original_DgnLoadEast uses 147 and 148, matching new slot 28. The direction order
            // must be the same as in the new-value block.
            if ((Original_DgnLoadEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[147])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[148])).Value = ((decimal)(Original_DgnLoadEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[147])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[148])).Value = global::System.DBNull.Value;
            }
            // The ThmlMove originals take flags 149 to 159. Original_ThmlMoveUp uses 149 and 150,
            // and (149 − 91) / 2 = 29.
            if ((Original_ThmlMoveUp.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[149])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[150])).Value = ((decimal)(Original_ThmlMoveUp.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[149])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[150])).Value = global::System.DBNull.Value;
            }
            // Original_ThmlMoveDown uses 151 and 152, matching new slot 30.
            if ((Original_ThmlMoveDown.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[151])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[152])).Value = ((decimal)(Original_ThmlMoveDown.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[151])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[152])).Value = global::System.DBNull.Value;
            }
            // Original_ThmlMoveSouth uses 153 and 154, matching new slot 31.
            if ((Original_ThmlMoveSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[153])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[154])).Value = ((decimal)(Original_ThmlMoveSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[153])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[154])).Value = global::System.DBNull.Value;
            }
            // Original_ThmlMoveNorth uses 155 and 156, matching new slot 32.
            if ((Original_ThmlMoveNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[155])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[156])).Value = ((decimal)(Original_ThmlMoveNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[155])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[156])).Value = global::System.DBNull.Value;
            }
            // Original_ThmlMoveWest uses 157 and 158, matching new slot 33.
            if ((Original_ThmlMoveWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[157])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[158])).Value = ((decimal)(Original_ThmlMoveWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[157])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[158])).Value = global::System.DBNull.Value;
            }
            // Original_ThmlMoveEast uses 159 and 160, matching new slot 34.
            if ((Original_ThmlMoveEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[159])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[160])).Value = ((decimal)(Original_ThmlMoveEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[159])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[160])).Value = global::System.DBNull.Value;
            }
            // The MaxMove originals take flags 161 to 171. Original_MaxMoveUp uses 161 and 162,
            // matching new slot 35.
            if ((Original_MaxMoveUp.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[161])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[162])).Value = ((decimal)(Original_MaxMoveUp.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[161])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[162])).Value = global::System.DBNull.Value;
            }
            // Original_MaxMoveDown uses 163 and 164, matching new slot 36.
            if ((Original_MaxMoveDown.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[163])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[164])).Value = ((decimal)(Original_MaxMoveDown.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[163])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[164])).Value = global::System.DBNull.Value;
            }
            // Original_MaxMoveSouth uses 165 and 166, matching new slot 37.
            if ((Original_MaxMoveSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[165])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[166])).Value = ((decimal)(Original_MaxMoveSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[165])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[166])).Value = global::System.DBNull.Value;
            }
            // Original_MaxMoveNorth uses 167 and 168, matching new slot 38.
            if ((Original_MaxMoveNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[167])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[168])).Value = ((decimal)(Original_MaxMoveNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[167])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[168])).Value = global::System.DBNull.Value;
            }
            // Original_MaxMoveWest uses 169 and 170, matching new slot 39.
            if ((Original_MaxMoveWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[169])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[170])).Value = ((decimal)(Original_MaxMoveWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[169])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[170])).Value = global::System.DBNull.Value;
            }
            // Original_MaxMoveEast uses 171 and 172, matching new slot 40, which ends the
            // directional originals.
            if ((Original_MaxMoveEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[171])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[172])).Value = ((decimal)(Original_MaxMoveEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[171])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[172])).Value = global::System.DBNull.Value;
            }
            // Original_InstTypeNo uses 173 and 174, matching new slot 41. Null gives flag 1 with
            // DBNull, and any string, including an empty one, gives flag 0.
            if ((Original_InstTypeNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[173])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[174])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[173])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[174])).Value = ((string)(Original_InstTypeNo));
            }
            // Original_VSVarReq uses 175 and 176, matching new slot 42.
            if ((Original_VSVarReq.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[175])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[176])).Value = ((decimal)(Original_VSVarReq.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[175])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[176])).Value = global::System.DBNull.Value;
            }
            // Original_DimensionA uses 177 and 178, matching new slot 43.
            if ((Original_DimensionA.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[177])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[178])).Value = ((decimal)(Original_DimensionA.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[177])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[178])).Value = global::System.DBNull.Value;
            }
            // Original_DimensionB uses 179 and 180, matching new slot 44.
            if ((Original_DimensionB.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[179])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[180])).Value = ((decimal)(Original_DimensionB.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[179])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[180])).Value = global::System.DBNull.Value;
            }
            // Original_Elevation1 uses 181 and 182. Reversing the formula, (181 − 91) / 2 = 45.
            if ((Original_Elevation1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[181])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[182])).Value = ((decimal)(Original_Elevation1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[181])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[182])).Value = global::System.DBNull.Value;
            }
            // Original_Elevation2 uses 183 and 184, matching new slot 46.
            if ((Original_Elevation2.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[183])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[184])).Value = ((decimal)(Original_Elevation2.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[183])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[184])).Value = global::System.DBNull.Value;
            }
            // Original_IsoDwgNo uses 185 and 186, matching new slot 47.
            if ((Original_IsoDwgNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[185])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[186])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[185])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[186])).Value = ((string)(Original_IsoDwgNo));
            }
            // Original_IsoLineNo uses 187 and 188, matching new slot 48.
            if ((Original_IsoLineNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[187])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[188])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[187])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[188])).Value = ((string)(Original_IsoLineNo));
            }
            // Original_PrintLocationYN uses 189 and 190, matching new slot 49. Its text is passed
            // through without any check on its content.
            if ((Original_PrintLocationYN == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[189])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[190])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[189])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[190])).Value = ((string)(Original_PrintLocationYN));
            }
            // Original_LocationT1 uses 191 and 192, matching new slot 50.
            if ((Original_LocationT1 == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[191])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[192])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[191])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[192])).Value = ((string)(Original_LocationT1));
            }
            // Original_LocationT2 uses 193 and 194, matching new slot 51.
            if ((Original_LocationT2 == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[193])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[194])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[193])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[194])).Value = ((string)(Original_LocationT2));
            }
            // Original_LocationEW1 uses 195 and 196, matching new slot 52. Being Nullable, it
            // tests HasValue, so the flag-0 branch comes first.
            if ((Original_LocationEW1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[195])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[196])).Value = ((decimal)(Original_LocationEW1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[195])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[196])).Value = global::System.DBNull.Value;
            }
            // Original_LocationEW2 uses 197 and 198, matching new slot 53.
            if ((Original_LocationEW2.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[197])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[198])).Value = ((decimal)(Original_LocationEW2.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[197])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[198])).Value = global::System.DBNull.Value;
            }
            // Original_LocationS1 uses 199 and 200, matching new slot 54.
            if ((Original_LocationS1 == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[199])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[200])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[199])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[200])).Value = ((string)(Original_LocationS1));
            }
            // Original_LocationS2 uses 201 and 202, matching new slot 55.
            if ((Original_LocationS2 == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[201])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[202])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[201])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[202])).Value = ((string)(Original_LocationS2));
            }
            // Original_LocationNS1 uses 203 and 204, matching new slot 56.
            if ((Original_LocationNS1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[203])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[204])).Value = ((decimal)(Original_LocationNS1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[203])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[204])).Value = global::System.DBNull.Value;
            }
            // Original_LocationNS2 uses 205 and 206, matching new slot 57.
            if ((Original_LocationNS2.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[205])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[206])).Value = ((decimal)(Original_LocationNS2.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[205])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[206])).Value = global::System.DBNull.Value;
            }
            // Original_VSSeries uses 207 and 208. Reversing the formula, (207 − 91) / 2 = 58.
            if ((Original_VSSeries == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[207])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[208])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[207])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[208])).Value = ((string)(Original_VSSeries));
            }
            // Original_VSSizeNo uses 209 and 210, matching new slot 59.
            if ((Original_VSSizeNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[209])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[210])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[209])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[210])).Value = ((string)(Original_VSSizeNo));
            }
            // Original_VSSpringRate uses 211 and 212, matching new slot 60.
            if ((Original_VSSpringRate.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[211])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[212])).Value = ((decimal)(Original_VSSpringRate.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[211])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[212])).Value = global::System.DBNull.Value;
            }
            // Original_VSVariability uses 213 and 214, matching new slot 61.
            if ((Original_VSVariability.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[213])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[214])).Value = ((decimal)(Original_VSVariability.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[213])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[214])).Value = global::System.DBNull.Value;
            }
            // Original_CSTotalTravel is text and uses 215 and 216, matching new slot 62.
            if ((Original_CSTotalTravel == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[215])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[216])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[215])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[216])).Value = ((string)(Original_CSTotalTravel));
            }
            // Original_CSSizeNo uses 217 and 218, matching new slot 63.
            if ((Original_CSSizeNo == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[217])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[218])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[217])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[218])).Value = ((string)(Original_CSSizeNo));
            }
            // Original_CSHotPoint uses 219 and 220, matching new slot 64.
            if ((Original_CSHotPoint.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[219])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[220])).Value = ((decimal)(Original_CSHotPoint.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[219])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[220])).Value = global::System.DBNull.Value;
            }
            // Original_CSColdPoint uses 221 and 222, matching new slot 65.
            if ((Original_CSColdPoint.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[221])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[222])).Value = ((decimal)(Original_CSColdPoint.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[221])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[222])).Value = global::System.DBNull.Value;
            }
            // Original_SNRatedLoad uses 223 and 224, matching new slot 66.
            if ((Original_SNRatedLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[223])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[224])).Value = ((decimal)(Original_SNRatedLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[223])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[224])).Value = global::System.DBNull.Value;
            }
            // Original_SNRatedStroke uses 225 and 226, matching new slot 67.
            if ((Original_SNRatedStroke.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[225])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[226])).Value = ((decimal)(Original_SNRatedStroke.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[225])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[226])).Value = global::System.DBNull.Value;
            }
            // Original_HotLoad uses 227 and 228, matching new slot 68.
            if ((Original_HotLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[227])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[228])).Value = ((decimal)(Original_HotLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[227])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[228])).Value = global::System.DBNull.Value;
            }
            // Original_ColdLoad uses 229 and 230, matching new slot 69.
            if ((Original_ColdLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[229])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[230])).Value = ((decimal)(Original_ColdLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[229])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[230])).Value = global::System.DBNull.Value;
            }
            // Original_HotSettingPos uses 231 and 232. Reversing the formula, (231 − 91) / 2 = 70.
            if ((Original_HotSettingPos.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[231])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[232])).Value = ((decimal)(Original_HotSettingPos.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[231])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[232])).Value = global::System.DBNull.Value;
            }
            // Original_ColdSettingPos uses 233 and 234, matching new slot 71.
            if ((Original_ColdSettingPos.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[233])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[234])).Value = ((decimal)(Original_ColdSettingPos.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[233])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[234])).Value = global::System.DBNull.Value;
            }
            // Original_DimCCInput uses 235 and 236, matching new slot 72.
            if ((Original_DimCCInput.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[235])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[236])).Value = ((decimal)(Original_DimCCInput.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[235])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[236])).Value = global::System.DBNull.Value;
            }
            // Original_DimCCResult uses 237 and 238, matching new slot 73.
            if ((Original_DimCCResult.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[237])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[238])).Value = ((decimal)(Original_DimCCResult.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[237])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[238])).Value = global::System.DBNull.Value;
            }
            // Original_Message uses 239 and 240, matching new slot 74. The string is placed in the
            // value slot exactly as passed.
            if ((Original_Message == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[239])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[240])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[239])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[240])).Value = ((string)(Original_Message));
            }
            // Original_ElbowRadius is text and uses 241 and 242, matching new slot 75.
            if ((Original_ElbowRadius == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[241])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[242])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[241])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[242])).Value = ((string)(Original_ElbowRadius));
            }
            // Original_DummyPipeSizeType uses 243 and 244, matching new slot 76.
            if ((Original_DummyPipeSizeType == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[243])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[244])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[243])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[244])).Value = ((string)(Original_DummyPipeSizeType));
            }
            // Original_DummyPipeSize uses 245 and 246, matching new slot 77.
            if ((Original_DummyPipeSize == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[245])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[246])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[245])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[246])).Value = ((string)(Original_DummyPipeSize));
            }
            // Original_SNDgnLoad uses 247 and 248, matching new slot 78.
            if ((Original_SNDgnLoad.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[247])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[248])).Value = ((decimal)(Original_SNDgnLoad.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[247])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[248])).Value = global::System.DBNull.Value;
            }
            // Original_SNDgnStroke uses 249 and 250, matching new slot 79.
            if ((Original_SNDgnStroke.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[249])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[250])).Value = ((decimal)(Original_SNDgnStroke.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[249])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[250])).Value = global::System.DBNull.Value;
            }
            // Original_SNHotPoint uses 251 and 252, matching new slot 80.
            if ((Original_SNHotPoint.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[251])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[252])).Value = ((decimal)(Original_SNHotPoint.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[251])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[252])).Value = global::System.DBNull.Value;
            }
            // Original_SNColdPoint uses 253 and 254, matching new slot 81.
            if ((Original_SNColdPoint.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[253])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[254])).Value = ((decimal)(Original_SNColdPoint.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[253])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[254])).Value = global::System.DBNull.Value;
            }
            // Original_ElevationLooking uses 255 and 256, matching new slot 82.
            if ((Original_ElevationLooking == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[255])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[256])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[255])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[256])).Value = ((string)(Original_ElevationLooking));
            }
            // The Offset originals take flags 257 to 263. Original_OffsetSouth uses 257 and 258,
            // and (257 − 91) / 2 = 83.
            if ((Original_OffsetSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[257])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[258])).Value = ((decimal)(Original_OffsetSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[257])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[258])).Value = global::System.DBNull.Value;
            }
            // Original_OffsetNorth uses 259 and 260, matching new slot 84.
            if ((Original_OffsetNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[259])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[260])).Value = ((decimal)(Original_OffsetNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[259])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[260])).Value = global::System.DBNull.Value;
            }
            // Original_OffsetWest uses 261 and 262, matching new slot 85.
            if ((Original_OffsetWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[261])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[262])).Value = ((decimal)(Original_OffsetWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[261])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[262])).Value = global::System.DBNull.Value;
            }
            // Original_OffsetEast uses 263 and 264, matching new slot 86.
            if ((Original_OffsetEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[263])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[264])).Value = ((decimal)(Original_OffsetEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[263])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[264])).Value = global::System.DBNull.Value;
            }
            // The OffsetAngle originals take flags 265 to 271. Original_OffsetAngleSouth uses 265
            // and 266, matching new slot 87.
            if ((Original_OffsetAngleSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[265])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[266])).Value = ((decimal)(Original_OffsetAngleSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[265])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[266])).Value = global::System.DBNull.Value;
            }
            // Original_OffsetAngleNorth uses 267 and 268, matching new slot 88.
            if ((Original_OffsetAngleNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[267])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[268])).Value = ((decimal)(Original_OffsetAngleNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[267])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[268])).Value = global::System.DBNull.Value;
            }
            // Original_OffsetAngleWest uses 269 and 270, matching new slot 89.
            if ((Original_OffsetAngleWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[269])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[270])).Value = ((decimal)(Original_OffsetAngleWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[269])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[270])).Value = global::System.DBNull.Value;
            }
            // Original_OffsetAngleEast uses 271 and 272, matching new slot 90.
            if ((Original_OffsetAngleEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[271])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[272])).Value = ((decimal)(Original_OffsetAngleEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[271])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[272])).Value = global::System.DBNull.Value;
            }
            // The OffsetDist originals take flags 273 to 279. Original_OffsetDistSouth uses 273
            // and 274, matching new slot 91.
            if ((Original_OffsetDistSouth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[273])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[274])).Value = ((decimal)(Original_OffsetDistSouth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[273])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[274])).Value = global::System.DBNull.Value;
            }
            // Original_OffsetDistNorth uses 275 and 276, matching new slot 92.
            if ((Original_OffsetDistNorth.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[275])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[276])).Value = ((decimal)(Original_OffsetDistNorth.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[275])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[276])).Value = global::System.DBNull.Value;
            }
            // Original_OffsetDistWest uses 277 and 278, matching new slot 93.
            if ((Original_OffsetDistWest.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[277])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[278])).Value = ((decimal)(Original_OffsetDistWest.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[277])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[278])).Value = global::System.DBNull.Value;
            }
            // Original_OffsetDistEast uses 279 and 280, matching new slot 94, which is the last
            // decimal original.
            if ((Original_OffsetDistEast.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[279])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[280])).Value = ((decimal)(Original_OffsetDistEast.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[279])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[280])).Value = global::System.DBNull.Value;
            }
            // Original_SetQty is matched as long, the same as its new value in slot 95.
            if ((Original_SetQty.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[281])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[282])).Value = ((long)(Original_SetQty.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[281])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[282])).Value = global::System.DBNull.Value;
            }
            // Original_Prepared uses 283 and 284, after SetQty's 281 and 282. Reversing the
            // formula, (283 − 91) / 2 = 96.
            if ((Original_Prepared == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[283])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[284])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[283])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[284])).Value = ((string)(Original_Prepared));
            }
            // Original_Checked uses 285 and 286, matching new slot 97. Null gives flag 1, and an
            // empty string gives flag 0 with empty text.
            if ((Original_Checked == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[285])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[286])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[285])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[286])).Value = ((string)(Original_Checked));
            }
            // Original_Approved closes the list at slots 287 and 288. Adding a column means adding
            // one new-value slot and, for a nullable column, two original slots, so the whole
            // command must be rebuilt.
            if ((Original_Approved == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[287])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[288])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[287])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[288])).Value = ((string)(Original_Approved));
            }
            // The connection state is recorded before opening so that the finally block can
            // restore it. A connection the caller already opened stays open after this call, and
            // one found closed is closed again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // State is a flag value, so Open is tested with a mask rather than equality. A
            // connection that is open and also busy fetching or executing is still seen as open,
            // and Open() is not called twice.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // ConnectionState.Open is 1, so a state of Open and Executing, which is 5, gives 5
                // & 1 = 1 and skips this call. If Open throws, the try below has not begun, so the
                // finally does not run. The filled slots then stay on the command unexecuted.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // The try starts only after the connection is usable. An exception from
            // ExecuteNonQuery still passes through the finally, which restores the connection
            // before the exception reaches the caller.
            try {
                // The return value is the number of rows the UPDATE touched; 0 means no row has
                // this TagSerialNo, and nothing was written.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                // The count is captured before the finally runs. The caller therefore receives it
                // with the connection already returned to its entry state.
                return returnValue;
            }
            finally {
                // The connection is closed only when it was exactly Closed at entry. If the caller
                // opened it, or it was in any other state, it is left as found, even when
                // ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // The test uses previousConnectionState, read before Open, so it reflects the
                    // caller's state and not the Open state this method may have set.
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591
