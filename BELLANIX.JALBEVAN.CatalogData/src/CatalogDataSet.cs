/*
 * Keeps a fixed set of catalog tables in memory and loads them from an SQLite file. The
 * constructor builds every table. Each table derives its columns and primary key from its row
 * class by reflection. The constructor then links InstTypeCategory to InstType with a relation
 * that has no constraints. The path constructor stores a connection string, and FillData opens one
 * connection, then clears and refills each table, in the order the tables were added, from the
 * file table of the same name. Table accessors find tables by name, and row properties use the
 * column named after themselves, so table names, column names and property names must stay in
 * step.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace BELLANIX.JALBEVAN.CatalogData
{
    /// <summary>
    /// The catalog in memory: one typed table per table of the SQLite catalog file, filled by
    /// FillData. The tables and rows share one mechanism (CatalogDataTable, CatalogDataRow): a
    /// table's columns are the settable public properties of its row class.
    /// </summary>
    public partial class CatalogDataSet : DataSet
    {
        // Connection string of the catalog file; null for a data set made without a file.
        protected string _strConnectionString;

        /// <summary>
        /// Builds the full schema with no data: every table exists and has its columns and keys,
        /// but holds no rows until FillData runs. The relation is added last because it reads
        /// columns through the InstTypeCategory and InstType accessors, which find their tables by
        /// name and so need both tables already in the collection.
        /// </summary>
        public CatalogDataSet()
        {
            DataSetName = "CatalogDataSet";
            // The order of this array is the order FillData loads the tables in. Each constructor
            // here sets its own TableName, and that name is the key the accessors below look up,
            // so a new table must be added here as well as given an accessor.
            Tables.AddRange(new DataTable[]
            {
                new ConstDataTable(), new PipeSizeDataTable(), new PipeMatlDataTable(), new InstTypeCategoryDataTable(),
                new UnitPrecisionDataTable(), new InstTypeDataTable(), new ModelTypeDefDataTable(), new BOMDefDataTable(),
                new ModelTypeSel_PSzPMTyTmpLdDataTable(), new PCRTypeSelDataTable(), new VSSizeSelDataTable(),
                new VSSpringRateDataTable(), new VSDimDataTable(), new CSSizeSelDataTable(), new CSDimDataTable(),
                new CSDimLdDataTable(), new CSDimTTDataTable(), new SNSizeSelDataTable(), new SNStrokeDataTable(),
                new STSizeSelDataTable(), new ModelSizeSelDataTable(), new TypeFSizeSelDataTable(), new StanchionSelDataTable(),
                new StanchionLoadDataTable(), new StanchionTypeDataTable(), new RodSizeSelDataTable(),
                new ItemDim_SelCodeDataTable(), new ItemDim_ModelCodeDataTable(), new PCDBDimDataTable(),
                new PCRDim_SelCodeDataTable(), new PCRDim_ModelCodeDataTable(), new TypeFDimDataTable(), new VarDimDataTable(),
                new SuspensionLenDataTable(), new ItemMatl_SelCodeDataTable(), new ItemMatl_ModelCodeDataTable(),
                new PicDimDataTable(), new BorderTextCoordDataTable(), new DimTextCoordDataTable()
            });

            // Categories are the parent band of the installation type gallery. No constraint is
            // made, so a type whose category is missing still loads.
            Relations.Add("InstTypeCategory_InstType", InstTypeCategory.InstTypeCategoryCodeColumn, InstType.InstTypeCategoryCodeColumn, false);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the schema and relation are in place before
        /// the connection string is stored. Opening no connection here means a wrong path shows up
        /// only when FillData runs.
        /// </summary>
        public CatalogDataSet(string dataSource)
            : this()
        {
            // The builder quotes the path where needed, so a path with spaces or semicolons still
            // forms one valid DataSource entry.
            _strConnectionString = new SQLiteConnectionStringBuilder { DataSource = dataSource }.ConnectionString;
        }

        /// <summary>
        /// Loads every table from the catalog file, replacing what the tables held.
        /// </summary>
        public void FillData()
        {
            // One connection serves every table, so the file is opened once per FillData call. The
            // using block disposes the connection even if a table fails to load. Tables loaded
            // before the failure keep their new rows, and the failing table is left cleared or
            // partly filled.
            using (var conn = new SQLiteConnection(_strConnectionString))
            {
                conn.Open();
                // Walks Tables in the order the constructor added them. Because the relation was
                // made without constraints, loading InstType before or after InstTypeCategory
                // makes no difference.
                foreach (DataTable dt in Tables)
                {
                    // Clear drops the rows but keeps the columns and primary key, so Fill writes
                    // into the typed schema rather than building a new one. Calling FillData twice
                    // therefore replaces the data instead of doubling it.
                    dt.Clear();
                    // The table name is put in brackets so that SQLite reads it as an identifier.
                    // Each name is fixed by a table constructor, and the file must have a table of
                    // that exact name for the query to succeed.
                    using (var adp = new SQLiteDataAdapter(string.Format("SELECT * FROM [{0}]", dt.TableName), conn))
                    {
                        // Fill matches file columns to existing columns by name and stores each
                        // value in the column's declared type. A file column with no matching
                        // property is added as an extra column under the adapter's default schema
                        // action, and a property whose column is missing in the file stays DBNull.
                        // Where the table has a primary key, file rows with the same key are
                        // merged into one row instead of being added twice.
                        adp.Fill(dt);
                    }
                    // Leaves every loaded row Unchanged, so a later GetChanges or HasChanges
                    // reports only edits made after loading.
                    dt.AcceptChanges();
                }
                conn.Close();
            }
        }

        #region Tables

        /// <summary>
        /// Each accessor looks its table up by the name passed to that table's constructor and
        /// casts the result. A name that doesn't match gives null, and the property then returns
        /// null.
        /// </summary>
        public ConstDataTable Const { get { return (ConstDataTable)Tables["Const"]; } }
        public PipeSizeDataTable PipeSize { get { return (PipeSizeDataTable)Tables["PipeSize"]; } }
        public PipeMatlDataTable PipeMatl { get { return (PipeMatlDataTable)Tables["PipeMatl"]; } }
        /// <summary>
        /// Used by the constructor when it builds the relation, as the parent side.
        /// </summary>
        public InstTypeCategoryDataTable InstTypeCategory { get { return (InstTypeCategoryDataTable)Tables["InstTypeCategory"]; } }
        public UnitPrecisionDataTable UnitPrecision { get { return (UnitPrecisionDataTable)Tables["UnitPrecision"]; } }
        /// <summary>
        /// Used by the constructor when it builds the relation, as the child side. The same table
        /// is also reached by FindByInstTypeCode for single lookups.
        /// </summary>
        public InstTypeDataTable InstType { get { return (InstTypeDataTable)Tables["InstType"]; } }
        public ModelTypeDefDataTable ModelTypeDef { get { return (ModelTypeDefDataTable)Tables["ModelTypeDef"]; } }
        public BOMDefDataTable BOMDef { get { return (BOMDefDataTable)Tables["BOMDef"]; } }
        /// <summary>
        /// The property name, table name and file table name are the same string and must stay
        /// identical.
        /// </summary>
        public ModelTypeSel_PSzPMTyTmpLdDataTable ModelTypeSel_PSzPMTyTmpLd { get { return (ModelTypeSel_PSzPMTyTmpLdDataTable)Tables["ModelTypeSel_PSzPMTyTmpLd"]; } }
        public PCRTypeSelDataTable PCRTypeSel { get { return (PCRTypeSelDataTable)Tables["PCRTypeSel"]; } }
        public VSSizeSelDataTable VSSizeSel { get { return (VSSizeSelDataTable)Tables["VSSizeSel"]; } }
        public VSSpringRateDataTable VSSpringRate { get { return (VSSpringRateDataTable)Tables["VSSpringRate"]; } }
        public VSDimDataTable VSDim { get { return (VSDimDataTable)Tables["VSDim"]; } }
        public CSSizeSelDataTable CSSizeSel { get { return (CSSizeSelDataTable)Tables["CSSizeSel"]; } }
        public CSDimDataTable CSDim { get { return (CSDimDataTable)Tables["CSDim"]; } }
        public CSDimLdDataTable CSDimLd { get { return (CSDimLdDataTable)Tables["CSDimLd"]; } }
        public CSDimTTDataTable CSDimTT { get { return (CSDimTTDataTable)Tables["CSDimTT"]; } }
        public SNSizeSelDataTable SNSizeSel { get { return (SNSizeSelDataTable)Tables["SNSizeSel"]; } }
        public SNStrokeDataTable SNStroke { get { return (SNStrokeDataTable)Tables["SNStroke"]; } }
        public STSizeSelDataTable STSizeSel { get { return (STSizeSelDataTable)Tables["STSizeSel"]; } }
        public ModelSizeSelDataTable ModelSizeSel { get { return (ModelSizeSelDataTable)Tables["ModelSizeSel"]; } }
        public TypeFSizeSelDataTable TypeFSizeSel { get { return (TypeFSizeSelDataTable)Tables["TypeFSizeSel"]; } }
        public StanchionSelDataTable StanchionSel { get { return (StanchionSelDataTable)Tables["StanchionSel"]; } }
        public StanchionLoadDataTable StanchionLoad { get { return (StanchionLoadDataTable)Tables["StanchionLoad"]; } }
        public StanchionTypeDataTable StanchionType { get { return (StanchionTypeDataTable)Tables["StanchionType"]; } }
        public RodSizeSelDataTable RodSizeSel { get { return (RodSizeSelDataTable)Tables["RodSizeSel"]; } }
        public ItemDim_SelCodeDataTable ItemDim_SelCode { get { return (ItemDim_SelCodeDataTable)Tables["ItemDim_SelCode"]; } }
        public ItemDim_ModelCodeDataTable ItemDim_ModelCode { get { return (ItemDim_ModelCodeDataTable)Tables["ItemDim_ModelCode"]; } }
        public PCDBDimDataTable PCDBDim { get { return (PCDBDimDataTable)Tables["PCDBDim"]; } }
        public PCRDim_SelCodeDataTable PCRDim_SelCode { get { return (PCRDim_SelCodeDataTable)Tables["PCRDim_SelCode"]; } }
        public PCRDim_ModelCodeDataTable PCRDim_ModelCode { get { return (PCRDim_ModelCodeDataTable)Tables["PCRDim_ModelCode"]; } }
        public TypeFDimDataTable TypeFDim { get { return (TypeFDimDataTable)Tables["TypeFDim"]; } }
        public VarDimDataTable VarDim { get { return (VarDimDataTable)Tables["VarDim"]; } }
        public SuspensionLenDataTable SuspensionLen { get { return (SuspensionLenDataTable)Tables["SuspensionLen"]; } }
        public ItemMatl_SelCodeDataTable ItemMatl_SelCode { get { return (ItemMatl_SelCodeDataTable)Tables["ItemMatl_SelCode"]; } }
        public ItemMatl_ModelCodeDataTable ItemMatl_ModelCode { get { return (ItemMatl_ModelCodeDataTable)Tables["ItemMatl_ModelCode"]; } }
        public PicDimDataTable PicDim { get { return (PicDimDataTable)Tables["PicDim"]; } }
        public BorderTextCoordDataTable BorderTextCoord { get { return (BorderTextCoordDataTable)Tables["BorderTextCoord"]; } }
        public DimTextCoordDataTable DimTextCoord { get { return (DimTextCoordDataTable)Tables["DimTextCoord"]; } }

        #endregion

        #region Base classes

        /// <summary>
        /// A typed catalog table. Its columns are the public properties of TRow that have a setter,
        /// in declaration order (nullable types unwrapped); get-only properties are aliases.
        /// </summary>
        public abstract class CatalogDataTable<TRow> : TypedTableBase<TRow> where TRow : CatalogDataRow
        {
            /// <summary>
            /// Runs once per table when the table is built. It turns TRow's settable properties
            /// into columns, then marks the listed columns as the primary key. For ConstRow this
            /// gives four columns: Const_UniqueNo (long), CSMinTrvlMarginPercent,
            /// CSMinTrvlMarginLength and AdjustableLength (all decimal), keyed on Const_UniqueNo.
            /// </summary>
            protected CatalogDataTable(string tableName, params string[] keyColumns)
            {
                TableName = tableName;
                // DeclaredOnly keeps DataRow's own public properties, such as RowState and
                // ItemArray, out of the column list. CanWrite drops get-only aliases such as
                // PicDimRow.TypeNo. Ordering by metadata token keeps columns in the order the
                // properties are written.
                foreach (PropertyInfo pi in typeof(TRow).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(p => p.CanWrite).OrderBy(p => p.MetadataToken))
                {
                    // A DataColumn can't be of a Nullable type, so decimal? becomes decimal and a
                    // null is stored as DBNull. Reference types such as string and byte[] are used
                    // unchanged.
                    Columns.Add(pi.Name, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType);
                }
                // Tables given no key columns have no primary key, so their rows aren't unique and
                // can't be searched with Rows.Find. Setting a key adds a unique constraint and
                // makes the key columns reject DBNull, so each key value can appear only once.
                if (keyColumns.Length > 0)
                    PrimaryKey = keyColumns.Select(c => Columns[c]).ToArray();
            }

            /// <summary>
            /// The keys must be given in the same order as the key columns passed to the
            /// constructor. For UnitPrecision, FindByUnitTypeUnitName(t, n) searches on (UnitType,
            /// UnitName). Find returns null when no row matches, and the cast lets that null
            /// through.
            /// </summary>
            protected TRow Find(params object[] keys)
            {
                return (TRow)Rows.Find(keys);
            }

            /// <summary>
            /// Tells DataTable which row class to use when it needs one, for example when it builds
            /// typed row arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            /// <summary>
            /// Called for every row that Fill or NewRow creates. Because each row class has an
            /// internal constructor, NonPublic is needed for the lookup to find it. Every TRow must
            /// therefore have a constructor that takes one DataRowBuilder, or row creation throws.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Creation goes through reflection on every row, so loading a large table pays
                // this lookup once per row.
                return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);
            }
        }

        /// <summary>
        /// A typed catalog row. A property reads and writes the column of its own name; a string or
        /// nullable property gives null for DBNull.
        /// </summary>
        public abstract class CatalogDataRow : DataRow
        {
            /// <summary>
            /// Rows are made only through a table's NewRowFromBuilder, which passes the builder
            /// that ties the row to its table.
            /// </summary>
            protected CatalogDataRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            /// <summary>
            /// CallerMemberName fills in the property's own name, so a row property becomes the
            /// column of that name. Renaming a property therefore renames its column, and the
            /// file's column of the old name is no longer matched.
            /// </summary>
            protected T Get<T>([CallerMemberName] string column = null)
            {
                // Field returns null for DBNull when T is string, byte[] or a Nullable type. When
                // T is a plain value type such as long or decimal, DBNull makes it throw. For
                // ConstRow, an empty AdjustableLength reads as null, but an empty
                // CSMinTrvlMarginLength throws.
                return this.Field<T>(column);
            }

            /// <summary>
            /// The column is found the same way as in Get, so the getter and setter of one property
            /// always work on the same column.
            /// </summary>
            protected void Set<T>(T value, [CallerMemberName] string column = null)
            {
                // SetField stores DBNull for a null value, so setting a string or Nullable
                // property to null clears the column. Setting a key column to null is refused,
                // because key columns don't allow DBNull.
                this.SetField(column, value);
            }
        }

        #endregion

        #region Const
        /// <summary>
        /// Keyed on a single long column, so rows can be found directly by number.
        /// </summary>
        public class ConstDataTable : CatalogDataTable<ConstRow>
        {
            /// <summary>
            /// An SQLite integer column arrives as a 64-bit value, which fits the long key column
            /// without conversion.
            /// </summary>
            public ConstDataTable() : base("Const", "Const_UniqueNo") { }
            public ConstRow FindByConst_UniqueNo(long const_UniqueNo) { return Find(const_UniqueNo); }
        }
        public class ConstRow : CatalogDataRow
        {
            internal ConstRow(DataRowBuilder rb) : base(rb) { }
            public long Const_UniqueNo { get { return Get<long>(); } set { Set(value); } }
            public decimal CSMinTrvlMarginPercent { get { return Get<decimal>(); } set { Set(value); } }
            public decimal CSMinTrvlMarginLength { get { return Get<decimal>(); } set { Set(value); } }
            /// <summary>
            /// The only Nullable property in this row, so this is the one Const value that reads as
            /// null instead of throwing when it is empty.
            /// </summary>
            public decimal? AdjustableLength { get { return Get<decimal?>(); } set { Set(value); } }
        }
        #endregion

        #region PipeSize
        /// <summary>
        /// Keyed on PipeSizeCode. Unlike most tables, this one also exposes its DataColumn objects,
        /// which can be handed to code that works with columns rather than rows, such as binding or
        /// Select expressions.
        /// </summary>
        public class PipeSizeDataTable : CatalogDataTable<PipeSizeRow>
        {
            public PipeSizeDataTable() : base("PipeSize", "PipeSizeCode") { }
            /// <summary>
            /// Each column accessor uses the column's name string, so it returns null if the
            /// matching row property is renamed.
            /// </summary>
            public DataColumn PipeSizeCodeColumn { get { return Columns["PipeSizeCode"]; } }
            public DataColumn DNColumn { get { return Columns["DN"]; } }
            public DataColumn NPSColumn { get { return Columns["NPS"]; } }
            public DataColumn AColumn { get { return Columns["A"]; } }
            public DataColumn BColumn { get { return Columns["B"]; } }
            public DataColumn OutDiameterColumn { get { return Columns["OutDiameter"]; } }
            /// <summary>
            /// Returns null for an unknown code, so callers must check the result before reading
            /// its properties.
            /// </summary>
            public PipeSizeRow FindByPipeSizeCode(string pipeSizeCode) { return Find(pipeSizeCode); }
        }
        public class PipeSizeRow : CatalogDataRow
        {
            internal PipeSizeRow(DataRowBuilder rb) : base(rb) { }
            public string PipeSizeCode { get { return Get<string>(); } set { Set(value); } }
            public string DN { get { return Get<string>(); } set { Set(value); } }
            public string NPS { get { return Get<string>(); } set { Set(value); } }
            public string A { get { return Get<string>(); } set { Set(value); } }
            public string B { get { return Get<string>(); } set { Set(value); } }
            /// <summary>
            /// A Nullable decimal, so a pipe size with no outside diameter loads and reads as null.
            /// </summary>
            public decimal? OutDiameter { get { return Get<decimal?>(); } set { Set(value); } }
        }
        #endregion

        #region PipeMatl
        /// <summary>
        /// Keyed on MatlSpec but has no Find method, so callers reach rows through Rows or Select.
        /// </summary>
        public class PipeMatlDataTable : CatalogDataTable<PipeMatlRow>
        {
            public PipeMatlDataTable() : base("PipeMatl", "MatlSpec") { }
        }
        public class PipeMatlRow : CatalogDataRow
        {
            internal PipeMatlRow(DataRowBuilder rb) : base(rb) { }
            public string MatlSpec { get { return Get<string>(); } set { Set(value); } }
            public string MatlType { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region InstTypeCategory
        /// <summary>
        /// Parent table of the relation. Its key makes each category code unique, which the
        /// relation needs on its parent column.
        /// </summary>
        public class InstTypeCategoryDataTable : CatalogDataTable<InstTypeCategoryRow>
        {
            public InstTypeCategoryDataTable() : base("InstTypeCategory", "InstTypeCategoryCode") { }
            /// <summary>
            /// Passed to the relation as the parent column.
            /// </summary>
            public DataColumn InstTypeCategoryCodeColumn { get { return Columns["InstTypeCategoryCode"]; } }
            public DataColumn InstTypeCategoryNameColumn { get { return Columns["InstTypeCategoryName"]; } }
            public DataColumn DisplayOrderColumn { get { return Columns["DisplayOrder"]; } }
        }
        public class InstTypeCategoryRow : CatalogDataRow
        {
            internal InstTypeCategoryRow(DataRowBuilder rb) : base(rb) { }
            public string InstTypeCategoryCode { get { return Get<string>(); } set { Set(value); } }
            public string InstTypeCategoryName { get { return Get<string>(); } set { Set(value); } }
            /// <summary>
            /// A plain long, so reading a category whose DisplayOrder is empty throws.
            /// </summary>
            public long DisplayOrder { get { return Get<long>(); } set { Set(value); } }
        }
        #endregion

        #region UnitPrecision
        /// <summary>
        /// Uses a two-column key, so the same UnitName can appear under different UnitTypes.
        /// </summary>
        public class UnitPrecisionDataTable : CatalogDataTable<UnitPrecisionRow>
        {
            public UnitPrecisionDataTable() : base("UnitPrecision", "UnitType", "UnitName") { }
            /// <summary>
            /// The arguments are passed to Find in key order: UnitType, then UnitName.
            /// </summary>
            public UnitPrecisionRow FindByUnitTypeUnitName(string unitType, string unitName) { return Find(unitType, unitName); }
        }
        public class UnitPrecisionRow : CatalogDataRow
        {
            internal UnitPrecisionRow(DataRowBuilder rb) : base(rb) { }
            public string UnitType { get { return Get<string>(); } set { Set(value); } }
            public string UnitName { get { return Get<string>(); } set { Set(value); } }
            public long DecimalPlaces { get { return Get<long>(); } set { Set(value); } }
        }
        #endregion

        #region InstType
        /// <summary>
        /// Child table of the relation. Each type carries its category code, and the relation links
        /// it back to the matching category row.
        /// </summary>
        public class InstTypeDataTable : CatalogDataTable<InstTypeRow>
        {
            public InstTypeDataTable() : base("InstType", "InstTypeCode") { }
            public DataColumn InstTypeCodeColumn { get { return Columns["InstTypeCode"]; } }
            /// <summary>
            /// Passed to the relation as the child column. Because the relation has no constraints,
            /// a code with no matching category still loads, and GetParentRow then returns null.
            /// </summary>
            public DataColumn InstTypeCategoryCodeColumn { get { return Columns["InstTypeCategoryCode"]; } }
            public DataColumn InputVarReqColumn { get { return Columns["InputVarReq"]; } }
            public DataColumn InputDimAColumn { get { return Columns["InputDimA"]; } }
            public DataColumn InputDimBColumn { get { return Columns["InputDimB"]; } }
            public DataColumn InputDimCCColumn { get { return Columns["InputDimCC"]; } }
            public DataColumn InputElbowRadiusColumn { get { return Columns["InputElbowRadius"]; } }
            public DataColumn InputDummyPipeSizeColumn { get { return Columns["InputDummyPipeSize"]; } }
            public DataColumn LoadFactorColumn { get { return Columns["LoadFactor"]; } }
            public DataColumn BorderNameColumn { get { return Columns["BorderName"]; } }
            public DataColumn InstTypeImageHolderColumn { get { return Columns["InstTypeImageHolder"]; } }
            /// <summary>
            /// Returns null when the code is unknown.
            /// </summary>
            public InstTypeRow FindByInstTypeCode(string instTypeCode) { return Find(instTypeCode); }
        }
        public class InstTypeRow : CatalogDataRow
        {
            internal InstTypeRow(DataRowBuilder rb) : base(rb) { }
            public string InstTypeCode { get { return Get<string>(); } set { Set(value); } }
            public string InstTypeCategoryCode { get { return Get<string>(); } set { Set(value); } }
            public string InputVarReq { get { return Get<string>(); } set { Set(value); } }
            public string InputDimA { get { return Get<string>(); } set { Set(value); } }
            public string InputDimB { get { return Get<string>(); } set { Set(value); } }
            public string InputDimCC { get { return Get<string>(); } set { Set(value); } }
            public string InputElbowRadius { get { return Get<string>(); } set { Set(value); } }
            public string InputDummyPipeSize { get { return Get<string>(); } set { Set(value); } }
            /// <summary>
            /// A plain decimal, so an empty LoadFactor throws on read while the other columns in
            /// this row read as null.
            /// </summary>
            public decimal LoadFactor { get { return Get<decimal>(); } set { Set(value); } }
            public string BorderName { get { return Get<string>(); } set { Set(value); } }
            /// <summary>
            /// Holds the raw bytes of the file column. An empty value reads as null.
            /// </summary>
            public byte[] InstTypeImageHolder { get { return Get<byte[]>(); } set { Set(value); } }
        }
        #endregion

        #region ModelTypeDef
        /// <summary>
        /// Keyed on SelCode, the code that BOMDef rows point to through their own SelCode.
        /// </summary>
        public class ModelTypeDefDataTable : CatalogDataTable<ModelTypeDefRow>
        {
            public ModelTypeDefDataTable() : base("ModelTypeDef", "SelCode") { }
            /// <summary>
            /// Returns null when the SelCode is unknown.
            /// </summary>
            public ModelTypeDefRow FindBySelCode(string selCode) { return Find(selCode); }
        }
        public class ModelTypeDefRow : CatalogDataRow
        {
            internal ModelTypeDefRow(DataRowBuilder rb) : base(rb) { }
            public string SelCode { get { return Get<string>(); } set { Set(value); } }
            public string ItemDesc { get { return Get<string>(); } set { Set(value); } }
            public string Prefix { get { return Get<string>(); } set { Set(value); } }
            public string ModelCode { get { return Get<string>(); } set { Set(value); } }
            public string ModelExpr { get { return Get<string>(); } set { Set(value); } }
            public string SizeExpr { get { return Get<string>(); } set { Set(value); } }
            public string SpecURL { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region BOMDef
        /// <summary>
        /// Keyed on the pair (InstTypeCode, PartNo), so one installation type can list many parts,
        /// each with a different PartNo.
        /// </summary>
        public class BOMDefDataTable : CatalogDataTable<BOMDefRow>
        {
            public BOMDefDataTable() : base("BOMDef", "InstTypeCode", "PartNo") { }
            /// <summary>
            /// PartNo is passed as a long to match the column type, so the lookup doesn't depend on
            /// the caller's numeric type.
            /// </summary>
            public BOMDefRow FindByInstTypeCodePartNo(string instTypeCode, long partNo) { return Find(instTypeCode, partNo); }
        }
        public class BOMDefRow : CatalogDataRow
        {
            internal BOMDefRow(DataRowBuilder rb) : base(rb) { }
            public string InstTypeCode { get { return Get<string>(); } set { Set(value); } }
            public long PartNo { get { return Get<long>(); } set { Set(value); } }
            public string SelCode { get { return Get<string>(); } set { Set(value); } }
            public decimal Qty { get { return Get<decimal>(); } set { Set(value); } }
            public string AdjustableYN { get { return Get<string>(); } set { Set(value); } }
            public string AttachedTo { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region ModelTypeSel_PSzPMTyTmpLd
        /// <summary>
        /// Has no key, so several rows can share every value. Lookups must scan or use Select on
        /// the From and To ranges, and nothing here checks that the ranges are in order or don't
        /// overlap.
        /// </summary>
        public class ModelTypeSel_PSzPMTyTmpLdDataTable : CatalogDataTable<ModelTypeSel_PSzPMTyTmpLdRow>
        {
            public ModelTypeSel_PSzPMTyTmpLdDataTable() : base("ModelTypeSel_PSzPMTyTmpLd") { }
        }
        public class ModelTypeSel_PSzPMTyTmpLdRow : CatalogDataRow
        {
            internal ModelTypeSel_PSzPMTyTmpLdRow(DataRowBuilder rb) : base(rb) { }
            public string SelCode { get { return Get<string>(); } set { Set(value); } }
            public string PipeSizeCode { get { return Get<string>(); } set { Set(value); } }
            public string PipeMatlType { get { return Get<string>(); } set { Set(value); } }
            public decimal DgnTempFrom { get { return Get<decimal>(); } set { Set(value); } }
            public decimal DngTempTo { get { return Get<decimal>(); } set { Set(value); } }
            public decimal MaxLoad { get { return Get<decimal>(); } set { Set(value); } }
            public string ModelCode { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region PCRTypeSel
        /// <summary>
        /// Has no key. Rows are filtered on both a temperature range and an A range, and the order
        /// of the bounds is kept exactly as stored in the file.
        /// </summary>
        public class PCRTypeSelDataTable : CatalogDataTable<PCRTypeSelRow>
        {
            public PCRTypeSelDataTable() : base("PCRTypeSel") { }
        }
        public class PCRTypeSelRow : CatalogDataRow
        {
            internal PCRTypeSelRow(DataRowBuilder rb) : base(rb) { }
            public string SelCode { get { return Get<string>(); } set { Set(value); } }
            public string PipeSizeCode { get { return Get<string>(); } set { Set(value); } }
            public string PipeMatlType { get { return Get<string>(); } set { Set(value); } }
            public decimal DgnTempFrom { get { return Get<decimal>(); } set { Set(value); } }
            public decimal DngTempTo { get { return Get<decimal>(); } set { Set(value); } }
            public long AFrom { get { return Get<long>(); } set { Set(value); } }
            public long ATo { get { return Get<long>(); } set { Set(value); } }
            public decimal MaxLoad { get { return Get<decimal>(); } set { Set(value); } }
            public string ModelCode { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region VSSizeSel
        /// <summary>
        /// Keyed on VSSizeNo. LoadMin and LoadMax are plain decimals, so an empty bound throws when
        /// it is read.
        /// </summary>
        public class VSSizeSelDataTable : CatalogDataTable<VSSizeSelRow>
        {
            public VSSizeSelDataTable() : base("VSSizeSel", "VSSizeNo") { }
            public VSSizeSelRow FindByVSSizeNo(long vsSizeNo) { return Find(vsSizeNo); }
        }
        public class VSSizeSelRow : CatalogDataRow
        {
            internal VSSizeSelRow(DataRowBuilder rb) : base(rb) { }
            public long VSSizeNo { get { return Get<long>(); } set { Set(value); } }
            public decimal LoadMin { get { return Get<decimal>(); } set { Set(value); } }
            public decimal LoadMax { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region VSSpringRate
        public class VSSpringRateDataTable : CatalogDataTable<VSSpringRateRow>
        {
            /// <summary>
            /// Uses a two-column key, so each series has at most one rate per VSSizeNo.
            /// </summary>
            public VSSpringRateDataTable() : base("VSSpringRate", "SeriesCode", "VSSizeNo") { }
            public VSSpringRateRow FindBySeriesCodeVSSizeNo(string seriesCode, long vsSizeNo) { return Find(seriesCode, vsSizeNo); }
        }
        public class VSSpringRateRow : CatalogDataRow
        {
            internal VSSpringRateRow(DataRowBuilder rb) : base(rb) { }
            public string SeriesCode { get { return Get<string>(); } set { Set(value); } }
            public long VSSizeNo { get { return Get<long>(); } set { Set(value); } }
            public decimal SpringRate { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region VSDim
        public class VSDimDataTable : CatalogDataTable<VSDimRow>
        {
            /// <summary>
            /// Uses a three-column key: one value per model, size number and dimension name.
            /// </summary>
            public VSDimDataTable() : base("VSDim", "ModelCode", "VSSizeNo", "DimName") { }
            public VSDimRow FindByModelCodeVSSizeNoDimName(string modelCode, long vsSizeNo, string dimName) { return Find(modelCode, vsSizeNo, dimName); }
        }
        public class VSDimRow : CatalogDataRow
        {
            internal VSDimRow(DataRowBuilder rb) : base(rb) { }
            public string ModelCode { get { return Get<string>(); } set { Set(value); } }
            public long VSSizeNo { get { return Get<long>(); } set { Set(value); } }
            public string DimName { get { return Get<string>(); } set { Set(value); } }
            public decimal Value { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region CSSizeSel
        public class CSSizeSelDataTable : CatalogDataTable<CSSizeSelRow>
        {
            /// <summary>
            /// Uses a two-column key made of TotTrvl and CSSizeNo, both long, so the Find arguments
            /// must be given in that order.
            /// </summary>
            public CSSizeSelDataTable() : base("CSSizeSel", "TotTrvl", "CSSizeNo") { }
            public CSSizeSelRow FindByTotTrvlCSSizeNo(long totTrvl, long csSizeNo) { return Find(totTrvl, csSizeNo); }
        }
        public class CSSizeSelRow : CatalogDataRow
        {
            internal CSSizeSelRow(DataRowBuilder rb) : base(rb) { }
            public long TotTrvl { get { return Get<long>(); } set { Set(value); } }
            public long CSSizeNo { get { return Get<long>(); } set { Set(value); } }
            public decimal Load { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region CSDim
        /// <summary>
        /// Has no key. Rows are picked by a CSSizeNo range together with ModelCode and DimName, and
        /// overlapping ranges are kept as they are.
        /// </summary>
        public class CSDimDataTable : CatalogDataTable<CSDimRow>
        {
            public CSDimDataTable() : base("CSDim") { }
        }
        public class CSDimRow : CatalogDataRow
        {
            internal CSDimRow(DataRowBuilder rb) : base(rb) { }
            public string ModelCode { get { return Get<string>(); } set { Set(value); } }
            public long CSSizeNoFrom { get { return Get<long>(); } set { Set(value); } }
            public long CSSizeNoTo { get { return Get<long>(); } set { Set(value); } }
            public string DimName { get { return Get<string>(); } set { Set(value); } }
            public decimal Value { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region CSDimLd
        /// <summary>
        /// Has no key. It adds a load range to the CSSizeNo range, so a lookup checks two ranges
        /// per row.
        /// </summary>
        public class CSDimLdDataTable : CatalogDataTable<CSDimLdRow>
        {
            public CSDimLdDataTable() : base("CSDimLd") { }
        }
        public class CSDimLdRow : CatalogDataRow
        {
            internal CSDimLdRow(DataRowBuilder rb) : base(rb) { }
            public string ModelCode { get { return Get<string>(); } set { Set(value); } }
            public long CSSizeNoFrom { get { return Get<long>(); } set { Set(value); } }
            public long CSSizeNoTo { get { return Get<long>(); } set { Set(value); } }
            public decimal LoadFrom { get { return Get<decimal>(); } set { Set(value); } }
            public decimal LoadTo { get { return Get<decimal>(); } set { Set(value); } }
            public string DimName { get { return Get<string>(); } set { Set(value); } }
            public decimal Value { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region CSDimTT
        /// <summary>
        /// Has no key. It adds a TotTrvl range to the CSSizeNo range, and both ranges use long
        /// bounds.
        /// </summary>
        public class CSDimTTDataTable : CatalogDataTable<CSDimTTRow>
        {
            public CSDimTTDataTable() : base("CSDimTT") { }
        }
        public class CSDimTTRow : CatalogDataRow
        {
            internal CSDimTTRow(DataRowBuilder rb) : base(rb) { }
            public string ModelCode { get { return Get<string>(); } set { Set(value); } }
            public long CSSizeNoFrom { get { return Get<long>(); } set { Set(value); } }
            public long CSSizeNoTo { get { return Get<long>(); } set { Set(value); } }
            public long TotTrvlFrom { get { return Get<long>(); } set { Set(value); } }
            public long TotTrvlTo { get { return Get<long>(); } set { Set(value); } }
            public string DimName { get { return Get<string>(); } set { Set(value); } }
            public decimal Value { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region SNSizeSel
        /// <summary>
        /// Has no key. ValueType tells apart rows that share the ValueFrom and ValueTo columns, so
        /// a range lookup also has to filter on ValueType.
        /// </summary>
        public class SNSizeSelDataTable : CatalogDataTable<SNSizeSelRow>
        {
            public SNSizeSelDataTable() : base("SNSizeSel") { }
        }
        public class SNSizeSelRow : CatalogDataRow
        {
            internal SNSizeSelRow(DataRowBuilder rb) : base(rb) { }
            public string ValueType { get { return Get<string>(); } set { Set(value); } }
            public decimal ValueFrom { get { return Get<decimal>(); } set { Set(value); } }
            public decimal ValueTo { get { return Get<decimal>(); } set { Set(value); } }
            public string SNSizeCode { get { return Get<string>(); } set { Set(value); } }
            public decimal RatedLoad { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region SNStroke
        /// <summary>
        /// Has no key. Rows are picked by the design stroke range, and Usability is a plain long,
        /// so an empty value throws when read.
        /// </summary>
        public class SNStrokeDataTable : CatalogDataTable<SNStrokeRow>
        {
            public SNStrokeDataTable() : base("SNStroke") { }
        }
        public class SNStrokeRow : CatalogDataRow
        {
            internal SNStrokeRow(DataRowBuilder rb) : base(rb) { }
            public decimal DgnStrokeFrom { get { return Get<decimal>(); } set { Set(value); } }
            public decimal DgnStrokeTo { get { return Get<decimal>(); } set { Set(value); } }
            public decimal RatedStroke { get { return Get<decimal>(); } set { Set(value); } }
            public long Usability { get { return Get<long>(); } set { Set(value); } }
        }
        #endregion

        #region STSizeSel
        /// <summary>
        /// Has no key, so several size codes can be listed for one SelCode.
        /// </summary>
        public class STSizeSelDataTable : CatalogDataTable<STSizeSelRow>
        {
            public STSizeSelDataTable() : base("STSizeSel") { }
        }
        public class STSizeSelRow : CatalogDataRow
        {
            internal STSizeSelRow(DataRowBuilder rb) : base(rb) { }
            public string SelCode { get { return Get<string>(); } set { Set(value); } }
            public string STSizeCode { get { return Get<string>(); } set { Set(value); } }
            public decimal Load { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region ModelSizeSel
        public class ModelSizeSelDataTable : CatalogDataTable<ModelSizeSelRow>
        {
            /// <summary>
            /// Uses a two-column key: one SizeCode per SelCode and MainSizeCode pair.
            /// </summary>
            public ModelSizeSelDataTable() : base("ModelSizeSel", "SelCode", "MainSizeCode") { }
            public ModelSizeSelRow FindBySelCodeMainSizeCode(string selCode, string mainSizeCode) { return Find(selCode, mainSizeCode); }
        }
        public class ModelSizeSelRow : CatalogDataRow
        {
            internal ModelSizeSelRow(DataRowBuilder rb) : base(rb) { }
            public string SelCode { get { return Get<string>(); } set { Set(value); } }
            public string MainSizeCode { get { return Get<string>(); } set { Set(value); } }
            public string SizeCode { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region TypeFSizeSel
        /// <summary>
        /// Has no key. SizeCode2 is a second size code on the same row, and both size codes come
        /// back null when the file leaves them empty.
        /// </summary>
        public class TypeFSizeSelDataTable : CatalogDataTable<TypeFSizeSelRow>
        {
            public TypeFSizeSelDataTable() : base("TypeFSizeSel") { }
        }
        public class TypeFSizeSelRow : CatalogDataRow
        {
            internal TypeFSizeSelRow(DataRowBuilder rb) : base(rb) { }
            public string SelCode { get { return Get<string>(); } set { Set(value); } }
            public long SizeNoFrom { get { return Get<long>(); } set { Set(value); } }
            public long SizeNoTo { get { return Get<long>(); } set { Set(value); } }
            public string SizeCode { get { return Get<string>(); } set { Set(value); } }
            public string SizeCode2 { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region StanchionSel
        /// <summary>
        /// Has no key. A row applies to an end type and a diameter range, and it also holds DimA
        /// bounds.
        /// </summary>
        public class StanchionSelDataTable : CatalogDataTable<StanchionSelRow>
        {
            public StanchionSelDataTable() : base("StanchionSel") { }
        }
        public class StanchionSelRow : CatalogDataRow
        {
            internal StanchionSelRow(DataRowBuilder rb) : base(rb) { }
            public string SelCode { get { return Get<string>(); } set { Set(value); } }
            public string EndType { get { return Get<string>(); } set { Set(value); } }
            public decimal ODFrom { get { return Get<decimal>(); } set { Set(value); } }
            public decimal ODTo { get { return Get<decimal>(); } set { Set(value); } }
            public string StanchionType { get { return Get<string>(); } set { Set(value); } }
            public decimal N { get { return Get<decimal>(); } set { Set(value); } }
            public decimal DimAMin { get { return Get<decimal>(); } set { Set(value); } }
            public decimal DimAMax { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region StanchionLoad
        /// <summary>
        /// Has no key. Rows are grouped by StanchionType, and each gives a maximum load for one L
        /// range.
        /// </summary>
        public class StanchionLoadDataTable : CatalogDataTable<StanchionLoadRow>
        {
            public StanchionLoadDataTable() : base("StanchionLoad") { }
        }
        public class StanchionLoadRow : CatalogDataRow
        {
            internal StanchionLoadRow(DataRowBuilder rb) : base(rb) { }
            public string StanchionType { get { return Get<string>(); } set { Set(value); } }
            public decimal LFrom { get { return Get<decimal>(); } set { Set(value); } }
            public decimal LTo { get { return Get<decimal>(); } set { Set(value); } }
            public decimal MaxLoad { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region StanchionType
        public class StanchionTypeDataTable : CatalogDataTable<StanchionTypeRow>
        {
            /// <summary>
            /// The table and its key column share the name StanchionType. The names are separate
            /// lookups, one in Tables and one in Columns, so they don't collide.
            /// </summary>
            public StanchionTypeDataTable() : base("StanchionType", "StanchionType") { }
            public StanchionTypeRow FindByStanchionType(string stanchionType) { return Find(stanchionType); }
        }
        public class StanchionTypeRow : CatalogDataRow
        {
            internal StanchionTypeRow(DataRowBuilder rb) : base(rb) { }
            public string StanchionType { get { return Get<string>(); } set { Set(value); } }
            public string DummyPipeSize { get { return Get<string>(); } set { Set(value); } }
            public string PlateSize { get { return Get<string>(); } set { Set(value); } }
            public decimal InDiameter { get { return Get<decimal>(); } set { Set(value); } }
            public decimal WeightPerM { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region RodSizeSel
        /// <summary>
        /// Has no key. Like SNSizeSel, rows are told apart by ValueType before the value range is
        /// applied.
        /// </summary>
        public class RodSizeSelDataTable : CatalogDataTable<RodSizeSelRow>
        {
            public RodSizeSelDataTable() : base("RodSizeSel") { }
        }
        public class RodSizeSelRow : CatalogDataRow
        {
            internal RodSizeSelRow(DataRowBuilder rb) : base(rb) { }
            public string ValueType { get { return Get<string>(); } set { Set(value); } }
            public decimal ValueFrom { get { return Get<decimal>(); } set { Set(value); } }
            public decimal ValueTo { get { return Get<decimal>(); } set { Set(value); } }
            public long RodSize { get { return Get<long>(); } set { Set(value); } }
        }
        #endregion

        #region ItemDim_SelCode
        public class ItemDim_SelCodeDataTable : CatalogDataTable<ItemDim_SelCodeRow>
        {
            /// <summary>
            /// Uses a three-column key: one value per SelCode, SizeCode and DimName.
            /// </summary>
            public ItemDim_SelCodeDataTable() : base("ItemDim_SelCode", "SelCode", "SizeCode", "DimName") { }
            public ItemDim_SelCodeRow FindBySelCodeSizeCodeDimName(string selCode, string sizeCode, string dimName) { return Find(selCode, sizeCode, dimName); }
        }
        public class ItemDim_SelCodeRow : CatalogDataRow
        {
            internal ItemDim_SelCodeRow(DataRowBuilder rb) : base(rb) { }
            public string SelCode { get { return Get<string>(); } set { Set(value); } }
            public string SizeCode { get { return Get<string>(); } set { Set(value); } }
            public string DimName { get { return Get<string>(); } set { Set(value); } }
            public decimal Value { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region ItemDim_ModelCode
        public class ItemDim_ModelCodeDataTable : CatalogDataTable<ItemDim_ModelCodeRow>
        {
            /// <summary>
            /// Keyed like ItemDim_SelCode, but on ModelCode instead of SelCode.
            /// </summary>
            public ItemDim_ModelCodeDataTable() : base("ItemDim_ModelCode", "ModelCode", "SizeCode", "DimName") { }
            public ItemDim_ModelCodeRow FindByModelCodeSizeCodeDimName(string modelCode, string sizeCode, string dimName) { return Find(modelCode, sizeCode, dimName); }
        }
        public class ItemDim_ModelCodeRow : CatalogDataRow
        {
            internal ItemDim_ModelCodeRow(DataRowBuilder rb) : base(rb) { }
            public string ModelCode { get { return Get<string>(); } set { Set(value); } }
            public string SizeCode { get { return Get<string>(); } set { Set(value); } }
            public string DimName { get { return Get<string>(); } set { Set(value); } }
            public decimal Value { get { return Get<decimal>(); } set { Set(value); } }
            /// <summary>
            /// MinValue and MaxValue are plain decimals, so a row that leaves them empty throws
            /// when either one is read.
            /// </summary>
            public decimal MinValue { get { return Get<decimal>(); } set { Set(value); } }
            public decimal MaxValue { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region PCDBDim
        /// <summary>
        /// Has no key. Rows are picked by model, pipe size and an insulation thickness range, and
        /// Remark reads as null when it is empty.
        /// </summary>
        public class PCDBDimDataTable : CatalogDataTable<PCDBDimRow>
        {
            public PCDBDimDataTable() : base("PCDBDim") { }
        }
        public class PCDBDimRow : CatalogDataRow
        {
            internal PCDBDimRow(DataRowBuilder rb) : base(rb) { }
            public string ModelCode { get { return Get<string>(); } set { Set(value); } }
            public string PipeSizeCode { get { return Get<string>(); } set { Set(value); } }
            public decimal InsulThkFrom { get { return Get<decimal>(); } set { Set(value); } }
            public decimal InsulThkTo { get { return Get<decimal>(); } set { Set(value); } }
            public string DimName { get { return Get<string>(); } set { Set(value); } }
            public decimal Value { get { return Get<decimal>(); } set { Set(value); } }
            public string Remark { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region PCRDim_SelCode
        /// <summary>
        /// Has no key. Rows are picked by SelCode, SizeCode and a load range.
        /// </summary>
        public class PCRDim_SelCodeDataTable : CatalogDataTable<PCRDim_SelCodeRow>
        {
            public PCRDim_SelCodeDataTable() : base("PCRDim_SelCode") { }
        }
        public class PCRDim_SelCodeRow : CatalogDataRow
        {
            internal PCRDim_SelCodeRow(DataRowBuilder rb) : base(rb) { }
            public string SelCode { get { return Get<string>(); } set { Set(value); } }
            public string SizeCode { get { return Get<string>(); } set { Set(value); } }
            public decimal LoadFrom { get { return Get<decimal>(); } set { Set(value); } }
            public decimal LoadTo { get { return Get<decimal>(); } set { Set(value); } }
            public string DimName { get { return Get<string>(); } set { Set(value); } }
            public decimal Value { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region PCRDim_ModelCode
        /// <summary>
        /// Has no key. Rows are picked by model, pipe size and an A range with long bounds.
        /// </summary>
        public class PCRDim_ModelCodeDataTable : CatalogDataTable<PCRDim_ModelCodeRow>
        {
            public PCRDim_ModelCodeDataTable() : base("PCRDim_ModelCode") { }
        }
        public class PCRDim_ModelCodeRow : CatalogDataRow
        {
            internal PCRDim_ModelCodeRow(DataRowBuilder rb) : base(rb) { }
            public string ModelCode { get { return Get<string>(); } set { Set(value); } }
            public string PipeSizeCode { get { return Get<string>(); } set { Set(value); } }
            public long AFrom { get { return Get<long>(); } set { Set(value); } }
            public long ATo { get { return Get<long>(); } set { Set(value); } }
            public string DimName { get { return Get<string>(); } set { Set(value); } }
            public decimal Value { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region TypeFDim
        /// <summary>
        /// Has no key. The SizeNo range has the same form as the one in TypeFSizeSel, but it is a
        /// separate table and nothing links the two.
        /// </summary>
        public class TypeFDimDataTable : CatalogDataTable<TypeFDimRow>
        {
            public TypeFDimDataTable() : base("TypeFDim") { }
        }
        public class TypeFDimRow : CatalogDataRow
        {
            internal TypeFDimRow(DataRowBuilder rb) : base(rb) { }
            public string SelCode { get { return Get<string>(); } set { Set(value); } }
            public long SizeNoFrom { get { return Get<long>(); } set { Set(value); } }
            public long SizeNoTo { get { return Get<long>(); } set { Set(value); } }
            public string DimName { get { return Get<string>(); } set { Set(value); } }
            public decimal Value { get { return Get<decimal>(); } set { Set(value); } }
        }
        #endregion

        #region VarDim
        public class VarDimDataTable : CatalogDataTable<VarDimRow>
        {
            /// <summary>
            /// Uses a two-column key: one DimExpr per installation type and dimension name.
            /// </summary>
            public VarDimDataTable() : base("VarDim", "InstTypeCode", "DimName") { }
            public VarDimRow FindByInstTypeCodeDimName(string instTypeCode, string dimName) { return Find(instTypeCode, dimName); }
        }
        public class VarDimRow : CatalogDataRow
        {
            internal VarDimRow(DataRowBuilder rb) : base(rb) { }
            public string InstTypeCode { get { return Get<string>(); } set { Set(value); } }
            public string DimName { get { return Get<string>(); } set { Set(value); } }
            public string DimExpr { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region SuspensionLen
        public class SuspensionLenDataTable : CatalogDataTable<SuspensionLenRow>
        {
            /// <summary>
            /// Keyed on InstTypeCode alone, so each installation type has at most one DimExpr.
            /// </summary>
            public SuspensionLenDataTable() : base("SuspensionLen", "InstTypeCode") { }
            public SuspensionLenRow FindByInstTypeCode(string instTypeCode) { return Find(instTypeCode); }
        }
        public class SuspensionLenRow : CatalogDataRow
        {
            internal SuspensionLenRow(DataRowBuilder rb) : base(rb) { }
            public string InstTypeCode { get { return Get<string>(); } set { Set(value); } }
            public string DimExpr { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region ItemMatl_SelCode
        public class ItemMatl_SelCodeDataTable : CatalogDataTable<ItemMatl_SelCodeRow>
        {
            /// <summary>
            /// Uses a two-column key: one MatlSpec per SelCode and pipe material type.
            /// </summary>
            public ItemMatl_SelCodeDataTable() : base("ItemMatl_SelCode", "SelCode", "PipeMatlType") { }
            public ItemMatl_SelCodeRow FindBySelCodePipeMatlType(string selCode, string pipeMatlType) { return Find(selCode, pipeMatlType); }
        }
        public class ItemMatl_SelCodeRow : CatalogDataRow
        {
            internal ItemMatl_SelCodeRow(DataRowBuilder rb) : base(rb) { }
            public string SelCode { get { return Get<string>(); } set { Set(value); } }
            public string PipeMatlType { get { return Get<string>(); } set { Set(value); } }
            public string MatlSpec { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region ItemMatl_ModelCode
        public class ItemMatl_ModelCodeDataTable : CatalogDataTable<ItemMatl_ModelCodeRow>
        {
            /// <summary>
            /// Keyed on ModelCode alone, so each model has one MatlSpec.
            /// </summary>
            public ItemMatl_ModelCodeDataTable() : base("ItemMatl_ModelCode", "ModelCode") { }
            public ItemMatl_ModelCodeRow FindByModelCode(string modelCode) { return Find(modelCode); }
        }
        public class ItemMatl_ModelCodeRow : CatalogDataRow
        {
            internal ItemMatl_ModelCodeRow(DataRowBuilder rb) : base(rb) { }
            public string ModelCode { get { return Get<string>(); } set { Set(value); } }
            public string MatlSpec { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region PicDim
        public class PicDimDataTable : CatalogDataTable<PicDimRow>
        {
            /// <summary>
            /// Uses a two-column key of InstTypeCode and Seq but has no Find method. Seq orders
            /// several dimension lines within one installation type.
            /// </summary>
            public PicDimDataTable() : base("PicDim", "InstTypeCode", "Seq") { }
        }
        public class PicDimRow : CatalogDataRow
        {
            internal PicDimRow(DataRowBuilder rb) : base(rb) { }
            public string InstTypeCode { get { return Get<string>(); } set { Set(value); } }
            public long Seq { get { return Get<long>(); } set { Set(value); } }
            public string Desc { get { return Get<string>(); } set { Set(value); } }
            public long Pt1x { get { return Get<long>(); } set { Set(value); } }
            public long Pt1y { get { return Get<long>(); } set { Set(value); } }
            public long Pt2x { get { return Get<long>(); } set { Set(value); } }
            public long Pt2y { get { return Get<long>(); } set { Set(value); } }
            public long Angle { get { return Get<long>(); } set { Set(value); } }
            public long ExtOut { get { return Get<long>(); } set { Set(value); } }
            public long ExtIn { get { return Get<long>(); } set { Set(value); } }
            public long S1 { get { return Get<long>(); } set { Set(value); } }
            public long S2 { get { return Get<long>(); } set { Set(value); } }
            public long ST { get { return Get<long>(); } set { Set(value); } }
            // The drawing form's names for InstTypeCode.
            public string TypeNo { get { return InstTypeCode; } }
            /// <summary>
            /// Both aliases are get-only, so the table constructor skips them and they add no
            /// columns. They read the same InstTypeCode column that the settable property writes.
            /// </summary>
            public string InstallationCode { get { return InstTypeCode; } }
        }
        #endregion

        #region BorderTextCoord
        public class BorderTextCoordDataTable : CatalogDataTable<BorderTextCoordRow>
        {
            /// <summary>
            /// Keyed on TextLabel, so each label has one position, but there is no Find method.
            /// </summary>
            public BorderTextCoordDataTable() : base("BorderTextCoord", "TextLabel") { }
        }
        public class BorderTextCoordRow : CatalogDataRow
        {
            internal BorderTextCoordRow(DataRowBuilder rb) : base(rb) { }
            public string TextLabel { get { return Get<string>(); } set { Set(value); } }
            public long X { get { return Get<long>(); } set { Set(value); } }
            public long Y { get { return Get<long>(); } set { Set(value); } }
            public long Rotation { get { return Get<long>(); } set { Set(value); } }
            public string HAlign { get { return Get<string>(); } set { Set(value); } }
            public string VAlign { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion

        #region DimTextCoord
        public class DimTextCoordDataTable : CatalogDataTable<DimTextCoordRow>
        {
            /// <summary>
            /// Uses a two-column key: one text position per installation type and dimension name.
            /// </summary>
            public DimTextCoordDataTable() : base("DimTextCoord", "InstTypeCode", "DimName") { }
            public DimTextCoordRow FindByInstTypeCodeDimName(string instTypeCode, string dimName) { return Find(instTypeCode, dimName); }
        }
        public class DimTextCoordRow : CatalogDataRow
        {
            internal DimTextCoordRow(DataRowBuilder rb) : base(rb) { }
            public string InstTypeCode { get { return Get<string>(); } set { Set(value); } }
            public string DimName { get { return Get<string>(); } set { Set(value); } }
            public long X { get { return Get<long>(); } set { Set(value); } }
            public long Y { get { return Get<long>(); } set { Set(value); } }
            public long Angle { get { return Get<long>(); } set { Set(value); } }
            public string HAlign { get { return Get<string>(); } set { Set(value); } }
            public string VAlign { get { return Get<string>(); } set { Set(value); } }
            public string DimExpr { get { return Get<string>(); } set { Set(value); } }
            /// <summary>
            /// DimExpr and DimLabel are strings, so empty values read as null. Callers that build
            /// text from them have to handle that null.
            /// </summary>
            public string DimLabel { get { return Get<string>(); } set { Set(value); } }
        }
        #endregion
    }
}
