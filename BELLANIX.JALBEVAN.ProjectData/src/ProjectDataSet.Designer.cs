#pragma warning disable 1591

namespace BELLANIX.JALBEVAN.ProjectData {
    
    
    public partial class ProjectDataSet : global::System.Data.DataSet {
        public partial class DrawingDataTable : global::System.Data.TypedTableBase<DrawingRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnTagSerialNo = new global::System.Data.DataColumn("TagSerialNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagSerialNo);
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnTagNo = new global::System.Data.DataColumn("TagNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagNo);
                this.columnRevSeqNo = new global::System.Data.DataColumn("RevSeqNo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevSeqNo);
                this.columnRevNo = new global::System.Data.DataColumn("RevNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevNo);
                this.columnDwgNo = new global::System.Data.DataColumn("DwgNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDwgNo);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnRevDate = new global::System.Data.DataColumn("RevDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevDate);
                this.columnRevDesc = new global::System.Data.DataColumn("RevDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevDesc);
                this.columnLoadUnit = new global::System.Data.DataColumn("LoadUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadUnit);
                this.columnLengthUnit = new global::System.Data.DataColumn("LengthUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLengthUnit);
                this.columnTemperatureUnit = new global::System.Data.DataColumn("TemperatureUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemperatureUnit);
                this.columnPressureUnit = new global::System.Data.DataColumn("PressureUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureUnit);
                this.columnItemWeightUnit = new global::System.Data.DataColumn("ItemWeightUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemWeightUnit);
                this.columnPipeSizeType = new global::System.Data.DataColumn("PipeSizeType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeSizeType);
                this.columnPipeSize = new global::System.Data.DataColumn("PipeSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeSize);
                this.columnOutDiameter = new global::System.Data.DataColumn("OutDiameter", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutDiameter);
                this.columnPipeMatlSpec = new global::System.Data.DataColumn("PipeMatlSpec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeMatlSpec);
                this.columnPipeMatlType = new global::System.Data.DataColumn("PipeMatlType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeMatlType);
                this.columnInsulThk = new global::System.Data.DataColumn("InsulThk", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInsulThk);
                this.columnDgnTemp = new global::System.Data.DataColumn("DgnTemp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDgnTemp);
                this.columnDgnPressure = new global::System.Data.DataColumn("DgnPressure", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDgnPressure);
                this.columnHydroTestLoad = new global::System.Data.DataColumn("HydroTestLoad", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHydroTestLoad);
                this.columnNodeNo = new global::System.Data.DataColumn("NodeNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeNo);
                this.columnDgnLoadUp = new global::System.Data.DataColumn("DgnLoadUp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDgnLoadUp);
                this.columnDgnLoadDown = new global::System.Data.DataColumn("DgnLoadDown", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDgnLoadDown);
                this.columnDgnLoadSouth = new global::System.Data.DataColumn("DgnLoadSouth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDgnLoadSouth);
                this.columnDgnLoadNorth = new global::System.Data.DataColumn("DgnLoadNorth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDgnLoadNorth);
                this.columnDgnLoadWest = new global::System.Data.DataColumn("DgnLoadWest", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDgnLoadWest);
                this.columnDgnLoadEast = new global::System.Data.DataColumn("DgnLoadEast", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDgnLoadEast);
                this.columnThmlMoveUp = new global::System.Data.DataColumn("ThmlMoveUp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThmlMoveUp);
                this.columnThmlMoveDown = new global::System.Data.DataColumn("ThmlMoveDown", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThmlMoveDown);
                this.columnThmlMoveSouth = new global::System.Data.DataColumn("ThmlMoveSouth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThmlMoveSouth);
                this.columnThmlMoveNorth = new global::System.Data.DataColumn("ThmlMoveNorth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThmlMoveNorth);
                this.columnThmlMoveWest = new global::System.Data.DataColumn("ThmlMoveWest", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThmlMoveWest);
                this.columnThmlMoveEast = new global::System.Data.DataColumn("ThmlMoveEast", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThmlMoveEast);
                this.columnMaxMoveUp = new global::System.Data.DataColumn("MaxMoveUp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxMoveUp);
                this.columnMaxMoveDown = new global::System.Data.DataColumn("MaxMoveDown", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxMoveDown);
                this.columnMaxMoveSouth = new global::System.Data.DataColumn("MaxMoveSouth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxMoveSouth);
                this.columnMaxMoveNorth = new global::System.Data.DataColumn("MaxMoveNorth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxMoveNorth);
                this.columnMaxMoveWest = new global::System.Data.DataColumn("MaxMoveWest", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxMoveWest);
                this.columnMaxMoveEast = new global::System.Data.DataColumn("MaxMoveEast", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxMoveEast);
                this.columnInstTypeNo = new global::System.Data.DataColumn("InstTypeNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstTypeNo);
                this.columnVSVarReq = new global::System.Data.DataColumn("VSVarReq", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVSVarReq);
                this.columnDimensionA = new global::System.Data.DataColumn("DimensionA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDimensionA);
                this.columnDimensionB = new global::System.Data.DataColumn("DimensionB", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDimensionB);
                this.columnElevation1 = new global::System.Data.DataColumn("Elevation1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElevation1);
                this.columnElevation2 = new global::System.Data.DataColumn("Elevation2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElevation2);
                this.columnIsoDwgNo = new global::System.Data.DataColumn("IsoDwgNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsoDwgNo);
                this.columnIsoLineNo = new global::System.Data.DataColumn("IsoLineNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsoLineNo);
                this.columnPrintLocationYN = new global::System.Data.DataColumn("PrintLocationYN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintLocationYN);
                this.columnLocationT1 = new global::System.Data.DataColumn("LocationT1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationT1);
                this.columnLocationT2 = new global::System.Data.DataColumn("LocationT2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationT2);
                this.columnLocationEW1 = new global::System.Data.DataColumn("LocationEW1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationEW1);
                this.columnLocationEW2 = new global::System.Data.DataColumn("LocationEW2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationEW2);
                this.columnLocationS1 = new global::System.Data.DataColumn("LocationS1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationS1);
                this.columnLocationS2 = new global::System.Data.DataColumn("LocationS2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationS2);
                this.columnLocationNS1 = new global::System.Data.DataColumn("LocationNS1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationNS1);
                this.columnLocationNS2 = new global::System.Data.DataColumn("LocationNS2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationNS2);
                this.columnVSSeries = new global::System.Data.DataColumn("VSSeries", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVSSeries);
                this.columnVSSizeNo = new global::System.Data.DataColumn("VSSizeNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVSSizeNo);
                this.columnVSSpringRate = new global::System.Data.DataColumn("VSSpringRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVSSpringRate);
                this.columnVSVariability = new global::System.Data.DataColumn("VSVariability", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVSVariability);
                this.columnCSTotalTravel = new global::System.Data.DataColumn("CSTotalTravel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSTotalTravel);
                this.columnCSSizeNo = new global::System.Data.DataColumn("CSSizeNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSSizeNo);
                this.columnCSHotPoint = new global::System.Data.DataColumn("CSHotPoint", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSHotPoint);
                this.columnCSColdPoint = new global::System.Data.DataColumn("CSColdPoint", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSColdPoint);
                this.columnSNRatedLoad = new global::System.Data.DataColumn("SNRatedLoad", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNRatedLoad);
                this.columnSNRatedStroke = new global::System.Data.DataColumn("SNRatedStroke", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNRatedStroke);
                this.columnHotLoad = new global::System.Data.DataColumn("HotLoad", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHotLoad);
                this.columnColdLoad = new global::System.Data.DataColumn("ColdLoad", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColdLoad);
                this.columnHotSettingPos = new global::System.Data.DataColumn("HotSettingPos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHotSettingPos);
                this.columnColdSettingPos = new global::System.Data.DataColumn("ColdSettingPos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColdSettingPos);
                this.columnDimCCInput = new global::System.Data.DataColumn("DimCCInput", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDimCCInput);
                this.columnDimCCResult = new global::System.Data.DataColumn("DimCCResult", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDimCCResult);
                this.columnMessage = new global::System.Data.DataColumn("Message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessage);
                this.columnElbowRadius = new global::System.Data.DataColumn("ElbowRadius", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElbowRadius);
                this.columnDummyPipeSizeType = new global::System.Data.DataColumn("DummyPipeSizeType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDummyPipeSizeType);
                this.columnDummyPipeSize = new global::System.Data.DataColumn("DummyPipeSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDummyPipeSize);
                this.columnSNDgnLoad = new global::System.Data.DataColumn("SNDgnLoad", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNDgnLoad);
                this.columnSNDgnStroke = new global::System.Data.DataColumn("SNDgnStroke", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNDgnStroke);
                this.columnSNHotPoint = new global::System.Data.DataColumn("SNHotPoint", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNHotPoint);
                this.columnSNColdPoint = new global::System.Data.DataColumn("SNColdPoint", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSNColdPoint);
                this.columnElevationLooking = new global::System.Data.DataColumn("ElevationLooking", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElevationLooking);
                this.columnOffsetSouth = new global::System.Data.DataColumn("OffsetSouth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffsetSouth);
                this.columnOffsetNorth = new global::System.Data.DataColumn("OffsetNorth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffsetNorth);
                this.columnOffsetWest = new global::System.Data.DataColumn("OffsetWest", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffsetWest);
                this.columnOffsetEast = new global::System.Data.DataColumn("OffsetEast", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffsetEast);
                this.columnOffsetAngleSouth = new global::System.Data.DataColumn("OffsetAngleSouth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffsetAngleSouth);
                this.columnOffsetAngleNorth = new global::System.Data.DataColumn("OffsetAngleNorth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffsetAngleNorth);
                this.columnOffsetAngleWest = new global::System.Data.DataColumn("OffsetAngleWest", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffsetAngleWest);
                this.columnOffsetAngleEast = new global::System.Data.DataColumn("OffsetAngleEast", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffsetAngleEast);
                this.columnOffsetDistSouth = new global::System.Data.DataColumn("OffsetDistSouth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffsetDistSouth);
                this.columnOffsetDistNorth = new global::System.Data.DataColumn("OffsetDistNorth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffsetDistNorth);
                this.columnOffsetDistWest = new global::System.Data.DataColumn("OffsetDistWest", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffsetDistWest);
                this.columnOffsetDistEast = new global::System.Data.DataColumn("OffsetDistEast", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffsetDistEast);
                this.columnSetQty = new global::System.Data.DataColumn("SetQty", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetQty);
                this.columnPrepared = new global::System.Data.DataColumn("Prepared", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrepared);
                this.columnChecked = new global::System.Data.DataColumn("Checked", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecked);
                this.columnApproved = new global::System.Data.DataColumn("Approved", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApproved);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTagSerialNo}, true));
                this.columnTagSerialNo.AutoIncrement = true;
                this.columnTagSerialNo.AutoIncrementSeed = -1;
                this.columnTagSerialNo.AutoIncrementStep = -1;
                this.columnTagSerialNo.AllowDBNull = false;
                this.columnTagSerialNo.Unique = true;
                this.columnTagID.AllowDBNull = false;
                this.columnTagNo.AllowDBNull = false;
                this.columnTagNo.MaxLength = 2147483647;
                this.columnRevSeqNo.AllowDBNull = false;
                this.columnRevNo.AllowDBNull = false;
                this.columnRevNo.MaxLength = 2147483647;
                this.columnDwgNo.MaxLength = 2147483647;
                this.columnTitle.MaxLength = 2147483647;
                this.columnRevDesc.MaxLength = 2147483647;
                this.columnLoadUnit.AllowDBNull = false;
                this.columnLoadUnit.MaxLength = 2147483647;
                this.columnLengthUnit.AllowDBNull = false;
                this.columnLengthUnit.MaxLength = 2147483647;
                this.columnTemperatureUnit.AllowDBNull = false;
                this.columnTemperatureUnit.MaxLength = 2147483647;
                this.columnPressureUnit.AllowDBNull = false;
                this.columnPressureUnit.MaxLength = 2147483647;
                this.columnItemWeightUnit.AllowDBNull = false;
                this.columnItemWeightUnit.MaxLength = 2147483647;
                this.columnPipeSizeType.MaxLength = 2147483647;
                this.columnPipeSize.MaxLength = 2147483647;
                this.columnPipeMatlSpec.MaxLength = 2147483647;
                this.columnPipeMatlType.MaxLength = 2147483647;
                this.columnNodeNo.MaxLength = 2147483647;
                this.columnInstTypeNo.MaxLength = 2147483647;
                this.columnIsoDwgNo.MaxLength = 2147483647;
                this.columnIsoLineNo.MaxLength = 2147483647;
                this.columnPrintLocationYN.MaxLength = 2147483647;
                this.columnLocationT1.MaxLength = 2147483647;
                this.columnLocationT2.MaxLength = 2147483647;
                this.columnLocationS1.MaxLength = 2147483647;
                this.columnLocationS2.MaxLength = 2147483647;
                this.columnVSSeries.MaxLength = 2147483647;
                this.columnVSSizeNo.MaxLength = 2147483647;
                this.columnCSTotalTravel.MaxLength = 2147483647;
                this.columnCSSizeNo.MaxLength = 2147483647;
                this.columnMessage.MaxLength = 2147483647;
                this.columnElbowRadius.MaxLength = 2147483647;
                this.columnDummyPipeSizeType.MaxLength = 2147483647;
                this.columnDummyPipeSize.MaxLength = 2147483647;
                this.columnElevationLooking.MaxLength = 2147483647;
                this.columnPrepared.MaxLength = 2147483647;
                this.columnChecked.MaxLength = 2147483647;
                this.columnApproved.MaxLength = 2147483647;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DrawingRow NewDrawingRow() {
                return ((DrawingRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DrawingRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(DrawingRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DrawingRowChanged != null)) {
                    this.DrawingRowChanged(this, new DrawingRowChangeEvent(((DrawingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DrawingRowChanging != null)) {
                    this.DrawingRowChanging(this, new DrawingRowChangeEvent(((DrawingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DrawingRowDeleted != null)) {
                    this.DrawingRowDeleted(this, new DrawingRowChangeEvent(((DrawingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DrawingRowDeleting != null)) {
                    this.DrawingRowDeleting(this, new DrawingRowChangeEvent(((DrawingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveDrawingRow(DrawingRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ProjectDataSet ds = new ProjectDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DrawingDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProjectRow : global::System.Data.DataRow {
            
            private ProjectDataTable tableProject;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ProjectRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProject = ((ProjectDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public long ProjectSerialNo {
                get {
                    return ((long)(this[this.tableProject.ProjectSerialNoColumn]));
                }
                set {
                    this[this.tableProject.ProjectSerialNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ProjectNo {
                get {
                    return ((string)(this[this.tableProject.ProjectNoColumn]));
                }
                set {
                    this[this.tableProject.ProjectNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ProjectName {
                get {
                    try {
                        return ((string)(this[this.tableProject.ProjectNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Project\' 테이블의 \'ProjectName\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableProject.ProjectNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string Owner {
                get {
                    try {
                        return ((string)(this[this.tableProject.OwnerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Project\' 테이블의 \'Owner\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableProject.OwnerColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
