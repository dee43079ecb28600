/*
 * Runs SQL and ADO.NET data-adapter reads and saves through a provider object chosen in the
 * constructor. It also tracks whether a transaction is active: none, one it began itself on the
 * connection, or an external System.Transactions transaction that the connection joins. Each
 * execute, select and save method records whether a transaction was active on entry. The shared
 * DbCommand factory starts a transaction of its own when none exists. The method then commits on
 * success or rolls back on failure only if it found none on entry, so callers that call
 * BeginTransaction first can group many calls and must end them with Commit or Rollback. The
 * DataSet-level Select, ReSelect and Save take pipe-separated table-name lists and run the
 * per-table versions inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using GARDAREX.Common;

namespace GARDAREX.Db
{
    /// <summary>
    /// Holds one provider object plus the transaction state that all query and save members share,
    /// so an instance should be used by one caller sequence at a time.
    /// </summary>
    public class DbSrv
    {
        /// <summary>
        /// Set only by the constructor; it stays null when the provider value matches no case, and
        /// every member that goes through IDbBase depends on it.
        /// </summary>
        private IDbSrv _iDbSrv;
        /// <summary>
        /// None, OwnTran or ExtDis. BeginTransaction moves it away from None. Commit and Rollback
        /// return it to None only from OwnTran.
        /// </summary>
        private TransactionType _TransactionType;
        private DbProvider _DbProvider;
        /// <summary>
        /// External transaction kept for Open, which enlists the connection in it each time Open
        /// actually reopens a closed or broken connection.
        /// </summary>
        private Transaction _DisTran;
        /// <summary>
        /// Connection-level transaction begun in OwnTran mode; DbCommand attaches it to each new
        /// command unless the mode is ExtDis.
        /// </summary>
        private DbTransaction _DbTran;

        private IDbSrv IDbBase
        {
            get { return _iDbSrv; }
        }

        /// <summary>
        /// Passes this instance and the connection string to the matching provider class; the
        /// provider owns the connection used by every other member.
        /// </summary>
        public DbSrv(DbProvider dbProvider, string connectionString)
        {
            _DbProvider = dbProvider;

            switch (dbProvider)
            {
                case DbProvider.OleDbSql:
                    _iDbSrv = new OleDbSql(this,connectionString);
                    break;
                case DbProvider.OleDbOracle:
                    _iDbSrv = new OleDbOracle(this, connectionString);
                    break;
                case DbProvider.OleDbDB2:
                    _iDbSrv = new OleDbDB2(this, connectionString);
                    break;
                case DbProvider.OleDbSybaseASA:
                    _iDbSrv = new OleDbSybaseASA(this, connectionString);
                    break;
                case DbProvider.OleDbSybaseASE:
                    _iDbSrv = new OleDbSybaseASE(this, connectionString);
                    break;
                case DbProvider.OleDbAccess:
                    _iDbSrv = new OleDbAccess(this, connectionString);
                    break;
                case DbProvider.OleDbExcel:
                    _iDbSrv = new OleDbExcel(this, connectionString);
                    break;
                case DbProvider.OleDbMySQL:
                    _iDbSrv = new OleDbMySQL(this, connectionString);
                    break;
                case DbProvider.OleDb:
                    _iDbSrv = new OleDb(this, connectionString);
                    break;
                case DbProvider.SqlClient:
                    _iDbSrv = new SqlClient(this, connectionString);
                    break;
                default:
                    _iDbSrv = null;
                    break;
            }
        }

        /// <summary>
        /// The setter is public, so a caller can change the mode directly without starting or
        /// ending any transaction.
        /// </summary>
        public TransactionType TransactionType
        {
            get { return _TransactionType; }
            set { _TransactionType = value; }
        }

        public bool IsDisTran
        {
            get { return IDbBase.IsDisTran; }
        }

        /// <summary>
        /// The provider's connection; Open, Close, Commit and Rollback all act on it.
        /// </summary>
        public DbConnection DbConnection
        {
            get { return IDbBase.DbConnection; }
        }

        /// <summary>
        /// Does nothing if any transaction, own or external, is already active, so the first one
        /// wins.
        /// </summary>
        public void BeginTransaction(Transaction disTran)
        {
            if (TransactionType != GARDAREX.Common.TransactionType.None)
            {
                return;
            }

            // The mode is set before Open because Open only enlists when it sees ExtDis; if the
            // connection is already open, Open does nothing and no enlistment happens here.
            TransactionType = GARDAREX.Common.TransactionType.ExtDis;
            _DisTran = disTran;

            Open();
        }

        /// <summary>
        /// A nested call while a transaction is active returns at once, which lets outer methods
        /// own the transaction and inner ones detect it through their isInTran check.
        /// </summary>
        public void BeginTransaction()
        {
            if (TransactionType != GARDAREX.Common.TransactionType.None)
            {
                return;
            }

            Open();

            // Uses ReadUncommitted isolation. The mode is switched to OwnTran only after
            // BeginTransaction returns, so a failure there leaves the mode at None.
            _DbTran = IDbBase.DbConnection.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
            TransactionType = GARDAREX.Common.TransactionType.OwnTran;
        }


        /// <summary>
        /// Only acts in OwnTran mode; in None or ExtDis it does nothing, leaving an external
        /// transaction to be completed by its owner.
        /// </summary>
        public void Commit()
        {
            if (TransactionType == GARDAREX.Common.TransactionType.OwnTran)
            {
                try
                {
                    this._DbTran.Commit();
                }
                catch (Exception ex)
                {
                    // Rethrows with the same message and the original exception as InnerException.
                    throw new Exception(ex.Message,ex);
                }
                finally
                {
                    // Runs even when Commit throws: the connection is closed and the mode reset,
                    // so the next command starts a fresh transaction. After this, a Rollback call
                    // from a catch block finds None and does nothing.
                    DbConnection.Close();
                    TransactionType = GARDAREX.Common.TransactionType.None;
                }
                
            }
        }

        /// <summary>
        /// Mirror of Commit: only in OwnTran mode, and it always closes the connection and resets
        /// the mode to None afterwards.
        /// </summary>
        public void Rollback()
        {
            if (TransactionType == GARDAREX.Common.TransactionType.OwnTran)
            {
                try
                {
                    this._DbTran.Rollback();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message,ex);
                }
                finally
                {
                    DbConnection.Close();
                    TransactionType = GARDAREX.Common.TransactionType.None;
                }
                
            }
        }

        /// <summary>
        /// Opens only from the Closed or Broken state; an already open or busy connection is left
        /// as it is. A reopened connection rejoins the external transaction when the mode is
        /// ExtDis.
        /// </summary>
        public void Open()
        {
            if (DbConnection.State == ConnectionState.Broken || DbConnection.State == ConnectionState.Closed)
            {
                DbConnection.Open();
                if (TransactionType == GARDAREX.Common.TransactionType.ExtDis)
                {
                    DbConnection.EnlistTransaction(this._DisTran);
                }
            }
        }

        /// <summary>
        /// Closes the connection without changing TransactionType or clearing _DbTran.
        /// </summary>
        public void Close()
        {
            DbConnection.Close();
        }

        /// <summary>
        /// Every execute, select and save path builds its commands here. Order matters: the
        /// connection is opened first, because BeginTransaction needs an open connection; then a
        /// transaction is started if none exists, which switches the mode to OwnTran. That is why
        /// callers capture isInTran before calling this.
        /// </summary>
        protected DbCommand DbCommand(string commandText)
        {
            Open();

            DbCommand dbCommand = IDbBase.DbCommand(commandText);

            //自动创建事务
            if (TransactionType == GARDAREX.Common.TransactionType.None)
            {
                BeginTransaction();
            }

            if (TransactionType != GARDAREX.Common.TransactionType.ExtDis)
            {
                // In ExtDis mode the connection itself is enlisted, so the command gets no
                // DbTransaction.
                dbCommand.Transaction = this._DbTran;
            }
            // Timeout in seconds, so one hour for each command built here.
            dbCommand.CommandTimeout = 3600;
            return dbCommand;
        }

        /// <summary>
        /// Same as the array overload with no parameters.
        /// </summary>
        public int ExecuteNonQuery(string sqlString)
        {
            return ExecuteNonQuery(sqlString, new object[] { });
        }


        /// <summary>
        /// Returns 0 for ordinary commands, not a rows-affected count. The return value is read
        /// only when the provider-built command has CommandType StoredProcedure; it then expects a
        /// parameter named "ReturnValue" holding an int.
        /// </summary>
        public int ExecuteNonQuery(string sqlString, object[] args)
        {
            // Captured before DbCommand runs, because DbCommand turns None into OwnTran and the
            // later check would then never commit.
            bool isInTran = _TransactionType == TransactionType.None ? false : true;

            // Rejects null and empty text; whitespace-only text passes through to the database.
            if (sqlString == "" || sqlString == null)
            {
                throw new Exception("SQL语句为空或不存在");
            }

            try
            {
                DbCommand cmd = DbCommand(sqlString);
                cmd.Parameters.AddRange(IDbBase.ToDbParameters(args));

                cmd.ExecuteNonQuery();

                // Commits only a transaction that this call started; inside a caller's transaction
                // the work stays pending. Commit also closes the connection.
                if (!isInTran)
                {
                    Commit();
                }

                int ret2 = 0;
                if (cmd.CommandType == CommandType.StoredProcedure)
                {
                    ret2 = (int)cmd.Parameters["ReturnValue"].Value;
                }
                return ret2;
            }
            catch (Exception ex)
            {
                // On failure, rolls back only a transaction this call started; otherwise the
                // caller's transaction is left for its owner to end. The original exception is
                // kept as InnerException.
                if (!isInTran)
                {
                    Rollback();
                }
                throw new Exception(ex.Message,ex);
            }
        }



        public string[] ExecuteArray(string sqlString)
        {
            return ExecuteArray(sqlString, new object[] { });
        }


        /// <summary>
        /// Returns the first row's fields as strings, with DBNull mapped to null. A query with no
        /// rows returns an empty array rather than null. Example: a row (5, NULL, 'a') gives ["5",
        /// null, "a"].
        /// </summary>
        public string[] ExecuteArray(string sqlString, object[] args)
        {
            bool isInTran = _TransactionType == TransactionType.None ? false : true;
                
            string[] objArray = null;

            if (sqlString == "" || sqlString == null)
            {
                throw new Exception("SQL语句为空或不存在");
            }
            try
            {
                DbCommand cmd = DbCommand(sqlString);
                cmd.Parameters.AddRange(IDbBase.ToDbParameters(args));
                // SingleRow tells the provider only one row is wanted; any further rows are never
                // read here.
                DbDataReader myReader = cmd.ExecuteReader(CommandBehavior.SingleRow);

                // The no-row path closes the reader and commits before returning, just as the
                // filled path does.
                if (!myReader.HasRows)
                {
                    myReader.Close();

                    if (!isInTran)
                    {
                        Commit();
                    }

                    return new string[] { };
                }

                // The array length comes from the result's column count, so it is set even before
                // Read is called.
                int myCount = myReader.FieldCount;
                objArray = new string[myCount];
                if (myReader.Read())
                {
                    for (int i = 0; i < myCount; i++)
                    {
                        if (myReader.IsDBNull(i))
                        {
                            objArray[i] = null;
                        }
                        else
                        {
                            objArray[i] = myReader[i].ToString();
                        }
                    }
                }
                myReader.Close();

                if (!isInTran)
                {
                    Commit();
                }

                return objArray;
            }
            catch (Exception ex)
            {
                if (!isInTran)
                {
                    Rollback();
                }
                throw new Exception(ex.Message,ex);
            }
        }


        public string ExecuteScalar(string sqlString)
        {
            return ExecuteScalar(sqlString, new object[] { });
        }


        /// <summary>
        /// Returns the first column of the first row as a string. Both an empty result (null) and a
        /// database NULL (DBNull) give null. Example: a count of 42 gives "42".
        /// </summary>
        public string ExecuteScalar(string sqlString, object[] args)
        {
            bool isInTran = _TransactionType == TransactionType.None ? false : true;

            string objString = null;
            if (sqlString == "" || sqlString == null)
            {
                throw new Exception("SQL语句为空或不存在");
            }

            try
            {
                DbCommand cmd = DbCommand(sqlString);
                cmd.Parameters.AddRange(IDbBase.ToDbParameters(args));
                object obj = cmd.ExecuteScalar();
                objString = obj is System.DBNull ? null : obj == null ? null : obj.ToString();

                if (!isInTran)
                {
                    Commit();
                }

                return objString;
            }
            catch (Exception ex)
            {
                if (!isInTran)
                {
                    Rollback();
                }
                throw new Exception(ex.Message, ex);
            }
        }
        
        public DataSet ExecuteDataSet(string sqlString)
        {
            return ExecuteDataSet(sqlString, new object[] { });
        }


        /// <summary>
        /// Passes pageRows 0, so the unpaged branch below is taken and every row is loaded.
        /// </summary>
        public DataSet ExecuteDataSet(string sqlString, object[] args)
        {
            return ExecuteDataSet(sqlString, 0, 1, 0, args);
        }

        public DataSet ExecuteDataSet(string sqlString, int pageRows, int pageNum, int rowCount)
        {
            return ExecuteDataSet(sqlString, pageRows, pageNum, rowCount, new object[] { });
        }

        /// <summary>
        /// Loads a query into table "table" of a new DataSet, optionally one page at a time, and
        /// records paging data on that table. pageNum is 1-based. A rowCount of 0 triggers a count
        /// query. Example: pageRows 20, pageNum 3, rowCount 45 skips 40 records, returns the last
        /// 5, and stores a page count of 3 and a total of 45.
        /// </summary>
        public DataSet ExecuteDataSet(string sqlString, int pageRows, int pageNum, int rowCount, object[] args)
        {
            bool isInTran = _TransactionType == TransactionType.None ? false : true;

            if (sqlString == "" || sqlString == null)
            {
                throw new Exception("SQL语句为空或不存在");
            }

            try
            {
                DataSet dataSet = new DataSet();
                DbDataAdapter dataAdapter = IDbBase.DbDataAdapter();
                // Building the command here starts the auto transaction, so the count query below
                // runs inside it and does not commit on its own.
                dataAdapter.SelectCommand = DbCommand(sqlString);
                // Keeps the original text, because sqlString is overwritten with the count query
                // below.
                string selectSql = sqlString;

                dataAdapter.SelectCommand.Parameters.AddRange(IDbBase.ToDbParameters(args));

                // Paging needs both values positive; otherwise all rows are loaded and the page
                // count is set to 1.
                if (pageNum > 0 && pageRows > 0)
                {
                    if (rowCount == 0)
                    {
                        // This test is case-sensitive and works on the text as given; only
                        // lowercase "group by" with one or two spaces takes the wrapping branch.
                        if (sqlString.Contains("group by") || sqlString.Contains("group  by"))
                        {
                            // A grouped query's select list is changed through
                            // CommonSrv.SqlModify, its ORDER part is handled the same way, and the
                            // result is wrapped in an outer count. The outer query counts the
                            // groups rather than returning one count per group.
                            sqlString = CommonSrv.SqlModify(sqlString, SqlKey.SELECT, "count(1) AS row___count", true);
                            sqlString = CommonSrv.SqlModify(sqlString, SqlKey.ORDER, "", true);
                            sqlString = "SELECT count(1) FROM (" + sqlString + ") T11111";
                        }
                        else
                        {
                            sqlString = CommonSrv.SqlModify(sqlString, SqlKey.SELECT,"count(1)",true);
                            sqlString = CommonSrv.SqlModify(sqlString, SqlKey.ORDER, "", true);
                        }
                        try
                        {
                            // Uses the same args as the main query. Any failure, including a null
                            // result that int.Parse rejects, is swallowed and gives rowCount 0, so
                            // the stored page count becomes 0.
                            rowCount = int.Parse(this.ExecuteScalar(sqlString, args));
                        }
                        catch
                        {
                            rowCount = 0;
                        }
                        
                    }

                    // The start record is (pageNum - 1) * pageRows. The adapter reads and discards
                    // the rows before it rather than the database skipping them, so later pages
                    // cost more to read.
                    dataAdapter.Fill(dataSet, (pageNum - 1) * pageRows, pageRows, "table");
                    // Decimal division makes the ceiling work: 45 / 20m = 2.25, which rounds up to
                    // 3 pages, while integer division would give 2.
                    new DataTableSrv(dataSet.Tables[0]).AddPageCount = (int)Math.Ceiling(rowCount / (decimal)pageRows);
                    new DataTableSrv(dataSet.Tables[0]).AddPageRows = rowCount;
                }
                else
                {
                    // Fill returns the number of rows added, and that is stored as the total.
                    rowCount = (int)dataAdapter.Fill(dataSet, "table");
                    new DataTableSrv(dataSet.Tables[0]).AddPageCount = 1;
                    new DataTableSrv(dataSet.Tables[0]).AddPageRows = rowCount;
                }

                // Stores the original query, not the count query, so a later Select on this table
                // reads this text as its Current command.
                new DataTableSrv(dataSet.Tables[0]).SelectCommand.CommandText.Current = selectSql;
                new DataTableSrv(dataSet.Tables[0]).AddPageNum = pageNum;
                new DataTableSrv(dataSet.Tables[0]).AddPageRow = pageRows;
                

                // Commits before the column defaults are adjusted; that step only changes local
                // schema and needs no connection.
                if (!isInTran)
                {
                    Commit();
                }

                //重置非主键列，是Null的情况下
                if (dataSet != null)
                {
                    foreach (DataTable dataTable in dataSet.Tables)
                    {
                        foreach (DataColumn dataColumn in dataTable.Columns)
                        {
                            if (dataColumn.DataType == typeof(System.String) || dataColumn.DataType == typeof(System.Char))
                            {
                                dataColumn.DefaultValue = "";
                            }
                            else if (dataColumn.DataType == typeof(System.Int32) || dataColumn.DataType == typeof(System.Byte)
                                    || dataColumn.DataType == typeof(System.Decimal) || dataColumn.DataType == typeof(System.Single)
                                    || dataColumn.DataType == typeof(System.Double) || dataColumn.DataType == typeof(System.Single))
                            {
                                dataColumn.DefaultValue = 0;
                            }
                            else if (dataColumn.DataType == typeof(System.DateTime))
                            {
                                dataColumn.DefaultValue = System.DateTime.Now; 
                            }
                        }
                    }
                }

                return dataSet;
            }
            catch (Exception ex)
            {
                if (!isInTran)
                {
                    Rollback();
                }
                throw new Exception(ex.Message,ex);
            }
        }

        /// <summary>
        /// Fills an existing DataTable using the command data stored on it. reRead picks the Actual
        /// text, which is the last text run including any parent filter; otherwise it picks
        /// Current. It returns the number of rows loaded. In paged mode the total and page count
        /// are computed only on page 1.
        /// </summary>
        protected int Select(DataTable dataTable, Boolean reRead)
        {
            bool isInTran = _TransactionType == TransactionType.None ? false : true;

            DbDataAdapter dataAdapter = IDbBase.DbDataAdapter();
            DataTableSrv dataTableSrv = new DataTableSrv(dataTable);
            try
            {
                string selectText = reRead ? dataTableSrv.SelectCommand.CommandText.Actual : dataTableSrv.SelectCommand.CommandText.Current;

                if (selectText == null || selectText == "")
                {
                    // An empty chosen text, in either mode, triggers BuildSelectCommand, and the
                    // newly built Current text is used even when Actual was asked for.
                    dataTableSrv.BuildSelectCommand(GARDAREX.Common.CommandTextVer.Current);
                    selectText = dataTableSrv.SelectCommand.CommandText.Current;
                }

                // For related tables, the parent-row expression is added to the WHERE part and
                // saved as Actual, so ReSelect later repeats exactly this filtered query. An empty
                // expression leaves both the text and Actual unchanged.
                if (!reRead && dataTableSrv.IsReadRelation)
                {
                    string parentRowExp = dataTableSrv.GetParentRowExp(true);
                    if (parentRowExp != "")
                    {
                        selectText = CommonSrv.SqlModify(selectText, SqlKey.WHERE, parentRowExp, false);
                        dataTableSrv.SelectCommand.CommandText.Actual = selectText;
                    }   
                }

                // The auto transaction starts here if none was active; isInTran was already
                // captured above.
                DbCommand selectCommand = DbCommand(selectText);
                selectCommand.CommandType = dataTableSrv.SelectCommand.CommandType;
                // The stored parameters are converted with a flag telling whether the command is a
                // stored procedure.
                selectCommand.Parameters.AddRange(IDbBase.ToDbParameters(dataTableSrv.SelectCommand.DataParameters,selectCommand.CommandType == CommandType.StoredProcedure));
                dataAdapter.SelectCommand = selectCommand;
                // The provider hook runs after the text, type and parameters are set and before
                // Fill uses the command.
                this.IDbBase.RebuildDbCommand(selectCommand);
                // Ignore drops result columns that the table lacks instead of adding them, so the
                // table's existing schema is kept; the mapping ties the source names to this
                // table.
                dataAdapter.MissingSchemaAction = MissingSchemaAction.Ignore;
                dataAdapter.TableMappings.Add(dataTableSrv.GetDataTableMapping());

                int readRows = 0;
                if (dataTableSrv.AddPageNum > 0 && dataTableSrv.AddPageRow > 0)
                {
                    // The count is only computed for page 1 of a text command. Later pages keep
                    // the total and page count stored from page 1, and stored procedures never get
                    // a count here.
                    if (dataTableSrv.AddPageNum == 1 && selectCommand.CommandType == CommandType.Text)
                    {
                        // The group by test uses a lowercase copy of the count SQL, so the test here
                        // does not depend on the case of the stored text.
                        string rowCountSql = selectCommand.CommandText;

                        if (rowCountSql.ToLower().Contains("group by") || rowCountSql.ToLower().Contains("group  by"))
                        {
                            rowCountSql = CommonSrv.SqlModify(rowCountSql, SqlKey.SELECT, "count(1) AS row___count",true);
                            rowCountSql = CommonSrv.SqlModify(rowCountSql, SqlKey.ORDER, "", true);
                            rowCountSql = "SELECT count(1) FROM (" + rowCountSql + ") T11111";
                        }
                        else
                        {
                            rowCountSql = CommonSrv.SqlModify(rowCountSql, SqlKey.SELECT, "count(1)", true);
                            rowCountSql = CommonSrv.SqlModify(rowCountSql, SqlKey.ORDER, "", true);
                        }

                        int rowCount = 0;
                        try
                        {
                            // A separate text command with its own parameter set, built with the
                            // stored-procedure flag false, running inside the same transaction. A
                            // null scalar makes ToString throw, which the catch turns into 0.
                            DbCommand countCommand = DbCommand(rowCountSql);
                            countCommand.Parameters.AddRange(IDbBase.ToDbParameters(dataTableSrv.SelectCommand.DataParameters, false));
                            this.IDbBase.RebuildDbCommand(countCommand);
                            rowCount = int.Parse(countCommand.ExecuteScalar().ToString());
                        }
                        catch
                        {
                            rowCount = 0;
                        }
                        // Example: 95 rows with 10 per page gives Math.Ceiling(9.5), which is 10
                        // pages.
                        dataTableSrv.AddPageCount = (int)Math.Ceiling(rowCount / (decimal)dataTableSrv.AddPageRow);
                        dataTableSrv.AddPageRows = rowCount;
                    }
                    // Example: page 2 with 10 rows per page starts at record 10 and takes at most
                    // 10 rows.
                    readRows = dataAdapter.Fill((dataTableSrv.AddPageNum - 1) * dataTableSrv.AddPageRow, dataTableSrv.AddPageRow, dataTable);
                
                }
                else
                {
                    readRows = dataAdapter.Fill(dataTable);
                    // Unpaged reads record the number of rows loaded as the total; AddPageCount is
                    // left as it was.
                    dataTableSrv.AddPageRows = readRows;
                }
                
                if (!isInTran)
                {
                    Commit();
                }

                return readRows;
            }
            catch (Exception ex)
            {
                if (!isInTran)
                {
                    Rollback();
                }
                // Only the message is carried over here; the original exception is not attached as
                // InnerException.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reruns the Actual text, so the parent filter applied by the last relation read is
        /// repeated rather than rebuilt.
        /// </summary>
        public int ReSelect(DataTable dataTable)
        {
            return Select(dataTable, true);
        }

        public int Select(DataTable dataTable)
        {
            return Select(dataTable, false);
        }

        /// <summary>
        /// Reads each table named in SelectTableList in one transaction. Empty entries are dropped,
        /// so "A||B|" reads A and B. isInTran is captured before BeginTransaction; after that call
        /// the inner Select calls see an active transaction and leave committing to this method.
        /// </summary>
        public void Select(DataSet dataSet)
        {
            bool isInTran = _TransactionType == TransactionType.None ? false : true;

            string[] dataTableArray = new DataSetSrv(dataSet).SelectTableList.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            if (dataTableArray.Length == 0)
            {
                throw new Exception("数据集中不存在要读取的表");
            }
            
            // Called outside the try, so a failure to start the transaction is not followed by a
            // Rollback.
            this.BeginTransaction();
            try
            {
                foreach (string dataTableName in dataTableArray)
                {
                    // A missing table name aborts the whole read; tables already filled stay
                    // filled in the DataSet, but the transaction is rolled back when this method
                    // owns it.
                    if (!dataSet.Tables.Contains(dataTableName))
                    {
                        throw new Exception("数据集中不存在表:" + dataTableName);
                    }
                    DataTable dataTable = dataSet.Tables[dataTableName];
                    Select(dataTable);
                }

                if (!isInTran)
                {
                    Commit();
                }
            }
            catch (Exception ex)
            {
                if (!isInTran)
                {
                    Rollback();
                }
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same flow as Select(DataSet), but each table reruns its Actual text.
        /// </summary>
        public void ReSelect(DataSet dataSet)
        {
            bool isInTran = _TransactionType == TransactionType.None ? false : true;

            string[] dataTableArray = new DataSetSrv(dataSet).SelectTableList.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            if (dataTableArray.Length == 0)
            {
                throw new Exception("数据集中不存在要读取的表");
            }

            this.BeginTransaction();
            try
            {
                foreach (string dataTableName in dataTableArray)
                {
                    if (!dataSet.Tables.Contains(dataTableName))
                    {
                        throw new Exception("数据集中不存在表:" + dataTableName);
                    }
                    DataTable dataTable = dataSet.Tables[dataTableName];
                    ReSelect(dataTable);
                }

                if (!isInTran)
                {
                    Commit();
                }
            }
            catch (Exception ex)
            {
                if (!isInTran)
                {
                    Rollback();
                }
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Writes the rows of one state (Deleted, Modified or Added) from the table to the database
        /// and returns 0 when there are none, otherwise 1. GetChanges works on a copy, and the
        /// original table is brought into line only after the database write and commit succeed.
        /// </summary>
        public int Save(DataTable dataTable,DataRowState rowStates)
        {
            bool isInTran = _TransactionType == TransactionType.None ? false : true;

            DataTable dataTableChanges = dataTable.GetChanges(rowStates);
            // An empty change set returns before any adapter, provider hook or transaction is
            // touched.
            if (dataTableChanges == null || dataTableChanges.Rows.Count == 0)
            {
                return 0;
            }

            //去除改变表的|分隔，以免误保存为多个表
            DataTableSrv dataTableSrv = new DataTableSrv(dataTableChanges);
            if(dataTableSrv.TableUpdatingCommand.Contains("|"))
            {
                dataTableSrv.TableUpdatingCommand = dataTableSrv.TableUpdatingCommand.Replace("|", " ");
            }
            if (dataTableSrv.TableUpdatedCommand.Contains("|"))
            {
                dataTableSrv.TableUpdatedCommand = dataTableSrv.TableUpdatedCommand.Replace("|", " ");
            }
            if (dataTableSrv.RowUpdatingCommand.Contains("|"))
            {
                dataTableSrv.RowUpdatingCommand = dataTableSrv.RowUpdatingCommand.Replace("|", " ");
            }
            if (dataTableSrv.RowUpdatedCommand.Contains("|"))
            {
                dataTableSrv.RowUpdatedCommand = dataTableSrv.RowUpdatedCommand.Replace("|", " ");
            }
            if (dataTableSrv.RowInsertingCommand.Contains("|"))
            {
                dataTableSrv.RowInsertingCommand = dataTableSrv.RowInsertingCommand.Replace("|", " ");
            }
            if (dataTableSrv.RowInsertedCommand.Contains("|"))
            {
                dataTableSrv.RowInsertedCommand = dataTableSrv.RowInsertedCommand.Replace("|", " ");
            }
            if (dataTableSrv.RowDeletingCommand.Contains("|"))
            {
                dataTableSrv.RowDeletingCommand = dataTableSrv.RowDeletingCommand.Replace("|", " ");
            }
            if (dataTableSrv.RowDeletedCommand.Contains("|"))
            {
                dataTableSrv.RowDeletedCommand = dataTableSrv.RowDeletedCommand.Replace("|", " ");
            }

            // RowUpdateEvent(true) here is paired with RowUpdateEvent(false) in the finally block,
            // which runs on every exit from the try, including the early returns of 1.
            DbDataAdapter dataAdapter = IDbBase.DbDataAdapter();
            
            IDbBase.RowUpdateEvent(dataAdapter, true);
            // Called before the try; AfterSaveCommand is reached only on the success path, not on
            // early returns or failures.
            IDbBase.BeforeSaveCommand(dataTableSrv.SourceTable, dataTableSrv.IsSkipTrigger, dataTableSrv.IsSkipConstraint);
            
            try
            {
                DbCommand dbCommand;
                switch (rowStates)
                {
                    case DataRowState.Deleted:
                        // UpdateWay None skips saving and returns 1 before any command is built,
                        // so this call starts no transaction; the table's rows keep their pending
                        // state.
                        if (dataTableSrv.DeleteCommand.UpdateWay == GARDAREX.Common.UpdateWay.None)
                        {
                            return 1;
                        }
                        // Command text is built on demand when none is stored, and each branch
                        // below does the same for its own command.
                        if (dataTableSrv.DeleteCommand.CommandText.Current == "")
                        {
                            dataTableSrv.BuildDeleteCommand(GARDAREX.Common.CommandTextVer.Current);
                        }
                        dbCommand = DbCommand(dataTableSrv.DeleteCommand.CommandText.Current);
                        // The stored CommandType allows stored procedures; the parameter
                        // conversion is told which kind it is.
                        dbCommand.CommandType = dataTableSrv.DeleteCommand.CommandType;
                        dbCommand.Parameters.AddRange(IDbBase.ToDbParameters(dataTableSrv.DeleteCommand.DataParameters, dbCommand.CommandType == CommandType.StoredProcedure));
                        IDbBase.RebuildDbCommand(dbCommand);
                        dataAdapter.DeleteCommand = dbCommand;
                        break;
                    case DataRowState.Modified:
                        if (dataTableSrv.UpdateCommand.UpdateWay == GARDAREX.Common.UpdateWay.None)
                        {
                            return 1;
                        }
                        if (dataTableSrv.UpdateCommand.CommandText.Current == "")
                        {
                            dataTableSrv.BuildUpdateCommand(GARDAREX.Common.CommandTextVer.Current);
                        }
                        dbCommand = DbCommand(dataTableSrv.UpdateCommand.CommandText.Current);
                        dbCommand.CommandType = dataTableSrv.UpdateCommand.CommandType;
                        dbCommand.Parameters.AddRange(IDbBase.ToDbParameters(dataTableSrv.UpdateCommand.DataParameters, dbCommand.CommandType == CommandType.StoredProcedure));
                        dataAdapter.UpdateCommand = dbCommand;
                        break;
                    case DataRowState.Added:
                        if (dataTableSrv.InsertCommand.UpdateWay == GARDAREX.Common.UpdateWay.None)
                        {
                            return 1;
                        }
                        if (dataTableSrv.InsertCommand.CommandText.Current == "")
                        {
                            dataTableSrv.BuildInsertCommand(GARDAREX.Common.CommandTextVer.Current);
                        }
                        dbCommand = DbCommand(dataTableSrv.InsertCommand.CommandText.Current);
                        dbCommand.CommandType = dataTableSrv.InsertCommand.CommandType;
                        dbCommand.Parameters.AddRange(IDbBase.ToDbParameters(dataTableSrv.InsertCommand.DataParameters, dbCommand.CommandType == CommandType.StoredProcedure));
                        IDbBase.RebuildDbCommand(dbCommand);
                        // None stops the adapter from writing output parameters or a returned row
                        // back into the inserted rows.
                        dbCommand.UpdatedRowSource = UpdateRowSource.None;
                        dataAdapter.InsertCommand = dbCommand;
                        break;
                    default:
                        // Any other value, including combined flags such as Added | Modified, ends
                        // up here and is rolled back like any other failure.
                        throw new Exception("不支持数据行状态");
                }

                // The command above already started the auto transaction if needed, so this hook
                // SQL runs in it and its ExecuteNonQuery does not commit separately.
                if (dataTableSrv.TableUpdatingCommand != "")
                {
                    this.ExecuteNonQuery(dataTableSrv.TableUpdatingCommand);
                }

                // With this off, the adapter leaves the rows of the copy in their pending state
                // after writing them.
                dataAdapter.AcceptChangesDuringUpdate =  false;

                // The copy holds only rows of the chosen state, matching the single command
                // assigned above.
                dataAdapter.Update(dataTableChanges);

                if (dataTableSrv.TableUpdatedCommand != "")
                {
                    this.ExecuteNonQuery(dataTableSrv.TableUpdatedCommand);
                }

                // If Commit throws, the original table has not been changed yet.
                if (!isInTran)
                {
                    Commit();
                }

                switch (rowStates)
                {
                    case DataRowState.Deleted:
                        // AcceptChanges on a deleted row removes it from the table.
                        foreach (DataRow dr in dataTable.Select(null, null, DataViewRowState.Deleted))
                        {
                            dr.AcceptChanges();
                        }
                        break;
                    case DataRowState.Modified:
                        // Modified rows become Unchanged, keeping their current values.
                        foreach (DataRow dr in dataTable.Select(null, null, DataViewRowState.ModifiedCurrent))
                        {
                            dr.AcceptChanges();
                        }
                        break;
                    case DataRowState.Added:
                        // RejectChanges on an added row removes it from the table, so the Merge
                        // below supplies the saved copies in their place.
                        foreach (DataRow dr in dataTable.Select(null, null, DataViewRowState.Added))
                        {
                            dr.RejectChanges();
                        }
                        break;
                }
                
                // With preserveChanges false, values from the copy overwrite rows that match by
                // primary key; rows with no match are added.
                dataTable.Merge(dataTableChanges,false);

                IDbBase.AfterSaveCommand(dataTableSrv.SourceTable, dataTableSrv.IsSkipTrigger, dataTableSrv.IsSkipConstraint);

                return 1;
            }
            catch (Exception ex)
            {
                if (!isInTran)
                {
                    Rollback();
                }
                throw new Exception(ex.Message,ex);
            }
            finally
            {
                IDbBase.RowUpdateEvent(dataAdapter, false);
            }
        }


        /// <summary>
        /// Saves all pending changes in one transaction, in a fixed order: deletes, then updates,
        /// then inserts. Each pass runs over its own pipe-separated table list. HasChanges skips a
        /// pass that has no rows of that state. A listed name not found in the DataSet gives a null
        /// table, and the per-table Save then throws, which rolls back when this method owns the
        /// transaction.
        /// </summary>
        public int Save(DataSet dataSet)
        {
            bool isInTran = _TransactionType == TransactionType.None ? false : true;

            DataSetSrv dataSetSrv = new DataSetSrv(dataSet);

            try
            {
                // Inside the try, unlike Select(DataSet), so a failure to begin is also handled by
                // the catch.
                this.BeginTransaction();

                if (dataSet.HasChanges(DataRowState.Deleted))
                {
                    string[] dataTableArray = dataSetSrv.DeleteTableList.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    foreach (string dataTableName in dataTableArray)
                    {
                        DataTable dataTable = dataSet.Tables[dataTableName];
                        // Each per-table Save sees the active transaction and does not commit;
                        // only this method commits, after all three passes.
                        Save(dataTable, DataRowState.Deleted);
                    }
                }
                if (dataSet.HasChanges(DataRowState.Modified))
                {
                    string[] dataTableArray = dataSetSrv.UpdateTableList.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    foreach (string dataTableName in dataTableArray)
                    {
                        DataTable dataTable = dataSet.Tables[dataTableName];
                        Save(dataTable, DataRowState.Modified);
                    }
                }
                if (dataSet.HasChanges(DataRowState.Added))
                {
                    string[] dataTableArray = dataSetSrv.InsertTableList.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    foreach (string dataTableName in dataTableArray)
                    {
                        DataTable dataTable = dataSet.Tables[dataTableName];
                        Save(dataTable, DataRowState.Added);
                    }
                }

                if (!isInTran)
                {
                    Commit();
                }

                return 1;
            }
            catch (Exception ex)
            {
                if (!isInTran)
                {
                    Rollback();
                }
                throw new Exception(ex.Message, ex);
            }
        }

        //使用函数：数据库表实体
        public DataTable GetEntityObjects(bool hasTable, bool hasView, bool hasProcedure, bool hasTrigger)
        {
            return IDbBase.GetEntityObjects(hasTable, hasView, hasProcedure, hasTrigger);
        }

        public DataTable GetEntityColumns(string objectType, string objectSchema, string objectName)
        {
            return IDbBase.GetEntityColumns(objectType, objectSchema, objectName);
        }

        /// <summary>
        /// Builds an empty 24-column table keyed on item_id. Flag-like columns hold strings such as
        /// "0" and "1", and column_length and column_scale default to -1.
        /// </summary>
        public static DataTable ObjectEntity()
        {
            DataColumn dataColumn;
            DataColumnCollection dataColumns = null;
            DataTable dataTable = new DataTable();

            dataColumns = dataTable.Columns;

            dataColumn = new DataColumn("item_id", typeof(System.String));
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("item_name1", typeof(System.String));
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("item_name2", typeof(System.String));
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("item_name3", typeof(System.String));
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("item_note1", typeof(System.String));
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("item_note2", typeof(System.String));
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("item_note3", typeof(System.String));
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("item_type", typeof(System.String));
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("parent_id", typeof(System.String));
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("item_order", typeof(System.Int32));
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("item_dbtype", typeof(System.String));
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("column_source", typeof(System.String));
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("table_space", typeof(System.String));
            dataColumn.DefaultValue = "";
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("table_schema", typeof(System.String));
            dataColumn.DefaultValue = "";
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("table_source", typeof(System.String));
            dataColumn.DefaultValue = "";
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("item_default", typeof(System.String));
            dataColumn.DefaultValue = "";
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("column_length", typeof(System.Int32));
            dataColumn.DefaultValue = -1;
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("column_scale", typeof(System.Int32));
            dataColumn.DefaultValue = -1;
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("column_format", typeof(System.String));
            dataColumn.DefaultValue = "";
            dataColumns.Add(dataColumn);
            
            dataColumn = new DataColumn("item_pk", typeof(System.String));
            dataColumn.DefaultValue = "0";
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("column_back", typeof(System.String));
            dataColumn.DefaultValue = "0";
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("column_null", typeof(System.String));
            dataColumn.DefaultValue = "1";
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("column_identity", typeof(System.String));
            dataColumn.DefaultValue = "0";
            dataColumns.Add(dataColumn);

            dataColumn = new DataColumn("column_index", typeof(System.String));
            dataColumn.DefaultValue = "";
            dataColumns.Add(dataColumn);
            

            // Makes item_id unique: adding a duplicate id throws a ConstraintException, and rows
            // can be looked up with Rows.Find.
            dataTable.PrimaryKey = new DataColumn[] { dataColumns["item_id"] };

            return dataTable;

        }
        
        /// <summary>
        /// Builds an empty DataSet named "TableSchema" with two unrelated tables: "Table" with four
        /// string columns and no key, and "TableColumn" with eleven columns keyed on ColumnName.
        /// </summary>
        public static DataSet TableEntity()
        {
            DataSet dataSet = new DataSet("TableSchema");

            DataTable dataTable = new DataTable("Table");

            DataColumn dataColumn = new DataColumn("TableName", typeof(System.String));
            dataColumn.DefaultValue = "";
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("TableSta", typeof(System.String));
            dataColumn.DefaultValue = "0";
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("PkName", typeof(System.String));
            dataColumn.DefaultValue = "";
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("PkColumns", typeof(System.String));
            dataColumn.DefaultValue = "";
            dataTable.Columns.Add(dataColumn);
            dataSet.Tables.Add(dataTable);

            dataTable = new DataTable("TableColumn");

            dataColumn = new DataColumn("ColumnName", typeof(System.String));
            dataColumn.DefaultValue = "";
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("ColumnPk", typeof(System.String));
            dataColumn.DefaultValue = "0";
            // Settings are written through a DataColumnSrv wrapper on the column object before the
            // column is added to the table.
            DataColumnSrv columnPk = new DataColumnSrv(dataColumn);
            columnPk.FormBox = "2";
            columnPk.BoxValue = "1";
            columnPk.BoxText = "0";
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("ColumnNull", typeof(System.String));
            dataColumn.DefaultValue = "1";
            DataColumnSrv columnNull = new DataColumnSrv(dataColumn);
            columnNull.FormBox = "2";
            columnNull.BoxValue = "1";
            columnNull.BoxText = "0";
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("ColumnDataType", typeof(System.String));
            dataColumn.DefaultValue = "nvarchar";
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("ColumnLen", typeof(System.Int32));
            dataColumn.DefaultValue = 10;
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("ColumnScale", typeof(System.Int32));
            dataColumn.DefaultValue = 0;
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("ColumnDefaultName", typeof(System.String));
            dataColumn.DefaultValue = "";
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("ColumnDefault", typeof(System.String));
            dataColumn.DefaultValue = "";
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("ColumnIdentity", typeof(System.String));
            dataColumn.DefaultValue = "0";
            DataColumnSrv columnIdentity = new DataColumnSrv(dataColumn);
            // A pipe-separated list of text=value pairs mapping 是 (yes) to 1 and 否 (no) to 0, in
            // line with the "0" default.
            columnIdentity.BoxListItem = "是=1|否=0";
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("ColumnIdentitySeed", typeof(System.Int32));
            dataColumn.DefaultValue = 1;
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("ColumnIdentityStep", typeof(System.Int32));
            dataColumn.DefaultValue = 1;
            dataTable.Columns.Add(dataColumn);

            // ColumnName is the key, so two columns with the same name cannot both be added to
            // this table.
            dataTable.PrimaryKey = new DataColumn[] { dataTable.Columns["ColumnName"] };
            dataSet.Tables.Add(dataTable);

            return dataSet;

        }

        public DataSet GetDbTableColumns(string tableName)
        {
            return IDbBase.GetDbTableColumns(tableName);
        }

        //使用函数：数据库对象操作
        public void ListenTable(DataTable dataTable)
        {
             IDbBase.ListenTable(dataTable);
        }

        public void UnListenTable(string itemID)
        {
            IDbBase.UnListenTable(itemID);
        }

        public void DummyTable(DataTable dataTable)
        {
            IDbBase.DummyTable(dataTable);
        }

        public void UnDummyTable(DataTable dataTable)
        {
            IDbBase.UnDummyTable(dataTable);
        }

        public string GetDbTableScript(DataSet columnSchema)
        {
            return IDbBase.GetDbTableScript(columnSchema);
        }

        public void RenameDbObject(string oldObjectName, string newObjectName)
        {
            IDbBase.RenameDbObject(oldObjectName, newObjectName);
        }

        public DataTable GetDbTableTriggers(string tableName)
        {
            return IDbBase.GetDbTableTriggers(tableName);
        }

        public DataTable GetDbObjectText(string objectName)
        {
            return IDbBase.GetDbObjectText(objectName);
        }

        public string GetEntityScript(DataTable dataTableEntity, string scriptMode)
        {
            return IDbBase.GetEntityScript(dataTableEntity, scriptMode);
        }

        public void BuildBaseColumn(string tableName)
        {
            IDbBase.BuildBaseColumn(tableName);
        }
    }
}
