/*
 * Writes the changes in a typed catalog DataTable back to a SQLite database through a data
 * adapter. The adapter's insert, update and delete commands are generated from the columns of a
 * fresh instance of the table type. The adapter and the connection are both created on first
 * access and shared by all three commands, and setting a new connection repoints any commands
 * already built. One empty subclass per catalog table fixes the table type. Disposing the
 * component disposes whichever of the adapter and connection were created.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace BELLANIX.JALBEVAN.CatalogData.CatalogDataSetTableAdapters
{
    /// <summary>
    /// Saves the rows of one catalog table over one SQLite connection, as PicDimTableAdapter does
    /// for PicDim: the connection comes from settings on first use, and every write identifies its
    /// row by the original values of all columns. The commands are built from the table's columns;
    /// "IS" instead of "=" lets an original NULL match.
    /// </summary>
    public class CatalogTableAdapter<TTable> : Component where TTable : DataTable, new()
    {
        /// <summary>
        /// Built once by InitAdapter on the first read of Adapter, then reused for every Update
        /// call on this instance.
        /// </summary>
        private SQLiteDataAdapter _adapter;

        /// <summary>
        /// Null until Connection is first read or set. The getter fills it from the connection
        /// string in the application settings.
        /// </summary>
        private SQLiteConnection _connection;

        /// <summary>
        /// Reading this property only creates the connection object and never opens it. Opening and
        /// closing are left to the adapter's Update.
        /// </summary>
        internal SQLiteConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new SQLiteConnection(Properties.Settings.Default.CatalogDataConnectionString);
                }
                return _connection;
            }
            set
            {
                // The field is set first, so a later InitAdapter also picks up the new connection
                // through the getter.
                _connection = value;
                // Commands built earlier each hold their own connection reference. Without
                // repointing them here, they would keep writing through the old connection.
                if (_adapter != null)
                {
                    _adapter.InsertCommand.Connection = value;
                    _adapter.UpdateCommand.Connection = value;
                    _adapter.DeleteCommand.Connection = value;
                }
            }
        }

        protected SQLiteDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                {
                    InitAdapter();
                }
                return _adapter;
            }
        }

        private void InitAdapter()
        {
            var table = new TTable();
            string[] columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            // Update and delete share this WHERE text, so a row matches only when every column
            // still holds its original value. When no row matches, DbDataAdapter.Update reports a
            // concurrency failure.
            string where = string.Join(" AND ", columns.Select(c => string.Format("([{0}] IS @Original_{0})", c)));

            _adapter = new SQLiteDataAdapter();
            // Insert binds only current values, one @Column parameter per column, in column order.
            _adapter.InsertCommand = NewCommand(
                string.Format("INSERT INTO [{0}] ({1}) VALUES ({2})", table.TableName,
                    string.Join(", ", columns.Select(c => "[" + c + "]")), string.Join(", ", columns.Select(c => "@" + c))),
                table, false, true);
            // Update needs both row versions: current values for SET and original values for
            // WHERE.
            _adapter.UpdateCommand = NewCommand(
                string.Format("UPDATE [{0}] SET {1} WHERE {2}", table.TableName,
                    string.Join(", ", columns.Select(c => string.Format("[{0}] = @{0}", c))), where),
                table, true, true);
            // Delete binds only original values, because a deleted row has no current version.
            _adapter.DeleteCommand = NewCommand(
                string.Format("DELETE FROM [{0}] WHERE {1}", table.TableName, where),
                table, true, false);
        }

        /// <summary>
        /// Parameters are bound by SourceColumn, so the adapter fills them from each row it writes.
        /// For each column the current parameter comes before the original one. Reading Connection
        /// here forces the lazy connection to exist.
        /// </summary>
        private SQLiteCommand NewCommand(string commandText, DataTable table, bool withOriginal, bool withCurrent)
        {
            var cmd = new SQLiteCommand(commandText, Connection);
            foreach (DataColumn col in table.Columns)
            {
                if (withCurrent)
                    cmd.Parameters.Add(new SQLiteParameter("@" + col.ColumnName) { SourceColumn = col.ColumnName });
                if (withOriginal)
                    cmd.Parameters.Add(new SQLiteParameter("@Original_" + col.ColumnName) { SourceColumn = col.ColumnName, SourceVersion = DataRowVersion.Original });
            }
            return cmd;
        }

        /// <summary>
        /// Writes the table's added, changed and deleted rows and returns how many were written.
        /// </summary>
        public virtual int Update(TTable dataTable)
        {
            // The first call builds the commands. An unchanged or empty table writes nothing and
            // returns 0.
            return Adapter.Update(dataTable);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only objects already created are disposed. The lazy properties are not read
                // here, so disposal never builds anything new.
                if (_adapter != null)
                    _adapter.Dispose();
                if (_connection != null)
                    _connection.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Each of these empty subclasses gives one catalog table a non-generic adapter type, with all
    /// behaviour inherited from CatalogTableAdapter.
    /// </summary>
    public class ConstTableAdapter : CatalogTableAdapter<CatalogDataSet.ConstDataTable> { }
    public class PipeSizeTableAdapter : CatalogTableAdapter<CatalogDataSet.PipeSizeDataTable> { }
    public class PipeMatlTableAdapter : CatalogTableAdapter<CatalogDataSet.PipeMatlDataTable> { }
    public class InstTypeCategoryTableAdapter : CatalogTableAdapter<CatalogDataSet.InstTypeCategoryDataTable> { }
    public class UnitPrecisionTableAdapter : CatalogTableAdapter<CatalogDataSet.UnitPrecisionDataTable> { }
    public class InstTypeTableAdapter : CatalogTableAdapter<CatalogDataSet.InstTypeDataTable> { }
    public class ModelTypeDefTableAdapter : CatalogTableAdapter<CatalogDataSet.ModelTypeDefDataTable> { }
    public class BOMDefTableAdapter : CatalogTableAdapter<CatalogDataSet.BOMDefDataTable> { }
    public class ModelTypeSel_PSzPMTyTmpLdTableAdapter : CatalogTableAdapter<CatalogDataSet.ModelTypeSel_PSzPMTyTmpLdDataTable> { }
    public class PCRTypeSelTableAdapter : CatalogTableAdapter<CatalogDataSet.PCRTypeSelDataTable> { }
    public class VSSizeSelTableAdapter : CatalogTableAdapter<CatalogDataSet.VSSizeSelDataTable> { }
    public class VSSpringRateTableAdapter : CatalogTableAdapter<CatalogDataSet.VSSpringRateDataTable> { }
    public class VSDimTableAdapter : CatalogTableAdapter<CatalogDataSet.VSDimDataTable> { }
    public class CSSizeSelTableAdapter : CatalogTableAdapter<CatalogDataSet.CSSizeSelDataTable> { }
    public class CSDimTableAdapter : CatalogTableAdapter<CatalogDataSet.CSDimDataTable> { }
    public class CSDimLdTableAdapter : CatalogTableAdapter<CatalogDataSet.CSDimLdDataTable> { }
    public class CSDimTTTableAdapter : CatalogTableAdapter<CatalogDataSet.CSDimTTDataTable> { }
    public class SNSizeSelTableAdapter : CatalogTableAdapter<CatalogDataSet.SNSizeSelDataTable> { }
    public class SNStrokeTableAdapter : CatalogTableAdapter<CatalogDataSet.SNStrokeDataTable> { }
    public class STSizeSelTableAdapter : CatalogTableAdapter<CatalogDataSet.STSizeSelDataTable> { }
    public class ModelSizeSelTableAdapter : CatalogTableAdapter<CatalogDataSet.ModelSizeSelDataTable> { }
    public class TypeFSizeSelTableAdapter : CatalogTableAdapter<CatalogDataSet.TypeFSizeSelDataTable> { }
    public class StanchionSelTableAdapter : CatalogTableAdapter<CatalogDataSet.StanchionSelDataTable> { }
    public class StanchionLoadTableAdapter : CatalogTableAdapter<CatalogDataSet.StanchionLoadDataTable> { }
    public class StanchionTypeTableAdapter : CatalogTableAdapter<CatalogDataSet.StanchionTypeDataTable> { }
    public class RodSizeSelTableAdapter : CatalogTableAdapter<CatalogDataSet.RodSizeSelDataTable> { }
    public class ItemDim_SelCodeTableAdapter : CatalogTableAdapter<CatalogDataSet.ItemDim_SelCodeDataTable> { }
    public class ItemDim_ModelCodeTableAdapter : CatalogTableAdapter<CatalogDataSet.ItemDim_ModelCodeDataTable> { }
    public class PCDBDimTableAdapter : CatalogTableAdapter<CatalogDataSet.PCDBDimDataTable> { }
    public class PCRDim_SelCodeTableAdapter : CatalogTableAdapter<CatalogDataSet.PCRDim_SelCodeDataTable> { }
    public class PCRDim_ModelCodeTableAdapter : CatalogTableAdapter<CatalogDataSet.PCRDim_ModelCodeDataTable> { }
    public class TypeFDimTableAdapter : CatalogTableAdapter<CatalogDataSet.TypeFDimDataTable> { }
    public class VarDimTableAdapter : CatalogTableAdapter<CatalogDataSet.VarDimDataTable> { }
    public class SuspensionLenTableAdapter : CatalogTableAdapter<CatalogDataSet.SuspensionLenDataTable> { }
    public class ItemMatl_SelCodeTableAdapter : CatalogTableAdapter<CatalogDataSet.ItemMatl_SelCodeDataTable> { }
    public class ItemMatl_ModelCodeTableAdapter : CatalogTableAdapter<CatalogDataSet.ItemMatl_ModelCodeDataTable> { }
    public class BorderTextCoordTableAdapter : CatalogTableAdapter<CatalogDataSet.BorderTextCoordDataTable> { }
    public class DimTextCoordTableAdapter : CatalogTableAdapter<CatalogDataSet.DimTextCoordDataTable> { }
}
