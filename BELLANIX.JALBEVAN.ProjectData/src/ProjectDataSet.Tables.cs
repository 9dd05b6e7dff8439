using System;
using System.Data;

namespace BELLANIX.JALBEVAN.ProjectData {

    // The typed tables and rows of ProjectDataSet that the Designer file does not hold.
    public partial class ProjectDataSet {

        #region Typed value helpers

        // A typed getter throws StrongTypingException on DBNull, as generated rows do.
        private static T Get<T>(DataRow row, DataColumn column) {
            // A single cast handles both cases. It unboxes a stored value to T, and for DBNull it
            // fails because DBNull is neither a boxed T nor a string, so a string column holding
            // DBNull lands in the catch just as a long column does. Unboxing needs the exact
            // stored type: a column holding a boxed int read as Get<long> also throws
            // InvalidCastException here and is reported through the same exception and message.
            try {
                return (T)row[column];
            }
            catch (InvalidCastException e) {
                // The cast failure becomes the inner exception, and the message names the column
                // and table. For example, reading TagNo of a Drawing row whose value is DBNull
                // gives "The value for column 'TagNo' in table 'Drawing' is DBNull.". Code that
                // can meet a missing value should test IsNull, an Is…Null method or an …Accessor
                // property before calling a typed getter, since the exception is the only signal.
                throw new StrongTypingException(string.Format("The value for column '{0}' in table '{1}' is DBNull.", column.ColumnName, column.Table.TableName), e);
            }
        }

        // The …Accessor properties: null reads and writes DBNull.
        private static T? GetNullable<T>(DataRow row, DataColumn column) where T : struct {
            // IsNull is tested first, so DBNull never reaches the cast. For example, a DBNull
            // OutDiameter gives null and a stored 114.3m gives 114.3. No catch wraps this cast, so
            // a value stored under another type surfaces as a plain InvalidCastException, not as
            // StrongTypingException.
            return row.IsNull(column) ? (T?)null : (T)row[column];
        }

        /// <summary>
        /// The nullable counterpart of the plain setters, used by every …Accessor property. It
        /// writes through the row indexer, so the table's column and row change events fire, and a
        /// row in the Unchanged state becomes Modified, just as with a direct assignment.
        /// </summary>
        private static void SetNullable<T>(DataRow row, DataColumn column, T? value) where T : struct {
            // HasValue picks what is stored: a value of 12.5m stores 12.5 as a boxed decimal, and
            // null stores DBNull.Value, so a later plain getter on that column throws
            // StrongTypingException while the …Accessor returns null.
            row[column] = value.HasValue ? (object)value.Value : DBNull.Value;
        }

        /// <summary>
        /// Reads the arguments two at a time, a column name followed by its Type, and adds the
        /// columns in argument order, so each pair's position is also its column ordinal. For
        /// example, ("TagSerialNo", typeof(long), "DimName", typeof(string)) gives ordinal 0
        /// TagSerialNo as Int64 and ordinal 1 DimName as String. The typed getters unbox to these
        /// types, so a type given here must match the getter that reads the column.
        /// </summary>
        private static void AddColumns(DataTable table, params object[] nameTypePairs) {
            // The step of two expects an even count. With an odd count the last name has no type
            // after it, so nameTypePairs[i + 1] throws IndexOutOfRangeException, and by then the
            // earlier columns are already in the table. An entry that is not a string where a name
            // belongs, or not a Type where a type belongs, fails its cast with
            // InvalidCastException.
            for (int i = 0; i < nameTypePairs.Length; i += 2) {
                // Columns.Add throws DuplicateNameException when the table already has a column of
                // that name. Columns added here allow DBNull and have no default value until a
                // primary key or other setting changes that, so new rows start with DBNull in
                // every column.
                table.Columns.Add((string)nameTypePairs[i], (Type)nameTypePairs[i + 1]);
            }
        }

        #endregion

        #region Drawing

        /// <summary>
        /// Handler shape for the four Drawing row events declared on DrawingDataTable. The sender
        /// comes first, then a DrawingRowChangeEvent that carries the typed row and the
        /// DataRowAction.
        /// </summary>
        public delegate void DrawingRowChangeEventHandler(object sender, DrawingRowChangeEvent e);

        /// <summary>
        /// Holds a row together with the action that changed it. Both fields are private and are
        /// set only in the constructor, so each instance stays the same after creation and handlers
        /// can read but not replace them.
        /// </summary>
        public class DrawingRowChangeEvent : EventArgs {
            private DrawingRow _row;
            private DataRowAction _action;

            /// <summary>
            /// Stores the arguments as given, with no checks. A null row is accepted and passed on
            /// to handlers unchanged.
            /// </summary>
            public DrawingRowChangeEvent(DrawingRow row, DataRowAction action) {
                _row = row;
                _action = action;
            }

            /// <summary>
            /// Returns the DrawingRow directly, so handlers need no cast from DataRow.
            /// </summary>
            public DrawingRow Row { get { return _row; } }

            public DataRowAction Action { get { return _action; } }
        }

        public partial class DrawingDataTable {

            /// <summary>
            /// Sets the table name, then brackets InitClass with BeginInit and EndInit. The table
            /// therefore treats the work inside InitClass as part of its initialization and
            /// completes that initialization once, at EndInit. The name is in place before
            /// InitClass runs, and copies made through CreateInstance pass through this same
            /// constructor.
            /// </summary>
            public DrawingDataTable() {
                this.TableName = "Drawing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Typed counterparts of the DataTable row events, taking DrawingRowChangeEventHandler,
            /// so subscribers receive a DrawingRow and a DataRowAction instead of the untyped
            /// DataRowChangeEventArgs.
            /// </summary>
            public event DrawingRowChangeEventHandler DrawingRowChanging;
            public event DrawingRowChangeEventHandler DrawingRowChanged;
            public event DrawingRowChangeEventHandler DrawingRowDeleting;
            public event DrawingRowChangeEventHandler DrawingRowDeleted;

            /// <summary>
            /// Casts the row at that position in Rows. The position follows the order of Rows, not
            /// any key or sort, and an index outside 0 to Rows.Count - 1 throws
            /// IndexOutOfRangeException from Rows.
            /// </summary>
            public DrawingRow this[int index] { get { return (DrawingRow)this.Rows[index]; } }

            /// <summary>
            /// Rows.Add takes the row from Detached to Added and checks the table's constraints at
            /// that point. It throws ArgumentException if the row belongs to another table or is
            /// already in a table, so each row must come from this table's NewRow and be added
            /// once.
            /// </summary>
            public void AddDrawingRow(DrawingRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema but not the
            /// rows. InitVars then runs on the copy so that its column fields refer to the copy's
            /// own columns by name. Every DrawingRow property reads those fields, so this step has
            /// to follow base.Clone before any row of the copy is used.
            /// </summary>
            public override DataTable Clone() {
                DrawingDataTable cln = (DrawingDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable calls this whenever it needs an empty table of the same class, as in Clone
            /// and Copy. Returning DrawingDataTable instead of a plain DataTable keeps copies
            /// typed, along with their column fields and events.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new DrawingDataTable();
            }

            #region Columns
            /// <summary>
            /// One field per column, each filled by InitVars through a lookup by name. A field
            /// stays null until InitVars runs, and it also stays null afterwards if the table has
            /// no column of that name. Any DrawingRow property that uses a null field fails when it
            /// is read or written, not when the table is built.
            /// </summary>
            private global::System.Data.DataColumn columnTagSerialNo;
            private global::System.Data.DataColumn columnTagID;
            private global::System.Data.DataColumn columnTagNo;
            private global::System.Data.DataColumn columnRevSeqNo;
            private global::System.Data.DataColumn columnRevNo;
            private global::System.Data.DataColumn columnDwgNo;
            private global::System.Data.DataColumn columnTitle;
            private global::System.Data.DataColumn columnRevDate;
            private global::System.Data.DataColumn columnRevDesc;
            private global::System.Data.DataColumn columnLoadUnit;
            private global::System.Data.DataColumn columnLengthUnit;
            private global::System.Data.DataColumn columnTemperatureUnit;
            private global::System.Data.DataColumn columnPressureUnit;
            private global::System.Data.DataColumn columnItemWeightUnit;
            private global::System.Data.DataColumn columnPipeSizeType;
            private global::System.Data.DataColumn columnPipeSize;
            private global::System.Data.DataColumn columnOutDiameter;
            private global::System.Data.DataColumn columnPipeMatlSpec;
            private global::System.Data.DataColumn columnPipeMatlType;
            private global::System.Data.DataColumn columnInsulThk;
            private global::System.Data.DataColumn columnDgnTemp;
            private global::System.Data.DataColumn columnDgnPressure;
            private global::System.Data.DataColumn columnHydroTestLoad;
            private global::System.Data.DataColumn columnNodeNo;
            private global::System.Data.DataColumn columnDgnLoadUp;
            private global::System.Data.DataColumn columnDgnLoadDown;
            private global::System.Data.DataColumn columnDgnLoadSouth;
            private global::System.Data.DataColumn columnDgnLoadNorth;
            private global::System.Data.DataColumn columnDgnLoadWest;
            private global::System.Data.DataColumn columnDgnLoadEast;
            private global::System.Data.DataColumn columnThmlMoveUp;
            private global::System.Data.DataColumn columnThmlMoveDown;
            private global::System.Data.DataColumn columnThmlMoveSouth;
            private global::System.Data.DataColumn columnThmlMoveNorth;
            private global::System.Data.DataColumn columnThmlMoveWest;
            private global::System.Data.DataColumn columnThmlMoveEast;
            private global::System.Data.DataColumn columnMaxMoveUp;
            private global::System.Data.DataColumn columnMaxMoveDown;
            private global::System.Data.DataColumn columnMaxMoveSouth;
            private global::System.Data.DataColumn columnMaxMoveNorth;
            private global::System.Data.DataColumn columnMaxMoveWest;
            private global::System.Data.DataColumn columnMaxMoveEast;
            private global::System.Data.DataColumn columnInstTypeNo;
            private global::System.Data.DataColumn columnVSVarReq;
            private global::System.Data.DataColumn columnDimensionA;
            private global::System.Data.DataColumn columnDimensionB;
            private global::System.Data.DataColumn columnElevation1;
            private global::System.Data.DataColumn columnElevation2;
            private global::System.Data.DataColumn columnIsoDwgNo;
            private global::System.Data.DataColumn columnIsoLineNo;
            private global::System.Data.DataColumn columnPrintLocationYN;
            private global::System.Data.DataColumn columnLocationT1;
            private global::System.Data.DataColumn columnLocationT2;
            private global::System.Data.DataColumn columnLocationEW1;
            private global::System.Data.DataColumn columnLocationEW2;
            private global::System.Data.DataColumn columnLocationS1;
            private global::System.Data.DataColumn columnLocationS2;
            private global::System.Data.DataColumn columnLocationNS1;
            private global::System.Data.DataColumn columnLocationNS2;
            private global::System.Data.DataColumn columnVSSeries;
            private global::System.Data.DataColumn columnVSSizeNo;
            private global::System.Data.DataColumn columnVSSpringRate;
            private global::System.Data.DataColumn columnVSVariability;
            private global::System.Data.DataColumn columnCSTotalTravel;
            private global::System.Data.DataColumn columnCSSizeNo;
            private global::System.Data.DataColumn columnCSHotPoint;
            private global::System.Data.DataColumn columnCSColdPoint;
            private global::System.Data.DataColumn columnSNRatedLoad;
            private global::System.Data.DataColumn columnSNRatedStroke;
            private global::System.Data.DataColumn columnHotLoad;
            private global::System.Data.DataColumn columnColdLoad;
            private global::System.Data.DataColumn columnHotSettingPos;
            private global::System.Data.DataColumn columnColdSettingPos;
            private global::System.Data.DataColumn columnDimCCInput;
            private global::System.Data.DataColumn columnDimCCResult;
            private global::System.Data.DataColumn columnMessage;
            private global::System.Data.DataColumn columnElbowRadius;
            private global::System.Data.DataColumn columnDummyPipeSizeType;
            private global::System.Data.DataColumn columnDummyPipeSize;
            private global::System.Data.DataColumn columnSNDgnLoad;
            private global::System.Data.DataColumn columnSNDgnStroke;
            private global::System.Data.DataColumn columnSNHotPoint;
            private global::System.Data.DataColumn columnSNColdPoint;
            private global::System.Data.DataColumn columnElevationLooking;
            private global::System.Data.DataColumn columnOffsetSouth;
            private global::System.Data.DataColumn columnOffsetNorth;
            private global::System.Data.DataColumn columnOffsetWest;
            private global::System.Data.DataColumn columnOffsetEast;
            private global::System.Data.DataColumn columnOffsetAngleSouth;
            private global::System.Data.DataColumn columnOffsetAngleNorth;
            private global::System.Data.DataColumn columnOffsetAngleWest;
            private global::System.Data.DataColumn columnOffsetAngleEast;
            private global::System.Data.DataColumn columnOffsetDistSouth;
            private global::System.Data.DataColumn columnOffsetDistNorth;
            private global::System.Data.DataColumn columnOffsetDistWest;
            private global::System.Data.DataColumn columnOffsetDistEast;
            private global::System.Data.DataColumn columnSetQty;
            private global::System.Data.DataColumn columnPrepared;
            private global::System.Data.DataColumn columnChecked;
            private global::System.Data.DataColumn columnApproved;

            /// <summary>
            /// Each property returns its cached field without searching Columns. In the Project,
            /// BOM, Dim, PipeMatl and view tables below, the column properties search Columns by
            /// name on every call instead.
            /// </summary>
            public global::System.Data.DataColumn TagSerialNoColumn { get { return this.columnTagSerialNo; } }
            public global::System.Data.DataColumn TagIDColumn { get { return this.columnTagID; } }
            /// <summary>
            /// TagNo and RevNo are the text pair that identifies a drawing revision to the user,
            /// while TagSerialNo and RevSeqNo are the long columns next to them.
            /// </summary>
            public global::System.Data.DataColumn TagNoColumn { get { return this.columnTagNo; } }
            public global::System.Data.DataColumn RevSeqNoColumn { get { return this.columnRevSeqNo; } }
            public global::System.Data.DataColumn RevNoColumn { get { return this.columnRevNo; } }
            public global::System.Data.DataColumn DwgNoColumn { get { return this.columnDwgNo; } }
            public global::System.Data.DataColumn TitleColumn { get { return this.columnTitle; } }
            public global::System.Data.DataColumn RevDateColumn { get { return this.columnRevDate; } }
            public global::System.Data.DataColumn RevDescColumn { get { return this.columnRevDesc; } }
            public global::System.Data.DataColumn LoadUnitColumn { get { return this.columnLoadUnit; } }
            public global::System.Data.DataColumn LengthUnitColumn { get { return this.columnLengthUnit; } }
            public global::System.Data.DataColumn TemperatureUnitColumn { get { return this.columnTemperatureUnit; } }
            public global::System.Data.DataColumn PressureUnitColumn { get { return this.columnPressureUnit; } }
            public global::System.Data.DataColumn ItemWeightUnitColumn { get { return this.columnItemWeightUnit; } }
            public global::System.Data.DataColumn PipeSizeTypeColumn { get { return this.columnPipeSizeType; } }
            public global::System.Data.DataColumn PipeSizeColumn { get { return this.columnPipeSize; } }
            public global::System.Data.DataColumn OutDiameterColumn { get { return this.columnOutDiameter; } }
            public global::System.Data.DataColumn PipeMatlSpecColumn { get { return this.columnPipeMatlSpec; } }
            public global::System.Data.DataColumn PipeMatlTypeColumn { get { return this.columnPipeMatlType; } }
            public global::System.Data.DataColumn InsulThkColumn { get { return this.columnInsulThk; } }
            public global::System.Data.DataColumn DgnTempColumn { get { return this.columnDgnTemp; } }
            public global::System.Data.DataColumn DgnPressureColumn { get { return this.columnDgnPressure; } }
            public global::System.Data.DataColumn HydroTestLoadColumn { get { return this.columnHydroTestLoad; } }
            public global::System.Data.DataColumn NodeNoColumn { get { return this.columnNodeNo; } }
            public global::System.Data.DataColumn DgnLoadUpColumn { get { return this.columnDgnLoadUp; } }
            public global::System.Data.DataColumn DgnLoadDownColumn { get { return this.columnDgnLoadDown; } }
            public global::System.Data.DataColumn DgnLoadSouthColumn { get { return this.columnDgnLoadSouth; } }
            public global::System.Data.DataColumn DgnLoadNorthColumn { get { return this.columnDgnLoadNorth; } }
            public global::System.Data.DataColumn DgnLoadWestColumn { get { return this.columnDgnLoadWest; } }
            public global::System.Data.DataColumn DgnLoadEastColumn { get { return this.columnDgnLoadEast; } }
            public global::System.Data.DataColumn ThmlMoveUpColumn { get { return this.columnThmlMoveUp; } }
            public global::System.Data.DataColumn ThmlMoveDownColumn { get { return this.columnThmlMoveDown; } }
            public global::System.Data.DataColumn ThmlMoveSouthColumn { get { return this.columnThmlMoveSouth; } }
            public global::System.Data.DataColumn ThmlMoveNorthColumn { get { return this.columnThmlMoveNorth; } }
            public global::System.Data.DataColumn ThmlMoveWestColumn { get { return this.columnThmlMoveWest; } }
            public global::System.Data.DataColumn ThmlMoveEastColumn { get { return this.columnThmlMoveEast; } }
            public global::System.Data.DataColumn MaxMoveUpColumn { get { return this.columnMaxMoveUp; } }
            public global::System.Data.DataColumn MaxMoveDownColumn { get { return this.columnMaxMoveDown; } }
            public global::System.Data.DataColumn MaxMoveSouthColumn { get { return this.columnMaxMoveSouth; } }
            public global::System.Data.DataColumn MaxMoveNorthColumn { get { return this.columnMaxMoveNorth; } }
            public global::System.Data.DataColumn MaxMoveWestColumn { get { return this.columnMaxMoveWest; } }
            public global::System.Data.DataColumn MaxMoveEastColumn { get { return this.columnMaxMoveEast; } }
            public global::System.Data.DataColumn InstTypeNoColumn { get { return this.columnInstTypeNo; } }
            public global::System.Data.DataColumn VSVarReqColumn { get { return this.columnVSVarReq; } }
            public global::System.Data.DataColumn DimensionAColumn { get { return this.columnDimensionA; } }
            public global::System.Data.DataColumn DimensionBColumn { get { return this.columnDimensionB; } }
            public global::System.Data.DataColumn Elevation1Column { get { return this.columnElevation1; } }
            public global::System.Data.DataColumn Elevation2Column { get { return this.columnElevation2; } }
            public global::System.Data.DataColumn IsoDwgNoColumn { get { return this.columnIsoDwgNo; } }
            public global::System.Data.DataColumn IsoLineNoColumn { get { return this.columnIsoLineNo; } }
            public global::System.Data.DataColumn PrintLocationYNColumn { get { return this.columnPrintLocationYN; } }
            public global::System.Data.DataColumn LocationT1Column { get { return this.columnLocationT1; } }
            public global::System.Data.DataColumn LocationT2Column { get { return this.columnLocationT2; } }
            public global::System.Data.DataColumn LocationEW1Column { get { return this.columnLocationEW1; } }
            public global::System.Data.DataColumn LocationEW2Column { get { return this.columnLocationEW2; } }
            public global::System.Data.DataColumn LocationS1Column { get { return this.columnLocationS1; } }
            public global::System.Data.DataColumn LocationS2Column { get { return this.columnLocationS2; } }
            public global::System.Data.DataColumn LocationNS1Column { get { return this.columnLocationNS1; } }
            public global::System.Data.DataColumn LocationNS2Column { get { return this.columnLocationNS2; } }
            public global::System.Data.DataColumn VSSeriesColumn { get { return this.columnVSSeries; } }
            public global::System.Data.DataColumn VSSizeNoColumn { get { return this.columnVSSizeNo; } }
            public global::System.Data.DataColumn VSSpringRateColumn { get { return this.columnVSSpringRate; } }
            public global::System.Data.DataColumn VSVariabilityColumn { get { return this.columnVSVariability; } }
            public global::System.Data.DataColumn CSTotalTravelColumn { get { return this.columnCSTotalTravel; } }
            public global::System.Data.DataColumn CSSizeNoColumn { get { return this.columnCSSizeNo; } }
            public global::System.Data.DataColumn CSHotPointColumn { get { return this.columnCSHotPoint; } }
            public global::System.Data.DataColumn CSColdPointColumn { get { return this.columnCSColdPoint; } }
            public global::System.Data.DataColumn SNRatedLoadColumn { get { return this.columnSNRatedLoad; } }
            public global::System.Data.DataColumn SNRatedStrokeColumn { get { return this.columnSNRatedStroke; } }
            public global::System.Data.DataColumn HotLoadColumn { get { return this.columnHotLoad; } }
            public global::System.Data.DataColumn ColdLoadColumn { get { return this.columnColdLoad; } }
            public global::System.Data.DataColumn HotSettingPosColumn { get { return this.columnHotSettingPos; } }
            public global::System.Data.DataColumn ColdSettingPosColumn { get { return this.columnColdSettingPos; } }
            public global::System.Data.DataColumn DimCCInputColumn { get { return this.columnDimCCInput; } }
            public global::System.Data.DataColumn DimCCResultColumn { get { return this.columnDimCCResult; } }
            public global::System.Data.DataColumn MessageColumn { get { return this.columnMessage; } }
            public global::System.Data.DataColumn ElbowRadiusColumn { get { return this.columnElbowRadius; } }
            public global::System.Data.DataColumn DummyPipeSizeTypeColumn { get { return this.columnDummyPipeSizeType; } }
            public global::System.Data.DataColumn DummyPipeSizeColumn { get { return this.columnDummyPipeSize; } }
            public global::System.Data.DataColumn SNDgnLoadColumn { get { return this.columnSNDgnLoad; } }
            public global::System.Data.DataColumn SNDgnStrokeColumn { get { return this.columnSNDgnStroke; } }
            public global::System.Data.DataColumn SNHotPointColumn { get { return this.columnSNHotPoint; } }
            public global::System.Data.DataColumn SNColdPointColumn { get { return this.columnSNColdPoint; } }
            public global::System.Data.DataColumn ElevationLookingColumn { get { return this.columnElevationLooking; } }
            public global::System.Data.DataColumn OffsetSouthColumn { get { return this.columnOffsetSouth; } }
            public global::System.Data.DataColumn OffsetNorthColumn { get { return this.columnOffsetNorth; } }
            public global::System.Data.DataColumn OffsetWestColumn { get { return this.columnOffsetWest; } }
            public global::System.Data.DataColumn OffsetEastColumn { get { return this.columnOffsetEast; } }
            public global::System.Data.DataColumn OffsetAngleSouthColumn { get { return this.columnOffsetAngleSouth; } }
            public global::System.Data.DataColumn OffsetAngleNorthColumn { get { return this.columnOffsetAngleNorth; } }
            public global::System.Data.DataColumn OffsetAngleWestColumn { get { return this.columnOffsetAngleWest; } }
            public global::System.Data.DataColumn OffsetAngleEastColumn { get { return this.columnOffsetAngleEast; } }
            public global::System.Data.DataColumn OffsetDistSouthColumn { get { return this.columnOffsetDistSouth; } }
            public global::System.Data.DataColumn OffsetDistNorthColumn { get { return this.columnOffsetDistNorth; } }
            public global::System.Data.DataColumn OffsetDistWestColumn { get { return this.columnOffsetDistWest; } }
            public global::System.Data.DataColumn OffsetDistEastColumn { get { return this.columnOffsetDistEast; } }
            public global::System.Data.DataColumn SetQtyColumn { get { return this.columnSetQty; } }
            public global::System.Data.DataColumn PreparedColumn { get { return this.columnPrepared; } }
            public global::System.Data.DataColumn CheckedColumn { get { return this.columnChecked; } }
            public global::System.Data.DataColumn ApprovedColumn { get { return this.columnApproved; } }

            /// <summary>
            /// Binds each field with base.Columns[name], which returns null instead of throwing
            /// when no column has that name. A renamed or missing column is therefore not reported
            /// here but only later, when a row property touches it. Clone calls this for every
            /// copy, and the fields must be bound the same way for a new table before its rows are
            /// used.
            /// </summary>
            internal void InitVars() {
                // The string must name the column as it exists in the table's schema. If a column
                // is renamed in the schema without the same change here, the field for that column
                // stays null.
                this.columnTagSerialNo = base.Columns["TagSerialNo"];
                this.columnTagID = base.Columns["TagID"];
                this.columnTagNo = base.Columns["TagNo"];
                this.columnRevSeqNo = base.Columns["RevSeqNo"];
                this.columnRevNo = base.Columns["RevNo"];
                this.columnDwgNo = base.Columns["DwgNo"];
                this.columnTitle = base.Columns["Title"];
                this.columnRevDate = base.Columns["RevDate"];
                this.columnRevDesc = base.Columns["RevDesc"];
                this.columnLoadUnit = base.Columns["LoadUnit"];
                this.columnLengthUnit = base.Columns["LengthUnit"];
                this.columnTemperatureUnit = base.Columns["TemperatureUnit"];
                this.columnPressureUnit = base.Columns["PressureUnit"];
                this.columnItemWeightUnit = base.Columns["ItemWeightUnit"];
                this.columnPipeSizeType = base.Columns["PipeSizeType"];
                this.columnPipeSize = base.Columns["PipeSize"];
                this.columnOutDiameter = base.Columns["OutDiameter"];
                this.columnPipeMatlSpec = base.Columns["PipeMatlSpec"];
                this.columnPipeMatlType = base.Columns["PipeMatlType"];
                this.columnInsulThk = base.Columns["InsulThk"];
                this.columnDgnTemp = base.Columns["DgnTemp"];
                this.columnDgnPressure = base.Columns["DgnPressure"];
                this.columnHydroTestLoad = base.Columns["HydroTestLoad"];
                this.columnNodeNo = base.Columns["NodeNo"];
                this.columnDgnLoadUp = base.Columns["DgnLoadUp"];
                this.columnDgnLoadDown = base.Columns["DgnLoadDown"];
                this.columnDgnLoadSouth = base.Columns["DgnLoadSouth"];
                this.columnDgnLoadNorth = base.Columns["DgnLoadNorth"];
                this.columnDgnLoadWest = base.Columns["DgnLoadWest"];
                this.columnDgnLoadEast = base.Columns["DgnLoadEast"];
                this.columnThmlMoveUp = base.Columns["ThmlMoveUp"];
                this.columnThmlMoveDown = base.Columns["ThmlMoveDown"];
                this.columnThmlMoveSouth = base.Columns["ThmlMoveSouth"];
                this.columnThmlMoveNorth = base.Columns["ThmlMoveNorth"];
                this.columnThmlMoveWest = base.Columns["ThmlMoveWest"];
                this.columnThmlMoveEast = base.Columns["ThmlMoveEast"];
                this.columnMaxMoveUp = base.Columns["MaxMoveUp"];
                this.columnMaxMoveDown = base.Columns["MaxMoveDown"];
                this.columnMaxMoveSouth = base.Columns["MaxMoveSouth"];
                this.columnMaxMoveNorth = base.Columns["MaxMoveNorth"];
                this.columnMaxMoveWest = base.Columns["MaxMoveWest"];
                this.columnMaxMoveEast = base.Columns["MaxMoveEast"];
                this.columnInstTypeNo = base.Columns["InstTypeNo"];
                this.columnVSVarReq = base.Columns["VSVarReq"];
                this.columnDimensionA = base.Columns["DimensionA"];
                this.columnDimensionB = base.Columns["DimensionB"];
                this.columnElevation1 = base.Columns["Elevation1"];
                this.columnElevation2 = base.Columns["Elevation2"];
                this.columnIsoDwgNo = base.Columns["IsoDwgNo"];
                this.columnIsoLineNo = base.Columns["IsoLineNo"];
                this.columnPrintLocationYN = base.Columns["PrintLocationYN"];
                this.columnLocationT1 = base.Columns["LocationT1"];
                this.columnLocationT2 = base.Columns["LocationT2"];
                this.columnLocationEW1 = base.Columns["LocationEW1"];
                this.columnLocationEW2 = base.Columns["LocationEW2"];
                this.columnLocationS1 = base.Columns["LocationS1"];
                this.columnLocationS2 = base.Columns["LocationS2"];
                this.columnLocationNS1 = base.Columns["LocationNS1"];
                this.columnLocationNS2 = base.Columns["LocationNS2"];
                this.columnVSSeries = base.Columns["VSSeries"];
                this.columnVSSizeNo = base.Columns["VSSizeNo"];
                this.columnVSSpringRate = base.Columns["VSSpringRate"];
                this.columnVSVariability = base.Columns["VSVariability"];
                this.columnCSTotalTravel = base.Columns["CSTotalTravel"];
                this.columnCSSizeNo = base.Columns["CSSizeNo"];
                this.columnCSHotPoint = base.Columns["CSHotPoint"];
                this.columnCSColdPoint = base.Columns["CSColdPoint"];
                this.columnSNRatedLoad = base.Columns["SNRatedLoad"];
                this.columnSNRatedStroke = base.Columns["SNRatedStroke"];
                this.columnHotLoad = base.Columns["HotLoad"];
                this.columnColdLoad = base.Columns["ColdLoad"];
                this.columnHotSettingPos = base.Columns["HotSettingPos"];
                this.columnColdSettingPos = base.Columns["ColdSettingPos"];
                this.columnDimCCInput = base.Columns["DimCCInput"];
                this.columnDimCCResult = base.Columns["DimCCResult"];
                this.columnMessage = base.Columns["Message"];
                this.columnElbowRadius = base.Columns["ElbowRadius"];
                this.columnDummyPipeSizeType = base.Columns["DummyPipeSizeType"];
                this.columnDummyPipeSize = base.Columns["DummyPipeSize"];
                this.columnSNDgnLoad = base.Columns["SNDgnLoad"];
                this.columnSNDgnStroke = base.Columns["SNDgnStroke"];
                this.columnSNHotPoint = base.Columns["SNHotPoint"];
                this.columnSNColdPoint = base.Columns["SNColdPoint"];
                this.columnElevationLooking = base.Columns["ElevationLooking"];
                this.columnOffsetSouth = base.Columns["OffsetSouth"];
                this.columnOffsetNorth = base.Columns["OffsetNorth"];
                this.columnOffsetWest = base.Columns["OffsetWest"];
                this.columnOffsetEast = base.Columns["OffsetEast"];
                this.columnOffsetAngleSouth = base.Columns["OffsetAngleSouth"];
                this.columnOffsetAngleNorth = base.Columns["OffsetAngleNorth"];
                this.columnOffsetAngleWest = base.Columns["OffsetAngleWest"];
                this.columnOffsetAngleEast = base.Columns["OffsetAngleEast"];
                this.columnOffsetDistSouth = base.Columns["OffsetDistSouth"];
                this.columnOffsetDistNorth = base.Columns["OffsetDistNorth"];
                this.columnOffsetDistWest = base.Columns["OffsetDistWest"];
                this.columnOffsetDistEast = base.Columns["OffsetDistEast"];
                this.columnSetQty = base.Columns["SetQty"];
                this.columnPrepared = base.Columns["Prepared"];
                this.columnChecked = base.Columns["Checked"];
                this.columnApproved = base.Columns["Approved"];
            }
            #endregion
        }

        /// <summary>
        /// A typed view over one Drawing row. Non-nullable getters go through Get&lt;T&gt; and
        /// throw StrongTypingException on DBNull. Each decimal column also has an …Accessor
        /// property that maps DBNull to null, and some text columns and SetQty have an Is…Null
        /// test. Setters write straight to the row indexer with no checks of their own, so the
        /// table's column types and constraints decide what is accepted.
        /// </summary>
        public class DrawingRow : DataRow {

            /// <summary>
            /// Cached once in the constructor, so every property reaches the table's column fields
            /// without a cast on each call.
            /// </summary>
            private DrawingDataTable tableDrawing;

            /// <summary>
            /// The builder comes from the table when the table creates a row, so this.Table is
            /// already set and the cast succeeds when the owning table is a DrawingDataTable. The
            /// constructor is internal, so code outside this assembly gets rows through the table's
            /// NewRow instead of constructing them.
            /// </summary>
            internal DrawingRow(DataRowBuilder rb) : base(rb) {
                this.tableDrawing = (DrawingDataTable)this.Table;
            }

            /// <summary>
            /// TagSerialNo, TagID and RevSeqNo are long, and none of them has an …Accessor or
            /// Is…Null member. A DBNull in any of them can only be detected through IsNull with the
            /// column, before the getter throws.
            /// </summary>
            public long TagSerialNo { get { return Get<long>(this, this.tableDrawing.TagSerialNoColumn); } set { this[this.tableDrawing.TagSerialNoColumn] = value; } }
            public long TagID { get { return Get<long>(this, this.tableDrawing.TagIDColumn); } set { this[this.tableDrawing.TagIDColumn] = value; } }
            public string TagNo { get { return Get<string>(this, this.tableDrawing.TagNoColumn); } set { this[this.tableDrawing.TagNoColumn] = value; } }
            public long RevSeqNo { get { return Get<long>(this, this.tableDrawing.RevSeqNoColumn); } set { this[this.tableDrawing.RevSeqNoColumn] = value; } }
            /// <summary>
            /// RevNo is text, not a number, so a revision such as "09" or "A" is stored exactly as
            /// written. Any comparison of revisions, such as the duplicate check in the revision
            /// dialog, compares strings, not numeric values.
            /// </summary>
            public string RevNo { get { return Get<string>(this, this.tableDrawing.RevNoColumn); } set { this[this.tableDrawing.RevNoColumn] = value; } }
            public string DwgNo { get { return Get<string>(this, this.tableDrawing.DwgNoColumn); } set { this[this.tableDrawing.DwgNoColumn] = value; } }
            public string Title { get { return Get<string>(this, this.tableDrawing.TitleColumn); } set { this[this.tableDrawing.TitleColumn] = value; } }
            /// <summary>
            /// A DateTime cannot hold a missing value, so this getter throws StrongTypingException
            /// for a row with no revision date. RevDateAccessor returns null in that case and also
            /// clears the date when set to null.
            /// </summary>
            public DateTime RevDate { get { return Get<DateTime>(this, this.tableDrawing.RevDateColumn); } set { this[this.tableDrawing.RevDateColumn] = value; } }
            public string RevDesc { get { return Get<string>(this, this.tableDrawing.RevDescColumn); } set { this[this.tableDrawing.RevDescColumn] = value; } }
            /// <summary>
            /// The unit columns are plain strings with no Is…Null tests. They are read through
            /// Get&lt;string&gt; like TagNo, so DBNull in LoadUnit or LengthUnit throws and must be
            /// tested with IsNull on the column first.
            /// </summary>
            public string LoadUnit { get { return Get<string>(this, this.tableDrawing.LoadUnitColumn); } set { this[this.tableDrawing.LoadUnitColumn] = value; } }
            public string LengthUnit { get { return Get<string>(this, this.tableDrawing.LengthUnitColumn); } set { this[this.tableDrawing.LengthUnitColumn] = value; } }
            public string TemperatureUnit { get { return Get<string>(this, this.tableDrawing.TemperatureUnitColumn); } set { this[this.tableDrawing.TemperatureUnitColumn] = value; } }
            public string PressureUnit { get { return Get<string>(this, this.tableDrawing.PressureUnitColumn); } set { this[this.tableDrawing.PressureUnitColumn] = value; } }
            public string ItemWeightUnit { get { return Get<string>(this, this.tableDrawing.ItemWeightUnitColumn); } set { this[this.tableDrawing.ItemWeightUnitColumn] = value; } }
            public string PipeSizeType { get { return Get<string>(this, this.tableDrawing.PipeSizeTypeColumn); } set { this[this.tableDrawing.PipeSizeTypeColumn] = value; } }
            public string PipeSize { get { return Get<string>(this, this.tableDrawing.PipeSizeColumn); } set { this[this.tableDrawing.PipeSizeColumn] = value; } }
            /// <summary>
            /// Each decimal property here throws on DBNull like the other getters, and each has an
            /// …Accessor counterpart further down for a null-safe read and for clearing the value.
            /// For example, OutDiameter throws on an empty cell while OutDiameterAccessor returns
            /// null for it.
            /// </summary>
            public decimal OutDiameter { get { return Get<decimal>(this, this.tableDrawing.OutDiameterColumn); } set { this[this.tableDrawing.OutDiameterColumn] = value; } }
            public string PipeMatlSpec { get { return Get<string>(this, this.tableDrawing.PipeMatlSpecColumn); } set { this[this.tableDrawing.PipeMatlSpecColumn] = value; } }
            public string PipeMatlType { get { return Get<string>(this, this.tableDrawing.PipeMatlTypeColumn); } set { this[this.tableDrawing.PipeMatlTypeColumn] = value; } }
            public decimal InsulThk { get { return Get<decimal>(this, this.tableDrawing.InsulThkColumn); } set { this[this.tableDrawing.InsulThkColumn] = value; } }
            public decimal DgnTemp { get { return Get<decimal>(this, this.tableDrawing.DgnTempColumn); } set { this[this.tableDrawing.DgnTempColumn] = value; } }
            public decimal DgnPressure { get { return Get<decimal>(this, this.tableDrawing.DgnPressureColumn); } set { this[this.tableDrawing.DgnPressureColumn] = value; } }
            public decimal HydroTestLoad { get { return Get<decimal>(this, this.tableDrawing.HydroTestLoadColumn); } set { this[this.tableDrawing.HydroTestLoadColumn] = value; } }
            public string NodeNo { get { return Get<string>(this, this.tableDrawing.NodeNoColumn); } set { this[this.tableDrawing.NodeNoColumn] = value; } }
            public decimal DgnLoadUp { get { return Get<decimal>(this, this.tableDrawing.DgnLoadUpColumn); } set { this[this.tableDrawing.DgnLoadUpColumn] = value; } }
            public decimal DgnLoadDown { get { return Get<decimal>(this, this.tableDrawing.DgnLoadDownColumn); } set { this[this.tableDrawing.DgnLoadDownColumn] = value; } }
            public decimal DgnLoadSouth { get { return Get<decimal>(this, this.tableDrawing.DgnLoadSouthColumn); } set { this[this.tableDrawing.DgnLoadSouthColumn] = value; } }
            public decimal DgnLoadNorth { get { return Get<decimal>(this, this.tableDrawing.DgnLoadNorthColumn); } set { this[this.tableDrawing.DgnLoadNorthColumn] = value; } }
            public decimal DgnLoadWest { get { return Get<decimal>(this, this.tableDrawing.DgnLoadWestColumn); } set { this[this.tableDrawing.DgnLoadWestColumn] = value; } }
            public decimal DgnLoadEast { get { return Get<decimal>(this, this.tableDrawing.DgnLoadEastColumn); } set { this[this.tableDrawing.DgnLoadEastColumn] = value; } }
            public decimal ThmlMoveUp { get { return Get<decimal>(this, this.tableDrawing.ThmlMoveUpColumn); } set { this[this.tableDrawing.ThmlMoveUpColumn] = value; } }
            public decimal ThmlMoveDown { get { return Get<decimal>(this, this.tableDrawing.ThmlMoveDownColumn); } set { this[this.tableDrawing.ThmlMoveDownColumn] = value; } }
            public decimal ThmlMoveSouth { get { return Get<decimal>(this, this.tableDrawing.ThmlMoveSouthColumn); } set { this[this.tableDrawing.ThmlMoveSouthColumn] = value; } }
            public decimal ThmlMoveNorth { get { return Get<decimal>(this, this.tableDrawing.ThmlMoveNorthColumn); } set { this[this.tableDrawing.ThmlMoveNorthColumn] = value; } }
            public decimal ThmlMoveWest { get { return Get<decimal>(this, this.tableDrawing.ThmlMoveWestColumn); } set { this[this.tableDrawing.ThmlMoveWestColumn] = value; } }
            public decimal ThmlMoveEast { get { return Get<decimal>(this, this.tableDrawing.ThmlMoveEastColumn); } set { this[this.tableDrawing.ThmlMoveEastColumn] = value; } }
            public decimal MaxMoveUp { get { return Get<decimal>(this, this.tableDrawing.MaxMoveUpColumn); } set { this[this.tableDrawing.MaxMoveUpColumn] = value; } }
            public decimal MaxMoveDown { get { return Get<decimal>(this, this.tableDrawing.MaxMoveDownColumn); } set { this[this.tableDrawing.MaxMoveDownColumn] = value; } }
            public decimal MaxMoveSouth { get { return Get<decimal>(this, this.tableDrawing.MaxMoveSouthColumn); } set { this[this.tableDrawing.MaxMoveSouthColumn] = value; } }
            public decimal MaxMoveNorth { get { return Get<decimal>(this, this.tableDrawing.MaxMoveNorthColumn); } set { this[this.tableDrawing.MaxMoveNorthColumn] = value; } }
            public decimal MaxMoveWest { get { return Get<decimal>(this, this.tableDrawing.MaxMoveWestColumn); } set { this[this.tableDrawing.MaxMoveWestColumn] = value; } }
            public decimal MaxMoveEast { get { return Get<decimal>(this, this.tableDrawing.MaxMoveEastColumn); } set { this[this.tableDrawing.MaxMoveEastColumn] = value; } }
            public string InstTypeNo { get { return Get<string>(this, this.tableDrawing.InstTypeNoColumn); } set { this[this.tableDrawing.InstTypeNoColumn] = value; } }
            public decimal VSVarReq { get { return Get<decimal>(this, this.tableDrawing.VSVarReqColumn); } set { this[this.tableDrawing.VSVarReqColumn] = value; } }
            public decimal DimensionA { get { return Get<decimal>(this, this.tableDrawing.DimensionAColumn); } set { this[this.tableDrawing.DimensionAColumn] = value; } }
            public decimal DimensionB { get { return Get<decimal>(this, this.tableDrawing.DimensionBColumn); } set { this[this.tableDrawing.DimensionBColumn] = value; } }
            public decimal Elevation1 { get { return Get<decimal>(this, this.tableDrawing.Elevation1Column); } set { this[this.tableDrawing.Elevation1Column] = value; } }
            public decimal Elevation2 { get { return Get<decimal>(this, this.tableDrawing.Elevation2Column); } set { this[this.tableDrawing.Elevation2Column] = value; } }
            public string IsoDwgNo { get { return Get<string>(this, this.tableDrawing.IsoDwgNoColumn); } set { this[this.tableDrawing.IsoDwgNoColumn] = value; } }
            public string IsoLineNo { get { return Get<string>(this, this.tableDrawing.IsoLineNoColumn); } set { this[this.tableDrawing.IsoLineNoColumn] = value; } }
            public string PrintLocationYN { get { return Get<string>(this, this.tableDrawing.PrintLocationYNColumn); } set { this[this.tableDrawing.PrintLocationYNColumn] = value; } }
            public string LocationT1 { get { return Get<string>(this, this.tableDrawing.LocationT1Column); } set { this[this.tableDrawing.LocationT1Column] = value; } }
            public string LocationT2 { get { return Get<string>(this, this.tableDrawing.LocationT2Column); } set { this[this.tableDrawing.LocationT2Column] = value; } }
            public decimal LocationEW1 { get { return Get<decimal>(this, this.tableDrawing.LocationEW1Column); } set { this[this.tableDrawing.LocationEW1Column] = value; } }
            public decimal LocationEW2 { get { return Get<decimal>(this, this.tableDrawing.LocationEW2Column); } set { this[this.tableDrawing.LocationEW2Column] = value; } }
            public string LocationS1 { get { return Get<string>(this, this.tableDrawing.LocationS1Column); } set { this[this.tableDrawing.LocationS1Column] = value; } }
            public string LocationS2 { get { return Get<string>(this, this.tableDrawing.LocationS2Column); } set { this[this.tableDrawing.LocationS2Column] = value; } }
            public decimal LocationNS1 { get { return Get<decimal>(this, this.tableDrawing.LocationNS1Column); } set { this[this.tableDrawing.LocationNS1Column] = value; } }
            public decimal LocationNS2 { get { return Get<decimal>(this, this.tableDrawing.LocationNS2Column); } set { this[this.tableDrawing.LocationNS2Column] = value; } }
            public string VSSeries { get { return Get<string>(this, this.tableDrawing.VSSeriesColumn); } set { this[this.tableDrawing.VSSeriesColumn] = value; } }
            public string VSSizeNo { get { return Get<string>(this, this.tableDrawing.VSSizeNoColumn); } set { this[this.tableDrawing.VSSizeNoColumn] = value; } }
            public decimal VSSpringRate { get { return Get<decimal>(this, this.tableDrawing.VSSpringRateColumn); } set { this[this.tableDrawing.VSSpringRateColumn] = value; } }
            public decimal VSVariability { get { return Get<decimal>(this, this.tableDrawing.VSVariabilityColumn); } set { this[this.tableDrawing.VSVariabilityColumn] = value; } }
            /// <summary>
            /// CSTotalTravel and CSSizeNo are stored as text, unlike CSHotPoint and CSColdPoint
            /// next to them, so they read through Get&lt;string&gt; and have Is…Null tests instead
            /// of …Accessor properties.
            /// </summary>
            public string CSTotalTravel { get { return Get<string>(this, this.tableDrawing.CSTotalTravelColumn); } set { this[this.tableDrawing.CSTotalTravelColumn] = value; } }
            public string CSSizeNo { get { return Get<string>(this, this.tableDrawing.CSSizeNoColumn); } set { this[this.tableDrawing.CSSizeNoColumn] = value; } }
            public decimal CSHotPoint { get { return Get<decimal>(this, this.tableDrawing.CSHotPointColumn); } set { this[this.tableDrawing.CSHotPointColumn] = value; } }
            public decimal CSColdPoint { get { return Get<decimal>(this, this.tableDrawing.CSColdPointColumn); } set { this[this.tableDrawing.CSColdPointColumn] = value; } }
            public decimal SNRatedLoad { get { return Get<decimal>(this, this.tableDrawing.SNRatedLoadColumn); } set { this[this.tableDrawing.SNRatedLoadColumn] = value; } }
            public decimal SNRatedStroke { get { return Get<decimal>(this, this.tableDrawing.SNRatedStrokeColumn); } set { this[this.tableDrawing.SNRatedStrokeColumn] = value; } }
            public decimal HotLoad { get { return Get<decimal>(this, this.tableDrawing.HotLoadColumn); } set { this[this.tableDrawing.HotLoadColumn] = value; } }
            public decimal ColdLoad { get { return Get<decimal>(this, this.tableDrawing.ColdLoadColumn); } set { this[this.tableDrawing.ColdLoadColumn] = value; } }
            public decimal HotSettingPos { get { return Get<decimal>(this, this.tableDrawing.HotSettingPosColumn); } set { this[this.tableDrawing.HotSettingPosColumn] = value; } }
            public decimal ColdSettingPos { get { return Get<decimal>(this, this.tableDrawing.ColdSettingPosColumn); } set { this[this.tableDrawing.ColdSettingPosColumn] = value; } }
            public decimal DimCCInput { get { return Get<decimal>(this, this.tableDrawing.DimCCInputColumn); } set { this[this.tableDrawing.DimCCInputColumn] = value; } }
            public decimal DimCCResult { get { return Get<decimal>(this, this.tableDrawing.DimCCResultColumn); } set { this[this.tableDrawing.DimCCResultColumn] = value; } }
            public string Message { get { return Get<string>(this, this.tableDrawing.MessageColumn); } set { this[this.tableDrawing.MessageColumn] = value; } }
            public string ElbowRadius { get { return Get<string>(this, this.tableDrawing.ElbowRadiusColumn); } set { this[this.tableDrawing.ElbowRadiusColumn] = value; } }
            public string DummyPipeSizeType { get { return Get<string>(this, this.tableDrawing.DummyPipeSizeTypeColumn); } set { this[this.tableDrawing.DummyPipeSizeTypeColumn] = value; } }
            public string DummyPipeSize { get { return Get<string>(this, this.tableDrawing.DummyPipeSizeColumn); } set { this[this.tableDrawing.DummyPipeSizeColumn] = value; } }
            public decimal SNDgnLoad { get { return Get<decimal>(this, this.tableDrawing.SNDgnLoadColumn); } set { this[this.tableDrawing.SNDgnLoadColumn] = value; } }
            public decimal SNDgnStroke { get { return Get<decimal>(this, this.tableDrawing.SNDgnStrokeColumn); } set { this[this.tableDrawing.SNDgnStrokeColumn] = value; } }
            public decimal SNHotPoint { get { return Get<decimal>(this, this.tableDrawing.SNHotPointColumn); } set { this[this.tableDrawing.SNHotPointColumn] = value; } }
            public decimal SNColdPoint { get { return Get<decimal>(this, this.tableDrawing.SNColdPointColumn); } set { this[this.tableDrawing.SNColdPointColumn] = value; } }
            public string ElevationLooking { get { return Get<string>(this, this.tableDrawing.ElevationLookingColumn); } set { this[this.tableDrawing.ElevationLookingColumn] = value; } }
            public decimal OffsetSouth { get { return Get<decimal>(this, this.tableDrawing.OffsetSouthColumn); } set { this[this.tableDrawing.OffsetSouthColumn] = value; } }
            public decimal OffsetNorth { get { return Get<decimal>(this, this.tableDrawing.OffsetNorthColumn); } set { this[this.tableDrawing.OffsetNorthColumn] = value; } }
            public decimal OffsetWest { get { return Get<decimal>(this, this.tableDrawing.OffsetWestColumn); } set { this[this.tableDrawing.OffsetWestColumn] = value; } }
            public decimal OffsetEast { get { return Get<decimal>(this, this.tableDrawing.OffsetEastColumn); } set { this[this.tableDrawing.OffsetEastColumn] = value; } }
            public decimal OffsetAngleSouth { get { return Get<decimal>(this, this.tableDrawing.OffsetAngleSouthColumn); } set { this[this.tableDrawing.OffsetAngleSouthColumn] = value; } }
            public decimal OffsetAngleNorth { get { return Get<decimal>(this, this.tableDrawing.OffsetAngleNorthColumn); } set { this[this.tableDrawing.OffsetAngleNorthColumn] = value; } }
            public decimal OffsetAngleWest { get { return Get<decimal>(this, this.tableDrawing.OffsetAngleWestColumn); } set { this[this.tableDrawing.OffsetAngleWestColumn] = value; } }
            public decimal OffsetAngleEast { get { return Get<decimal>(this, this.tableDrawing.OffsetAngleEastColumn); } set { this[this.tableDrawing.OffsetAngleEastColumn] = value; } }
            public decimal OffsetDistSouth { get { return Get<decimal>(this, this.tableDrawing.OffsetDistSouthColumn); } set { this[this.tableDrawing.OffsetDistSouthColumn] = value; } }
            public decimal OffsetDistNorth { get { return Get<decimal>(this, this.tableDrawing.OffsetDistNorthColumn); } set { this[this.tableDrawing.OffsetDistNorthColumn] = value; } }
            public decimal OffsetDistWest { get { return Get<decimal>(this, this.tableDrawing.OffsetDistWestColumn); } set { this[this.tableDrawing.OffsetDistWestColumn] = value; } }
            public decimal OffsetDistEast { get { return Get<decimal>(this, this.tableDrawing.OffsetDistEastColumn); } set { this[this.tableDrawing.OffsetDistEastColumn] = value; } }
            /// <summary>
            /// SetQty is a long with no …Accessor, so IsSetQtyNull must be checked before reading
            /// it when the quantity may be missing. Otherwise the getter throws
            /// StrongTypingException.
            /// </summary>
            public long SetQty { get { return Get<long>(this, this.tableDrawing.SetQtyColumn); } set { this[this.tableDrawing.SetQtyColumn] = value; } }
            public string Prepared { get { return Get<string>(this, this.tableDrawing.PreparedColumn); } set { this[this.tableDrawing.PreparedColumn] = value; } }
            public string Checked { get { return Get<string>(this, this.tableDrawing.CheckedColumn); } set { this[this.tableDrawing.CheckedColumn] = value; } }
            public string Approved { get { return Get<string>(this, this.tableDrawing.ApprovedColumn); } set { this[this.tableDrawing.ApprovedColumn] = value; } }

            /// <summary>
            /// Each …Accessor reads through GetNullable and writes through SetNullable, so null and
            /// DBNull map to each other in both directions. For example, setting RevDateAccessor to
            /// null leaves DBNull in RevDate, after which RevDate throws and RevDateAccessor
            /// returns null. Setting it to a date stores that date, and both properties then return
            /// it.
            /// </summary>
            public DateTime? RevDateAccessor { get { return GetNullable<DateTime>(this, this.tableDrawing.RevDateColumn); } set { SetNullable(this, this.tableDrawing.RevDateColumn, value); } }
            public decimal? OutDiameterAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OutDiameterColumn); } set { SetNullable(this, this.tableDrawing.OutDiameterColumn, value); } }
            public decimal? InsulThkAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.InsulThkColumn); } set { SetNullable(this, this.tableDrawing.InsulThkColumn, value); } }
            public decimal? DgnTempAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.DgnTempColumn); } set { SetNullable(this, this.tableDrawing.DgnTempColumn, value); } }
            public decimal? DgnPressureAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.DgnPressureColumn); } set { SetNullable(this, this.tableDrawing.DgnPressureColumn, value); } }
            public decimal? HydroTestLoadAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.HydroTestLoadColumn); } set { SetNullable(this, this.tableDrawing.HydroTestLoadColumn, value); } }
            public decimal? DgnLoadUpAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.DgnLoadUpColumn); } set { SetNullable(this, this.tableDrawing.DgnLoadUpColumn, value); } }
            public decimal? DgnLoadDownAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.DgnLoadDownColumn); } set { SetNullable(this, this.tableDrawing.DgnLoadDownColumn, value); } }
            public decimal? DgnLoadSouthAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.DgnLoadSouthColumn); } set { SetNullable(this, this.tableDrawing.DgnLoadSouthColumn, value); } }
            public decimal? DgnLoadNorthAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.DgnLoadNorthColumn); } set { SetNullable(this, this.tableDrawing.DgnLoadNorthColumn, value); } }
            public decimal? DgnLoadWestAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.DgnLoadWestColumn); } set { SetNullable(this, this.tableDrawing.DgnLoadWestColumn, value); } }
            public decimal? DgnLoadEastAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.DgnLoadEastColumn); } set { SetNullable(this, this.tableDrawing.DgnLoadEastColumn, value); } }
            public decimal? ThmlMoveUpAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.ThmlMoveUpColumn); } set { SetNullable(this, this.tableDrawing.ThmlMoveUpColumn, value); } }
            public decimal? ThmlMoveDownAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.ThmlMoveDownColumn); } set { SetNullable(this, this.tableDrawing.ThmlMoveDownColumn, value); } }
            public decimal? ThmlMoveSouthAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.ThmlMoveSouthColumn); } set { SetNullable(this, this.tableDrawing.ThmlMoveSouthColumn, value); } }
            public decimal? ThmlMoveNorthAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.ThmlMoveNorthColumn); } set { SetNullable(this, this.tableDrawing.ThmlMoveNorthColumn, value); } }
            public decimal? ThmlMoveWestAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.ThmlMoveWestColumn); } set { SetNullable(this, this.tableDrawing.ThmlMoveWestColumn, value); } }
            public decimal? ThmlMoveEastAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.ThmlMoveEastColumn); } set { SetNullable(this, this.tableDrawing.ThmlMoveEastColumn, value); } }
            public decimal? MaxMoveUpAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.MaxMoveUpColumn); } set { SetNullable(this, this.tableDrawing.MaxMoveUpColumn, value); } }
            public decimal? MaxMoveDownAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.MaxMoveDownColumn); } set { SetNullable(this, this.tableDrawing.MaxMoveDownColumn, value); } }
            public decimal? MaxMoveSouthAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.MaxMoveSouthColumn); } set { SetNullable(this, this.tableDrawing.MaxMoveSouthColumn, value); } }
            public decimal? MaxMoveNorthAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.MaxMoveNorthColumn); } set { SetNullable(this, this.tableDrawing.MaxMoveNorthColumn, value); } }
            public decimal? MaxMoveWestAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.MaxMoveWestColumn); } set { SetNullable(this, this.tableDrawing.MaxMoveWestColumn, value); } }
            public decimal? MaxMoveEastAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.MaxMoveEastColumn); } set { SetNullable(this, this.tableDrawing.MaxMoveEastColumn, value); } }
            public decimal? VSVarReqAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.VSVarReqColumn); } set { SetNullable(this, this.tableDrawing.VSVarReqColumn, value); } }
            public decimal? DimensionAAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.DimensionAColumn); } set { SetNullable(this, this.tableDrawing.DimensionAColumn, value); } }
            public decimal? DimensionBAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.DimensionBColumn); } set { SetNullable(this, this.tableDrawing.DimensionBColumn, value); } }
            public decimal? Elevation1Accessor { get { return GetNullable<decimal>(this, this.tableDrawing.Elevation1Column); } set { SetNullable(this, this.tableDrawing.Elevation1Column, value); } }
            public decimal? Elevation2Accessor { get { return GetNullable<decimal>(this, this.tableDrawing.Elevation2Column); } set { SetNullable(this, this.tableDrawing.Elevation2Column, value); } }
            public decimal? LocationEW1Accessor { get { return GetNullable<decimal>(this, this.tableDrawing.LocationEW1Column); } set { SetNullable(this, this.tableDrawing.LocationEW1Column, value); } }
            public decimal? LocationEW2Accessor { get { return GetNullable<decimal>(this, this.tableDrawing.LocationEW2Column); } set { SetNullable(this, this.tableDrawing.LocationEW2Column, value); } }
            public decimal? LocationNS1Accessor { get { return GetNullable<decimal>(this, this.tableDrawing.LocationNS1Column); } set { SetNullable(this, this.tableDrawing.LocationNS1Column, value); } }
            public decimal? LocationNS2Accessor { get { return GetNullable<decimal>(this, this.tableDrawing.LocationNS2Column); } set { SetNullable(this, this.tableDrawing.LocationNS2Column, value); } }
            public decimal? VSSpringRateAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.VSSpringRateColumn); } set { SetNullable(this, this.tableDrawing.VSSpringRateColumn, value); } }
            public decimal? VSVariabilityAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.VSVariabilityColumn); } set { SetNullable(this, this.tableDrawing.VSVariabilityColumn, value); } }
            public decimal? CSHotPointAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.CSHotPointColumn); } set { SetNullable(this, this.tableDrawing.CSHotPointColumn, value); } }
            public decimal? CSColdPointAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.CSColdPointColumn); } set { SetNullable(this, this.tableDrawing.CSColdPointColumn, value); } }
            public decimal? SNRatedLoadAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.SNRatedLoadColumn); } set { SetNullable(this, this.tableDrawing.SNRatedLoadColumn, value); } }
            public decimal? SNRatedStrokeAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.SNRatedStrokeColumn); } set { SetNullable(this, this.tableDrawing.SNRatedStrokeColumn, value); } }
            public decimal? HotLoadAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.HotLoadColumn); } set { SetNullable(this, this.tableDrawing.HotLoadColumn, value); } }
            public decimal? ColdLoadAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.ColdLoadColumn); } set { SetNullable(this, this.tableDrawing.ColdLoadColumn, value); } }
            public decimal? HotSettingPosAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.HotSettingPosColumn); } set { SetNullable(this, this.tableDrawing.HotSettingPosColumn, value); } }
            public decimal? ColdSettingPosAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.ColdSettingPosColumn); } set { SetNullable(this, this.tableDrawing.ColdSettingPosColumn, value); } }
            public decimal? DimCCInputAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.DimCCInputColumn); } set { SetNullable(this, this.tableDrawing.DimCCInputColumn, value); } }
            public decimal? DimCCResultAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.DimCCResultColumn); } set { SetNullable(this, this.tableDrawing.DimCCResultColumn, value); } }
            public decimal? SNDgnLoadAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.SNDgnLoadColumn); } set { SetNullable(this, this.tableDrawing.SNDgnLoadColumn, value); } }
            public decimal? SNDgnStrokeAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.SNDgnStrokeColumn); } set { SetNullable(this, this.tableDrawing.SNDgnStrokeColumn, value); } }
            public decimal? SNHotPointAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.SNHotPointColumn); } set { SetNullable(this, this.tableDrawing.SNHotPointColumn, value); } }
            public decimal? SNColdPointAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.SNColdPointColumn); } set { SetNullable(this, this.tableDrawing.SNColdPointColumn, value); } }
            public decimal? OffsetSouthAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OffsetSouthColumn); } set { SetNullable(this, this.tableDrawing.OffsetSouthColumn, value); } }
            public decimal? OffsetNorthAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OffsetNorthColumn); } set { SetNullable(this, this.tableDrawing.OffsetNorthColumn, value); } }
            public decimal? OffsetWestAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OffsetWestColumn); } set { SetNullable(this, this.tableDrawing.OffsetWestColumn, value); } }
            public decimal? OffsetEastAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OffsetEastColumn); } set { SetNullable(this, this.tableDrawing.OffsetEastColumn, value); } }
            public decimal? OffsetAngleSouthAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OffsetAngleSouthColumn); } set { SetNullable(this, this.tableDrawing.OffsetAngleSouthColumn, value); } }
            public decimal? OffsetAngleNorthAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OffsetAngleNorthColumn); } set { SetNullable(this, this.tableDrawing.OffsetAngleNorthColumn, value); } }
            public decimal? OffsetAngleWestAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OffsetAngleWestColumn); } set { SetNullable(this, this.tableDrawing.OffsetAngleWestColumn, value); } }
            public decimal? OffsetAngleEastAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OffsetAngleEastColumn); } set { SetNullable(this, this.tableDrawing.OffsetAngleEastColumn, value); } }
            public decimal? OffsetDistSouthAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OffsetDistSouthColumn); } set { SetNullable(this, this.tableDrawing.OffsetDistSouthColumn, value); } }
            public decimal? OffsetDistNorthAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OffsetDistNorthColumn); } set { SetNullable(this, this.tableDrawing.OffsetDistNorthColumn, value); } }
            public decimal? OffsetDistWestAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OffsetDistWestColumn); } set { SetNullable(this, this.tableDrawing.OffsetDistWestColumn, value); } }
            public decimal? OffsetDistEastAccessor { get { return GetNullable<decimal>(this, this.tableDrawing.OffsetDistEastColumn); } set { SetNullable(this, this.tableDrawing.OffsetDistEastColumn, value); } }

            /// <summary>
            /// Each test reads the row's current value through IsNull with the cached column. Text
            /// columns without a test of their own, such as TagNo, RevNo or LoadUnit, can be
            /// checked with IsNull(table.TagNoColumn) in the same way. Decimal columns can be
            /// checked either way, for example row.IsOffsetSouthNull() or
            /// !row.OffsetSouthAccessor.HasValue.
            /// </summary>
            public bool IsDwgNoNull() { return this.IsNull(this.tableDrawing.DwgNoColumn); }
            public bool IsTitleNull() { return this.IsNull(this.tableDrawing.TitleColumn); }
            public bool IsRevDescNull() { return this.IsNull(this.tableDrawing.RevDescColumn); }
            public bool IsPipeSizeTypeNull() { return this.IsNull(this.tableDrawing.PipeSizeTypeColumn); }
            public bool IsPipeSizeNull() { return this.IsNull(this.tableDrawing.PipeSizeColumn); }
            public bool IsPipeMatlSpecNull() { return this.IsNull(this.tableDrawing.PipeMatlSpecColumn); }
            public bool IsPipeMatlTypeNull() { return this.IsNull(this.tableDrawing.PipeMatlTypeColumn); }
            public bool IsNodeNoNull() { return this.IsNull(this.tableDrawing.NodeNoColumn); }
            public bool IsInstTypeNoNull() { return this.IsNull(this.tableDrawing.InstTypeNoColumn); }
            public bool IsIsoDwgNoNull() { return this.IsNull(this.tableDrawing.IsoDwgNoColumn); }
            public bool IsLocationT1Null() { return this.IsNull(this.tableDrawing.LocationT1Column); }
            public bool IsLocationT2Null() { return this.IsNull(this.tableDrawing.LocationT2Column); }
            public bool IsLocationS1Null() { return this.IsNull(this.tableDrawing.LocationS1Column); }
            public bool IsLocationS2Null() { return this.IsNull(this.tableDrawing.LocationS2Column); }
            public bool IsVSSeriesNull() { return this.IsNull(this.tableDrawing.VSSeriesColumn); }
            public bool IsVSSizeNoNull() { return this.IsNull(this.tableDrawing.VSSizeNoColumn); }
            public bool IsCSTotalTravelNull() { return this.IsNull(this.tableDrawing.CSTotalTravelColumn); }
            public bool IsCSSizeNoNull() { return this.IsNull(this.tableDrawing.CSSizeNoColumn); }
            public bool IsMessageNull() { return this.IsNull(this.tableDrawing.MessageColumn); }
            public bool IsElbowRadiusNull() { return this.IsNull(this.tableDrawing.ElbowRadiusColumn); }
            public bool IsDummyPipeSizeTypeNull() { return this.IsNull(this.tableDrawing.DummyPipeSizeTypeColumn); }
            public bool IsDummyPipeSizeNull() { return this.IsNull(this.tableDrawing.DummyPipeSizeColumn); }
            public bool IsElevationLookingNull() { return this.IsNull(this.tableDrawing.ElevationLookingColumn); }
            public bool IsOffsetSouthNull() { return this.IsNull(this.tableDrawing.OffsetSouthColumn); }
            public bool IsOffsetNorthNull() { return this.IsNull(this.tableDrawing.OffsetNorthColumn); }
            public bool IsOffsetWestNull() { return this.IsNull(this.tableDrawing.OffsetWestColumn); }
            public bool IsOffsetEastNull() { return this.IsNull(this.tableDrawing.OffsetEastColumn); }
            /// <summary>
            /// SetQty is the only long column with an Is…Null test.
            /// </summary>
            public bool IsSetQtyNull() { return this.IsNull(this.tableDrawing.SetQtyColumn); }
            public bool IsPreparedNull() { return this.IsNull(this.tableDrawing.PreparedColumn); }
            public bool IsCheckedNull() { return this.IsNull(this.tableDrawing.CheckedColumn); }
            public bool IsApprovedNull() { return this.IsNull(this.tableDrawing.ApprovedColumn); }
        }

        #endregion

        #region Project

        /// <summary>
        /// Builds its schema in the constructor with AddColumns instead of cached fields, so each
        /// …Column property is a lookup by name. The table, the rows made by NewProjectRow and the
        /// copies made through CreateInstance all come from this same constructor and share the
        /// schema.
        /// </summary>
        public class ProjectDataTable : TypedTableBase<ProjectRow> {

            public ProjectDataTable() {
                this.TableName = "Project";
                // Column types must match what the ProjectRow getters unbox: VariabilityPercent
                // and PermissibleAngle are decimal, and the unit, direction and MaxRodLength
                // columns are string. A type changed here without the matching getter makes every
                // read of that column throw StrongTypingException. Making ProjectSerialNo the key
                // makes it unique and non-null, so adding a second row with the same serial throws
                // ConstraintException.
                AddColumns(this, "ProjectSerialNo", typeof(long), "ProjectNo", typeof(string), "ProjectName", typeof(string), "Owner", typeof(string),
                    "Contractor", typeof(string), "LoadUnit", typeof(string), "LengthUnit", typeof(string), "TemperatureUnit", typeof(string),
                    "PressureUnit", typeof(string), "ItemWeightUnit", typeof(string), "EWDir", typeof(string), "NSDir", typeof(string), "UDDir", typeof(string),
                    "DefaultLoadType", typeof(string), "VariabilityPercent", typeof(decimal), "PermissibleAngle", typeof(decimal), "MaxRodLength", typeof(string));
                // The key lets CopyToDataTable(…, OverwriteChanges) update the cached row in place.
                this.PrimaryKey = new DataColumn[] { this.Columns["ProjectSerialNo"] };
            }

            /// <summary>
            /// Each call searches Columns for the name. A name written differently here from the
            /// one passed to AddColumns returns null, and the ProjectRow property that uses it then
            /// fails when accessed.
            /// </summary>
            public DataColumn ProjectSerialNoColumn { get { return this.Columns["ProjectSerialNo"]; } }
            public DataColumn ProjectNoColumn { get { return this.Columns["ProjectNo"]; } }
            public DataColumn ProjectNameColumn { get { return this.Columns["ProjectName"]; } }
            public DataColumn OwnerColumn { get { return this.Columns["Owner"]; } }
            public DataColumn ContractorColumn { get { return this.Columns["Contractor"]; } }
            public DataColumn LoadUnitColumn { get { return this.Columns["LoadUnit"]; } }
            public DataColumn LengthUnitColumn { get { return this.Columns["LengthUnit"]; } }
            public DataColumn TemperatureUnitColumn { get { return this.Columns["TemperatureUnit"]; } }
            public DataColumn PressureUnitColumn { get { return this.Columns["PressureUnit"]; } }
            public DataColumn ItemWeightUnitColumn { get { return this.Columns["ItemWeightUnit"]; } }
            public DataColumn EWDirColumn { get { return this.Columns["EWDir"]; } }
            public DataColumn NSDirColumn { get { return this.Columns["NSDir"]; } }
            public DataColumn UDDirColumn { get { return this.Columns["UDDir"]; } }
            public DataColumn DefaultLoadTypeColumn { get { return this.Columns["DefaultLoadType"]; } }
            public DataColumn VariabilityPercentColumn { get { return this.Columns["VariabilityPercent"]; } }
            public DataColumn PermissibleAngleColumn { get { return this.Columns["PermissibleAngle"]; } }
            public DataColumn MaxRodLengthColumn { get { return this.Columns["MaxRodLength"]; } }

            /// <summary>
            /// Casts by position in Rows, not by ProjectSerialNo. Rows.Find with a serial number is
            /// the keyed lookup that the primary key allows.
            /// </summary>
            public ProjectRow this[int index] { get { return (ProjectRow)this.Rows[index]; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast to ProjectRow holds. The new row
            /// is detached and holds DBNull in every column until values are set, so its getters
            /// throw until then. ProjectSerialNo needs a value before the row is added, because the
            /// key column rejects DBNull.
            /// </summary>
            public ProjectRow NewProjectRow() {
                return (ProjectRow)this.NewRow();
            }

            /// <summary>
            /// Used by DataTable for Clone and Copy, so a copy is again a ProjectDataTable with the
            /// same constructor-built schema and key.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new ProjectDataTable();
            }

            /// <summary>
            /// DataTable calls this for every row it creates, whether by NewRow or while loading
            /// data, so each row in the table is a ProjectRow. The casts in the indexer, in
            /// NewProjectRow and in TypedTableBase enumeration depend on that.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ProjectRow(builder);
            }

            /// <summary>
            /// Tells DataTable which class its row arrays hold, so the arrays it builds for this
            /// table have ProjectRow elements, which the typed members rely on.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(ProjectRow);
            }
        }

        public partial class ProjectRow {
            /// <summary>
            /// Getters go through Get&lt;T&gt;, so a Contractor stored as DBNull throws
            /// StrongTypingException. Each access reaches its column through a ProjectDataTable
            /// property, which repeats the lookup by name on every call.
            /// </summary>
            public string Contractor { get { return Get<string>(this, this.tableProject.ContractorColumn); } set { this[this.tableProject.ContractorColumn] = value; } }
            public string LoadUnit { get { return Get<string>(this, this.tableProject.LoadUnitColumn); } set { this[this.tableProject.LoadUnitColumn] = value; } }
            public string LengthUnit { get { return Get<string>(this, this.tableProject.LengthUnitColumn); } set { this[this.tableProject.LengthUnitColumn] = value; } }
            public string TemperatureUnit { get { return Get<string>(this, this.tableProject.TemperatureUnitColumn); } set { this[this.tableProject.TemperatureUnitColumn] = value; } }
            public string PressureUnit { get { return Get<string>(this, this.tableProject.PressureUnitColumn); } set { this[this.tableProject.PressureUnitColumn] = value; } }
            public string ItemWeightUnit { get { return Get<string>(this, this.tableProject.ItemWeightUnitColumn); } set { this[this.tableProject.ItemWeightUnitColumn] = value; } }
            /// <summary>
            /// EWDir, NSDir and UDDir are plain strings read and written as is. Nothing here limits
            /// them to particular values.
            /// </summary>
            public string EWDir { get { return Get<string>(this, this.tableProject.EWDirColumn); } set { this[this.tableProject.EWDirColumn] = value; } }
            public string NSDir { get { return Get<string>(this, this.tableProject.NSDirColumn); } set { this[this.tableProject.NSDirColumn] = value; } }
            public string UDDir { get { return Get<string>(this, this.tableProject.UDDirColumn); } set { this[this.tableProject.UDDirColumn] = value; } }
            public string DefaultLoadType { get { return Get<string>(this, this.tableProject.DefaultLoadTypeColumn); } set { this[this.tableProject.DefaultLoadTypeColumn] = value; } }
            /// <summary>
            /// VariabilityPercent and PermissibleAngle are the two decimal columns of the table.
            /// Their …Accessor and Is…Null members below are the way to read them when they may be
            /// empty.
            /// </summary>
            public decimal VariabilityPercent { get { return Get<decimal>(this, this.tableProject.VariabilityPercentColumn); } set { this[this.tableProject.VariabilityPercentColumn] = value; } }
            public decimal PermissibleAngle { get { return Get<decimal>(this, this.tableProject.PermissibleAngleColumn); } set { this[this.tableProject.PermissibleAngleColumn] = value; } }
            /// <summary>
            /// MaxRodLength is stored as text, not as a number, so any arithmetic on it needs a
            /// parse of its own, and that parse fails on text that is not a number.
            /// </summary>
            public string MaxRodLength { get { return Get<string>(this, this.tableProject.MaxRodLengthColumn); } set { this[this.tableProject.MaxRodLengthColumn] = value; } }

            /// <summary>
            /// For example, a project saved without a permissible angle gives
            /// PermissibleAngleAccessor == null and IsPermissibleAngleNull() == true, while
            /// PermissibleAngle throws StrongTypingException. Setting the accessor to 5m stores 5,
            /// and all three then agree.
            /// </summary>
            public decimal? VariabilityPercentAccessor { get { return GetNullable<decimal>(this, this.tableProject.VariabilityPercentColumn); } set { SetNullable(this, this.tableProject.VariabilityPercentColumn, value); } }
            public decimal? PermissibleAngleAccessor { get { return GetNullable<decimal>(this, this.tableProject.PermissibleAngleColumn); } set { SetNullable(this, this.tableProject.PermissibleAngleColumn, value); } }

            public bool IsVariabilityPercentNull() { return this.IsNull(this.tableProject.VariabilityPercentColumn); }
            public bool IsPermissibleAngleNull() { return this.IsNull(this.tableProject.PermissibleAngleColumn); }
        }

        #endregion

        #region BOM

        /// <summary>
        /// Has no primary key, so several rows may share TagSerialNo and PartNo, and Rows.Find
        /// throws MissingPrimaryKeyException. Rows are located by scanning or with Select instead.
        /// </summary>
        public class BOMDataTable : TypedTableBase<BOMRow> {

            public BOMDataTable() {
                // The columns that follow are created in one AddColumns call. TagSerialNo and
                // PartNo are long; Dim, Length, Qty, UnitWgt and TotalWgtHolder are decimal; the
                // rest are strings, matching what the BOMRow getters unbox.
                this.TableName = "BOM";
                // The grid and the PDF show every column in this order.
                AddColumns(this, "TagSerialNo", typeof(long), "PartNo", typeof(long), "Desc", typeof(string), "ModelCode", typeof(string), "Size", typeof(string),
                    "Dim", typeof(decimal), "Length", typeof(decimal), "MatlSpec", typeof(string), "Qty", typeof(decimal), "UnitWgt", typeof(decimal),
                    "TotalWgtHolder", typeof(decimal), "Remark", typeof(string), "Status", typeof(string));
            }

            /// <summary>
            /// Each property is a lookup by name on every call, as in the Project table. The names
            /// must stay the same as in the AddColumns call, or the getter that uses them fails.
            /// </summary>
            public DataColumn TagSerialNoColumn { get { return this.Columns["TagSerialNo"]; } }
            public DataColumn PartNoColumn { get { return this.Columns["PartNo"]; } }
            public DataColumn DescColumn { get { return this.Columns["Desc"]; } }
            public DataColumn ModelCodeColumn { get { return this.Columns["ModelCode"]; } }
            public DataColumn SizeColumn { get { return this.Columns["Size"]; } }
            public DataColumn DimColumn { get { return this.Columns["Dim"]; } }
            public DataColumn LengthColumn { get { return this.Columns["Length"]; } }
            public DataColumn MatlSpecColumn { get { return this.Columns["MatlSpec"]; } }
            public DataColumn QtyColumn { get { return this.Columns["Qty"]; } }
            public DataColumn UnitWgtColumn { get { return this.Columns["UnitWgt"]; } }
            public DataColumn TotalWgtHolderColumn { get { return this.Columns["TotalWgtHolder"]; } }
            public DataColumn RemarkColumn { get { return this.Columns["Remark"]; } }
            public DataColumn StatusColumn { get { return this.Columns["Status"]; } }

            /// <summary>
            /// NewRow returns a detached BOMRow through NewRowFromBuilder, holding DBNull in every
            /// column. TagSerialNo and PartNo throw when read before they are set, and AddBOMRow
            /// does not require them, since no column of this table rejects DBNull.
            /// </summary>
            public BOMRow NewBOMRow() {
                return (BOMRow)this.NewRow();
            }

            /// <summary>
            /// Adds with no duplicate check. The same PartNo twice for one TagSerialNo gives two
            /// rows, and both appear in any scan or Select.
            /// </summary>
            public void AddBOMRow(BOMRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Keeps copies made by Clone or Copy as BOMDataTable, with the columns in the same
            /// order, because the copy passes through the same constructor.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new BOMDataTable();
            }

            /// <summary>
            /// Makes every row the table creates a BOMRow, so TypedTableBase&lt;BOMRow&gt; can
            /// enumerate the rows as BOMRow without a failed cast.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new BOMRow(builder);
            }

            /// <summary>
            /// Gives DataTable the row class for the arrays it builds, so those arrays hold BOMRow
            /// elements.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(BOMRow);
            }
        }

        /// <summary>
        /// Desc, ModelCode, Size, MatlSpec, Remark and Status are strings without Is…Null tests, so
        /// a missing value is checked with IsNull on the row and the column before reading. The
        /// decimal columns can instead be read through their …Accessor properties.
        /// </summary>
        public class BOMRow : DataRow {

            /// <summary>
            /// Cached once from this.Table in the constructor. The column properties it reaches
            /// still search by name on each call.
            /// </summary>
            private BOMDataTable tableBOM;

            internal BOMRow(DataRowBuilder rb) : base(rb) {
                this.tableBOM = (BOMDataTable)this.Table;
            }

            /// <summary>
            /// TagSerialNo and PartNo are long, and a DBNull in either throws
            /// StrongTypingException. Neither has an …Accessor, so code reading rows that may lack
            /// them tests IsNull on the column first.
            /// </summary>
            public long TagSerialNo { get { return Get<long>(this, this.tableBOM.TagSerialNoColumn); } set { this[this.tableBOM.TagSerialNoColumn] = value; } }
            public long PartNo { get { return Get<long>(this, this.tableBOM.PartNoColumn); } set { this[this.tableBOM.PartNoColumn] = value; } }
            public string Desc { get { return Get<string>(this, this.tableBOM.DescColumn); } set { this[this.tableBOM.DescColumn] = value; } }
            public string ModelCode { get { return Get<string>(this, this.tableBOM.ModelCodeColumn); } set { this[this.tableBOM.ModelCodeColumn] = value; } }
            public string Size { get { return Get<string>(this, this.tableBOM.SizeColumn); } set { this[this.tableBOM.SizeColumn] = value; } }
            public decimal Dim { get { return Get<decimal>(this, this.tableBOM.DimColumn); } set { this[this.tableBOM.DimColumn] = value; } }
            public decimal Length { get { return Get<decimal>(this, this.tableBOM.LengthColumn); } set { this[this.tableBOM.LengthColumn] = value; } }
            public string MatlSpec { get { return Get<string>(this, this.tableBOM.MatlSpecColumn); } set { this[this.tableBOM.MatlSpecColumn] = value; } }
            public decimal Qty { get { return Get<decimal>(this, this.tableBOM.QtyColumn); } set { this[this.tableBOM.QtyColumn] = value; } }
            public decimal UnitWgt { get { return Get<decimal>(this, this.tableBOM.UnitWgtColumn); } set { this[this.tableBOM.UnitWgtColumn] = value; } }
            public decimal TotalWgtHolder { get { return Get<decimal>(this, this.tableBOM.TotalWgtHolderColumn); } set { this[this.tableBOM.TotalWgtHolderColumn] = value; } }
            public string Remark { get { return Get<string>(this, this.tableBOM.RemarkColumn); } set { this[this.tableBOM.RemarkColumn] = value; } }
            public string Status { get { return Get<string>(this, this.tableBOM.StatusColumn); } set { this[this.tableBOM.StatusColumn] = value; } }

            /// <summary>
            /// Only the five decimal columns have …Accessor properties. For example, setting
            /// QtyAccessor to null stores DBNull, after which Qty throws and QtyAccessor returns
            /// null; setting it to 2m stores 2, and both then return 2.
            /// </summary>
            public decimal? DimAccessor { get { return GetNullable<decimal>(this, this.tableBOM.DimColumn); } set { SetNullable(this, this.tableBOM.DimColumn, value); } }
            public decimal? LengthAccessor { get { return GetNullable<decimal>(this, this.tableBOM.LengthColumn); } set { SetNullable(this, this.tableBOM.LengthColumn, value); } }
            public decimal? QtyAccessor { get { return GetNullable<decimal>(this, this.tableBOM.QtyColumn); } set { SetNullable(this, this.tableBOM.QtyColumn, value); } }
            public decimal? UnitWgtAccessor { get { return GetNullable<decimal>(this, this.tableBOM.UnitWgtColumn); } set { SetNullable(this, this.tableBOM.UnitWgtColumn, value); } }
            public decimal? TotalWgtHolderAccessor { get { return GetNullable<decimal>(this, this.tableBOM.TotalWgtHolderColumn); } set { SetNullable(this, this.tableBOM.TotalWgtHolderColumn, value); } }
        }

        #endregion

        #region Dim

        /// <summary>
        /// Holds named decimal values per tag, one row per TagSerialNo, DimName and DimValue. With
        /// no key, the same DimName can occur more than once for one tag, and a scan or Select
        /// returns every such row.
        /// </summary>
        public class DimDataTable : TypedTableBase<DimRow> {

            public DimDataTable() {
                this.TableName = "Dim";
                // Three columns in this order: TagSerialNo as long, DimName as string and DimValue
                // as decimal. All three allow DBNull, since nothing here sets a key or
                // AllowDBNull.
                AddColumns(this, "TagSerialNo", typeof(long), "DimName", typeof(string), "DimValue", typeof(decimal));
            }

            public DataColumn TagSerialNoColumn { get { return this.Columns["TagSerialNo"]; } }
            public DataColumn DimNameColumn { get { return this.Columns["DimName"]; } }
            public DataColumn DimValueColumn { get { return this.Columns["DimValue"]; } }

            /// <summary>
            /// Casts by position in Rows. With no key, position is the only direct access this
            /// table offers besides scanning.
            /// </summary>
            public DimRow this[int index] { get { return (DimRow)this.Rows[index]; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the result is a detached DimRow whose
            /// three columns start as DBNull.
            /// </summary>
            public DimRow NewDimRow() {
                return (DimRow)this.NewRow();
            }

            /// <summary>
            /// Adds the row as given. DimName is not checked, so an empty or repeated name is kept
            /// next to the others.
            /// </summary>
            public void AddDimRow(DimRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Keeps Clone and Copy results typed as DimDataTable with the same three columns.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new DimDataTable();
            }

            /// <summary>
            /// Every row the table creates, by NewDimRow or while loading, is a DimRow, which the
            /// indexer's cast needs.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DimRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(DimRow);
            }
        }

        /// <summary>
        /// Typed access to one Dim row. TagSerialNo and DimName throw StrongTypingException on
        /// DBNull, and DimValue can also be read as nullable through DimValueAccessor.
        /// </summary>
        public class DimRow : DataRow {

            private DimDataTable tableDim;

            internal DimRow(DataRowBuilder rb) : base(rb) {
                this.tableDim = (DimDataTable)this.Table;
            }

            public long TagSerialNo { get { return Get<long>(this, this.tableDim.TagSerialNoColumn); } set { this[this.tableDim.TagSerialNoColumn] = value; } }
            public string DimName { get { return Get<string>(this, this.tableDim.DimNameColumn); } set { this[this.tableDim.DimNameColumn] = value; } }
            public decimal DimValue { get { return Get<decimal>(this, this.tableDim.DimValueColumn); } set { this[this.tableDim.DimValueColumn] = value; } }

            /// <summary>
            /// For example, a dimension row whose value has not been filled reads null here while
            /// DimValue throws. Setting 250m stores 250, and setting null clears the value back to
            /// DBNull.
            /// </summary>
            public decimal? DimValueAccessor { get { return GetNullable<decimal>(this, this.tableDim.DimValueColumn); } set { SetNullable(this, this.tableDim.DimValueColumn, value); } }
        }

        #endregion

        #region PipeMatl

        /// <summary>
        /// Holds MatlSpec and MatlType pairs keyed by a generated serial. The key is the only
        /// constraint, so two rows may carry the same spec and type under different serials.
        /// </summary>
        public class PipeMatlDataTable : TypedTableBase<PipeMatlRow> {

            public PipeMatlDataTable() {
                this.TableName = "PipeMatl";
                AddColumns(this, "PipeMatl_SerialNo", typeof(long), "MatlSpec", typeof(string), "MatlType", typeof(string));
                // The key column is taken back from Columns after AddColumns, since AddColumns
                // returns nothing.
                DataColumn key = this.Columns["PipeMatl_SerialNo"];
                // AutoIncrement makes the table supply PipeMatl_SerialNo for new rows, so callers
                // need not set it before adding them.
                key.AutoIncrement = true;
                // Seed -1 with step -1 gives successive new rows -1, -2, -3 and so on. Serials
                // made in memory therefore stay below zero, apart from any zero or positive
                // serials already in the table.
                key.AutoIncrementSeed = -1;
                // The step has to stay negative together with the seed to keep this order. A
                // positive step from -1 would give 0, 1, 2 and run into serials that are already
                // zero or positive.
                key.AutoIncrementStep = -1;
                // The key makes PipeMatl_SerialNo unique and non-null and allows Rows.Find by
                // serial. Adding a row whose serial is already present throws ConstraintException.
                this.PrimaryKey = new DataColumn[] { key };
            }

            public DataColumn PipeMatl_SerialNoColumn { get { return this.Columns["PipeMatl_SerialNo"]; } }
            public DataColumn MatlSpecColumn { get { return this.Columns["MatlSpec"]; } }
            public DataColumn MatlTypeColumn { get { return this.Columns["MatlType"]; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast holds. PipeMatl_SerialNo is
            /// supplied by the auto-increment column, so usually only MatlSpec and MatlType need
            /// values before the row is added.
            /// </summary>
            public PipeMatlRow NewPipeMatlRow() {
                return (PipeMatlRow)this.NewRow();
            }

            /// <summary>
            /// Copies made by Clone or Copy run the constructor again, so they carry the same
            /// auto-increment setup and key.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new PipeMatlDataTable();
            }

            /// <summary>
            /// Makes every row of this table a PipeMatlRow, which NewPipeMatlRow and TypedTableBase
            /// enumeration cast to.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PipeMatlRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(PipeMatlRow);
            }
        }

        /// <summary>
        /// Typed access to one PipeMatl row. MatlSpec and MatlType are strings with no Is…Null
        /// tests and throw StrongTypingException when empty, so IsNull on the column is the way to
        /// check them first.
        /// </summary>
        public class PipeMatlRow : DataRow {

            private PipeMatlDataTable tablePipeMatl;

            internal PipeMatlRow(DataRowBuilder rb) : base(rb) {
                this.tablePipeMatl = (PipeMatlDataTable)this.Table;
            }

            /// <summary>
            /// Setting PipeMatl_SerialNo by hand replaces the generated value. If two rows in the
            /// table end up with the same serial, the key is broken and ConstraintException is
            /// thrown.
            /// </summary>
            public long PipeMatl_SerialNo { get { return Get<long>(this, this.tablePipeMatl.PipeMatl_SerialNoColumn); } set { this[this.tablePipeMatl.PipeMatl_SerialNoColumn] = value; } }
            public string MatlSpec { get { return Get<string>(this, this.tablePipeMatl.MatlSpecColumn); } set { this[this.tablePipeMatl.MatlSpecColumn] = value; } }
            public string MatlType { get { return Get<string>(this, this.tablePipeMatl.MatlTypeColumn); } set { this[this.tablePipeMatl.MatlTypeColumn] = value; } }
        }

        #endregion

        #region V_Drawing_TagRev, V_Drawing_TagLastRev

        // The columns of both views; the key is TagSerialNo (TagID repeats over revisions).
        private static void AddTagRevColumns(DataTable table) {
            // Both views get the same column order, TagSerialNo, TagID, TagNo, RevSeqNo and RevNo,
            // so their rows line up ordinal for ordinal and the same names work on either table.
            AddColumns(table, "TagSerialNo", typeof(long), "TagID", typeof(long), "TagNo", typeof(string), "RevSeqNo", typeof(long), "RevNo", typeof(string));
            // The key makes TagSerialNo unique and non-null in both views. TagNo and RevNo are not
            // keyed, so the revision dialog finds a TagNo and RevNo pair by scanning every row;
            // for example, a tag with RevNo 0 and 1 is two rows with two TagSerialNo values and
            // one TagID.
            table.PrimaryKey = new DataColumn[] { table.Columns["TagSerialNo"] };
        }

        /// <summary>
        /// One row per tag and revision. ReviseDrawingDlg fills a fresh instance with
        /// FillV_Drawing_TagRevTable and refuses a new RevNo when any row has the same trimmed,
        /// upper-cased TagNo and RevNo; for example, an existing "a " for the tag blocks "A".
        /// </summary>
        public class V_Drawing_TagRevDataTable : TypedTableBase<V_Drawing_TagRevRow> {

            /// <summary>
            /// The name is set first, then the shared columns and key come from AddTagRevColumns,
            /// the same way as for the other view.
            /// </summary>
            public V_Drawing_TagRevDataTable() {
                this.TableName = "V_Drawing_TagRev";
                AddTagRevColumns(this);
            }

            /// <summary>
            /// Lookups by name on each call. The names must match those in AddTagRevColumns, or the
            /// property returns null.
            /// </summary>
            public DataColumn TagSerialNoColumn { get { return this.Columns["TagSerialNo"]; } }
            public DataColumn TagIDColumn { get { return this.Columns["TagID"]; } }
            public DataColumn TagNoColumn { get { return this.Columns["TagNo"]; } }
            public DataColumn RevSeqNoColumn { get { return this.Columns["RevSeqNo"]; } }
            public DataColumn RevNoColumn { get { return this.Columns["RevNo"]; } }

            /// <summary>
            /// Clone and Copy get a V_Drawing_TagRevDataTable built by the constructor, so the copy
            /// has the same columns and key.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new V_Drawing_TagRevDataTable();
            }

            /// <summary>
            /// Every row the table creates, including rows added while it is filled, is a
            /// V_Drawing_TagRevRow, which the typed enumeration relies on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new V_Drawing_TagRevRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(V_Drawing_TagRevRow);
            }
        }

        /// <summary>
        /// A read-only typed view: every property has only a getter, and each looks its column up
        /// by name on the row's table on every call, since the row caches no table. Values can
        /// still be changed through the row indexer, which is also how the revision dialog reads
        /// TagNo and RevNo.
        /// </summary>
        public class V_Drawing_TagRevRow : DataRow {

            internal V_Drawing_TagRevRow(DataRowBuilder rb) : base(rb) {
            }

            /// <summary>
            /// For example, TagSerialNo reads this.Table.Columns["TagSerialNo"]. An added row
            /// cannot hold DBNull there because the key column rejects it, while TagNo or RevNo may
            /// still be DBNull and throw StrongTypingException.
            /// </summary>
            public long TagSerialNo { get { return Get<long>(this, this.Table.Columns["TagSerialNo"]); } }
            public long TagID { get { return Get<long>(this, this.Table.Columns["TagID"]); } }
            public string TagNo { get { return Get<string>(this, this.Table.Columns["TagNo"]); } }
            public long RevSeqNo { get { return Get<long>(this, this.Table.Columns["RevSeqNo"]); } }
            public string RevNo { get { return Get<string>(this, this.Table.Columns["RevNo"]); } }
        }

        /// <summary>
        /// Same columns and key as V_Drawing_TagRev, built through AddTagRevColumns. It also adds
        /// FindByTagSerialNo for a keyed lookup of a single row.
        /// </summary>
        public class V_Drawing_TagLastRevDataTable : TypedTableBase<V_Drawing_TagLastRevRow> {

            /// <summary>
            /// Built the same way as the revision view, so code can move between the two tables
            /// using the same column names and types.
            /// </summary>
            public V_Drawing_TagLastRevDataTable() {
                this.TableName = "V_Drawing_TagLastRev";
                AddTagRevColumns(this);
            }

            public DataColumn TagSerialNoColumn { get { return this.Columns["TagSerialNo"]; } }
            public DataColumn TagIDColumn { get { return this.Columns["TagID"]; } }
            public DataColumn TagNoColumn { get { return this.Columns["TagNo"]; } }
            public DataColumn RevSeqNoColumn { get { return this.Columns["RevSeqNo"]; } }
            public DataColumn RevNoColumn { get { return this.Columns["RevNo"]; } }

            /// <summary>
            /// Rows.Find searches by the primary key instead of scanning. It returns null when no
            /// row has that serial, and the cast keeps null, so callers must check the result. For
            /// example, with rows for serials 10 and 12, FindByTagSerialNo(12) gives the second row
            /// and FindByTagSerialNo(11) gives null.
            /// </summary>
            public V_Drawing_TagLastRevRow FindByTagSerialNo(long TagSerialNo) {
                return (V_Drawing_TagLastRevRow)this.Rows.Find(TagSerialNo);
            }

            /// <summary>
            /// Copies made by Clone or Copy stay V_Drawing_TagLastRevDataTable, so
            /// FindByTagSerialNo and the key are still available on them.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new V_Drawing_TagLastRevDataTable();
            }

            /// <summary>
            /// Every row the table creates is a V_Drawing_TagLastRevRow, so the cast in
            /// FindByTagSerialNo holds for any row it finds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new V_Drawing_TagLastRevRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(V_Drawing_TagLastRevRow);
            }
        }

        /// <summary>
        /// Same read-only pattern as V_Drawing_TagRevRow: getters only, each looking its column up
        /// by name through this.Table on every call.
        /// </summary>
        public class V_Drawing_TagLastRevRow : DataRow {

            internal V_Drawing_TagLastRevRow(DataRowBuilder rb) : base(rb) {
            }

            /// <summary>
            /// TagSerialNo is never DBNull on a row in the table, because of the key. TagID, TagNo,
            /// RevSeqNo and RevNo can be, and their getters then throw StrongTypingException.
            /// </summary>
            public long TagSerialNo { get { return Get<long>(this, this.Table.Columns["TagSerialNo"]); } }
            public long TagID { get { return Get<long>(this, this.Table.Columns["TagID"]); } }
            public string TagNo { get { return Get<string>(this, this.Table.Columns["TagNo"]); } }
            public long RevSeqNo { get { return Get<long>(this, this.Table.Columns["RevSeqNo"]); } }
            public string RevNo { get { return Get<string>(this, this.Table.Columns["RevNo"]); } }
        }

        #endregion
    }
}
