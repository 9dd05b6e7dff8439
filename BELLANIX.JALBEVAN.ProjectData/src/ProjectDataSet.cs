using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using BELLANIX.JALBEVAN.ProjectData.ProjectDataSetTableAdapters;

namespace BELLANIX.JALBEVAN.ProjectData {

    /// <summary>
    /// One project file (&lt;ProjectNo&gt;.udasproj, SQLite): the project row, pipe materials, drawings
    /// with their revisions, and the BOM and Dim rows of each drawing. Every call opens its own
    /// connection; a file that does not exist yet is created with the project schema on first use.
    /// The Project table caches the project row for the forms; the Drawing and PipeMatl tables
    /// serve new rows and column names.
    /// </summary>
    public partial class ProjectDataSet {

        #region Members

        private ProjectDataTable _tableProject;
        private DrawingDataTable _tableDrawing;
        private PipeMatlDataTable _tablePipeMatl;

        private string _strFileName;
        private long _lLastInsertRowID;

        #endregion

        #region Constructors

        public ProjectDataSet() {
            this.DataSetName = "ProjectDataSet";
            _tableProject = new ProjectDataTable();
            _tableDrawing = new DrawingDataTable();
            _tablePipeMatl = new PipeMatlDataTable();
            this.Tables.Add(_tableProject);
            this.Tables.Add(_tableDrawing);
            this.Tables.Add(_tablePipeMatl);
        }

        /// <summary>Opens nothing yet: the file is read, or created, by the first call that needs it.</summary>
        public ProjectDataSet(string fileName) : this() {
            _strFileName = fileName;
        }

        #endregion

        #region Properties

        public ProjectDataTable Project { get { return _tableProject; } }

        public DrawingDataTable Drawing { get { return _tableDrawing; } }

        public PipeMatlDataTable PipeMatl { get { return _tablePipeMatl; } }

        /// <summary>The TagSerialNo of the drawing row the last AddDrawing wrote.</summary>
        public long LastInsertRowID { get { return _lLastInsertRowID; } }

        #endregion

        #region Project

        /// <summary>Reads the project row from the file; null when it has none. A file of another schema raises SQLiteException.</summary>
        public ProjectRow GetProject() {
            ProjectDataTable dt = Fill(new ProjectDataTable(), SelectSql(new ProjectDataTable()) + " ORDER BY [ProjectSerialNo]");
            return dt.Rows.Count > 0 ? dt[0] : null;
        }

        public void FillProjectTable(ProjectDataTable dt) {
            dt.Clear();
            Fill(dt, SelectSql(dt) + " ORDER BY [ProjectSerialNo]");
        }

        public int AddProject(ProjectRow row) {
            using (SQLiteConnection conn = OpenConnection())
            using (SQLiteCommand cmd = NewInsertCommand(conn, null, row.Table)) {
                return ExecuteRow(cmd, row);
            }
        }

        public int UpdateProject(ProjectRow row) {
            string sets = string.Join(", ", row.Table.Columns.Cast<DataColumn>().Skip(1).Select(c => "[" + c.ColumnName + "] = @" + c.ColumnName));
            using (SQLiteConnection conn = OpenConnection())
            using (SQLiteCommand cmd = NewCommand(conn, null, "UPDATE [Project] SET " + sets + " WHERE [ProjectSerialNo] = @ProjectSerialNo", row.Table.Columns)) {
                return ExecuteRow(cmd, row);
            }
        }

        #endregion

        #region PipeMatl

        public int AddPipeMatl(PipeMatlRow row) {
            using (SQLiteConnection conn = OpenConnection())
            using (SQLiteCommand cmd = NewInsertCommand(conn, null, row.Table, row.Table.Columns["PipeMatl_SerialNo"])) {
                return ExecuteRow(cmd, row);
            }
        }

        public PipeMatlDataTable GetPipeMatl() {
            return Fill(new PipeMatlDataTable(), SelectSql(new PipeMatlDataTable()) + " ORDER BY [PipeMatl_SerialNo]");
        }

        #endregion

        #region Drawing lists

        /// <summary>Every revision, the revisions of a tag latest first (the first row of a TagID is its latest).</summary>
        public void FillV_Drawing_TagRevTable(V_Drawing_TagRevDataTable dt) {
            dt.Clear();
            Fill(dt, SelectSql(dt) + " ORDER BY [TagNo], [TagID], [RevSeqNo] DESC, [TagSerialNo] DESC");
        }

        /// <summary>The latest revision of each tag.</summary>
        public void FillV_Drawing_TagLastRevTable(V_Drawing_TagLastRevDataTable dt) {
            dt.Clear();
            Fill(dt, SelectSql(dt) + " ORDER BY [TagNo], [TagID]");
        }

        /// <summary>Every drawing row (all revisions).</summary>
        public DrawingDataTable GetDrawing() {
            return Fill(new DrawingDataTable(), SelectSql(new DrawingDataTable()) + " ORDER BY [TagNo], [TagID], [RevSeqNo]");
        }

        /// <summary>The drawing row, attached to a table of its own so that it can be edited and passed to UpdateDrawing; null when there is none.</summary>
        public DrawingRow GetDrawingByTagSerialNo(long tagSerialNo) {
            DrawingDataTable dt = Fill(new DrawingDataTable(), SelectSql(new DrawingDataTable()) + " WHERE [TagSerialNo] = @TagSerialNo", "@TagSerialNo", tagSerialNo);
            return dt.Rows.Count > 0 ? dt[0] : null;
        }

        public BOMDataTable GetBOMByTagSerialNo(long tagSerialNo) {
            return Fill(new BOMDataTable(), SelectSql(new BOMDataTable()) + " WHERE [TagSerialNo] = @TagSerialNo ORDER BY rowid", "@TagSerialNo", tagSerialNo);
        }

        public DimDataTable GetDimByTagSerialNo(long tagSerialNo) {
            return Fill(new DimDataTable(), SelectSql(new DimDataTable()) + " WHERE [TagSerialNo] = @TagSerialNo ORDER BY rowid", "@TagSerialNo", tagSerialNo);
        }

        /// <summary>The revisions of a tag for the revision block; the printed columns are the first 8.</summary>
        public DataTable GetDrawingRevisionBlockByTagID(long tagID) {
            return Fill(new DataTable("DrawingRevisionBlock"),
                "SELECT [TagID], [RevSeqNo], [RevNo], [RevDate], [RevDesc], [Prepared], [Checked], [Approved] FROM [Drawing] WHERE [TagID] = @TagID ORDER BY [RevSeqNo]",
                "@TagID", tagID);
        }

        /// <summary>
        /// One row per drawing row: TagID, TagNo, RevSeqNo, RevNo, Qty (its set quantity, 1 when
        /// empty) and Weight (its BOM weight times Qty), Qty and Weight typed decimal.
        /// </summary>
        public DataTable GetBOMSummary() {
            DataTable dt = new DataTable("BOMSummary");
            AddColumns(dt, "TagID", typeof(long), "TagNo", typeof(string), "RevSeqNo", typeof(long), "RevNo", typeof(string), "Qty", typeof(decimal), "Weight", typeof(decimal));
            return Fill(dt, "SELECT d.[TagID], d.[TagNo], d.[RevSeqNo], d.[RevNo], IFNULL(d.[SetQty], 1) AS [Qty], SUM(b.[TotalWgtHolder]) * IFNULL(d.[SetQty], 1) AS [Weight]"
                + " FROM [Drawing] d LEFT JOIN [BOM] b ON b.[TagSerialNo] = d.[TagSerialNo] GROUP BY d.[TagSerialNo] ORDER BY d.[TagNo], d.[TagID], d.[RevSeqNo]");
        }

        /// <summary>
        /// The BOM rows of each tag's latest revision, for the BOM list: TagSerialNo, TagID, TagNo,
        /// RevSeqNo, RevNo, then the BOM columns from PartNo to Status (decimals typed decimal).
        /// </summary>
        public DataTable GetBOMListOfLastRevisions() {
            DataTable dt = new DataTable("BOMList");
            AddColumns(dt, "TagSerialNo", typeof(long), "TagID", typeof(long), "TagNo", typeof(string), "RevSeqNo", typeof(long), "RevNo", typeof(string));
            string bomColumns = string.Empty;
            foreach (DataColumn column in new BOMDataTable().Columns) {
                if (column.ColumnName == "TagSerialNo") continue;
                dt.Columns.Add(column.ColumnName, column.DataType);
                bomColumns += ", b.[" + column.ColumnName + "]";
            }
            return Fill(dt, "SELECT v.[TagSerialNo], v.[TagID], v.[TagNo], v.[RevSeqNo], v.[RevNo]" + bomColumns
                + " FROM [V_Drawing_TagLastRev] v JOIN [BOM] b ON b.[TagSerialNo] = v.[TagSerialNo] ORDER BY v.[TagNo], v.[TagID], b.rowid");
        }

        #endregion

        #region Drawing writes

        /// <summary>
        /// Inserts a new drawing row (TagID -1 for a new tag, which then takes its own serial as
        /// TagID) with every row of dtBOM and dtDim under its serial, in one transaction. The new
        /// serial is kept in LastInsertRowID.
        /// </summary>
        public int AddDrawing(DrawingRow row, BOMDataTable dtBOM, DimDataTable dtDim) {
            using (SQLiteConnection conn = OpenConnection())
            using (SQLiteTransaction tx = conn.BeginTransaction()) {
                DrawingTableAdapter adapter = new DrawingTableAdapter();
                adapter.Connection = conn;
                adapter.Transaction = tx;
                int iRet = adapter.Insert(
                    row.TagID, row.TagNo, row.RevSeqNo, row.RevNo, Str(row, "DwgNo"), Str(row, "Title"), row.RevDateAccessor, Str(row, "RevDesc"),
                    row.LoadUnit, row.LengthUnit, row.TemperatureUnit, row.PressureUnit, row.ItemWeightUnit, Str(row, "PipeSizeType"),
                    Str(row, "PipeSize"), row.OutDiameterAccessor, Str(row, "PipeMatlSpec"), Str(row, "PipeMatlType"), row.InsulThkAccessor,
                    row.DgnTempAccessor, row.DgnPressureAccessor, row.HydroTestLoadAccessor, Str(row, "NodeNo"), row.DgnLoadUpAccessor,
                    row.DgnLoadDownAccessor, row.DgnLoadSouthAccessor, row.DgnLoadNorthAccessor, row.DgnLoadWestAccessor, row.DgnLoadEastAccessor,
                    row.ThmlMoveUpAccessor, row.ThmlMoveDownAccessor, row.ThmlMoveSouthAccessor, row.ThmlMoveNorthAccessor, row.ThmlMoveWestAccessor,
                    row.ThmlMoveEastAccessor, row.MaxMoveUpAccessor, row.MaxMoveDownAccessor, row.MaxMoveSouthAccessor, row.MaxMoveNorthAccessor,
                    row.MaxMoveWestAccessor, row.MaxMoveEastAccessor, Str(row, "InstTypeNo"), row.VSVarReqAccessor, row.DimensionAAccessor,
                    row.DimensionBAccessor, row.Elevation1Accessor, row.Elevation2Accessor, Str(row, "IsoDwgNo"), Str(row, "IsoLineNo"),
                    Str(row, "PrintLocationYN"), Str(row, "LocationT1"), Str(row, "LocationT2"), row.LocationEW1Accessor, row.LocationEW2Accessor,
                    Str(row, "LocationS1"), Str(row, "LocationS2"), row.LocationNS1Accessor, row.LocationNS2Accessor, Str(row, "VSSeries"),
                    Str(row, "VSSizeNo"), row.VSSpringRateAccessor, row.VSVariabilityAccessor, Str(row, "CSTotalTravel"), Str(row, "CSSizeNo"),
                    row.CSHotPointAccessor, row.CSColdPointAccessor, row.SNRatedLoadAccessor, row.SNRatedStrokeAccessor, row.HotLoadAccessor,
                    row.ColdLoadAccessor, row.HotSettingPosAccessor, row.ColdSettingPosAccessor, row.DimCCInputAccessor, row.DimCCResultAccessor,
                    Str(row, "Message"), Str(row, "ElbowRadius"), Str(row, "DummyPipeSizeType"), Str(row, "DummyPipeSize"), row.SNDgnLoadAccessor,
                    row.SNDgnStrokeAccessor, row.SNHotPointAccessor, row.SNColdPointAccessor, Str(row, "ElevationLooking"), row.OffsetSouthAccessor,
                    row.OffsetNorthAccessor, row.OffsetWestAccessor, row.OffsetEastAccessor, row.OffsetAngleSouthAccessor,
                    row.OffsetAngleNorthAccessor, row.OffsetAngleWestAccessor, row.OffsetAngleEastAccessor, row.OffsetDistSouthAccessor,
                    row.OffsetDistNorthAccessor, row.OffsetDistWestAccessor, row.OffsetDistEastAccessor,
                    row.IsSetQtyNull() ? (long?)null : row.SetQty, Str(row, "Prepared"), Str(row, "Checked"), Str(row, "Approved"));
                // Read on this connection, before the detail rows are inserted.
                long tagSerialNo = conn.LastInsertRowId;
                InsertDetailRows(conn, tx, dtBOM, tagSerialNo);
                InsertDetailRows(conn, tx, dtDim, tagSerialNo);
                tx.Commit();
                _lLastInsertRowID = tagSerialNo;
                return iRet;
            }
        }

        /// <summary>
        /// Saves an edited drawing row (from GetDrawingByTagSerialNo) and replaces its BOM and Dim
        /// rows with those of dtBOM and dtDim, in one transaction. A row with no changes is not
        /// written and gives 0.
        /// </summary>
        public int UpdateDrawing(DrawingRow row, BOMDataTable dtBOM, DimDataTable dtDim) {
            if (row.RowState == DataRowState.Unchanged) {
                return 0;
            }
            using (SQLiteConnection conn = OpenConnection())
            using (SQLiteTransaction tx = conn.BeginTransaction()) {
                DrawingTableAdapter adapter = new DrawingTableAdapter();
                adapter.Connection = conn;
                adapter.Transaction = tx;
                int iRet = adapter.Update(row);
                DeleteDetailRows(conn, tx, row.TagSerialNo);
                InsertDetailRows(conn, tx, dtBOM, row.TagSerialNo);
                InsertDetailRows(conn, tx, dtDim, row.TagSerialNo);
                tx.Commit();
                return iRet;
            }
        }

        /// <summary>Removes a drawing row with its BOM and Dim rows; returns the count of drawing rows removed.</summary>
        public int RemoveDrawingByTagSerialNo(long tagSerialNo) {
            using (SQLiteConnection conn = OpenConnection())
            using (SQLiteTransaction tx = conn.BeginTransaction()) {
                int iRet;
                using (SQLiteCommand cmd = NewCommand(conn, tx, "DELETE FROM [Drawing] WHERE [TagSerialNo] = @TagSerialNo")) {
                    cmd.Parameters.AddWithValue("@TagSerialNo", tagSerialNo);
                    iRet = cmd.ExecuteNonQuery();
                }
                DeleteDetailRows(conn, tx, tagSerialNo);
                tx.Commit();
                return iRet;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>Opens the file; a file that does not exist yet is created with the project schema.</summary>
        private SQLiteConnection OpenConnection() {
            bool isNew = !File.Exists(_strFileName);
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = _strFileName;
            SQLiteConnection conn = new SQLiteConnection(builder.ConnectionString);
            conn.Open();
            if (isNew) {
                string schema;
                using (StreamReader reader = new StreamReader(typeof(ProjectDataSet).Assembly.GetManifestResourceStream("ProjectSchema.sql"))) {
                    schema = reader.ReadToEnd();
                }
                using (SQLiteTransaction tx = conn.BeginTransaction())
                using (SQLiteCommand cmd = NewCommand(conn, tx, schema)) {
                    cmd.ExecuteNonQuery();
                    tx.Commit();
                }
            }
            return conn;
        }

        private static string SelectSql(DataTable table) {
            return "SELECT " + string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "]")) + " FROM [" + table.TableName + "]";
        }

        private T Fill<T>(T table, string sql, params object[] nameValuePairs) where T : DataTable {
            using (SQLiteConnection conn = OpenConnection())
            using (SQLiteCommand cmd = NewCommand(conn, null, sql))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd)) {
                for (int i = 0; i < nameValuePairs.Length; i += 2) {
                    cmd.Parameters.AddWithValue((string)nameValuePairs[i], nameValuePairs[i + 1]);
                }
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>A command with one parameter @Name per column given, filled by ExecuteRow.</summary>
        private static SQLiteCommand NewCommand(SQLiteConnection conn, SQLiteTransaction tx, string sql, params DataColumn[] columns) {
            SQLiteCommand cmd = new SQLiteCommand(sql, conn, tx);
            foreach (DataColumn column in columns) {
                cmd.Parameters.Add(new SQLiteParameter("@" + column.ColumnName) { SourceColumn = column.ColumnName });
            }
            return cmd;
        }

        private static SQLiteCommand NewCommand(SQLiteConnection conn, SQLiteTransaction tx, string sql, DataColumnCollection columns) {
            return NewCommand(conn, tx, sql, columns.Cast<DataColumn>().ToArray());
        }

        /// <summary>INSERT INTO the table of that name, every column but the one skipped.</summary>
        private static SQLiteCommand NewInsertCommand(SQLiteConnection conn, SQLiteTransaction tx, DataTable table, DataColumn skip = null) {
            DataColumn[] columns = table.Columns.Cast<DataColumn>().Where(c => c != skip).ToArray();
            return NewCommand(conn, tx, "INSERT INTO [" + table.TableName + "] (" + string.Join(", ", columns.Select(c => "[" + c.ColumnName + "]"))
                + ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c.ColumnName)) + ")", columns);
        }

        private static int ExecuteRow(SQLiteCommand cmd, DataRow row) {
            foreach (SQLiteParameter parameter in cmd.Parameters) {
                parameter.Value = row[parameter.SourceColumn];
            }
            return cmd.ExecuteNonQuery();
        }

        /// <summary>Inserts every row of a BOM or Dim table but the deleted ones under the drawing's serial.</summary>
        private static void InsertDetailRows(SQLiteConnection conn, SQLiteTransaction tx, DataTable table, long tagSerialNo) {
            using (SQLiteCommand cmd = NewInsertCommand(conn, tx, table)) {
                foreach (DataRow row in table.Rows) {
                    if (row.RowState == DataRowState.Deleted) continue;
                    foreach (SQLiteParameter parameter in cmd.Parameters) {
                        parameter.Value = parameter.SourceColumn == "TagSerialNo" ? tagSerialNo : row[parameter.SourceColumn];
                    }
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static void DeleteDetailRows(SQLiteConnection conn, SQLiteTransaction tx, long tagSerialNo) {
            using (SQLiteCommand cmd = NewCommand(conn, tx, "DELETE FROM [BOM] WHERE [TagSerialNo] = @TagSerialNo; DELETE FROM [Dim] WHERE [TagSerialNo] = @TagSerialNo")) {
                cmd.Parameters.AddWithValue("@TagSerialNo", tagSerialNo);
                cmd.ExecuteNonQuery();
            }
        }

        private static string Str(DataRow row, string columnName) {
            return row.IsNull(columnName) ? null : (string)row[columnName];
        }

        #endregion
    }
}
