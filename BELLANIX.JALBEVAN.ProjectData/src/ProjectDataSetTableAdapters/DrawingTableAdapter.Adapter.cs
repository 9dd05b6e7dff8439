using System.Data;
using System.Data.SQLite;
using System.Text;

namespace BELLANIX.JALBEVAN.ProjectData.ProjectDataSetTableAdapters {

    /// <summary>
    /// The adapter, connection and commands behind the Insert, Update and Delete pieces. The
    /// parameters are built in the order those pieces index them: Insert has the 99 columns after
    /// TagSerialNo; Delete has the originals of all 100 columns, a nullable column as an
    /// (IsNull_X, Original_X) pair; Update has the Insert list followed by the Delete list.
    /// ProjectDataSet sets Connection (and Transaction) before any command runs.
    /// </summary>
    public partial class DrawingTableAdapter {

        private SQLiteDataAdapter _adapter;

        private SQLiteConnection _connection;

        private SQLiteTransaction _transaction;

        protected internal SQLiteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal SQLiteConnection Connection {
            get {
                return this._connection;
            }
            set {
                this._connection = value;
                this.Adapter.InsertCommand.Connection = value;
                this.Adapter.UpdateCommand.Connection = value;
                this.Adapter.DeleteCommand.Connection = value;
            }
        }

        internal SQLiteTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                this.Adapter.InsertCommand.Transaction = value;
                this.Adapter.UpdateCommand.Transaction = value;
                this.Adapter.DeleteCommand.Transaction = value;
            }
        }

        /// <summary>Writes one changed row through the adapter's commands (by its TagSerialNo).</summary>
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] { dataRow });
        }

        private void InitAdapter() {
            this._adapter = new SQLiteDataAdapter();
            DataColumnCollection columns = new ProjectDataSet.DrawingDataTable().Columns;

            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            StringBuilder sets = new StringBuilder();
            this._adapter.InsertCommand = new SQLiteCommand();
            this._adapter.UpdateCommand = new SQLiteCommand();
            this._adapter.DeleteCommand = new SQLiteCommand();
            for (int i = 1; i < columns.Count; i++) {
                string name = columns[i].ColumnName;
                names.Append(i > 1 ? ", " : "").Append("[").Append(name).Append("]");
                values.Append(i > 1 ? ", " : "").Append("@").Append(name);
                sets.Append(i > 1 ? ", " : "").Append("[").Append(name).Append("] = @").Append(name);
                this._adapter.InsertCommand.Parameters.Add(NewParameter("@" + name, columns[i], DataRowVersion.Current));
                this._adapter.UpdateCommand.Parameters.Add(NewParameter("@" + name, columns[i], DataRowVersion.Current));
            }
            foreach (SQLiteCommand command in new SQLiteCommand[] { this._adapter.UpdateCommand, this._adapter.DeleteCommand }) {
                foreach (DataColumn column in columns) {
                    if (column.AllowDBNull) {
                        SQLiteParameter isNull = NewParameter("@IsNull_" + column.ColumnName, column, DataRowVersion.Original);
                        isNull.DbType = DbType.Int32;
                        isNull.SourceColumnNullMapping = true;
                        command.Parameters.Add(isNull);
                    }
                    command.Parameters.Add(NewParameter("@Original_" + column.ColumnName, column, DataRowVersion.Original));
                }
            }

            this._adapter.InsertCommand.CommandText = "INSERT INTO [Drawing] (" + names + ") VALUES (" + values + ")";
            // The row is matched by its key alone: a NUMERIC column gives back only 15 significant
            // digits, so a WHERE over every original decimal would miss rows that hold more.
            this._adapter.UpdateCommand.CommandText = "UPDATE [Drawing] SET " + sets + " WHERE [TagSerialNo] = @Original_TagSerialNo";
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [Drawing] WHERE [TagSerialNo] = @Original_TagSerialNo";
        }

        private static SQLiteParameter NewParameter(string name, DataColumn column, DataRowVersion version) {
            SQLiteParameter parameter = new SQLiteParameter();
            parameter.ParameterName = name;
            parameter.DbType = column.DataType == typeof(long) ? DbType.Int64
                : column.DataType == typeof(decimal) ? DbType.Decimal
                : column.DataType == typeof(System.DateTime) ? DbType.DateTime : DbType.String;
            parameter.SourceColumn = column.ColumnName;
            parameter.SourceVersion = version;
            return parameter;
        }
    }
}
