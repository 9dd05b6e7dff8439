/*
 * Extends the catalog data set with write access to its SQLite database: it can run raw SQL
 * scripts in one transaction and save the pending changes of a typed data table through the
 * matching generated table adapter. Each write opens its own connection from the inherited
 * connection string, starts a transaction, does its work and commits, so no connection stays open
 * between calls. UpdateDataTable picks the adapter at run time from the exact type of the table
 * passed in. UpdateConst, UpdatePicDim, UpdateBorderTextCoord and UpdateDimTextCoord each do the
 * same for one table, with a statically typed parameter. The constructor can seed a new database
 * by running the table-creation script and then the initial-data script.
 */
using System;
using System.Data.SQLite;
using BELLANIX.JALBEVAN.CatalogData.Properties;

namespace BELLANIX.JALBEVAN.CatalogData
{
    /// <summary>
    /// Every method here reads _strConnectionString from the base class, so that field must hold a
    /// usable SQLite connection string before any method is called. Apart from that field, no state
    /// is shared between calls, so the methods can be called in any order.
    /// </summary>
    public class UpdatableCatalogDataSet : CatalogDataSet
    {
        /// <summary>
        /// Does all its setup through the base parameterless constructor and runs no scripts. The
        /// methods below then use whatever connection string the base class holds after it.
        /// </summary>
        public UpdatableCatalogDataSet()
        {
            // Do nothing
        }

        /// <summary>
        /// The base constructor runs before this body, so any connection string it prepares from
        /// dataSource is already in place when ExecuteScripts reads it below.
        /// </summary>
        public UpdatableCatalogDataSet(string dataSource, bool createTables = false)
            : base(dataSource)
        {
            // When createTables is true, CreateTables runs before InsertInitialData inside one
            // transaction, so a failure in either script leaves neither applied. With the default
            // false, the database is used as it is.
            if (createTables)
                ExecuteScripts(new[] { Resources.CreateTables, Resources.InsertInitialData });
        }

        #region Public Methods

        /// <summary>
        /// Runs each SQL text in array order as a non-query command on one new connection and one
        /// transaction, and commits only after the last script succeeds. If any script throws,
        /// Commit is never reached and disposing the transaction rolls back the earlier scripts
        /// too, so the batch is all-or-nothing. An empty array commits an empty transaction and
        /// changes nothing. A null array throws when the loop starts, after the connection is
        /// already open.
        /// </summary>
        public void ExecuteScripts(string[] scripts)
        {
            // A fresh connection for each call, disposed by the using block, means no connection
            // outlives the method, even when a script throws.
            using (var conn = new SQLiteConnection(_strConnectionString))
            {
                conn.Open();

                // One transaction for the whole array; every command below is created with it, so
                // all scripts share the same commit or rollback.
                using (var transaction = conn.BeginTransaction())
                {
                    foreach (string script in scripts)
                    {
                        // The transaction is passed to each command so that its work is covered by
                        // the batch's single commit or rollback.
                        using (var cmd = new SQLiteCommand(script, conn, transaction))
                        {
                            // The affected-row count is discarded; only an exception stops the
                            // batch.
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // Reached only when every script has run without throwing.
                    transaction.Commit();
                }

                // Explicit close after the commit; the enclosing using block would also dispose
                // the connection.
                conn.Close();
            }
        }

        #region Updates

        /// <summary>
        /// Saves the pending inserts, updates and deletes of a typed data table and returns the row
        /// count the adapter reports. The argument is dynamic so that one method can accept any of
        /// the generated table types. The branch is chosen by exact runtime type equality, so a
        /// subclass of a listed table type matches no branch. When no branch matches, nothing is
        /// written and 0 is returned. A null argument fails at the GetType call, before any branch
        /// is tried.
        /// </summary>
        public int UpdateDataTable(dynamic typedDataTable)
        {
            // Stays 0 unless a branch runs its adapter's Update.
            var result = 0;

            // Assigning to a static Type takes the runtime type out of the dynamic value, so the
            // tests below are plain comparisons of Type objects.
            Type tableType = typedDataTable.GetType();

            // Each branch follows the same steps for a different table: create the matching
            // adapter, point its connection at this database, open it, update inside a
            // transaction, commit and close. Supporting another table type means adding one more
            // branch of this form. This first branch does the same work as UpdateConst further
            // down.
            if (tableType == typeof(CatalogDataSet.ConstDataTable))
            {
                // The using block disposes the adapter once the update has finished or thrown.
                using (var adp = new CatalogDataSetTableAdapters.ConstTableAdapter())
                {
                    // Overrides the connection string the generated adapter carries, so the update
                    // targets the database this data set was built for. It has to be set before
                    // Open.
                    adp.Connection.ConnectionString = _strConnectionString;
                    // Opening first matters: a data adapter leaves an already open connection
                    // open. The transaction begun next therefore stays alive through the whole
                    // Update, instead of the adapter opening and closing the connection by itself.
                    adp.Connection.Open();

                    // Begun on the adapter's own connection, so the commands that Update issues
                    // run on the connection that holds this transaction.
                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        // Dynamic dispatch picks the adapter's Update overload at run time from
                        // the table's real type, which this branch has just matched. If any row
                        // command throws, control leaves the branch before Commit.
                        result = adp.Update(typedDataTable);
                        // Reached only when Update returned normally. Otherwise, disposing the
                        // uncommitted transaction rolls back any rows already written in this
                        // call.
                        transaction.Commit();
                    }

                    // Closed explicitly before the adapter is disposed; every later branch repeats
                    // this open, transaction, commit and close sequence.
                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.PipeSizeDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.PipeSizeTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.PipeMatlDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.PipeMatlTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.InstTypeCategoryDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.InstTypeCategoryTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.UnitPrecisionDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.UnitPrecisionTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }
                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.InstTypeDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.InstTypeTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.ModelTypeDefDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.ModelTypeDefTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.BOMDefDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.BOMDefTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.ModelTypeSel_PSzPMTyTmpLdDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.ModelTypeSel_PSzPMTyTmpLdTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.PCRTypeSelDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.PCRTypeSelTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.VSSizeSelDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.VSSizeSelTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.VSSpringRateDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.VSSpringRateTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.VSDimDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.VSDimTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.CSSizeSelDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.CSSizeSelTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.CSDimDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.CSDimTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.CSDimLdDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.CSDimLdTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.CSDimTTDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.CSDimTTTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.SNSizeSelDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.SNSizeSelTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.SNStrokeDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.SNStrokeTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.STSizeSelDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.STSizeSelTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.ModelSizeSelDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.ModelSizeSelTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.TypeFSizeSelDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.TypeFSizeSelTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.StanchionSelDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.StanchionSelTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.StanchionLoadDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.StanchionLoadTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.StanchionTypeDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.StanchionTypeTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.RodSizeSelDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.RodSizeSelTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.ItemDim_SelCodeDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.ItemDim_SelCodeTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.ItemDim_ModelCodeDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.ItemDim_ModelCodeTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.PCDBDimDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.PCDBDimTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.PCRDim_SelCodeDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.PCRDim_SelCodeTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.PCRDim_ModelCodeDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.PCRDim_ModelCodeTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.TypeFDimDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.TypeFDimTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.VarDimDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.VarDimTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.SuspensionLenDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.SuspensionLenTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.ItemMatl_SelCodeDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.ItemMatl_SelCodeTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.ItemMatl_ModelCodeDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.ItemMatl_ModelCodeTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.PicDimDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.PicDimTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.BorderTextCoordDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.BorderTextCoordTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }
            else if (tableType == typeof(CatalogDataSet.DimTextCoordDataTable))
            {
                using (var adp = new CatalogDataSetTableAdapters.DimTextCoordTableAdapter())
                {
                    adp.Connection.ConnectionString = _strConnectionString;
                    adp.Connection.Open();

                    using (var transaction = adp.Connection.BeginTransaction())
                    {
                        result = adp.Update(typedDataTable);
                        transaction.Commit();
                    }

                    adp.Connection.Close();
                }
            }

            // Returns the count from whichever branch ran, or 0 if the type matched none. A 0 can
            // also mean the table had no pending changes, so callers cannot tell the two cases
            // apart from the result alone.
            return result;
        }

        /// <summary>
        /// Typed counterpart of the Const branch of UpdateDataTable: same adapter, connection
        /// string, transaction and commit. Because the parameter type is fixed at compile time, no
        /// runtime dispatch is involved and passing any other table type does not compile.
        /// </summary>
        public int UpdateConst(CatalogDataSet.ConstDataTable constTable)
        {
            // Stays 0 when the adapter finds no added, modified or deleted rows to write.
            var result = 0;

            #region UPDATE ANY ROW CHANGED

            using (var adpConst = new CatalogDataSetTableAdapters.ConstTableAdapter())
            {
                adpConst.Connection.ConnectionString = _strConnectionString;
                // Opened before the transaction for the same reason as in UpdateDataTable: the
                // adapter then keeps the connection open across Update, so the transaction covers
                // every row.
                adpConst.Connection.Open();

                using (var transaction = adpConst.Connection.BeginTransaction())
                {
                    // A throw here skips Commit, and disposing the transaction rolls back whatever
                    // this call had written.
                    result = adpConst.Update(constTable);
                    transaction.Commit();
                }

                adpConst.Connection.Close();
            }

            #endregion

            return result;
        }

        /// <summary>
        /// Saves pending PicDim changes the same way as the PicDim branch of UpdateDataTable. The
        /// parameter is statically typed, so the chain of type tests is skipped.
        /// </summary>
        public int UpdatePicDim(CatalogDataSet.PicDimDataTable picDimTable)
        {
            var result = 0;

            #region UPDATE PICDIM CHANGED

            using (var adpPicDim = new CatalogDataSetTableAdapters.PicDimTableAdapter())
            {
                // Points the adapter at this data set's database before opening, as every other
                // update path here does.
                adpPicDim.Connection.ConnectionString = _strConnectionString;
                adpPicDim.Connection.Open();

                using (var transaction = adpPicDim.Connection.BeginTransaction())
                {
                    // Returns the adapter's count of rows saved, which becomes this method's
                    // result once the commit below succeeds.
                    result = adpPicDim.Update(picDimTable);
                    transaction.Commit();
                }

                adpPicDim.Connection.Close();
            }

            #endregion

            return result;
        }

        /// <summary>
        /// Statically typed save for BorderTextCoord rows, equivalent to passing the same table to
        /// UpdateDataTable: one connection, one transaction, and commit only after Update returns.
        /// </summary>
        public int UpdateBorderTextCoord(CatalogDataSet.BorderTextCoordDataTable borderTextCoordTable)
        {
            var result = 0;

            #region UPDATE BORDERTEXTCOORD CHANGED

            using (var adpBorderTextCoord = new CatalogDataSetTableAdapters.BorderTextCoordTableAdapter())
            {
                adpBorderTextCoord.Connection.ConnectionString = _strConnectionString;
                adpBorderTextCoord.Connection.Open();

                using (var transaction = adpBorderTextCoord.Connection.BeginTransaction())
                {
                    // If a row command fails, the exception propagates out of the method with the
                    // transaction uncommitted, so none of this table's changes are kept.
                    result = adpBorderTextCoord.Update(borderTextCoordTable);
                    transaction.Commit();
                }

                adpBorderTextCoord.Connection.Close();
            }

            #endregion

            return result;
        }

        /// <summary>
        /// Statically typed save for DimTextCoord rows. It opens, updates inside a transaction,
        /// commits and closes, in the same order as the other single-table methods.
        /// </summary>
        public int UpdateDimTextCoord(CatalogDataSet.DimTextCoordDataTable dimTextCoordTable)
        {
            var result = 0;

            #region UPDATE DIMTEXTCOORD CHANGED

            using (var adpDimTextCoord = new CatalogDataSetTableAdapters.DimTextCoordTableAdapter())
            {
                adpDimTextCoord.Connection.ConnectionString = _strConnectionString;
                adpDimTextCoord.Connection.Open();

                using (var transaction = adpDimTextCoord.Connection.BeginTransaction())
                {
                    // Rows with no pending change are not sent, so the count only covers rows
                    // added, modified or deleted since changes were last accepted.
                    result = adpDimTextCoord.Update(dimTextCoordTable);
                    transaction.Commit();
                }

                adpDimTextCoord.Connection.Close();
            }

            #endregion

            // Count of saved rows; it stays 0 if the adapter found nothing to write.
            return result;
        }

        #endregion

        #endregion
    }
}
