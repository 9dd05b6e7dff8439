/*
 * Copies one argument into each of the 99 positional parameters of the adapter's insert command,
 * indexes 0 through 98 in argument order, then runs the command once and returns the count that
 * ExecuteNonQuery reports. Seven string arguments are mandatory and raise ArgumentNullException
 * when null. Every other string and every nullable argument is sent as DBNull.Value when absent.
 * The insert command and its connection are read through the Adapter property, so values written
 * here stay on that command until the next call overwrites them. The connection is opened only
 * when needed and closed afterwards only if it started out closed.
 */
namespace BELLANIX.JALBEVAN.ProjectData.ProjectDataSetTableAdapters {
	using System;
	using System.Data;
	using System.Data.Common;
	using System.ComponentModel;

	#pragma warning disable 1591
	
	/// <summary>
	///Represents the connection and commands used to retrieve and save data.
	///</summary>
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.ComponentModel.DataObjectAttribute(true)]
	[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
	    ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
	public partial class DrawingTableAdapter : global::System.ComponentModel.Component {
		
		/// <summary>
		/// Inserts one Drawing row from explicit column values and touches no DataTable or DataRow.
		/// Checks and assignments run strictly in argument order, so a null mandatory string aborts
		/// the call before anything executes. By then the parameters for earlier arguments have
		/// already been overwritten on the command. For example, a null LoadUnit leaves indexes 0
		/// through 7 holding this call's values, while indexes 8 onward keep whatever an earlier
		/// call set. Each entry is cast to DbParameter, so the command's parameter objects must
		/// derive from that class or the cast throws InvalidCastException.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
		public virtual int Insert(long TagID, string TagNo, long RevSeqNo, string RevNo, string DwgNo, string Title, global::System.Nullable<global::System.DateTime> RevDate, string RevDesc, string LoadUnit, string LengthUnit, string TemperatureUnit, string PressureUnit, string ItemWeightUnit, string PipeSizeType, string PipeSize, global::System.Nullable<decimal> OutDiameter, string PipeMatlSpec, string PipeMatlType, global::System.Nullable<decimal> InsulThk, global::System.Nullable<decimal> DgnTemp, global::System.Nullable<decimal> DgnPressure, global::System.Nullable<decimal> HydroTestLoad, string NodeNo, global::System.Nullable<decimal> DgnLoadUp, global::System.Nullable<decimal> DgnLoadDown, global::System.Nullable<decimal> DgnLoadSouth, global::System.Nullable<decimal> DgnLoadNorth, global::System.Nullable<decimal> DgnLoadWest, global::System.Nullable<decimal> DgnLoadEast, global::System.Nullable<decimal> ThmlMoveUp, global::System.Nullable<decimal> ThmlMoveDown, global::System.Nullable<decimal> ThmlMoveSouth, global::System.Nullable<decimal> ThmlMoveNorth, global::System.Nullable<decimal> ThmlMoveWest, global::System.Nullable<decimal> ThmlMoveEast, global::System.Nullable<decimal> MaxMoveUp, global::System.Nullable<decimal> MaxMoveDown, global::System.Nullable<decimal> MaxMoveSouth, global::System.Nullable<decimal> MaxMoveNorth, global::System.Nullable<decimal> MaxMoveWest, global::System.Nullable<decimal> MaxMoveEast, string InstTypeNo, global::System.Nullable<decimal> VSVarReq, global::System.Nullable<decimal> DimensionA, global::System.Nullable<decimal> DimensionB, global::System.Nullable<decimal> Elevation1, global::System.Nullable<decimal> Elevation2, string IsoDwgNo, string IsoLineNo, string PrintLocationYN, string LocationT1, string LocationT2, global::System.Nullable<decimal> LocationEW1, global::System.Nullable<decimal> LocationEW2, string LocationS1, string LocationS2, global::System.Nullable<decimal> LocationNS1, global::System.Nullable<decimal> LocationNS2, string VSSeries, string VSSizeNo, global::System.Nullable<decimal> VSSpringRate, global::System.Nullable<decimal> VSVariability, string CSTotalTravel, string CSSizeNo, global::System.Nullable<decimal> CSHotPoint, global::System.Nullable<decimal> CSColdPoint, global::System.Nullable<decimal> SNRatedLoad, global::System.Nullable<decimal> SNRatedStroke, global::System.Nullable<decimal> HotLoad, global::System.Nullable<decimal> ColdLoad, global::System.Nullable<decimal> HotSettingPos, global::System.Nullable<decimal> ColdSettingPos, global::System.Nullable<decimal> DimCCInput, global::System.Nullable<decimal> DimCCResult, string Message, string ElbowRadius, string DummyPipeSizeType, string DummyPipeSize, global::System.Nullable<decimal> SNDgnLoad, global::System.Nullable<decimal> SNDgnStroke, global::System.Nullable<decimal> SNHotPoint, global::System.Nullable<decimal> SNColdPoint, string ElevationLooking, global::System.Nullable<decimal> OffsetSouth, global::System.Nullable<decimal> OffsetNorth, global::System.Nullable<decimal> OffsetWest, global::System.Nullable<decimal> OffsetEast, global::System.Nullable<decimal> OffsetAngleSouth, global::System.Nullable<decimal> OffsetAngleNorth, global::System.Nullable<decimal> OffsetAngleWest, global::System.Nullable<decimal> OffsetAngleEast, global::System.Nullable<decimal> OffsetDistSouth, global::System.Nullable<decimal> OffsetDistNorth, global::System.Nullable<decimal> OffsetDistWest, global::System.Nullable<decimal> OffsetDistEast, global::System.Nullable<long> SetQty, string Prepared, string Checked, string Approved) {
			((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((long)(TagID));
			// TagID went into index 0 without a check because a long cannot be null. TagNo at
			// index 1 is the first mandatory string, so a null here throws before the command is
			// executed.
			if ((TagNo == null)) {
				// The exception names the argument, which tells the caller which of the seven
				// mandatory strings was missing. The value already written to index 0 is not
				// undone.
				throw new global::System.ArgumentNullException("TagNo");
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((string)(TagNo));
			}
			((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((long)(RevSeqNo));
			// RevSeqNo, another non-nullable long, has already been copied to index 2. RevNo at
			// index 3 is mandatory in the same way as TagNo.
			if ((RevNo == null)) {
				// Throwing here leaves indexes 0 to 2 already holding this call's TagID, TagNo and
				// RevSeqNo.
				throw new global::System.ArgumentNullException("RevNo");
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(RevNo));
			}
			// From DwgNo onward, optional strings follow the opposite rule: null is not rejected
			// but becomes DBNull.Value, the ADO.NET marker for a database NULL. DwgNo fills index
			// 4.
			if ((DwgNo == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(DwgNo));
			}
			// Title at index 5 follows the same null-to-DBNull rule as DwgNo. Any non-null string
			// is passed exactly as given.
			if ((Title == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((string)(Title));
			}
			// Nullable value types are tested with HasValue rather than compared with null. When
			// RevDate holds a date, its DateTime is boxed into index 6; otherwise index 6 gets
			// DBNull.Value. The branch order is the reverse of the string blocks: the
			// present-value case comes first.
			if ((RevDate.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((System.DateTime)(RevDate.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
			}
			// RevDesc at index 7 is the last optional argument before the run of five unit
			// strings, all of which are mandatory.
			if ((RevDesc == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(RevDesc));
			}
			// LoadUnit through ItemWeightUnit fill indexes 8 to 12, and each must be non-null.
			// Each check runs only after every earlier parameter has been assigned.
			if ((LoadUnit == null)) {
				// A null here stops the insert with indexes 0 to 7 already updated for this call
				// and ExecuteNonQuery never reached.
				throw new global::System.ArgumentNullException("LoadUnit");
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((string)(LoadUnit));
			}
			// LengthUnit fills index 9 and is mandatory, like LoadUnit.
			if ((LengthUnit == null)) {
				// Thrown with "LengthUnit" as the parameter name. The connection has not been
				// touched yet, so nothing needs closing.
				throw new global::System.ArgumentNullException("LengthUnit");
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((string)(LengthUnit));
			}
			// TemperatureUnit fills index 10 and is mandatory.
			if ((TemperatureUnit == null)) {
				// Reached only when LoadUnit and LengthUnit were non-null, because the checks run
				// in sequence.
				throw new global::System.ArgumentNullException("TemperatureUnit");
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((string)(TemperatureUnit));
			}
			// PressureUnit fills index 11 and is mandatory.
			if ((PressureUnit == null)) {
				// Earlier unit strings are already stored at indexes 8 to 10 when this throws.
				throw new global::System.ArgumentNullException("PressureUnit");
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((string)(PressureUnit));
			}
			// ItemWeightUnit at index 12 is the last mandatory argument. Once it passes, no later
			// null argument can make the method throw.
			if ((ItemWeightUnit == null)) {
				// This is the last ArgumentNullException in the method. From here on, nulls are
				// only translated to DBNull.Value, never rejected.
				throw new global::System.ArgumentNullException("ItemWeightUnit");
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((string)(ItemWeightUnit));
			}
			// PipeSizeType and PipeSize, at indexes 13 and 14, are optional strings.
			if ((PipeSizeType == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((string)(PipeSizeType));
			}
			// PipeSize at index 14 is written independently of PipeSizeType; either may be null
			// while the other holds text.
			if ((PipeSize == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((string)(PipeSize));
			}
			// OutDiameter shows the decimal pattern used for most of the remaining arguments. A
			// value of 168.3m is boxed as decimal 168.3 into index 15, while null becomes
			// DBNull.Value.
			if ((OutDiameter.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((decimal)(OutDiameter.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
			}
			// PipeMatlSpec at index 16 and PipeMatlType at index 17 are optional strings.
			if ((PipeMatlSpec == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((string)(PipeMatlSpec));
			}
			if ((PipeMatlType == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((string)(PipeMatlType));
			}
			// InsulThk at index 18 is a nullable decimal. It is passed through unchanged, with no
			// unit conversion and no range check.
			if ((InsulThk.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((decimal)(InsulThk.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
			}
			// DgnTemp (19), DgnPressure (20) and HydroTestLoad (21) are nullable decimals stored
			// exactly as received. They are not scaled by the unit strings set at indexes 8 to 12.
			if ((DgnTemp.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((decimal)(DgnTemp.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
			}
			if ((DgnPressure.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((decimal)(DgnPressure.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
			}
			if ((HydroTestLoad.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((decimal)(HydroTestLoad.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
			}
			// NodeNo at index 22 is a string placed between decimal groups, so it is compared with
			// null instead of calling HasValue.
			if ((NodeNo == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((string)(NodeNo));
			}
			// The six DgnLoad arguments take consecutive indexes 23 to 28 in the order Up, Down,
			// South, North, West, East. Binding is by position, not by name. Reordering these
			// arguments without reordering the command's parameters would store each value in a
			// different column without any error.
			if ((DgnLoadUp.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((decimal)(DgnLoadUp.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
			}
			// DgnLoadDown is index 24, one past DgnLoadUp. The Down value is stored as given, sign
			// included, with nothing derived from the Up value.
			if ((DgnLoadDown.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((decimal)(DgnLoadDown.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
			}
			// DgnLoadSouth at index 25 begins the horizontal directions, which run South, North,
			// West, East.
			if ((DgnLoadSouth.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((decimal)(DgnLoadSouth.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
			}
			if ((DgnLoadNorth.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = ((decimal)(DgnLoadNorth.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = global::System.DBNull.Value;
			}
			if ((DgnLoadWest.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = ((decimal)(DgnLoadWest.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = global::System.DBNull.Value;
			}
			if ((DgnLoadEast.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = ((decimal)(DgnLoadEast.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = global::System.DBNull.Value;
			}
			// ThmlMoveUp starts the second direction group at index 29, exactly six past DgnLoadUp
			// at 23. Its six members repeat the same direction order.
			if ((ThmlMoveUp.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = ((decimal)(ThmlMoveUp.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = global::System.DBNull.Value;
			}
			if ((ThmlMoveDown.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = ((decimal)(ThmlMoveDown.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = global::System.DBNull.Value;
			}
			if ((ThmlMoveSouth.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = ((decimal)(ThmlMoveSouth.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = global::System.DBNull.Value;
			}
			if ((ThmlMoveNorth.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = ((decimal)(ThmlMoveNorth.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = global::System.DBNull.Value;
			}
			if ((ThmlMoveWest.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = ((decimal)(ThmlMoveWest.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = global::System.DBNull.Value;
			}
			// ThmlMoveEast at index 34 closes the thermal-move group. The next free index, 35,
			// begins the MaxMove group.
			if ((ThmlMoveEast.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = ((decimal)(ThmlMoveEast.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = global::System.DBNull.Value;
			}
			// MaxMoveUp starts the third six-direction group at index 35, again Up, Down, South,
			// North, West, East, ending at 40.
			if ((MaxMoveUp.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = ((decimal)(MaxMoveUp.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = global::System.DBNull.Value;
			}
			if ((MaxMoveDown.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = ((decimal)(MaxMoveDown.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = global::System.DBNull.Value;
			}
			if ((MaxMoveSouth.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = ((decimal)(MaxMoveSouth.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = global::System.DBNull.Value;
			}
			if ((MaxMoveNorth.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = ((decimal)(MaxMoveNorth.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = global::System.DBNull.Value;
			}
			if ((MaxMoveWest.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = ((decimal)(MaxMoveWest.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = global::System.DBNull.Value;
			}
			if ((MaxMoveEast.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[40])).Value = ((decimal)(MaxMoveEast.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[40])).Value = global::System.DBNull.Value;
			}
			// InstTypeNo at index 41 is an optional string.
			if ((InstTypeNo == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[41])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[41])).Value = ((string)(InstTypeNo));
			}
			// VSVarReq (42), DimensionA (43), DimensionB (44), Elevation1 (45) and Elevation2 (46)
			// are nullable decimals. Each is sent as DBNull.Value when absent.
			if ((VSVarReq.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[42])).Value = ((decimal)(VSVarReq.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[42])).Value = global::System.DBNull.Value;
			}
			if ((DimensionA.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[43])).Value = ((decimal)(DimensionA.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[43])).Value = global::System.DBNull.Value;
			}
			if ((DimensionB.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[44])).Value = ((decimal)(DimensionB.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[44])).Value = global::System.DBNull.Value;
			}
			if ((Elevation1.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = ((decimal)(Elevation1.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = global::System.DBNull.Value;
			}
			if ((Elevation2.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = ((decimal)(Elevation2.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = global::System.DBNull.Value;
			}
			// IsoDwgNo at index 47 and IsoLineNo at index 48 are optional strings.
			if ((IsoDwgNo == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = ((string)(IsoDwgNo));
			}
			if ((IsoLineNo == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = ((string)(IsoLineNo));
			}
			// PrintLocationYN at index 49 accepts any string the caller gives. Nothing here limits
			// it to particular letters, and null becomes DBNull.Value.
			if ((PrintLocationYN == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[49])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[49])).Value = ((string)(PrintLocationYN));
			}
			// The location arguments alternate in type. LocationT1/T2 (50, 51) and LocationS1/S2
			// (54, 55) are strings checked against null. LocationEW1/EW2 (52, 53) and
			// LocationNS1/NS2 (56, 57) are nullable decimals checked with HasValue.
			if ((LocationT1 == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[50])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[50])).Value = ((string)(LocationT1));
			}
			if ((LocationT2 == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[51])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[51])).Value = ((string)(LocationT2));
			}
			// LocationEW1 at index 52 is a nullable decimal, unlike the string LocationT2 just
			// before it.
			if ((LocationEW1.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[52])).Value = ((decimal)(LocationEW1.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[52])).Value = global::System.DBNull.Value;
			}
			if ((LocationEW2.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[53])).Value = ((decimal)(LocationEW2.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[53])).Value = global::System.DBNull.Value;
			}
			if ((LocationS1 == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[54])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[54])).Value = ((string)(LocationS1));
			}
			if ((LocationS2 == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[55])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[55])).Value = ((string)(LocationS2));
			}
			// LocationNS1 at index 56 and LocationNS2 at 57 mirror the EW pair at 52 and 53.
			if ((LocationNS1.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[56])).Value = ((decimal)(LocationNS1.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[56])).Value = global::System.DBNull.Value;
			}
			if ((LocationNS2.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[57])).Value = ((decimal)(LocationNS2.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[57])).Value = global::System.DBNull.Value;
			}
			// VSSeries (58) and VSSizeNo (59) are strings, and VSSpringRate (60) and VSVariability
			// (61) are nullable decimals. No value is computed from another here.
			if ((VSSeries == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[58])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[58])).Value = ((string)(VSSeries));
			}
			if ((VSSizeNo == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[59])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[59])).Value = ((string)(VSSizeNo));
			}
			if ((VSSpringRate.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[60])).Value = ((decimal)(VSSpringRate.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[60])).Value = global::System.DBNull.Value;
			}
			if ((VSVariability.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[61])).Value = ((decimal)(VSVariability.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[61])).Value = global::System.DBNull.Value;
			}
			// CSTotalTravel at index 62 is a string, unlike its neighbours CSHotPoint and
			// CSColdPoint at 64 and 65. A numeric-looking travel value is therefore sent as text
			// exactly as given.
			if ((CSTotalTravel == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[62])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[62])).Value = ((string)(CSTotalTravel));
			}
			if ((CSSizeNo == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[63])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[63])).Value = ((string)(CSSizeNo));
			}
			// CSHotPoint at index 64 and CSColdPoint at 65 are independent nullable decimals.
			// Either may be DBNull while the other holds a value.
			if ((CSHotPoint.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[64])).Value = ((decimal)(CSHotPoint.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[64])).Value = global::System.DBNull.Value;
			}
			if ((CSColdPoint.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[65])).Value = ((decimal)(CSColdPoint.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[65])).Value = global::System.DBNull.Value;
			}
			// SNRatedLoad (66) and SNRatedStroke (67) are nullable decimals.
			if ((SNRatedLoad.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[66])).Value = ((decimal)(SNRatedLoad.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[66])).Value = global::System.DBNull.Value;
			}
			if ((SNRatedStroke.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[67])).Value = ((decimal)(SNRatedStroke.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[67])).Value = global::System.DBNull.Value;
			}
			// HotLoad (68), ColdLoad (69), HotSettingPos (70) and ColdSettingPos (71) are stored
			// as supplied. Nothing here checks how hot and cold values relate to each other.
			if ((HotLoad.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[68])).Value = ((decimal)(HotLoad.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[68])).Value = global::System.DBNull.Value;
			}
			if ((ColdLoad.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[69])).Value = ((decimal)(ColdLoad.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[69])).Value = global::System.DBNull.Value;
			}
			if ((HotSettingPos.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[70])).Value = ((decimal)(HotSettingPos.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[70])).Value = global::System.DBNull.Value;
			}
			if ((ColdSettingPos.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[71])).Value = ((decimal)(ColdSettingPos.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[71])).Value = global::System.DBNull.Value;
			}
			// DimCCInput at index 72 and DimCCResult at 73 are both passed through as received.
			// This method does not derive the result from the input.
			if ((DimCCInput.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[72])).Value = ((decimal)(DimCCInput.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[72])).Value = global::System.DBNull.Value;
			}
			if ((DimCCResult.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[73])).Value = ((decimal)(DimCCResult.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[73])).Value = global::System.DBNull.Value;
			}
			// Message at index 74 is an optional string.
			if ((Message == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[74])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[74])).Value = ((string)(Message));
			}
			// ElbowRadius at index 75 is a string, even though the neighbouring dimension
			// arguments are decimals.
			if ((ElbowRadius == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[75])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[75])).Value = ((string)(ElbowRadius));
			}
			// DummyPipeSizeType (76) and DummyPipeSize (77) are written independently of
			// PipeSizeType and PipeSize at 13 and 14. Nothing copies values between the two pairs.
			if ((DummyPipeSizeType == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[76])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[76])).Value = ((string)(DummyPipeSizeType));
			}
			if ((DummyPipeSize == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[77])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[77])).Value = ((string)(DummyPipeSize));
			}
			// SNDgnLoad (78), SNDgnStroke (79), SNHotPoint (80) and SNColdPoint (81) form the last
			// SN group, all nullable decimals.
			if ((SNDgnLoad.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[78])).Value = ((decimal)(SNDgnLoad.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[78])).Value = global::System.DBNull.Value;
			}
			if ((SNDgnStroke.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[79])).Value = ((decimal)(SNDgnStroke.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[79])).Value = global::System.DBNull.Value;
			}
			if ((SNHotPoint.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[80])).Value = ((decimal)(SNHotPoint.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[80])).Value = global::System.DBNull.Value;
			}
			if ((SNColdPoint.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[81])).Value = ((decimal)(SNColdPoint.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[81])).Value = global::System.DBNull.Value;
			}
			// ElevationLooking at index 82 is an optional string.
			if ((ElevationLooking == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[82])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[82])).Value = ((string)(ElevationLooking));
			}
			// Three four-direction groups follow, each in South, North, West, East order with no
			// Up or Down: plain offsets at 83 to 86, angles at 87 to 90 and distances at 91 to 94.
			if ((OffsetSouth.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[83])).Value = ((decimal)(OffsetSouth.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[83])).Value = global::System.DBNull.Value;
			}
			if ((OffsetNorth.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[84])).Value = ((decimal)(OffsetNorth.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[84])).Value = global::System.DBNull.Value;
			}
			if ((OffsetWest.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[85])).Value = ((decimal)(OffsetWest.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[85])).Value = global::System.DBNull.Value;
			}
			if ((OffsetEast.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[86])).Value = ((decimal)(OffsetEast.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[86])).Value = global::System.DBNull.Value;
			}
			// OffsetAngleSouth at index 87 starts the angle group, four places after OffsetSouth
			// at 83.
			if ((OffsetAngleSouth.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[87])).Value = ((decimal)(OffsetAngleSouth.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[87])).Value = global::System.DBNull.Value;
			}
			if ((OffsetAngleNorth.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[88])).Value = ((decimal)(OffsetAngleNorth.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[88])).Value = global::System.DBNull.Value;
			}
			if ((OffsetAngleWest.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[89])).Value = ((decimal)(OffsetAngleWest.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[89])).Value = global::System.DBNull.Value;
			}
			if ((OffsetAngleEast.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[90])).Value = ((decimal)(OffsetAngleEast.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[90])).Value = global::System.DBNull.Value;
			}
			// OffsetDistSouth at index 91 starts the distance group, which ends with
			// OffsetDistEast at 94.
			if ((OffsetDistSouth.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[91])).Value = ((decimal)(OffsetDistSouth.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[91])).Value = global::System.DBNull.Value;
			}
			if ((OffsetDistNorth.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[92])).Value = ((decimal)(OffsetDistNorth.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[92])).Value = global::System.DBNull.Value;
			}
			if ((OffsetDistWest.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[93])).Value = ((decimal)(OffsetDistWest.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[93])).Value = global::System.DBNull.Value;
			}
			if ((OffsetDistEast.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[94])).Value = ((decimal)(OffsetDistEast.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[94])).Value = global::System.DBNull.Value;
			}
			// SetQty is the only nullable long. A value such as 4 is boxed as long, not decimal,
			// into index 95.
			if ((SetQty.HasValue == true)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[95])).Value = ((long)(SetQty.Value));
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[95])).Value = global::System.DBNull.Value;
			}
			// Prepared, Checked and Approved fill the last three indexes, 96 to 98. If the command
			// has fewer than 99 parameters, the parameter collection throws at the first missing
			// index, after all lower indexes are already set.
			if ((Prepared == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[96])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[96])).Value = ((string)(Prepared));
			}
			// Checked at index 97 is an optional string.
			if ((Checked == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[97])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[97])).Value = ((string)(Checked));
			}
			// Approved at index 98 is the last parameter. After this, every index from 0 to 98
			// holds this call's value or DBNull.Value.
			if ((Approved == null)) {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[98])).Value = global::System.DBNull.Value;
			}
			else {
				((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[98])).Value = ((string)(Approved));
			}
			// The state is captured before any open so that the finally block can tell whether
			// this method opened the connection. A connection the caller already opened stays open
			// after the call.
			System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
			// ConnectionState is a flags enum, so the Open bit is masked instead of compared
			// directly. For example, Open (1) combined with Executing (4) gives 5, and 5 & 1
			// equals 1, so no second Open() is attempted. Closed (0) gives 0 and triggers the
			// open.
			if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open) 
						!= System.Data.ConnectionState.Open)) {
				// The open happens only after all parameters are set. A null mandatory argument
				// therefore throws before any connection is opened by this method.
				this.Adapter.InsertCommand.Connection.Open();
			}
			// Declared outside the try so it can be returned after the finally block. If
			// ExecuteNonQuery throws, the return is never reached.
			int returnValue;
			try {
				// The count reported by the provider is passed back unchanged. Any database error
				// propagates as an exception once the finally block has run.
				returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
			}
			finally {
				// Only a starting state of exactly Closed leads to Close(); any other starting
				// state skips it. Because this runs in finally, a connection opened above is
				// closed even when the execute throws.
				if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
					// Closing here restores the Closed state captured before the call.
					this.Adapter.InsertCommand.Connection.Close();
				}
			}
			// Reached only when ExecuteNonQuery completed. A result of 0 means the provider
			// reported no affected rows.
			return returnValue;
		}
	}
}

#pragma warning restore 1591
