/*
 * Implements the IDbSrv engine for SQL Server through System.Data.SqlClient, holding one lazily
 * created SqlConnection and at most one live SqlTransaction per instance. The transaction members,
 * Open and Close all share that connection. IsTransaction opens it as a side effect, Commit and
 * Rollback close it, and Close leaves it open while a transaction is live. During DataAdapter
 * saves, RowUpdateEvent wires RowUpdating, which rewrites each row's SQL from a cached original
 * text per statement type, and RowUpdated, which can skip concurrency failures. GetSchemaTables
 * returns a flat parent/child tree of the database, its tables, views and procedures, while many
 * other IDbSrv members throw.
 */
using System;
using System.Data;
using GARDAREX.Common;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace GARDAREX.Db
{
    /// <summary>
    /// Sql数据库引擎
    /// </summary>
    internal class SqlClient : IDbSrv
    {
        private DbSrv _DbBase;
        /// <summary>
        /// Created on the first read of the SqlConnection property and reused for the life of this
        /// instance; it is closed and reopened but never replaced.
        /// </summary>
        private SqlConnection _dbConn = null;
        /// <summary>
        /// The current transaction. It counts as live only while it is non-null and its Connection
        /// is non-null, and SqlTransaction clears Connection after a commit or rollback.
        /// </summary>
        private SqlTransaction _dbTran = null;
        private string _connectionString = "";
        /// <summary>
        /// Scratch slot that RowUpdating fills with the original command text for the statement
        /// type it is handling.
        /// </summary>
        private string _updateCommandText = "";
        /// <summary>
        /// Original command text per statement type, captured from the first row of that type and
        /// cleared by RowUpdateEvent.
        /// </summary>
        private Dictionary<StatementType, string> _commandTexts = new Dictionary<StatementType, string>();
        /// <summary>
        /// Only stores its arguments; no connection object exists until SqlConnection is first
        /// read.
        /// </summary>
        public SqlClient(DbSrv dbBase, string connectionString)
        {
            _DbBase = dbBase;
            _connectionString = connectionString;
        }
        public DbSrv DbFactory
        {
            get
            {
                return _DbBase;
            }
        }
        public DbConnection DbConnection
        {
            get
            {
                return SqlConnection;
            }
        }
        public string ConnectionString
        {
            get
            {
                return this._connectionString;
            }
        }
        /// <summary>
        /// Constant true for this engine.
        /// </summary>
        public bool IsDisTran
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Builds the connection from ConnectionString on the first read; later reads return the
        /// same object whatever its state.
        /// </summary>
        private SqlConnection SqlConnection
        {
            get
            {
                if (_dbConn == null)
                {
                    _dbConn = new SqlConnection(ConnectionString);
                }
                return this._dbConn;
            }
        }
        /// <summary>
        /// Reading this opens the connection if it is Closed or Broken, so even checking the
        /// transaction state leaves a closed connection open.
        /// </summary>
        public bool IsTransaction
        {
            get
            {
                Open();
                if (_dbTran == null || _dbTran.Connection == null)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Reading this starts a new transaction on the shared connection when none is live, so a
        /// getter call can begin a transaction.
        /// </summary>
        public DbTransaction DbTransaction
        {

            get
            {
                if (!this.IsTransaction)
                {
                    _dbTran = SqlConnection.BeginTransaction();
                }
                return _dbTran;
            }
        }
        /// <summary>
        /// Does nothing if a transaction is already live, so repeated calls share one transaction.
        /// </summary>
        public void BeginTransaction()
        {
            if (!this.IsTransaction)
            {
                _dbTran = SqlConnection.BeginTransaction();
            }
        }
        /// <summary>
        /// Commits only a live transaction but closes the connection in every case, so any later
        /// command needs Open, or a read of IsTransaction, first.
        /// </summary>
        public void Commit()
        {
            if (this.IsTransaction)
            {
                _dbTran.Commit();
            }
            SqlConnection.Close();
        }
        /// <summary>
        /// Mirrors Commit: it rolls back only a live transaction and then always closes the
        /// connection.
        /// </summary>
        public void Rollback()
        {
            if (this.IsTransaction)
            {
                _dbTran.Rollback();
            }
            SqlConnection.Close();
        }
        /// <summary>
        /// Opens only from Closed or Broken; a connection in any other state is left alone.
        /// </summary>
        public void Open()
        {
            if (SqlConnection.State == System.Data.ConnectionState.Broken
                || SqlConnection.State == System.Data.ConnectionState.Closed)
            {
                SqlConnection.Open();
            }
        }
        /// <summary>
        /// Keeps the connection open while a transaction is live, because closing it would end that
        /// transaction. The IsTransaction check itself opens a closed connection before this closes
        /// it again.
        /// </summary>
        public void Close()
        {
            if (!IsTransaction)
            {
                SqlConnection.Close();
            }
        }
        /// <summary>
        /// Converts the raw values through OleDb.ToDataParameters, then builds SqlParameters from
        /// them with no return-value slot.
        /// </summary>
        public DbParameter[] ToDbParameters(object[] blobs)
        {
            return ToDbParameters(OleDb.ToDataParameters(blobs), false);
        }
        /// <summary>
        /// Copies each DataParameter into a new SqlParameter and can reserve index 0 for an Int
        /// return value. With three parameters and returnValue true, the array has four entries and
        /// data parameter i sits at index i + 1. A null array gives one element when returnValue is
        /// true and an empty array when it is false.
        /// </summary>
        public DbParameter[] ToDbParameters(DataParameter[] dataParameters, bool returnValue)
        {
            int languageCount = (dataParameters == null) ? 0 : dataParameters.Length;
            int offset = 0;
            if (returnValue)
            {
                languageCount += 1;
                offset = 1;
            }
            SqlParameter[] parms = new SqlParameter[languageCount];
            if (returnValue)
            {
                SqlParameter parm = new SqlParameter("ReturnValue", SqlDbType.Int);
                parm.Direction = ParameterDirection.ReturnValue;
                parms[0] = parm;
            }
            for (int i = 0; i < languageCount - offset; i++)
            {
                parms[i + offset] = new SqlParameter();
                parms[i + offset].ParameterName = dataParameters[i].ParameterName;
                parms[i + offset].DbType = dataParameters[i].DbType;
                parms[i + offset].SourceColumn = dataParameters[i].SourceColumn;
                parms[i + offset].Direction = dataParameters[i].Direction;
                parms[i + offset].SourceVersion = dataParameters[i].SourceVersion;
                // Output parameters and null values leave Value unset; Input and InputOutput
                // parameters carry their value.
                if (dataParameters[i].Value != null
                    && dataParameters[i].Direction != ParameterDirection.Output)
                {
                    parms[i + offset].Value = dataParameters[i].Value;
                }
            }
            return parms;
        }
        /// <summary>
        /// The command is bound to the shared connection; this does not assign the current
        /// transaction to it.
        /// </summary>
        public DbCommand DbCommand(string commandText)
        {
            return new SqlCommand(commandText, SqlConnection);
        }
        public void RebuildDbCommand(DbCommand dbCommand)
        {
            foreach (DbParameter parm in dbCommand.Parameters)
            {
                dbCommand.CommandText = dbCommand.CommandText.Replace(parm.ParameterName + "@", parm.ParameterName);
            }
        }
        public DbDataAdapter DbDataAdapter()
        {
            return new SqlDataAdapter();
        }
        /// <summary>
        /// Clears the cached texts so each save starts from fresh commands, then attaches or
        /// detaches both handlers. Detaching with a new delegate works because delegates compare
        /// equal by target and method. The adapter must be a SqlDataAdapter, as DbDataAdapter()
        /// returns, since any other type makes the as cast yield null.
        /// </summary>
        public void RowUpdateEvent(DbDataAdapter dbDataAdapter, bool handler)
        {
            _updateCommandText = "";
            _commandTexts.Clear();
            SqlDataAdapter adapter = dbDataAdapter as SqlDataAdapter;
            if (handler)
            {
                adapter.RowUpdating += new SqlRowUpdatingEventHandler(RowUpdating);
                adapter.RowUpdated += new SqlRowUpdatedEventHandler(RowUpdated);
            }
            else
            {
                adapter.RowUpdating -= new SqlRowUpdatingEventHandler(RowUpdating);
                adapter.RowUpdated -= new SqlRowUpdatedEventHandler(RowUpdated);
            }
        }
        /// <summary>
        /// Returns empty text, as does GetEndSaveCommand; both are virtual and can be overridden by
        /// a derived engine.
        /// </summary>
        public virtual string GetBeginSaveCommand(bool IsSkipTrigger, bool IsSkipConstraint)
        {
            return "";
        }
        public virtual string GetEndSaveCommand(bool IsSkipTrigger, bool IsSkipConstraint)
        {
            return "";
        }
        /// <summary>
        /// Empty virtual hooks, as is AfterSaveCommand.
        /// </summary>
        public virtual void BeforeSaveCommand(string tableName, bool IsSkipTrigger, bool IsSkipConstraint)
        {
        }
        public virtual void AfterSaveCommand(string tableName, bool IsSkipTrigger, bool IsSkipConstraint)
        {
        }
        /// <summary>
        /// Rewrites the SQL for one row just before the adapter runs it. Select statements and
        /// non-text commands, such as stored procedure calls, pass through unchanged.
        /// </summary>
        private void RowUpdating(object sender, SqlRowUpdatingEventArgs e)
        {
            if (e.StatementType == StatementType.Select || e.Command.CommandType != CommandType.Text)
            {
                return;
            }
            // Captured once per statement type per RowUpdateEvent call. Each row starts from this first text, not
            // from the previous row's rewritten text, which was written back to the same command.
            if (!_commandTexts.TryGetValue(e.StatementType, out _updateCommandText)
                || _updateCommandText == null || _updateCommandText.Trim() == "")
            {
                _updateCommandText = e.Command.CommandText;
                _commandTexts[e.StatementType] = _updateCommandText;
            }
            // The trailing space lets the IS NULL replacement below also match a parameter at the
            // very end of the text, as in WHERE id = @p1.
            string cmdText = _updateCommandText + " ";

            //处理null值
            foreach (SqlParameter Parameter in e.Command.Parameters)
            {
                // In SQL a comparison with = NULL matches no row, so an original value of DBNull
                // turns WHERE id = @p1 into WHERE id IS NULL .
                if (Parameter.SourceVersion == DataRowVersion.Original && Parameter.Value is System.DBNull)
                {
                    cmdText = cmdText.Replace(" = " + Parameter.ParameterName + " ", " IS NULL ");
                }

                //优化忽略相等旧值
                if (e.StatementType == StatementType.Update
                    && Parameter.SourceVersion == DataRowVersion.Current
                    && e.Command.Parameters.Contains("@old" + Parameter.SourceColumn)
                    && Parameter.Value == e.Command.Parameters["@old" + Parameter.SourceColumn].Value
                    && e.Row.Table.Columns.Contains(Parameter.SourceColumn)
                    )
                {
                    // For updates, a current-value parameter is dropped from the SET list when its
                    // @old<column> partner exists, the Value == check passes and its column is in
                    // the row's table.
                    DataColumnSrv dataColumn = new DataColumnSrv(e.Row.Table.Columns[Parameter.SourceColumn]);
                    // Removes an assignment that is not first, together with its leading comma, so
                    // SET a = @a, b = @b becomes SET a = @a when b is dropped.
                    cmdText = cmdText.Replace(", " + dataColumn.SourceColumn + " = " + Parameter.ParameterName, "");
                    // Removes a first assignment followed by a spaced comma, so a = @a , b = @b
                    // leaves b = @b. The SourceColumn text must match the command's spelling
                    // exactly for either pattern to apply.
                    cmdText = cmdText.Replace(dataColumn.SourceColumn + " = " + Parameter.ParameterName + " ,", "");
                }

            }
            // For inserts, appends the row's return expression from DataRowSrv after a space when
            // that expression is non-empty.
            if (e.StatementType == StatementType.Insert)
            {
                string strInput;
                DataRowSrv DataRowSrv = new DataRowSrv(e.Row);
                strInput = DataRowSrv.GetReturnExp();
                if (strInput != null && strInput != "")
                {
                    cmdText += " " + strInput;
                }
            }

            e.Command.CommandText = cmdText;
        }
        private void RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            // Only a concurrency error on a table whose DataTableSrv reports IsSkipLose is
            // downgraded; all other errors keep the adapter's default status.
            if (e.Errors is DBConcurrencyException
                && new DataTableSrv(e.Row.Table).IsSkipLose)
            {
                e.Status = UpdateStatus.SkipCurrentRow;//如果行应更新，此选项将不会导致引发错误，可以放置一个选项允许继续而不抛出错误。
            }
        }
        /// <summary>
        /// Builds a flat tree in the ObjectEntity layout. A root row for the database comes first,
        /// then three folder rows parented to it, then one row per table, view and procedure
        /// parented to its folder id.
        /// </summary>
        public DataTable GetSchemaTables()
        {
            DataTable dataTable = null;
            DataTable dataTableReturn = DbSrv.ObjectEntity();
            DataRow newRow;
            newRow = dataTableReturn.NewRow();
            newRow["item_id"] = SqlConnection.Database;
            newRow["item_name1"] = SqlConnection.Database;
            newRow["item_name2"] = SqlConnection.Database;
            newRow["item_name3"] = SqlConnection.Database;
            newRow["item_type"] = "DATABASE";
            newRow["table_source"] = "";
            newRow["parent_id"] = "";
            dataTableReturn.Rows.Add(newRow);
            newRow = dataTableReturn.NewRow();
            newRow["item_id"] = "TABLE";
            newRow["item_name1"] = "表";
            newRow["item_name2"] = "表";
            newRow["item_name3"] = "表";
            newRow["item_type"] = "TABLEDIR";
            newRow["table_source"] = "";
            newRow["parent_id"] = SqlConnection.Database;
            dataTableReturn.Rows.Add(newRow);
            newRow = dataTableReturn.NewRow();
            newRow["item_id"] = "VIEW";
            newRow["item_name1"] = "视图";
            newRow["item_name2"] = "视图";
            newRow["item_name3"] = "视图";
            newRow["item_type"] = "VIEWDIR";
            newRow["table_source"] = "";
            newRow["parent_id"] = SqlConnection.Database;
            dataTableReturn.Rows.Add(newRow);
            newRow = dataTableReturn.NewRow();
            newRow["item_id"] = "PROCEDURE";
            newRow["item_name1"] = "存储过程";
            newRow["item_name2"] = "存储过程";
            newRow["item_name3"] = "存储过程";
            newRow["item_type"] = "PROCEDUREDIR";
            newRow["table_source"] = "";
            newRow["parent_id"] = SqlConnection.Database;
            dataTableReturn.Rows.Add(newRow);
            string strId, strType;
            try
            {
                Open();
                dataTable = SqlConnection.GetSchema("Tables");
                foreach (DataRow row in dataTable.Rows)
                {
                    // Tables schema rows give the type at index 3 and the name at index 2. BASE
                    // TABLE is renamed TABLE so it lands in the TABLE folder, and any other type
                    // is dropped.
                    strType = row[3].ToString();
                    if (strType == "BASE TABLE")
                    {
                        strType = "TABLE";
                    }
                    if (strType == "TABLE" || strType == "VIEW")
                    {
                        strId = row[2].ToString();
                        newRow = dataTableReturn.NewRow();
                        newRow["item_id"] = strId;
                        newRow["item_name1"] = strId;
                        newRow["item_name2"] = strId;
                        newRow["item_name3"] = strId;
                        newRow["item_type"] = strType;
                        newRow["table_source"] = strId;
                        newRow["parent_id"] = strType;
                        dataTableReturn.Rows.Add(newRow);
                    }
                }

            }
            catch
            {
            }
            // Each lookup swallows its own failures, so a failed query still returns the root and
            // folder rows plus whatever was added before the error.
            try
            {
                dataTable = SqlConnection.GetSchema("Procedures");
                foreach (DataRow row in dataTable.Rows)
                {
                    // Procedure rows are read with the type at index 6 and the name at index 5,
                    // and only PROCEDURE entries are kept.
                    strType = row[6].ToString();
                    if (strType == "PROCEDURE")
                    {
                        strId = row[5].ToString();
                        newRow = dataTableReturn.NewRow();
                        newRow["item_id"] = strId;
                        newRow["item_name1"] = strId;
                        newRow["item_name2"] = strId;
                        newRow["item_name3"] = strId;
                        newRow["item_type"] = "PROCEDURE";
                        newRow["table_source"] = strId;
                        newRow["parent_id"] = "PROCEDURE";
                        dataTableReturn.Rows.Add(newRow);
                    }

                }

            }
            catch
            {
            }
            finally
            {
                // Close leaves the connection open if a transaction is live.
                Close();
            }
            return dataTableReturn;
        }
        /// <summary>
        /// Queries the Columns, ViewColumns or ProcedureParameters collection with tableName as the
        /// third restriction, but the result is not kept. Every path returns null, including
        /// unknown types.
        /// </summary>
        public DataTable GetSchemaColumns(string tableType, string tableName)
        {
            DataTable dataTableReturn = DbSrv.ObjectEntity();
            switch (tableType)
            {
                case "TABLE":
                    SqlConnection.GetSchema("Columns", new string[] { null, null, tableName });
                    break;
                case "VIEW":
                    SqlConnection.GetSchema("ViewColumns", new string[] { null, null, tableName });
                    break;
                case "PROCEDURE":
                    SqlConnection.GetSchema("ProcedureParameters", new string[] { null, null, tableName });
                    break;
                default: return null;
            }
            return null;
        }
        /// <summary>
        /// Ignores all four flags and returns the full tree from GetSchemaTables.
        /// </summary>
        public DataTable GetEntityObjects(bool hasTable, bool hasView, bool hasProcedure, bool hasTrigger)
        {
            return GetSchemaTables();
        }
        /// <summary>
        /// objectSchema is not passed on, so the lookup uses only the type and the name.
        /// </summary>
        public DataTable GetEntityColumns(string objectType, string objectSchema, string objectName)
        {
            return GetSchemaColumns(objectType, objectName);
        }
        /// <summary>
        /// Listening is not supported here: this method and UnListenTable always throw.
        /// </summary>
        public void ListenTable(DataTable dataTable)
        {
            throw new Exception("当前数据库不支持数据监听!");
        }
        public void UnListenTable(string itemID)
        {
            throw new Exception("当前数据库不支持数据监听!");
        }
        /// <summary>
        /// Dummy tables and fields are not supported; this method and UnDummyTable always throw.
        /// </summary>
        public void DummyTable(DataTable dataTable)
        {
            throw new Exception("当前数据库不支持虚表或虚字段的创建!");
        }
        public void UnDummyTable(DataTable dataTable)
        {
            throw new Exception("当前数据库不支持虚表或虚字段的创建!");
        }
        /// <summary>
        /// Every member from here to the end of the class throws, so callers must not reach them
        /// with this engine.
        /// </summary>
        public void BuildBaseColumn(string tableName)
        {
            throw new Exception("数据库驱动未实现当前接口.");
        }
        public DataSet GetDbTableColumns(string tableName)
        {
            throw new Exception("数据库驱动未实现当前接口.");
        }
        public void RenameDbObject(string oldName, string newName)
        {
            throw new Exception("数据库驱动未实现当前接口.");
        }
        public DataTable GetDbTableTriggers(string tableName)
        {
            throw new Exception("数据库驱动未实现当前接口.");
        }
        public DataTable GetDbObjectText(string objectName)
        {
            throw new Exception("数据库驱动未实现当前接口.");
        }
        public string[] GetDbColumnIndexs(string tableName, string columnName)
        {
            throw new Exception("数据库驱动未实现当前接口.");
        }
        public string[] GetDbColumnFks(string tableName, string columnName)
        {
            throw new Exception("数据库驱动未实现当前接口.");
        }
        public string GetDbTableScript(DataSet columnSchema)
        {
            throw new Exception("数据库驱动未实现当前接口.");
        }
        public string GetEntityScript(DataTable dataTableEntity, string scriptMode)
        {
            throw new Exception("数据库驱动未实现当前接口.");
        }
    }
}
