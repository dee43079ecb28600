/*
 * Generates and runs T-SQL for an OleDb-backed database: switching triggers and constraints around
 * saves, installing and removing per-table change-capture tables and triggers, adding or dropping
 * extra columns, listing database objects and their columns, and building CREATE/ALTER TABLE
 * scripts from an edited column DataSet. Statements go through DbFactory, while schema reads go
 * through OleDbConnection.GetSchema on a connection the method opens itself. GetEntityScript first
 * fills a column DataSet with GetDbTableColumns, which accepts changes so that later edits show up
 * as row states. It then edits that DataSet and passes it to GetDbTableScript. GetDbTableScript
 * turns Added, Modified and Deleted rows into statements, and asks GetDbColumnFks and
 * GetDbColumnIndexs which dependents must be dropped before a column can go. Object names are
 * joined into the SQL as they are, and only values placed inside quoted literals pass through
 * SqlLiteral.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data;
using GARDAREX.Common;
using System.Data.SqlClient;

namespace GARDAREX.Db
{
    /// <summary>
    /// OleDb provider subclass whose overrides emit T-SQL that uses catalog views such as
    /// sysobjects, sysindexes, syscomments and sysreferences, and procedures such as sp_rename and
    /// sp_MShelpcolumns.
    /// </summary>
    internal class OleDbSql:OleDb 
    {
        /// <summary>
        /// Adds no state of its own; the service and the connection string are passed to the base
        /// class unchanged.
        /// </summary>
        public OleDbSql(DbSrv dbBase, string connectionString): base(dbBase, connectionString)
        {
        }

        /// <summary>
        /// Always returns false for this provider; nothing in this class reads it.
        /// </summary>
        public override bool IsDisTran
        {
            get
            {
                return false ;
            }
        }

        /// <summary>
        /// Builds at most two ALTER TABLE statements into a single batch. With both flags set on
        /// table T it sends " ALTER TABLE T DISABLE TRIGGER ALL  ALTER TABLE T NOCHECK CONSTRAINT
        /// ALL ". Callers should pair it with AfterSaveCommand using the same flags, so that what
        /// was switched off is switched back on.
        /// </summary>
        public override void BeforeSaveCommand(string tableName, bool IsSkipTrigger, bool IsSkipConstraint)
        {
            string sqlScript = "";

            if (IsSkipTrigger)
            {
                sqlScript = " ALTER TABLE " + tableName + " DISABLE TRIGGER ALL ";
            }

            // The two flags are independent, so the constraint statement is appended after the
            // trigger statement or stands alone.
            if (IsSkipConstraint )
            {
                sqlScript = sqlScript + " ALTER TABLE " + tableName + " NOCHECK CONSTRAINT  ALL ";
            }

            // When both flags are false no statement is sent, so a save without skips costs no
            // round trip.
            if (sqlScript != "")
            {
                DbFactory.ExecuteNonQuery(sqlScript);
            }
        }

        /// <summary>
        /// Mirror of BeforeSaveCommand: it re-enables triggers and turns constraint checking back
        /// on, again as one batch and only for the flags that are set.
        /// </summary>
        public override void AfterSaveCommand(string tableName, bool IsSkipTrigger, bool IsSkipConstraint)
        {
            string sqlScript = "";

            if (IsSkipTrigger)
            {
                sqlScript = " ALTER TABLE " + tableName + " ENABLE TRIGGER ALL ";
            }

            if (IsSkipConstraint)
            {
                sqlScript = sqlScript + " ALTER TABLE " + tableName + " CHECK CONSTRAINT  ALL ";
            }
            if (sqlScript != "")
            {
                DbFactory.ExecuteNonQuery(sqlScript);
            }
        }


        #region 数据监听操作


        /// <summary>
        /// Installs change capture for the table that the metadata rows describe. For a metadata
        /// table named X it creates the listen table X_T with primary key constraint X_TK, and the
        /// trigger X_TR on the source table. If X_T already exists it is renamed to X_TE, rebuilt,
        /// refilled from X_TE and then dropped. All of this runs in one DbFactory transaction, and
        /// any failure rolls it back. Each row must carry column_dbtype, column_source, table_db,
        /// table_space and column_pk.
        /// </summary>
        public override void ListenTable(DataTable dataTable)
        {
            DataTableSrv dataTableSrv = new DataTableSrv(dataTable);
            string itemId = dataTable.TableName;
            string tableSource = dataTableSrv.SourceTable;
            string tableListen = itemId + "_T";
            string tablePK = itemId + "_TK";
            string tableBak = itemId + "_TE";
            string tableTrigger = itemId + "_TR";


            // The transaction starts before the probe, so every later statement, including the
            // ones whose errors are swallowed, belongs to the same unit of work.
            DbFactory.BeginTransaction();

            DataSet dsListenColumn = null;
            try
            {
                // WHERE 1=2 returns no rows, only the column layout of an existing listen table.
                // If the query fails, the table is taken as absent, and the null result marks a
                // first-time install.
                dsListenColumn = DbFactory.ExecuteDataSet("SELECT * FROM " + tableListen+" WHERE 1=2");   
            }
            catch 
            {
                dsListenColumn = null;
            }

            try
            {
                string primarkKeys = "";
                string listenColumnDiff = "";
                string listenColumnSame = "";
                string linkConditionString = "";
                string compareColumnString = "";
                string appendColumnString = "";

                
                // Rows whose table_db names another table are skipped, and an empty table_db
                // counts as the source table, so only columns physically in the source table are
                // captured.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    string columnType = dataRow["column_dbtype"].ToString();
                    string columnSource = dataRow["column_source"].ToString();
                    string tableDb = dataRow["table_db"].ToString();
                    string tableSpace = dataRow["table_space"].ToString();
                    string columnPk = dataRow["column_pk"].ToString();
                    if (tableDb == "") tableDb = tableSource;
                    if (tableDb != tableSource) continue;
                    // Comma list of every captured column, e.g. "A,B,C". It is used both for the
                    // SELECT INTO and for every INSERT inside the trigger, so the column order
                    // stays the same everywhere.
                    appendColumnString = appendColumnString==""?columnSource:appendColumnString+","+columnSource;
                    if (columnPk == "1")
                    {
                        primarkKeys = primarkKeys == "" ? columnSource : primarkKeys + "," + columnSource;
                        // For key columns A and B this yields "T1.A = T2.A AND T1.B = T2.B". That
                        // condition joins the trigger's inserted/deleted rows to the listen table,
                        // and later joins the listen table to the source.
                        linkConditionString = linkConditionString == "" ? "T1." + columnSource + " = T2." + columnSource : linkConditionString + " AND T1." + columnSource + " = T2." + columnSource;
                    }

                    // Builds the update test, for columns A and B "UPDATE( A ) OR UPDATE( B )", so
                    // the update branch of the trigger fires only when a captured column was part
                    // of the UPDATE statement.
                    compareColumnString = (compareColumnString == "") ? "UPDATE( " + columnSource + " )" : compareColumnString + " OR UPDATE( " + columnSource + " )";

                    // Splits the captured columns: those already present in the old listen table
                    // are copied back from the backup, and new ones are filled from the source
                    // table afterwards.
                    if (dsListenColumn != null && dsListenColumn.Tables[0].Columns.Contains(columnSource))
                    {
                        listenColumnSame = listenColumnSame == "" ? columnSource : listenColumnSame + "," + columnSource;
                    }
                    else
                    {
                        listenColumnDiff = listenColumnDiff == "" ? columnSource : listenColumnDiff + "," + columnSource;
                    }

                }

                // Throws (and so rolls back) when no row is flagged as a key, because both the
                // listen table's primary key and every join in the trigger need at least one key
                // column.
                if (primarkKeys == "")
                {
                    throw new Exception("开始数据监听失败：监听表不存在主键。");
                }

                // SELECT INTO with WHERE 1=2 creates an empty listen table with the source column
                // types. The same batch then adds the primary key and two bookkeeping columns,
                // ec_data_sta (default '1') and ec_data_date (default getdate()).
                string sqlScript = "SELECT " + appendColumnString + " INTO " + tableListen + " FROM " + tableSource + " WHERE 1=2";
                sqlScript = sqlScript + " ALTER TABLE " + tableListen + " ADD CONSTRAINT " + tablePK + " PRIMARY KEY(" + primarkKeys + ")";
                sqlScript = sqlScript + " ALTER TABLE " + tableListen + " ADD  ec_data_sta char (1) DEFAULT ('1'),ec_data_date datetime DEFAULT (getdate())";
                StringBuilder strBuilder = new StringBuilder();
                // The trigger text handles the three statement kinds separately. Each branch first
                // deletes the listen row with the same key and then inserts the current image, so
                // the listen table holds at most one row per key with the latest change kind in
                // ec_data_sta.
                strBuilder.Append("CREATE  TRIGGER ");
                strBuilder.Append(tableTrigger);
                strBuilder.Append(" ON ");
                strBuilder.AppendLine(tableSource);

                strBuilder.AppendLine("FOR INSERT,UPDATE,DELETE ");
                strBuilder.AppendLine("AS ");
                // Leaves at once when the firing statement touched no rows, so empty statements
                // write nothing to the listen table.
                strBuilder.AppendLine("if @@rowcount = 0 return ");
                strBuilder.AppendLine("set nocount on ");
                strBuilder.AppendLine("BEGIN ");

                // Pure insert: only inserted has rows. The new values are recorded with status
                // '1'.
                strBuilder.AppendLine("if exists(select * from inserted) and not exists(select * from deleted) ");
                strBuilder.AppendLine("BEGIN ");
                strBuilder.Append("DELETE T2 FROM inserted T1 INNER JOIN ");
                strBuilder.Append(tableListen);
                strBuilder.Append(" T2 ON ");
                strBuilder.AppendLine(linkConditionString);
                strBuilder.Append("INSERT ");
                strBuilder.Append(tableListen);
                strBuilder.Append("(");
                strBuilder.Append(appendColumnString);
                strBuilder.Append(",ec_data_sta");
                strBuilder.Append(") ");
                strBuilder.Append("SELECT ");
                strBuilder.Append(appendColumnString);
                strBuilder.Append(",'1' ");
                strBuilder.AppendLine("FROM inserted");
                strBuilder.AppendLine("RETURN");
                strBuilder.AppendLine("END");


                // Pure delete: only deleted has rows. The old values are recorded with status '2',
                // so the listen table keeps the last known row of a deleted key.
                strBuilder.AppendLine("if exists(select * from deleted) and not exists(select * from inserted) ");
                strBuilder.AppendLine("BEGIN ");
                strBuilder.Append("DELETE T2 FROM deleted T1 INNER JOIN ");
                strBuilder.Append(tableListen);
                strBuilder.Append(" T2 ON ");
                strBuilder.AppendLine(linkConditionString);
                strBuilder.Append("INSERT ");
                strBuilder.Append(tableListen);
                strBuilder.Append("(");
                strBuilder.Append(appendColumnString);
                strBuilder.Append(",ec_data_sta");
                strBuilder.Append(") ");
                strBuilder.Append("SELECT ");
                strBuilder.Append(appendColumnString);
                strBuilder.Append(",'2' ");
                strBuilder.AppendLine("FROM deleted");
                strBuilder.AppendLine("RETURN");
                strBuilder.AppendLine("END");

                // Otherwise this is an update. The old key rows are removed through deleted and
                // the new values are written from inserted with status '3'. The branch runs only
                // if compareColumnString is true.
                strBuilder.AppendLine("if "  );
                strBuilder.AppendLine(compareColumnString);
                strBuilder.AppendLine("BEGIN ");
                strBuilder.Append("DELETE T2 FROM deleted T1 INNER JOIN ");
                strBuilder.Append(tableListen);
                strBuilder.Append(" T2 ON ");
                strBuilder.AppendLine(linkConditionString);
                strBuilder.Append("INSERT ");
                strBuilder.Append(tableListen);
                strBuilder.Append("(");
                strBuilder.Append(appendColumnString);
                strBuilder.Append(",ec_data_sta");
                strBuilder.Append(") ");
                strBuilder.Append("SELECT ");
                strBuilder.Append(appendColumnString);
                strBuilder.Append(",'3' ");
                strBuilder.AppendLine("FROM inserted");
                strBuilder.AppendLine("RETURN");
                strBuilder.AppendLine("END");

                strBuilder.AppendLine("END ");
                strBuilder.AppendLine("set nocount off ");
                // The trigger is kept as a separate string because CREATE TRIGGER has to be the
                // first statement of its own batch, so it cannot share the batch that creates the
                // table.
                string addScript = strBuilder.ToString();

                // The old key constraint is dropped before the rename because the rebuilt table
                // reuses the name X_TK, and constraint names must not clash. On a first install
                // the object is missing and the error is ignored.
                try
                {
                    DbFactory.ExecuteNonQuery("ALTER TABLE " + tableListen + " DROP CONSTRAINT " + tablePK);
                }
                catch
                {
                }
                try
                {
                    // The previous listen table is kept as X_TE, so its captured rows survive
                    // while X_T is recreated with the current column set.
                    DbFactory.ExecuteNonQuery("EXEC sp_rename " + tableListen + "," + tableBak);
                }
                catch
                {
                }

                try
                {
                    // The old trigger is removed so that the CREATE TRIGGER below can reuse the
                    // name X_TR.
                    DbFactory.ExecuteNonQuery("DROP TRIGGER  " + tableTrigger);
                }
                catch
                {
                }

                // The table is created first, then the trigger, so the trigger is defined against
                // a listen table that already exists.
                DbFactory.ExecuteNonQuery(sqlScript);
                DbFactory.ExecuteNonQuery(addScript );

                // Data is carried over only when a previous listen table existed.
                if (dsListenColumn != null)
                {
                    // The bookkeeping columns are added to the copy list so that earlier rows keep
                    // their original status and timestamp and do not take the defaults. For
                    // example, "A,B" becomes "A,B,ec_data_sta,ec_data_date".
                    listenColumnSame = listenColumnSame == "" ? "ec_data_sta" : listenColumnSame + ",ec_data_sta";
                    listenColumnSame = listenColumnSame + ",ec_data_date";
                    try
                    {
                        // The copy is the one migration step whose failure is rethrown, which
                        // aborts and rolls back the whole install.
                        sqlScript = "INSERT " + tableListen + "(" + listenColumnSame + ") SELECT " + listenColumnSame + " FROM " + tableBak;
                        DbFactory.ExecuteNonQuery(sqlScript);
                    }
                    catch
                    {
                        throw;
                    }
                    // Removes the backup table. A failure here is ignored and does not undo the
                    // install.
                    try{DbFactory.ExecuteNonQuery("DROP TABlE  " + tableBak);}catch{ ;}

                    // Columns new to the listen table are filled from the current source rows by
                    // key. With new columns C and D the statement reads "UPDATE T1 SET C = T2.C,D
                    // = T2.D FROM X_T T1 INNER JOIN src T2 ON T1.A = T2.A". Keys that are gone
                    // from the source keep NULL.
                    if ( listenColumnDiff != "")
                    {
                        try{
                        DbFactory.ExecuteNonQuery("UPDATE T1 SET " + string.Join(",", Array.ConvertAll(listenColumnDiff.Split(','), c => c + " = T2." + c)) + " FROM " + tableListen + " T1 INNER JOIN " + tableSource + " T2 ON " + linkConditionString);
                        }catch{;}
                    }
                }
                
                DbFactory.Commit();

            }
            catch (Exception ex)
            {
                // The transaction is rolled back, and the error is rethrown as a new Exception
                // that carries only the original message.
                DbFactory.Rollback();
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Removes change capture for the given item id: first the trigger X_TR, then the listen
        /// table X_T. Each drop swallows its own error, so missing objects do not stop the other
        /// drop, and the transaction is committed either way.
        /// </summary>
        public override void UnListenTable(string itemID)
        {
            string tableListen = itemID + "_T";
            string tableTrigger = itemID + "_TR";

            DbFactory.BeginTransaction();
            try
            {
                try
                {
                    DbFactory.ExecuteNonQuery("DROP TRIGGER  " + tableTrigger);
                }
                catch { }

                try
                {
                    DbFactory.ExecuteNonQuery("DROP TABLE " + tableListen);
                }
                catch { }

                DbFactory.Commit();
            }
            catch (Exception ex)
            {
                DbFactory.Rollback();
                throw new Exception(ex.Message);
            }

        }

        #endregion

        #region 虚拟字段支持

        /// <summary>
        /// Adds to the source table every listed column that it does not yet have, all in one ALTER
        /// TABLE ... ADD. column_dbtype maps "1" to nvarchar (length defaults to 3000), "2" to
        /// DECIMAL (defaults 18 and 8), "3" to DATETIME and "4" to IMAGE, and other codes are
        /// skipped. Key rows get NOT NULL except IMAGE. A row that belongs to a different table
        /// throws before any SQL is sent.
        /// </summary>
        public override void DummyTable(DataTable dataTable)
        {
            DataTableSrv dataTableSrv = new DataTableSrv(dataTable);
            string itemId = dataTable.TableName;
            string tableSource = dataTableSrv.SourceTable;

            this.OleDbConnection.Open();
            // GetSchema("Columns") takes the restrictions catalog, schema and table in that order,
            // so only the source table's columns come back, from any schema.
            DataTable dataTableSchema = this.OleDbConnection.GetSchema("Columns", new String[] { null, null, tableSource });
            string sqlScript = "";
            foreach (DataRow dataRow in dataTable.Rows)
            {
                string columnType = dataRow["column_dbtype"].ToString();
                string columnSource = dataRow["column_source"].ToString();
                string tableDb = dataRow["table_db"].ToString();

                string columnPk = dataRow["column_pk"].ToString();
                string columnLength = dataRow["column_length"].ToString();
                string columnScale = dataRow["column_scale"].ToString();

                if (tableDb == "") tableDb = tableSource;
                if (tableDb != tableSource)
                {
                    throw new Exception("当前字段源表不匹配。");
                }

                // Columns that already exist are skipped, so running this again only adds what is
                // missing. The name is escaped because it sits inside the quoted filter expression
                // of DataTable.Select.
                if (dataTableSchema.Select("COLUMN_NAME='" + SqlLiteral(columnSource) + "'").Length > 0) continue;

                switch (columnType)
                {
                    case "1":
                         // A blank or -1 length means no length was set, and 3000 is used instead.
                         if (columnLength.Trim() == "" || columnLength == "-1") columnLength = "3000";
                        // The separator is added only after the first definition. Two columns give
                        // "A nvarchar (50)  , B DATETIME ", which is valid after a single ADD.
                        sqlScript = sqlScript == "" ? "" : sqlScript + " , ";
                        if (columnPk == "1")
                        {
                            sqlScript = sqlScript + columnSource + " nvarchar (" + columnLength + ") NOT NULL ";
                        }
                        else
                        {
                            sqlScript = sqlScript  + columnSource + " nvarchar (" + columnLength + ") ";
                        }
                        break;
                    case "2":
                        // Precision and scale fall back separately, so a row with length 10 and no
                        // scale gives DECIMAL (10, 8).
                        if (columnLength.Trim() == "" || columnLength == "-1") columnLength = "18";
                        if (columnScale.Trim() == "" || columnScale == "-1") columnScale = "8";
                        sqlScript = sqlScript == "" ? "" : sqlScript + " , ";
                        if (columnPk == "1")
                        {
                            sqlScript = sqlScript + columnSource + " DECIMAL (" + columnLength + ", " + columnScale + ") NOT NULL ";
                        }
                        else
                        {
                            sqlScript = sqlScript + columnSource + " DECIMAL (" + columnLength + ", " + columnScale + ") ";
                        }
                        break;
                    case "3":
                        sqlScript = sqlScript == "" ? "" : sqlScript + " , ";
                        if (columnPk == "1")
                        {
                            sqlScript = sqlScript + columnSource + " DATETIME NOT NULL ";
                        }
                        else
                        {
                            sqlScript = sqlScript + columnSource + " DATETIME ";
                        }
                        break;
                    case "4":
                        sqlScript = sqlScript == "" ? "" : sqlScript + " , ";
                        sqlScript = sqlScript + columnSource + " IMAGE ";
                        break;
                    default:
                        break;

                }

            }



            // When every listed column exists, or none has a known type, no statement is sent.
            if ( sqlScript =="") return;
            sqlScript = " ALTER TABLE " + tableSource + " ADD " + sqlScript;
            DbFactory.ExecuteNonQuery(sqlScript);

        }

        /// <summary>
        /// Drops every listed column from the source table in one ALTER TABLE ... DROP COLUMN, e.g.
        /// "ALTER TABLE T DROP COLUMN A , B". Every row is checked first (same table, column
        /// present), and any failed check throws before SQL is sent, so the statement is sent once
        /// for the whole list or not at all.
        /// </summary>
        public override void UnDummyTable(DataTable dataTable)
        {
            DataTableSrv dataTableSrv = new DataTableSrv(dataTable);
            string itemId = dataTable.TableName;
            string tableSource = dataTableSrv.SourceTable;

            this.OleDbConnection.Open();
            DataTable dataTableSchema = this.OleDbConnection.GetSchema("Columns", new String[] { null, null, tableSource });
            string sqlScript = "";
            foreach (DataRow dataRow in dataTable.Rows)
            {
                string columnType = dataRow["column_dbtype"].ToString();
                string columnSource = dataRow["column_source"].ToString();
                string tableDb = dataRow["table_db"].ToString();

                string columnPk = dataRow["column_pk"].ToString();
                string columnLength = dataRow["column_length"].ToString();
                string columnScale = dataRow["column_scale"].ToString();

                if (tableDb == "") tableDb = tableSource;
                if (tableDb != tableSource)
                {
                    throw new Exception("当前字段源表不匹配。");
                }

                // Unlike DummyTable, a column that is missing is an error here, not something to
                // skip.
                if (dataTableSchema.Select("COLUMN_NAME='" + SqlLiteral(columnSource) + "'").Length == 0)
                {
                    throw new Exception("当前字段不存在。");
                }

                sqlScript = sqlScript == "" ? columnSource : sqlScript + " , " + columnSource;

            }

            if (sqlScript == "") return;
            sqlScript = " ALTER TABLE " + tableSource + " DROP COLUMN " + sqlScript;
            DbFactory.ExecuteNonQuery(sqlScript);
        }

        #endregion

        #region 实体设计

        /// <summary>
        /// Builds a tree of database objects in the DbSrv.ObjectEntity layout. There is one
        /// DATABASE root, one folder row per requested kind under it, and one row per object whose
        /// parent_id is the folder's item_id (TABLE, VIEW, PROCEDURE or TRIGGERS). The root takes
        /// the connection's Database name, or its DataSource when Database is empty.
        /// </summary>
        public override DataTable GetEntityObjects(bool hasTable,bool hasView,bool hasProcedure,bool hasTrigger)
        {
            DataTable dataTable = DbSrv.ObjectEntity();

            string tableName  ;

            string objectType;
            string objectName;
            string objectSchema;

            tableName = this.OleDbConnection.Database==""?this.OleDbConnection.DataSource:this.OleDbConnection.Database;

            DataRow dataRow = dataTable.NewRow();
            dataRow["item_id"] = tableName;
            dataRow["item_name1"] = tableName;
            dataRow["item_name2"] = tableName;
            dataRow["item_name3"] = tableName;
            dataRow["item_type"] = "DATABASE";
            dataRow["table_source"] = "";
            dataRow["parent_id"] = "";
            dataTable.Rows.Add(dataRow);


            if (hasTable)
            {
                dataRow = dataTable.NewRow();
                dataRow["item_id"] = "TABLE";
                dataRow["item_name1"] = "表";
                dataRow["item_name2"] = "表";
                dataRow["item_name3"] = "表";
                dataRow["item_type"] = "TABLEDIR";
                dataRow["table_source"] = "";
                dataRow["parent_id"] = tableName;
                dataTable.Rows.Add(dataRow);
            }

            if (hasView)
            {
                dataRow = dataTable.NewRow();
                dataRow["item_id"] = "VIEW";
                dataRow["item_name1"] = "视图";
                dataRow["item_name2"] = "视图";
                dataRow["item_name3"] = "视图";
                dataRow["item_type"] = "VIEWDIR";
                dataRow["table_source"] = "";
                dataRow["parent_id"] = tableName;
                dataTable.Rows.Add(dataRow);
            }

            if (hasProcedure)
            {
                dataRow = dataTable.NewRow();
                dataRow["item_id"] = "PROCEDURE";
                dataRow["item_name1"] = "存储过程";
                dataRow["item_name2"] = "存储过程";
                dataRow["item_name3"] = "存储过程";
                dataRow["item_type"] = "PROCEDUREDIR";
                dataRow["table_source"] = "";
                dataRow["parent_id"] = tableName;
                dataTable.Rows.Add(dataRow);
            }

            if (hasTrigger)
            {
                dataRow = dataTable.NewRow();
                dataRow["item_id"] = "TRIGGERS";
                dataRow["item_name1"] = "触发器";
                dataRow["item_name2"] = "触发器";
                dataRow["item_name3"] = "触发器";
                dataRow["item_type"] = "TRIGGERSDIR";
                dataRow["table_source"] = "";
                dataRow["parent_id"] = tableName;
                dataTable.Rows.Add(dataRow);
            }


            // The connection is opened for the schema reads and always closed in the finally
            // block, also after an error.
            OleDbConnection.Open();
            try
            {
                if (hasTable||hasView)
                {
                    // The "Tables" schema is read by position: column 1 is the schema, column 2
                    // the name and column 3 the type. Rows of other type values are skipped, and
                    // TABLE or VIEW rows are kept only when that kind was requested.
                    DataTable objectsTable = this.OleDbConnection.GetSchema("Tables");
                    foreach (DataRow rsRow in objectsTable.Rows)
                    {
                        objectType = rsRow[3].ToString();
                        if ((objectType == "TABLE") && (hasTable != false) || (objectType == "VIEW" && hasView != false))
                        {
                            objectSchema = rsRow[1].ToString();
                            objectName = rsRow[2].ToString();
                            // Single quotes are removed from the object name before it is used as
                            // item_id and table_source.
                            objectName = objectName.Replace("'", "");
                            dataRow = dataTable.NewRow();
                            dataRow["item_id"] = objectName;
                            dataRow["item_name1"] = objectName;
                            dataRow["item_name2"] = objectName;
                            dataRow["item_name3"] = objectName;
                            dataRow["item_type"] = objectType;
                            dataRow["table_source"] = objectName;
                            dataRow["parent_id"] = objectType;
                            dataRow["table_schema"] = objectSchema;
                            dataTable.Rows.Add(dataRow);
                        }
                    }
                }

                if (hasProcedure)
                {
                    // Only procedure rows whose type column holds "3" are listed. The last two
                    // characters of each name are cut off before it is stored.
                    DataTable objectsTable = this.OleDbConnection.GetSchema("Procedures");
                    foreach (DataRow rsRow in objectsTable.Rows)
                    {
                        objectType = rsRow[3].ToString();
                        if (objectType == "3")
                        {
                            objectSchema = rsRow[1].ToString();
                            objectName = rsRow[2].ToString();
                            objectName = objectName.Replace("'", "");
                            objectName = objectName.Substring(0, objectName.Length - 2);
                            dataRow = dataTable.NewRow();
                            dataRow["item_id"] = objectName;
                            dataRow["item_name1"] = objectName;
                            dataRow["item_name2"] = objectName;
                            dataRow["item_name3"] = objectName;
                            dataRow["item_type"] = "PROCEDURE";
                            dataRow["table_source"] = objectName;
                            dataRow["parent_id"] = "PROCEDURE";

                            dataRow["table_schema"] = objectSchema;
                            dataTable.Rows.Add(dataRow);
                        }
                    }
                }

                if (hasTrigger)
                {
                    // Triggers are read from sysobjects through DbFactory, not from the OleDb
                    // schema. The schema value is the constant 'dbo' for every trigger.
                    DataSet ds = DbFactory.ExecuteDataSet("SELECT name,'dbo',crdate FROM sysobjects WHERE  xtype='TR'");
                    DataTable objectsTable = ds.Tables[0];
                    foreach (DataRow rsRow in objectsTable.Rows)
                    {
                        dataRow = dataTable.NewRow();
                        dataRow["item_id"] = rsRow[0].ToString();
                        dataRow["item_name1"] = rsRow[0].ToString();
                        dataRow["item_name2"] = rsRow[0].ToString();
                        dataRow["item_name3"] = rsRow[0].ToString();
                        dataRow["item_type"] = "TRIGGERS";
                        dataRow["table_source"] = rsRow[0].ToString();
                        dataRow["parent_id"] = "TRIGGERS";
                        dataRow["table_schema"] = rsRow[1].ToString();
                        dataTable.Rows.Add(dataRow);
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is rethrown with the original kept as the inner exception.
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                OleDbConnection.Close();
            } 

            return dataTable;
        }

        /// <summary>
        /// Lists the columns of a TABLE or VIEW, or the parameters of a PROCEDURE, as rows in the
        /// ObjectEntity layout, with parent_id set to the object name. Any other object type
        /// returns the empty table. An empty schema becomes null, which leaves the schema
        /// unrestricted in GetSchema.
        /// </summary>
        public override DataTable GetEntityColumns(string objectType, string objectSchema, string objectName)
        {
            DataTable dataTable = DbSrv.ObjectEntity();

            if (objectSchema == "") objectSchema = null;

            OleDbConnection.Open();
            try
            {
                if (objectType == "TABLE" || objectType == "VIEW")
                {
                    // Names that contain a space are wrapped in single quotes before being used as
                    // the table restriction.
                    DataTable dataTableSchema = this.OleDbConnection.GetSchema("Columns", new String[] 
                        { null, objectSchema, objectName.Contains(" ") ? "'" + objectName + "'" : objectName});

                    foreach (DataRow objectsRow in dataTableSchema.Rows)
                    {
                        DataRow dataRow = dataTable.NewRow();
                        dataRow["item_id"] = objectsRow["COLUMN_NAME"].ToString();
                        dataRow["item_name1"] = objectsRow["COLUMN_NAME"].ToString();
                        dataRow["item_name2"] = objectsRow["COLUMN_NAME"].ToString();
                        dataRow["item_name3"] = objectsRow["COLUMN_NAME"].ToString();
                        dataRow["table_schema"] = objectSchema;
                        string itemDefault = "";
                        itemDefault = objectsRow["COLUMN_DEFAULT"].ToString();
                        // A default that contains "()" is cleared, and otherwise all parentheses
                        // are removed. So "((0))" becomes "0", while "(getdate())" becomes "".
                        if (itemDefault.Contains("()")) itemDefault = "";
                        itemDefault  = itemDefault .Replace("(", "");
                        itemDefault = itemDefault.Replace(")", "");
                        dataRow["item_default"] = itemDefault;
                        // A boolean IS_NULLABLE maps true to "1" and false to "0".
                        try { dataRow["column_null"] = (bool)objectsRow["IS_NULLABLE"] ? "1" : "0"; }
                        catch { dataRow["column_null"] = (objectsRow["IS_NULLABLE"].ToString() == "0" ? "1" : "0"); }
                        dataRow["item_type"] = "COLUMN";
                        dataRow["column_source"] = objectsRow["COLUMN_NAME"].ToString();
                        dataRow["table_source"] = objectName;
                        dataRow["parent_id"] = objectName;
                        

                        // DATA_TYPE codes map to item_dbtype. 129, 130, 116 and 139 become "1" and
                        // carry CHARACTER_MAXIMUM_LENGTH, 135 and 7 become "3", and every other
                        // code, including 3 and 131, becomes "2" with precision and scale where
                        // they are not null.
                        string dataType = objectsRow["DATA_TYPE"].ToString();
                        switch (dataType)
                        {
                            case "129":
                            case "130":
                            case "116":
                            case "139":
                                dataRow["item_dbtype"] = "1";
                                if (!(objectsRow["CHARACTER_MAXIMUM_LENGTH"] is DBNull ))
                                {
                                   dataRow["column_length"] = objectsRow["CHARACTER_MAXIMUM_LENGTH"];
                                }
                                break;
                            case "135":
                            case "7":
                                dataRow["item_dbtype"] = "3";
                                break;
                            case "3":
                            case "131":
                            default:
                                dataRow["item_dbtype"] = "2";

                                if (!(objectsRow["NUMERIC_PRECISION"] is DBNull))
                                {
                                    dataRow["column_length"] = objectsRow["NUMERIC_PRECISION"];
                                }
                                if (!(objectsRow["NUMERIC_SCALE"] is DBNull))
                                {
                                    dataRow["column_scale"] = objectsRow["NUMERIC_SCALE"];
                                }

                                break;
                        }


                        dataTable.Rows.Add(dataRow);
                    }
                }
                else if (objectType == "PROCEDURE")
                {
                    // For procedures one row is produced per parameter. Only the name is recorded,
                    // with no type or length.
                    DataTable dataTableSchema = this.OleDbConnection.GetSchema("ProcedureParameters", new String[] 
                        { null, objectSchema, objectName.Contains(" ") ? "'" + objectName + "'" : objectName });

                    foreach (DataRow objectsRow in dataTableSchema.Rows)
                    {
                        DataRow dataRow = dataTable.NewRow();
                        dataRow["item_id"] = objectsRow["PARAMETER_NAME"].ToString();
                        dataRow["item_name1"] = objectsRow["PARAMETER_NAME"].ToString();
                        dataRow["item_name2"] = objectsRow["PARAMETER_NAME"].ToString();
                        dataRow["item_name3"] = objectsRow["PARAMETER_NAME"].ToString();
                        dataRow["table_schema"] = objectSchema;
                        dataRow["item_type"] = "PARAMETER";
                        dataRow["column_source"] = objectsRow["PARAMETER_NAME"].ToString();
                        dataRow["table_source"] = objectName;
                        dataRow["parent_id"] = objectName;
                        dataTable.Rows.Add(dataRow);

                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                OleDbConnection.Close();
            }
            return dataTable;
        }

        #region    表管理器

        #region  表管理器基础

        /// <summary>
        /// Loads the existing definition of a table into the DbSrv.TableEntity DataSet: one row in
        /// Tables[0] (name, existence flag, key constraint and key columns) and one row per column
        /// in Tables[1]. An empty name returns only the template, which GetEntityScript uses for
        /// tables that do not exist yet. Changes are accepted at the end, so any later edit shows
        /// up as Added, Modified or Deleted in GetDbTableScript.
        /// </summary>
        public override DataSet GetDbTableColumns(string tableName)
        {
            DataSet dataSet = DbSrv.TableEntity();
            
            // Sets up the data type column of the column table: new rows default to nvarchar, and
            // BoxListItem gets the pipe-separated value=text choices of the types GetDbTableScript
            // can emit.
            if (dataSet.Tables.Count == 2 && dataSet.Tables[1].Columns.Contains("ColumnDataType"))
            {
                DataColumn dataColumn = dataSet.Tables[1].Columns["ColumnDataType"];
                DataColumnSrv dataColumnSrv = new DataColumnSrv(dataColumn);
                dataColumn.DefaultValue = "nvarchar";
                dataColumnSrv.BoxListItem  = @"bigint=bigint|binary=binary|bit=bit|char=char|datetime=datetime|decimal=decimal|float=float|image=image|int=int|money=money|nchar=nchar|ntext=ntext|numeric=numeric|nvarchar=nvarchar|real=real|smalldatetime=smalldatetime|smallint=smallint|smallmoney=smallmoney|sql_variant=sql_variant|text=text|timestamp=timestamp|tinyint=tinyint|uniqueidentifier=uniqueidentifier|varbinary=varbinary|varchar=varchar";
            }

            if (tableName == null || tableName == "") return dataSet;


            #region 数据准备

            #region  索引准备

            string tableLiteral = SqlLiteral(tableName);

            // Returns one row for the table's primary key constraint. The first column joins the
            // key column names (up to sixteen positions via index_col) with commas, and the second
            // is the constraint name.
            string sqlScript = @" SELECT  index_col('" + tableLiteral + @"', a.indid, 1) + case when Isnull(index_col('" + tableLiteral + @"', a.indid, 2),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 2) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 3),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 3) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 4),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 4) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 5),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 5) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 6),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 6) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 7),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 7) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 8),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 8) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 9),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 9) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 10),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 10) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 11),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 11) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 12),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 12) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 13),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 13) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 14),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 14) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 15),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 15) end +  case when Isnull(index_col('" + tableLiteral + @"', a.indid, 16),'')='' then '' else ','+index_col('" + tableLiteral + @"', a.indid, 16) end as col_name, a.name   FROM sysindexes a JOIN sysobjects b On object_id(a.name)=b.id  WHERE a.id = object_id('" + tableLiteral + @"') AND a.indid > 0 AND a.indid < 255 AND (a.status & 64)=0   AND xtype='PK' AND b.ID=object_id(a.name) AND parent_obj=object_id('" + tableLiteral + "')";  //查询字段中的主键字段

            string[] s = DbFactory.ExecuteArray(sqlScript);

            // Unless exactly two values come back, the DataSet is returned without a Tables[0] row
            // and without columns.
            if (s == null || s.Length != 2)
            {
                return dataSet;
            }

            string columnIndexPkName = s[0];
            string columnIndexPkColumnName = s[1];
            // A trailing comma is added so the format matches what GetDbTableScript builds and
            // what the Contains test below expects. For example, "A,B" becomes "A,B,".
            columnIndexPkName = columnIndexPkName == null ? "" : columnIndexPkName + ",";

            DataRow dataRow = dataSet.Tables[0].NewRow();
            dataRow["TableName"] = tableName;
            dataRow["TableSta"] = "1"; //1 存在的表 0 不存在的表 
            dataRow["PkName"] = columnIndexPkColumnName;
            dataRow["PkColumns"] = columnIndexPkName;
            dataSet.Tables[0].Rows.Add(dataRow);

            #endregion

            #region 表列信息准备
            // sp_MShelpcolumns gives one row per column. Its col_* columns and its text column
            // (the default definition) are copied into Tables[1].
            sqlScript = "sp_MShelpcolumns '" + tableLiteral + "', null, 'id', 1";

            DataTable dataTable = DbFactory.ExecuteDataSet(sqlScript).Tables[0]; 

            foreach (DataRow dRow in dataTable.Rows)
            {
                string columnName = dRow["col_name"].ToString();
                string columnTypeName = dRow["col_typename"].ToString();
                dataRow = dataSet.Tables[1].NewRow();
                dataRow["ColumnName"] = columnName;
                // A column counts as a key when its name followed by a comma occurs in the key
                // list.
                dataRow["ColumnPk"] = columnIndexPkName.Contains(columnName + ",") ? "1" : "0";
                dataRow["ColumnNull"] = (bool)dRow["col_null"] ? "1" : "0";
                dataRow["ColumnDataType"] = columnTypeName;
                // The precision is used when present and the byte length otherwise, so ColumnLen
                // holds whichever one the catalog reports.
                dataRow["ColumnLen"] = dRow["col_prec"] is System.DBNull ? dRow["col_len"] : dRow["col_prec"];
                dataRow["ColumnScale"] = dRow["col_scale"];
                dataRow["ColumnDefaultName"] = dRow["col_dridefname"] is System.DBNull ? "" : dRow["col_dridefname"];
                dataRow["ColumnDefault"] = dRow["text"] is System.DBNull ? "" : dRow["text"];
                dataRow["ColumnIdentity"] = (bool)dRow["col_identity"] ? "1" : "0";
                dataRow["ColumnIdentitySeed"] = dRow["col_seed"];
                dataRow["ColumnIdentityStep"] = dRow["col_increment"];

                dataSet.Tables[1].Rows.Add(dataRow);
            }

            // Accepting the loaded rows makes them Unchanged, so only edits made afterwards
            // produce statements.
            dataSet.AcceptChanges();

            #endregion

            #endregion 

            return dataSet;
        }

        /// <summary>
        /// Returns the names of the table's indexes that use the column in any of the first sixteen
        /// key positions. Returns an empty array when there are none. GetDbTableScript drops these
        /// before dropping or renaming the column.
        /// </summary>
        public override string[] GetDbColumnIndexs(string tableName, string columnName)
        {
            string tableLiteral = SqlLiteral(tableName);
            string columnLiteral = SqlLiteral(columnName);
            string sqlScript = @"select  name from sysindexes  where id = object_id('" + tableLiteral + @"') and indid > 0 and indid < 255 and (status & 64)=0 And (index_col('" + tableLiteral + @"', indid, 1)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 2)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 3)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 4)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 5)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 6)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 7)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 8)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 9)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 10)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 11)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 12)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 13)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 14)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 15)='" + columnLiteral + @"' or index_col('" + tableLiteral + @"', indid, 16)='" + columnLiteral + @"')";

            DataSet dataSet = DbFactory.ExecuteDataSet(sqlScript);

            string[] r = new string[dataSet.Tables[0].Rows.Count];

            int i = 0;
            foreach (DataRow dataRow in dataSet.Tables[0].Rows)
            {
                r[i] = dataRow[0].ToString();
                i++;
            }

            return r;

        }

        /// <summary>
        /// Returns the names of foreign key constraints on which the table is either the
        /// referencing or the referenced side and one of the referencing key columns is the given
        /// column. GetDbTableScript drops them before removing a column and refuses an in-place
        /// ALTER when any exist.
        /// </summary>
        public override string[] GetDbColumnFks(string tableName, string columnName)
        {
            string tableLiteral = SqlLiteral(tableName);
            string columnLiteral = SqlLiteral(columnName);
            string sqlScript = " Select \tobject_name(constid)  From sysreferences Where constid in(select  id from sysobjects where xtype='F' and (parent_obj=object_id('"+tableLiteral+@"') or rkeyid=object_id('"+tableLiteral+@"'))) And  (col_name(fkeyid,fkey1)='"+columnLiteral+@"' Or col_name(fkeyid,fkey2)='"+columnLiteral+@"' Or col_name(fkeyid,fkey3)='"+columnLiteral+@"' Or col_name(fkeyid,fkey4)='"+columnLiteral+@"' Or col_name(fkeyid,fkey5)='"+columnLiteral+@"' Or col_name(fkeyid,fkey6)='"+columnLiteral+@"' Or col_name(fkeyid,fkey7)='"+columnLiteral+@"' Or col_name(fkeyid,fkey8)='"+columnLiteral+@"' Or col_name(fkeyid,fkey9)='"+columnLiteral+@"' Or col_name(fkeyid,fkey10)='"+columnLiteral+@"' Or col_name(fkeyid,fkey11)='"+columnLiteral+@"' Or col_name(fkeyid,fkey12)='"+columnLiteral+@"' Or col_name(fkeyid,fkey13)='"+columnLiteral+@"' Or col_name(fkeyid,fkey14)='"+columnLiteral+@"' Or col_name(fkeyid,fkey15)='"+columnLiteral+@"' Or col_name(fkeyid,fkey16)='' )";

            DataSet dataSet = DbFactory.ExecuteDataSet(sqlScript);

            string[] r = new string[dataSet.Tables[0].Rows.Count];

            int i = 0;
            foreach (DataRow dataRow in dataSet.Tables[0].Rows)
            {
                r[i] = dataRow[0].ToString();
                i++;
            }

            return r;

        }

        /// <summary>
        /// Renames through sp_rename with the 'object' type. The old name is bracketed, and both
        /// names are escaped for the quoted literals.
        /// </summary>
        public override void RenameDbObject(string oldName, string newName)
        {
            string sqlScript = "Exec sp_rename '[" + SqlLiteral(oldName) + "]','" + SqlLiteral(newName) + "','object'";
            DbFactory.ExecuteNonQuery(sqlScript);
        }

        #endregion

        #region  表管理器的触发器管理

        /// <summary>
        /// Returns the triggers defined on the table, one row per syscomments text chunk, ordered
        /// by colid so that chunks can be joined in order. TriggerType is AFTER when
        /// HasAfterTrigger is 1 and BEFORE otherwise. TriggerEvent comes from a bit sum (insert 1,
        /// update 2, delete 4), so a trigger for insert and delete adds up to 5 and reads
        /// "INSERT,DELETE".
        /// </summary>
        public override DataTable GetDbTableTriggers(string tableName)
        {
            string tableLiteral = SqlLiteral(tableName);
            string sqlScript = " SELECT '" + tableLiteral + "' AS TableName,object_name(T1.id) AS TriggerName,convert(varchar(8000),text) AS TriggerText ,"
                + "          CASE OBJECTPROPERTY(T1.id, N'HasAfterTrigger') WHEN '1' THEN 'AFTER' ELSE 'BEFORE' END AS TriggerType ,"
                + "          case (1 * OBJECTPROPERTY(T1.id, N'ExecIsInsertTrigger')) + (2 * OBJECTPROPERTY(T1.id, N'ExecIsUpdateTrigger')) + (4 * OBJECTPROPERTY(T1.id, N'ExecIsDeleteTrigger'))"
                + " when '1' then 'INSERT' When '2' Then 'UPDATE' WHEN '3' THEN 'INSERT,UPDATE' WHEN '4' THEN 'DELETE' WHEN '5' THEN 'INSERT,DELETE' WHEN '6' THEN 'UPDATE,DELETE' WHEN '7' THEN 'INSERT,UPDATE,DELETE' END AS TriggerEvent"
                + "           , encrypted  AS TriggerEncrypted  FROM syscomments T1 join sysobjects T2 ON T1.id=T2.id "
                + " WHERE  T2.parent_obj=object_id('" + tableLiteral + "') and T2.xtype='TR' "
                + " ORDER BY colid ";

            System.Data.DataTable dataTable = DbFactory.ExecuteDataSet(sqlScript).Tables[0];

            return dataTable;
        }

        #endregion


        #region  表管理器的视图、存储过程、函数管理

        /// <summary>
        /// Returns the stored definition text of a view, procedure or function as syscomments
        /// chunks ordered by colid. A long definition therefore arrives as several rows that the
        /// caller must join in order.
        /// </summary>
        public override DataTable GetDbObjectText(string objectName)
        {
            string objectLiteral = SqlLiteral(objectName);
            string sqlScript = "SELECT '" + objectLiteral + "' AS ObjectName, text AS ObjectText,encrypted AS ObjectEncrypted "
                            + "FROM syscomments "
                            + "WHERE id=object_id('" + objectLiteral + "') "
                            + "ORDER BY colid ";

            System.Data.DataTable dataTable = DbFactory.ExecuteDataSet(sqlScript).Tables[0];

            return dataTable;
        }

        #endregion

        #region 生成实体脚本

        /// <summary>
        /// Turns entity metadata into a script for its table without running it. scriptMode needs
        /// at least three characters, each "1" or not: position 0 adds entity columns the table
        /// lacks, position 1 overwrites matching columns, and position 2 deletes table columns left
        /// unmatched. For example, "110" adds and updates but never drops.
        /// </summary>
        public override string GetEntityScript(DataTable dataTableEntity, string scriptMode)
        {
            dataTableEntity.AcceptChanges();

            string tableName = dataTableEntity.TableName;

            string  sqlScript = "SELECT Count(*) FROM sysobjects WHERE id=object_id('" + SqlLiteral(tableName) + "')";

            // The count is "0" when no object has this name. In that case the table is built from
            // the empty template and flagged "0", so GetDbTableScript emits CREATE TABLE.
            string result = DbFactory.ExecuteScalar(sqlScript);
            DataSet dataSetColumns ;
            if (result == "0")
            {
                dataSetColumns = GetDbTableColumns("");
                DataRow dataRow = dataSetColumns.Tables[0].NewRow();
                dataRow["TableName"] = tableName;
                dataRow["TableSta"] = "0"; //1 存在的表 0 不存在的表
                dataSetColumns.Tables[0].Rows.Add(dataRow);
            }
            else
            {
                dataSetColumns = GetDbTableColumns(tableName);
            }

            string columnName;
            string columnType;
            string columnPk;
            string columnUpdate;
            string columnLength;
            string columnScale;
            string columnNull;

            foreach (DataRow itemRow in dataTableEntity.Rows)
            {
                columnName = itemRow["column_source"].ToString();
                columnType = itemRow["item_dbtype"].ToString();
                columnPk = itemRow["item_pk"].ToString();
                columnUpdate = itemRow["column_update"].ToString();
                columnLength = itemRow["column_length"].ToString();
                columnScale = itemRow["column_scale"].ToString();
                columnNull = itemRow["column_null"].ToString();
                // Rows without a column_source, or with column_update "0", take no part in the
                // script.
                if (columnName == "") continue;
                if (columnUpdate == "0") continue;
                if (result == "0")
                {
                    DataRow dataRow = dataSetColumns.Tables[1].NewRow();
                    dataRow["ColumnName"] = columnName;
                    dataRow["ColumnPk"] = columnPk;
                    dataRow["ColumnNull"] = columnNull;
                    // item_dbtype maps "1" to nvarchar(255), "2" to decimal(18,0), "3" to
                    // datetime, "4" to ntext and "5" to image. Any other code skips the row, so
                    // that column is left out of the script.
                    switch (columnType)
                    {
                        case "1":
                            dataRow["ColumnDataType"] = "nvarchar";
                            dataRow["ColumnLen"] = 255;
                            dataRow["ColumnScale"] = 0;
                            break;
                        case "2":
                            dataRow["ColumnDataType"] = "decimal";
                            dataRow["ColumnLen"] = 18;
                            dataRow["ColumnScale"] = 0;
                            break;
                        case "3":
                            dataRow["ColumnDataType"] = "datetime";
                            dataRow["ColumnLen"] = 0;
                            dataRow["ColumnScale"] = 0;
                            break;
                        case "4":
                            dataRow["ColumnDataType"] = "ntext";
                            dataRow["ColumnLen"] = 0;
                            dataRow["ColumnScale"] = 0;
                            break;
                        case "5":
                            dataRow["ColumnDataType"] = "image";
                            dataRow["ColumnLen"] = 0;
                            dataRow["ColumnScale"] = 0;
                            break;
                        default:
                            continue;
                    }
                    dataSetColumns.Tables[1].Rows.Add(dataRow);
                }
                else
                {
                    // Find looks the row up by column name. It needs Tables[1] to have a primary
                    // key, and it returns null when the table has no such column.
                    DataRow dataRow = dataSetColumns.Tables[1].Rows.Find(columnName);
                    if (scriptMode.Substring(0, 1) == "1" && dataRow == null)
                    {
                        DataRow newDataRow = dataSetColumns.Tables[1].NewRow();
                        newDataRow["ColumnName"] = columnName;
                        newDataRow["ColumnPk"] = columnPk;
                        newDataRow["ColumnNull"] = columnNull;
                        switch (columnType)
                        {
                            case "1":
                                newDataRow["ColumnDataType"] = "nvarchar";
                                newDataRow["ColumnLen"] = 255;
                                newDataRow["ColumnScale"] = 0;
                                break;
                            case "2":
                                newDataRow["ColumnDataType"] = "decimal";
                                newDataRow["ColumnLen"] = 18;
                                newDataRow["ColumnScale"] = 0;
                                break;
                            case "3":
                                newDataRow["ColumnDataType"] = "datetime";
                                newDataRow["ColumnLen"] = 0;
                                newDataRow["ColumnScale"] = 0;
                                break;
                            case "4":
                                newDataRow["ColumnDataType"] = "ntext";
                                newDataRow["ColumnLen"] = 0;
                                newDataRow["ColumnScale"] = 0;
                                break;
                            case "5":
                                newDataRow["ColumnDataType"] = "image";
                                newDataRow["ColumnLen"] = 0;
                                newDataRow["ColumnScale"] = 0;
                                break;
                            default:
                                continue;
                        }
                        dataSetColumns.Tables[1].Rows.Add(newDataRow);
                    }

                    // Assigning the fields moves the existing row to Modified, and
                    // GetDbTableScript then emits an ALTER COLUMN for it. Unknown type codes keep
                    // the old type but still update the key and null flags.
                    if (scriptMode.Substring(1, 1) == "1" && dataRow != null)
                    {
                        dataRow["ColumnName"] = columnName;
                        dataRow["ColumnPk"] = columnPk;
                        dataRow["ColumnNull"] = columnNull;
                        switch (columnType)
                        {
                            case "1":
                                dataRow["ColumnDataType"] = "nvarchar";
                                dataRow["ColumnLen"] = 255;
                                dataRow["ColumnScale"] = 0;
                                break;
                            case "2":
                                dataRow["ColumnDataType"] = "decimal";
                                dataRow["ColumnLen"] = 18;
                                dataRow["ColumnScale"] = 0;
                                break;
                            case "3":
                                dataRow["ColumnDataType"] = "datetime";
                                dataRow["ColumnLen"] = 0;
                                dataRow["ColumnScale"] = 0;
                                break;
                            case "4":
                                dataRow["ColumnDataType"] = "ntext";
                                dataRow["ColumnLen"] = 0;
                                dataRow["ColumnScale"] = 0;
                                break;
                            case "5":
                                dataRow["ColumnDataType"] = "image";
                                dataRow["ColumnLen"] = 0;
                                dataRow["ColumnScale"] = 0;
                                break;
                            default:
                                break;
                        }

                    }
                }
            }


            #region 是否删除多余字段

            // The rows still Unchanged here are table columns no entity row modified. They are
            // marked Deleted, so GetDbTableScript drops them. With the second flag off, matched
            // columns also stay Unchanged and fall under this pass. Delete on an existing row only
            // marks it, so the indexes stay valid during the backward loop.
            if (scriptMode.Substring(2, 1) == "1")
            {
                int columnCount = dataSetColumns.Tables[1].Rows.Count;
                for (int icount = columnCount - 1; icount >= 0; icount--)
                {
                    if (dataSetColumns.Tables[1].Rows[icount].RowState == DataRowState.Unchanged)
                    {
                        dataSetColumns.Tables[1].Rows[icount].Delete();
                    }
                }
            }

            #endregion

            return GetDbTableScript(dataSetColumns);

        }

        /// <summary>
        /// Returns, without running it, the script that brings the database in line with the
        /// DataSet. Tables[0] row 0 gives the table name, the existence flag and the current key.
        /// The Tables[1] row states decide the column statements. Any TableSta other than "1"
        /// produces CREATE TABLE, and an existing table gets drop, alter, add and default
        /// statements in that order, followed by the key statements.
        /// </summary>
        public override string GetDbTableScript(DataSet columnSchema)
        {
            if (columnSchema.Tables.Count < 2) throw new Exception("表结构不合法");
            if (columnSchema.Tables[0].Rows.Count == 0) throw new Exception("表结构信息中不存在有效的表信息");

            DataTable columnTable = columnSchema.Tables[1];
            DataRow tableRow = columnSchema.Tables[0].Rows[0];

            string tableName = tableRow["TableName"].ToString();
            if (tableName == "") throw new Exception("没指定表名");

            // Only "1" means the table exists, so a null or missing flag is treated as a new
            // table.
            bool tableNew = (tableRow["TableSta"].ToString() == "1" ? false : true); //1 存在的表 0 不存在的表
            string tablePKName = tableRow["PkName"].ToString(); //PKName 
            string tablePKColumns = tableRow["PkColumns"].ToString();  //PKColumns 
            StringBuilder sqlBuilder = new StringBuilder("");

            #region 新建或者修改了表结构

            if (tableNew)
            {
                StringBuilder strBuilder = new StringBuilder("");

                // For a new table every row becomes a column definition whatever its state.
                // Identity columns default to seed 1 and step 1, and length and precision appear
                // only for the types listed in the switch.
                foreach (DataRow columnItem in columnTable.Rows)
                {
                    string columnName = columnItem["ColumnName"].ToString();
                    string columnNull = columnItem["ColumnNull"].ToString();
                    string columnDataType = columnItem["ColumnDataType"].ToString();
                    string columnLen = columnItem["ColumnLen"].ToString();
                    string columnScale = columnItem["ColumnScale"] is System.DBNull ? "0" : columnItem["ColumnScale"].ToString();
                    string columnDefaultName = columnItem["ColumnDefaultName"].ToString();
                    string columnDefault = columnItem["ColumnDefault"].ToString();
                    string columnIdentity = columnItem["ColumnIdentity"].ToString();
                    string columnIdentitySeed = columnItem["ColumnIdentitySeed"] is System.DBNull ? "1" : columnItem["ColumnIdentitySeed"].ToString();
                    string columnIdentityStep = columnItem["ColumnIdentityStep"] is System.DBNull ? "1" : columnItem["ColumnIdentityStep"].ToString();

                    columnNull = columnNull == "1" ? "" : " NOT NULL ";
                    if (columnIdentity == "1")
                    {
                        strBuilder.Append(columnName + " " + columnDataType + " IDENTITY (" + columnIdentitySeed + "," + columnIdentityStep + ") ,");
                    }
                    else
                    {
                        switch (columnDataType.ToLower())
                        {
                            case "char":
                            case "float":
                            case "varbinary":
                            case "varchar":
                            case "nvarchar":
                            case "nchar":
                            case "binary":
                                strBuilder.Append(columnName + " " + columnDataType + "(" + columnLen + ") " + columnNull + ",");
                                break;
                            case "decimal":
                            case "numeric":
                                strBuilder.Append(columnName + " " + columnDataType + "(" + columnLen + "," + columnScale + ") " + columnNull + ",");
                                break;
                            default:
                                strBuilder.Append(columnName + " " + columnDataType + " " + columnNull + ",");
                                break;
                        }
                    }

                }

                // The body ends in a comma. The CREATE TABLE prefix is inserted, and the last
                // comma is removed. For example, "A nvarchar(255)  NOT NULL ,B datetime ," becomes
                // "CREATE TABLE T( A nvarchar(255)  NOT NULL ,B datetime  )".
                if (strBuilder.ToString() != "")
                {
                    strBuilder.Insert(0, "CREATE TABLE " + tableName + "( ");
                    strBuilder.Remove(strBuilder.Length - 1, 1);
                    strBuilder.AppendLine(" )");
                }

                sqlBuilder.Append(strBuilder.ToString());

            }
            else
            {
                StringBuilder strBuilderDeleteColumn = new StringBuilder("");
                StringBuilder strBuilderAddColumn = new StringBuilder("");
                StringBuilder strBuilderAlterColumn = new StringBuilder("");
                StringBuilder strBuilderAddDefault = new StringBuilder("");


                // For an existing table, statements are collected in four buffers so they can be
                // emitted in a set order whatever the row order.
                foreach (DataRow columnItem in columnTable.Rows)
                {
                    // The original version is read because a Deleted row has no current values. A
                    // deleted row (new name "") and a renamed row both count as removals, and a
                    // rename is emitted as a drop of the old column plus an add under the new
                    // name.
                    if (columnItem.RowState == DataRowState.Deleted || columnItem.RowState == DataRowState.Modified)
                    {
                        string columnName = columnItem["ColumnName", DataRowVersion.Original].ToString();
                        string columnDefaultName = columnItem["ColumnDefaultName", DataRowVersion.Original].ToString();
                        string columnNewName = "";
                        if (columnItem.RowState == DataRowState.Modified)
                        {
                            columnNewName = columnItem["ColumnName"].ToString();
                        }

                        
                        if (columnName != columnNewName)
                        {
                            if (columnDefaultName != "")
                            {
                                strBuilderDeleteColumn.AppendLine("ALTER TABLE " + tableName + " DROP CONSTRAINT " + columnDefaultName);
                            }

                            // Foreign keys and indexes that use the column must be dropped before
                            // the column itself, or the DROP COLUMN is rejected.
                            string[] fks = GetDbColumnFks(tableName, columnName);
                            foreach (string fk in fks)
                            {
                                strBuilderDeleteColumn.AppendLine("ALTER TABLE " + tableName + " DROP CONSTRAINT " + fk);
                            }

                            string[] indexs = GetDbColumnIndexs(tableName, columnName);
                            foreach (string index in indexs)
                            {
                                strBuilderDeleteColumn.AppendLine("ALTER TABLE " + tableName + " DROP INDEX " + index);
                            }


                            strBuilderDeleteColumn.AppendLine("ALTER TABLE " + tableName + " DROP COLUMN " + columnName);
                        }


                    }

                    // For Added rows the original name stays "" and always differs, so they go to
                    // the ADD list. A Modified row with the same name is altered in place.
                    if (columnItem.RowState == DataRowState.Added ||
                        columnItem.RowState == DataRowState.Modified)
                    {
                        string columnNewName = columnItem["ColumnName"].ToString();                        
                        string columnNull = columnItem["ColumnNull"].ToString();
                        string columnDataType = columnItem["ColumnDataType"].ToString();
                        string columnLen = columnItem["ColumnLen"].ToString();
                        string columnScale = columnItem["ColumnScale"] is System.DBNull ? "0" : columnItem["ColumnScale"].ToString();
                        string columnDefaultName = columnItem["ColumnDefaultName"].ToString();
                        string columnDefault = columnItem["ColumnDefault"].ToString();
                        string columnIdentity = columnItem["ColumnIdentity"].ToString();
                        string columnIdentitySeed = columnItem["ColumnIdentitySeed"] is System.DBNull ? "1" : columnItem["ColumnIdentitySeed"].ToString();
                        string columnIdentityStep = columnItem["ColumnIdentityStep"] is System.DBNull ? "1" : columnItem["ColumnIdentityStep"].ToString();

                        columnNull = columnNull == "1" ? "" : " NOT NULL ";

                        string columnName = "";
                        if (columnItem.RowState == DataRowState.Modified)
                        {
                            columnName = columnItem["ColumnName", DataRowVersion.Original].ToString();
                        }

                        if (columnNewName != columnName)
                        {
                            if (columnIdentity == "1")
                            {
                                strBuilderAddColumn.Append(columnNewName + " " + columnDataType + " IDENTITY (" + columnIdentitySeed + "," + columnIdentityStep + ") ,");
                            }
                            else
                            {
                                switch (columnDataType.ToLower())
                                {
                                    case "char":
                                    case "float":
                                    case "varbinary":
                                    case "varchar":
                                    case "nvarchar":
                                    case "nchar":
                                    case "binary":
                                        strBuilderAddColumn.Append(columnNewName + " " + columnDataType + "(" + columnLen + ") " + columnNull + ",");
                                        break;
                                    case "decimal":
                                    case "numeric":
                                        strBuilderAddColumn.Append(columnNewName + " " + columnDataType + "(" + columnLen + "," + columnScale + ") " + columnNull + ",");
                                        break;
                                    default:
                                        strBuilderAddColumn.Append(columnNewName + " " + columnDataType + " " + columnNull + ",");
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // An in-place change of a column that takes part in a foreign key
                            // throws, which stops the whole script.
                            string[] fks = GetDbColumnFks(tableName, columnName);
                            if (fks.Length > 0)
                            {
                                throw new Exception("字段:" + columnName + "存在外键,不能修改,假如一定要修改请使用数据库提供的专用管理器.");
                            }

                            switch (columnDataType.ToLower())
                            {
                                case "char":
                                case "float":
                                case "varbinary":
                                case "varchar":
                                case "nvarchar":
                                case "nchar":
                                case "binary":
                                    strBuilderAlterColumn.AppendLine("ALTER TABLE " + tableName + " ALTER COLUMN " + columnNewName + " " + columnDataType + "(" + columnLen + ") " + columnNull + " ");
                                    break;
                                case "decimal":
                                case "numeric":
                                    strBuilderAlterColumn.AppendLine("ALTER TABLE " + tableName + " ALTER COLUMN " + columnNewName + " " + columnDataType + "(" + columnLen + "," + columnScale + ") " + columnNull + " ");
                                    break;
                                default:
                                    strBuilderAlterColumn.AppendLine("ALTER TABLE " + tableName + " ALTER COLUMN " + columnNewName + " " + columnDataType + " " + columnNull + " ");
                                    break;
                            }


                            // The old default constraint goes into the drop buffer, so it is
                            // removed before the ALTER COLUMN and before the default is added
                            // again below.
                            if (columnDefaultName != "")
                            {
                                strBuilderDeleteColumn.AppendLine("ALTER TABLE " + tableName + " DROP CONSTRAINT " + columnDefaultName);
                            }
                        }


                        // Defaults are added again under the name DF_table_column. One pair of
                        // outer parentheses is removed first, so "((0))" becomes "(0)" and is
                        // emitted as DEFAULT ((0)).
                        if (columnDefault != "")
                        {
                            if (columnDefault.StartsWith("(") && columnDefault.EndsWith(")"))
                            {
                                columnDefault = columnDefault.Substring(1, columnDefault.Length - 2);
                            }

                            strBuilderAddDefault.AppendLine("ALTER TABLE " + tableName + " ADD CONSTRAINT "
                              + "  DF_" + tableName + "_" + columnNewName + " DEFAULT (" + columnDefault + ") FOR " + columnNewName);
                        }
                    }

                }
                // All added columns share one ALTER TABLE ... ADD, with the trailing comma
                // removed.
                if (strBuilderAddColumn.ToString() != "")
                {
                    strBuilderAddColumn.Insert(0, "ALTER TABLE " + tableName + " ADD ");
                    strBuilderAddColumn.Remove(strBuilderAddColumn.Length - 1, 1);
                    strBuilderAddColumn.AppendLine("");
                }

                // Order matters: drops (defaults, foreign keys, indexes, columns) run first so
                // they cannot block later steps, then alters, then adds, and defaults come last
                // because their columns must exist by then.
                sqlBuilder.Append(strBuilderDeleteColumn.ToString());
                sqlBuilder.Append(strBuilderAlterColumn.ToString());
                sqlBuilder.Append(strBuilderAddColumn.ToString());
                sqlBuilder.Append(strBuilderAddDefault.ToString());

            }

            #endregion

            #region  修改主键

            // The desired key is rebuilt from rows that are not deleted, in the "A,B," form that
            // GetDbTableColumns stores. When it equals the stored key no key statement is emitted.
            string pkColumnNames = "";
            foreach (DataRow columnItem in columnTable.Rows)
            {
                if (columnItem.RowState != DataRowState.Deleted)
                {
                    string columnName = columnItem["ColumnName"].ToString();
                    string columnPk = columnItem["ColumnPk"].ToString();
                    if (columnPk == "1")
                    {
                        pkColumnNames = pkColumnNames + columnName + ",";
                    }
                }

            }

            if (tablePKColumns != pkColumnNames)
            {
                if (pkColumnNames.EndsWith(","))
                {
                    pkColumnNames = pkColumnNames.Remove(pkColumnNames.Length - 1);
                }

                // The old key is dropped at the very start of the script, ahead of any column drop
                // that might remove a key column.
                if (tablePKName != "")
                {
                    sqlBuilder.Insert(0, "ALTER TABLE " + tableName + " DROP CONSTRAINT " + tablePKName + "\r\n");
                }

                if (pkColumnNames != "")
                {
                    // The new key is appended last, as a clustered primary key named [PK_table] on
                    // the [Primary] filegroup. When no column is flagged the table ends up without
                    // a key.
                    sqlBuilder.AppendLine("ALTER TABLE " + tableName + " ADD CONSTRAINT [PK_" + tableName + "] PRIMARY KEY  CLUSTERED (" + pkColumnNames + ")  ON [Primary] ");
                }

            }



            #endregion

            return sqlBuilder.ToString();

        }

        #endregion

        #endregion

        #region    GARDAREX 框架基础列

        /// <summary>
        /// Adds whichever of the five _AllOne_co_* columns the table lacks, all in one ALTER TABLE
        /// ... ADD, so running it again changes nothing once they are present. It throws first if
        /// the table itself cannot be queried.
        /// </summary>
        public override void BuildBaseColumn(string tableName)
        {
            string sqlScript = "";
            // Each probe selects with WHERE 1=2, so no rows are read. Any error counts as the
            // column being absent, and its definition is added to the list.
            try { DbFactory.ExecuteScalar("SELECT * FROM " + tableName + " WHERE 1=2"); }
            catch { throw new Exception("表名为空或不存在."); }
            try { DbFactory.ExecuteScalar("SELECT _AllOne_co_flow1 FROM " + tableName + " WHERE 1=2"); }
            catch { sqlScript = (sqlScript == "" ? "" : sqlScript + " , ") + "_AllOne_co_flow1 varchar(10) NULL default('') "; }
            try { DbFactory.ExecuteScalar("SELECT _AllOne_co_flow2 FROM " + tableName + " WHERE 1=2"); }
            catch { sqlScript = (sqlScript == "" ? "" : sqlScript + " , ") + "_AllOne_co_flow2 varchar(255) NULL default('&1,') "; }
            try { DbFactory.ExecuteScalar("SELECT _AllOne_co_flow3 FROM " + tableName + " WHERE 1=2"); }
            catch { sqlScript = (sqlScript == "" ? "" : sqlScript + " , ") + "_AllOne_co_flow3 varchar(10) NULL default('') "; }
            try { DbFactory.ExecuteScalar("SELECT _AllOne_co_flow4 FROM " + tableName + " WHERE 1=2"); }
            catch { sqlScript = (sqlScript == "" ? "" : sqlScript + " , ") + "_AllOne_co_flow4 text NULL default('') "; }
            try { DbFactory.ExecuteScalar("SELECT _AllOne_co_role1 FROM " + tableName + " WHERE 1=2"); }
            catch { sqlScript = (sqlScript == "" ? "" : sqlScript + " , ") + "_AllOne_co_role1 text NULL default('') "; }

            if (sqlScript != "")
            {
                DbFactory.ExecuteNonQuery("ALTER TABLE " + tableName + " ADD " + sqlScript);
            }

        }

        #endregion



        #endregion

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted T-SQL literal, e.g. a'b
        /// becomes a''b. Null is returned as null.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
