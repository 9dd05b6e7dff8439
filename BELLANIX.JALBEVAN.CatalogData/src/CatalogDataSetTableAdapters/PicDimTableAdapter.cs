/*
 * Moves rows of the PicDim table between a SQLite database and a CatalogDataSet.PicDimDataTable.
 * One SQLite connection is shared by a single SELECT command and by the adapter's DELETE, INSERT
 * and UPDATE commands. If no connection is assigned, it is created lazily from the
 * CatalogDataConnectionString setting, and the Connection and Transaction setters push a new value
 * to each command. Fill and GetData load the table through the adapter. The table, data set and
 * row Update overloads let the adapter choose a command from each row's state, while Delete,
 * Insert and the value-based Update overloads fill parameters by position and run one command
 * directly.
 */
namespace BELLANIX.JALBEVAN.CatalogData.CatalogDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class PicDimTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// InitAdapter builds this on the first read of Adapter. It holds the table mapping and the
        /// DELETE, INSERT and UPDATE commands. It has no SelectCommand of its own until Fill or
        /// GetData assigns CommandCollection[0], which both do on every call.
        /// </summary>
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        /// <summary>
        /// Stays null until Connection is first read, which builds it from settings, or until a
        /// caller assigns one through the Connection setter. Every command in this class takes its
        /// connection from here when it is built, so all of them share one instance.
        /// </summary>
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        /// <summary>
        /// Null unless the Transaction setter has been used. No lazy default is created, so until
        /// then the commands carry no transaction of their own, and each statement runs in whatever
        /// mode the connection is in.
        /// </summary>
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        
        /// <summary>
        /// Holds the query commands. InitCommandCollection makes it exactly one element long, with
        /// index 0 being the full-table SELECT that Fill and GetData attach to the adapter before
        /// loading.
        /// </summary>
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        /// <summary>
        /// Only Fill reads this flag. GetData always loads into a brand-new table, so the flag has
        /// no effect there.
        /// </summary>
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public PicDimTableAdapter() {
            // Defaults to true, so Fill empties the target table before loading. Without this,
            // calling Fill twice on the same table could leave rows from the first load next to
            // those from the second.
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                // Lazy build: the first read runs InitAdapter, which reads Connection for each
                // command it creates. Reading Adapter can therefore also create the connection as
                // a side effect.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                // Created from settings on first use. If a caller assigns a connection through the
                // setter before the first read, InitConnection never runs.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before anything else. The Adapter read on the next line may
                // run InitAdapter for the first time, and InitAdapter reads this.Connection for
                // each command, so an adapter built here already receives the new value.
                this._connection = value;
                // The three adapter commands already built are repointed one by one. Each is
                // checked for null before its Connection is replaced.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection builds the SELECT if it does not exist yet, and its
                // builder also reads Connection. The loop then points each non-null entry at the
                // new connection, so later Fill and GetData calls use it.
                if (((this.CommandCollection != null) 
                            && (0 < this.CommandCollection.Length))) {
                    for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                        if ((this.CommandCollection[i] != null)) {
                            ((global::System.Data.SQLite.SQLiteCommand)(this.CommandCollection[i])).Connection = value;
                        }
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SQLite.SQLiteTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                // Only the Transaction property of each command changes here. Their Connection
                // stays as it is, so the caller is responsible for passing a transaction that
                // belongs to the connection the commands use.
                this._transaction = value;
                // There is no null check on the array. Reading CommandCollection builds it on
                // demand, so the SELECT receives the transaction even if the setter runs before
                // any Fill. Assigning null removes the transaction from every command in the same
                // way.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // The Adapter getter builds the adapter if it does not exist yet. DELETE, INSERT
                // and UPDATE therefore all receive the transaction, including when this setter
                // runs before any other use of the class.
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection {
            get {
                // Same lazy pattern as Adapter and Connection. The first read builds the array,
                // and later reads return that same array.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                // A plain flag with no side effects. A change affects only Fill calls made after
                // it.
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            // The adapter names the first result set of a query "Table". This mapping routes that
            // result set into the DataTable named PicDim, so Fill loads into PicDim and Update
            // reads from it.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PicDim";
            // Every column maps to the DataTable column with the same name. A column renamed on
            // either side must also be renamed in this list, or its values would not reach the
            // matching column.
            tableMapping.ColumnMappings.Add("InstTypeCode", "InstTypeCode");
            tableMapping.ColumnMappings.Add("Seq", "Seq");
            tableMapping.ColumnMappings.Add("Desc", "Desc");
            tableMapping.ColumnMappings.Add("Pt1x", "Pt1x");
            tableMapping.ColumnMappings.Add("Pt1y", "Pt1y");
            tableMapping.ColumnMappings.Add("Pt2x", "Pt2x");
            tableMapping.ColumnMappings.Add("Pt2y", "Pt2y");
            tableMapping.ColumnMappings.Add("Angle", "Angle");
            tableMapping.ColumnMappings.Add("ExtOut", "ExtOut");
            tableMapping.ColumnMappings.Add("ExtIn", "ExtIn");
            tableMapping.ColumnMappings.Add("S1", "S1");
            tableMapping.ColumnMappings.Add("S2", "S2");
            tableMapping.ColumnMappings.Add("ST", "ST");
            this._adapter.TableMappings.Add(tableMapping);
            // DELETE names all 13 columns in its WHERE and compares each one to the row's original
            // value. A result of 0 affected rows means no stored row still looks the way it did at
            // load time. If several stored rows hold identical values, all of them match and all
            // are removed.
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM [main].[sqlite_default_schema].[PicDim] WHERE (([InstTypeCode] = @Original_InstTypeCode) AND ([Seq] = @Original_Seq) AND ([Desc] = @Original_Desc) AND ([Pt1x] = @Original_Pt1x) AND ([Pt1y] = @Original_Pt1y) AND ([Pt2x] = @Original_Pt2x) AND ([Pt2y] = @Original_Pt2y) AND ([Angle] = @Original_Angle) AND ([ExtOut] = @Original_ExtOut) AND ([ExtIn] = @Original_ExtIn) AND ([S1] = @Original_S1) AND ([S2] = @Original_S2) AND ([ST] = @Original_ST))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Parameters are added in the order the Delete method indexes them: 0 is InstTypeCode,
            // 1 is Seq, 2 is Desc, and 3 to 12 run from Pt1x through ST. Inserting or reordering a
            // parameter here shifts every index that Delete uses.
            global::System.Data.SQLite.SQLiteParameter dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_InstTypeCode";
            // InstTypeCode and Desc are the only two String columns. The other eleven columns are
            // bound as Int64, which matches the long parameters of the value-based methods.
            dbParameter.DbType = global::System.Data.DbType.String;
            dbParameter.SourceColumn = "InstTypeCode";
            // With Original, Adapter.Update binds the value the row held when it was loaded or
            // last accepted, not the edited value. This is what lets the WHERE clause find the
            // stored row after the DataRow has been changed.
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Seq";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Seq";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Desc";
            dbParameter.DbType = global::System.Data.DbType.String;
            dbParameter.SourceColumn = "Desc";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Pt1x";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt1x";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Pt1y";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt1y";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Pt2x";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt2x";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Pt2y";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt2y";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Angle";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Angle";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_ExtOut";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "ExtOut";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_ExtIn";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "ExtIn";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_S1";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "S1";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_S2";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "S2";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_ST";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "ST";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(dbParameter);
            // INSERT writes all 13 columns. Its parameters set no SourceVersion, so during
            // Adapter.Update they take the row's Current values, which are the values as edited in
            // the DataTable.
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [main].[sqlite_default_schema].[PicDim] ([InstTypeCode], [Seq], [Desc" +
                "], [Pt1x], [Pt1y], [Pt2x], [Pt2y], [Angle], [ExtOut], [ExtIn], [S1], [S2], [ST])" +
                " VALUES (@InstTypeCode, @Seq, @Desc, @Pt1x, @Pt1y, @Pt2x, @Pt2y, @Angle, @ExtOut" +
                ", @ExtIn, @S1, @S2, @ST)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // The order again matches the indexes that the Insert method uses: 0 is InstTypeCode,
            // 1 is Seq, 2 is Desc, and 3 to 12 run from Pt1x to ST.
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@InstTypeCode";
            dbParameter.DbType = global::System.Data.DbType.String;
            dbParameter.SourceColumn = "InstTypeCode";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Seq";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Seq";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Desc";
            dbParameter.DbType = global::System.Data.DbType.String;
            dbParameter.SourceColumn = "Desc";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Pt1x";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt1x";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Pt1y";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt1y";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Pt2x";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt2x";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Pt2y";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt2y";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Angle";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Angle";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@ExtOut";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "ExtOut";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@ExtIn";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "ExtIn";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@S1";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "S1";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@S2";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "S2";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@ST";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "ST";
            this._adapter.InsertCommand.Parameters.Add(dbParameter);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Same all-column match as the DELETE: the row is rewritten only if every column still
            // equals its original value, and 0 affected rows means it was changed or removed since
            // it was read. The SET list includes InstTypeCode and Seq, so an update can move a
            // line to another installation type or sequence position.
            this._adapter.UpdateCommand.CommandText = @"UPDATE [main].[sqlite_default_schema].[PicDim] SET [InstTypeCode] = @InstTypeCode, [Seq] = @Seq, [Desc] = @Desc, [Pt1x] = @Pt1x, [Pt1y] = @Pt1y, [Pt2x] = @Pt2x, [Pt2y] = @Pt2y, [Angle] = @Angle, [ExtOut] = @ExtOut, [ExtIn] = @ExtIn, [S1] = @S1, [S2] = @S2, [ST] = @ST WHERE (([InstTypeCode] = @Original_InstTypeCode) AND ([Seq] = @Original_Seq) AND ([Desc] = @Original_Desc) AND ([Pt1x] = @Original_Pt1x) AND ([Pt1y] = @Original_Pt1y) AND ([Pt2x] = @Original_Pt2x) AND ([Pt2y] = @Original_Pt2y) AND ([Angle] = @Original_Angle) AND ([ExtOut] = @Original_ExtOut) AND ([ExtIn] = @Original_ExtIn) AND ([S1] = @Original_S1) AND ([S2] = @Original_S2) AND ([ST] = @Original_ST))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The first 13 parameters, at indexes 0 to 12, carry the new values in SET order. The
            // next 13, at indexes 13 to 25, carry the originals for the WHERE clause. The
            // value-based Update method fills exactly this layout by position.
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@InstTypeCode";
            dbParameter.DbType = global::System.Data.DbType.String;
            dbParameter.SourceColumn = "InstTypeCode";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Seq";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Seq";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Desc";
            dbParameter.DbType = global::System.Data.DbType.String;
            dbParameter.SourceColumn = "Desc";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Pt1x";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt1x";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Pt1y";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt1y";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Pt2x";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt2x";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Pt2y";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt2y";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Angle";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Angle";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@ExtOut";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "ExtOut";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@ExtIn";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "ExtIn";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@S1";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "S1";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@S2";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "S2";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@ST";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "ST";
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            // From here on each parameter binds the Original row version, the same way DELETE
            // does, so one UPDATE carries both the edited and the loaded value of every column.
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_InstTypeCode";
            dbParameter.DbType = global::System.Data.DbType.String;
            dbParameter.SourceColumn = "InstTypeCode";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Seq";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Seq";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Desc";
            dbParameter.DbType = global::System.Data.DbType.String;
            dbParameter.SourceColumn = "Desc";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Pt1x";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt1x";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Pt1y";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt1y";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Pt2x";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt2x";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Pt2y";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Pt2y";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_Angle";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "Angle";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_ExtOut";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "ExtOut";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_ExtIn";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "ExtIn";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_S1";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "S1";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_S2";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "S2";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
            dbParameter = new global::System.Data.SQLite.SQLiteParameter();
            dbParameter.ParameterName = "@Original_ST";
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.DbType = global::System.Data.DbType.Int64;
            dbParameter.SourceColumn = "ST";
            dbParameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(dbParameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = global::BELLANIX.JALBEVAN.CatalogData.Properties.Settings.Default.CatalogDataConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            // No WHERE and no ORDER BY: every PicDim row for every installation type is loaded, in
            // whatever order SQLite returns them. A caller that needs the lines in Seq order must
            // sort them itself.
            this._commandCollection[0].CommandText = "SELECT [InstTypeCode], [Seq], [Desc], [Pt1x], [Pt1y], [Pt2x], [Pt2y], [Angle], [Ext" +
                "Out], [ExtIn], [S1], [S2], [ST] FROM [PicDim]";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(CatalogDataSet.PicDimDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the number of rows the adapter added or refreshed. The adapter opens a
            // closed connection for the load and closes it again, but leaves an already open
            // connection open.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual CatalogDataSet.PicDimDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            CatalogDataSet.PicDimDataTable dataTable = new CatalogDataSet.PicDimDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(CatalogDataSet.PicDimDataTable dataTable) {
            // Rows are sent according to their RowState: Added rows go through INSERT, Modified
            // rows through UPDATE, Deleted rows through DELETE, and Unchanged rows are skipped. If
            // an UPDATE or DELETE affects no row, the adapter raises a concurrency exception and
            // stops. The return value counts the rows written.
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(CatalogDataSet dataSet) {
            // Processes only the data set's table named PicDim. Other tables in the same data set
            // are neither read nor written by this call.
            return this.Adapter.Update(dataSet, "PicDim");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in an array, so the row goes through the same RowState-based
            // choice of INSERT, UPDATE or DELETE as the array overload.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Only the listed rows are sent, each according to its own RowState. Rows of the table
            // that are not in the array keep their pending changes.
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(string Original_InstTypeCode, long Original_Seq, string Original_Desc, long Original_Pt1x, long Original_Pt1y, long Original_Pt2x, long Original_Pt2y, long Original_Angle, long Original_ExtOut, long Original_ExtIn, long Original_S1, long Original_S2, long Original_ST) {
            // A null string is refused before the connection is touched or the command runs, so
            // only non-null InstTypeCode and Desc values ever reach the WHERE clause.
            if ((Original_InstTypeCode == null)) {
                throw new global::System.ArgumentNullException("Original_InstTypeCode");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[0].Value = ((string)(Original_InstTypeCode));
            }
            this.Adapter.DeleteCommand.Parameters[1].Value = ((long)(Original_Seq));
            if ((Original_Desc == null)) {
                throw new global::System.ArgumentNullException("Original_Desc");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[2].Value = ((string)(Original_Desc));
            }
            this.Adapter.DeleteCommand.Parameters[3].Value = ((long)(Original_Pt1x));
            this.Adapter.DeleteCommand.Parameters[4].Value = ((long)(Original_Pt1y));
            this.Adapter.DeleteCommand.Parameters[5].Value = ((long)(Original_Pt2x));
            this.Adapter.DeleteCommand.Parameters[6].Value = ((long)(Original_Pt2y));
            this.Adapter.DeleteCommand.Parameters[7].Value = ((long)(Original_Angle));
            this.Adapter.DeleteCommand.Parameters[8].Value = ((long)(Original_ExtOut));
            this.Adapter.DeleteCommand.Parameters[9].Value = ((long)(Original_ExtIn));
            this.Adapter.DeleteCommand.Parameters[10].Value = ((long)(Original_S1));
            this.Adapter.DeleteCommand.Parameters[11].Value = ((long)(Original_S2));
            this.Adapter.DeleteCommand.Parameters[12].Value = ((long)(Original_ST));
            // The state is recorded before opening so that the finally block can restore it. A
            // connection the caller left open stays open, and one this method opened is closed
            // again, even if ExecuteNonQuery throws.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                // Returns the affected row count: 1 when one stored row matched all 13 originals,
                // 0 when none did, and more than 1 if identical rows were stored. Unlike
                // Adapter.Update, no exception is raised for 0.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string InstTypeCode, long Seq, string Desc, long Pt1x, long Pt1y, long Pt2x, long Pt2y, long Angle, long ExtOut, long ExtIn, long S1, long S2, long ST) {
            // Same null rule as Delete. If Desc is null, parameters 0 and 1 already hold the new
            // values, but nothing is executed because the exception is thrown before the
            // connection is opened.
            if ((InstTypeCode == null)) {
                throw new global::System.ArgumentNullException("InstTypeCode");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(InstTypeCode));
            }
            this.Adapter.InsertCommand.Parameters[1].Value = ((long)(Seq));
            if ((Desc == null)) {
                throw new global::System.ArgumentNullException("Desc");
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(Desc));
            }
            this.Adapter.InsertCommand.Parameters[3].Value = ((long)(Pt1x));
            this.Adapter.InsertCommand.Parameters[4].Value = ((long)(Pt1y));
            this.Adapter.InsertCommand.Parameters[5].Value = ((long)(Pt2x));
            this.Adapter.InsertCommand.Parameters[6].Value = ((long)(Pt2y));
            this.Adapter.InsertCommand.Parameters[7].Value = ((long)(Angle));
            this.Adapter.InsertCommand.Parameters[8].Value = ((long)(ExtOut));
            this.Adapter.InsertCommand.Parameters[9].Value = ((long)(ExtIn));
            this.Adapter.InsertCommand.Parameters[10].Value = ((long)(S1));
            this.Adapter.InsertCommand.Parameters[11].Value = ((long)(S2));
            this.Adapter.InsertCommand.Parameters[12].Value = ((long)(ST));
            // Same open and restore pattern as Delete: the connection is opened only when it is
            // not open, and closed afterwards only if it was Closed beforehand.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // Returns the number of rows the INSERT wrote, which is 1 when the statement
                // succeeds.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string InstTypeCode, long Seq, string Desc, long Pt1x, long Pt1y, long Pt2x, long Pt2y, long Angle, long ExtOut, long ExtIn, long S1, long S2, long ST, string Original_InstTypeCode, long Original_Seq, string Original_Desc, long Original_Pt1x, long Original_Pt1y, long Original_Pt2x, long Original_Pt2y, long Original_Angle, long Original_ExtOut, long Original_ExtIn, long Original_S1, long Original_S2, long Original_ST) {
            // New values go into indexes 0 to 12 and originals into 13 to 25, mirroring the
            // parameter layout that InitAdapter builds for the UPDATE command.
            if ((InstTypeCode == null)) {
                throw new global::System.ArgumentNullException("InstTypeCode");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(InstTypeCode));
            }
            this.Adapter.UpdateCommand.Parameters[1].Value = ((long)(Seq));
            if ((Desc == null)) {
                throw new global::System.ArgumentNullException("Desc");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(Desc));
            }
            this.Adapter.UpdateCommand.Parameters[3].Value = ((long)(Pt1x));
            this.Adapter.UpdateCommand.Parameters[4].Value = ((long)(Pt1y));
            this.Adapter.UpdateCommand.Parameters[5].Value = ((long)(Pt2x));
            this.Adapter.UpdateCommand.Parameters[6].Value = ((long)(Pt2y));
            this.Adapter.UpdateCommand.Parameters[7].Value = ((long)(Angle));
            this.Adapter.UpdateCommand.Parameters[8].Value = ((long)(ExtOut));
            this.Adapter.UpdateCommand.Parameters[9].Value = ((long)(ExtIn));
            this.Adapter.UpdateCommand.Parameters[10].Value = ((long)(S1));
            this.Adapter.UpdateCommand.Parameters[11].Value = ((long)(S2));
            this.Adapter.UpdateCommand.Parameters[12].Value = ((long)(ST));
            // The originals are checked only after all new values have been bound. A null here
            // still stops the call before the connection is opened.
            if ((Original_InstTypeCode == null)) {
                throw new global::System.ArgumentNullException("Original_InstTypeCode");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(Original_InstTypeCode));
            }
            this.Adapter.UpdateCommand.Parameters[14].Value = ((long)(Original_Seq));
            if ((Original_Desc == null)) {
                throw new global::System.ArgumentNullException("Original_Desc");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(Original_Desc));
            }
            this.Adapter.UpdateCommand.Parameters[16].Value = ((long)(Original_Pt1x));
            this.Adapter.UpdateCommand.Parameters[17].Value = ((long)(Original_Pt1y));
            this.Adapter.UpdateCommand.Parameters[18].Value = ((long)(Original_Pt2x));
            this.Adapter.UpdateCommand.Parameters[19].Value = ((long)(Original_Pt2y));
            this.Adapter.UpdateCommand.Parameters[20].Value = ((long)(Original_Angle));
            this.Adapter.UpdateCommand.Parameters[21].Value = ((long)(Original_ExtOut));
            this.Adapter.UpdateCommand.Parameters[22].Value = ((long)(Original_ExtIn));
            this.Adapter.UpdateCommand.Parameters[23].Value = ((long)(Original_S1));
            this.Adapter.UpdateCommand.Parameters[24].Value = ((long)(Original_S2));
            this.Adapter.UpdateCommand.Parameters[25].Value = ((long)(Original_ST));
            // The connection handling is the same as in Delete and Insert, so a connection the
            // caller opened is never closed by this call.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // A result of 0 means no stored row matched every original value, so nothing was
                // written. The caller must check the result, because no exception is raised here.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string Desc, long Pt1x, long Pt1y, long Pt2x, long Pt2y, long Angle, long ExtOut, long ExtIn, long S1, long S2, long ST, string Original_InstTypeCode, long Original_Seq, string Original_Desc, long Original_Pt1x, long Original_Pt1y, long Original_Pt2x, long Original_Pt2y, long Original_Angle, long Original_ExtOut, long Original_ExtIn, long Original_S1, long Original_S2, long Original_ST) {
            // This overload takes no new InstTypeCode or Seq. It passes Original_InstTypeCode and
            // Original_Seq as the new values, so those two columns keep their stored values while
            // the other columns are replaced. Example: with Original_Seq 4 and Pt1x changed from
            // 10 to 12, the call writes Seq 4 and Pt1x 12, provided all 13 originals still match.
            return this.Update(Original_InstTypeCode, Original_Seq, Desc, Pt1x, Pt1y, Pt2x, Pt2y, Angle, ExtOut, ExtIn, S1, S2, ST, Original_InstTypeCode, Original_Seq, Original_Desc, Original_Pt1x, Original_Pt1y, Original_Pt2x, Original_Pt2y, Original_Angle, Original_ExtOut, Original_ExtIn, Original_S1, Original_S2, Original_ST);
        }
    }
}
#pragma warning restore 1591
