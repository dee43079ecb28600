/*
 * Implements the Oracle-specific operations of the OleDb base. BeforeSaveCommand and
 * AfterSaveCommand switch a table's triggers and constraints off and back on around saves.
 * ListenTable and UnListenTable create and remove a shadow change-log table kept current by a row
 * trigger. DummyTable and UnDummyTable add or drop columns described by metadata rows, and the
 * remaining methods read the catalog into the entity tables that DbSrv supplies. Statements run
 * through DbFactory, while schema reads open and close OleDbConnection directly around GetSchema.
 * GetEntityColumns writes item_dbtype codes 1 (text), 2 (numeric) and 3 (date), the same codes
 * DummyTable reads from column_dbtype.
 */
using System;
using System.Text;
using System.Data;
using GARDAREX.Common;
namespace GARDAREX.Db
{
    class OleDbOracle : OleDb
    {
        public OleDbOracle(GARDAREX.Db.DbSrv dbBase, String connectionString)
            : base(dbBase, connectionString)
        {


        }
        /// <summary>
        /// Returns false for every Oracle connection here, the same answer the Access provider
        /// gives.
        /// </summary>
        public override Boolean IsDisTran
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Prepares a table for a save. With IsSkipTrigger it disables every trigger on the table.
        /// With IsSkipConstraint it disables each constraint listed in user_constraints, all in one
        /// ALTER TABLE. With both flags false it sends nothing. Each statement runs at once through
        /// DbFactory, so if the constraint step fails, the triggers stay disabled.
        /// </summary>
        public override void BeforeSaveCommand(String tableName, Boolean IsSkipTrigger, Boolean IsSkipConstraint)
        {
            String sqlText = "";
            // Lowered so that the user_constraints lookup, which also lowers table_name, matches
            // whatever casing the caller used; Oracle reads the unquoted name in ALTER TABLE
            // case-insensitively.
            tableName = tableName.ToLower();

            if (IsSkipTrigger)
            {
                sqlText = " ALTER TABLE " + tableName + " DISABLE ALL TRIGGERS  ";
                DbFactory.ExecuteNonQuery(sqlText);
            }

            if (IsSkipConstraint)
            {
                sqlText = "";

                // Quotes in the table name are doubled so the name stays inside the string
                // literal.
                DataSet dataSet = DbFactory.ExecuteDataSet("SELECT CONSTRAINT_NAME FROM user_constraints WHERE lower(table_name)='" + tableName.Replace("'", "''") + "'");
                foreach (DataRow r in dataSet.Tables[0].Rows)
                {
                    // Empty names are skipped so that no bare DISABLE CONSTRAINT clause is
                    // produced.
                    if (r[0].ToString() != "")
                    {
                        // Clauses are chained with spaces into one list, e.g. constraints PK_A and
                        // FK_B give 'DISABLE CONSTRAINT PK_A DISABLE CONSTRAINT FK_B'.
                        sqlText = sqlText == "" ? "DISABLE CONSTRAINT " + r[0].ToString() : sqlText + " DISABLE CONSTRAINT " + r[0].ToString();
                    }
                }

                // A table with no constraints leaves sqlText empty, and no ALTER TABLE is sent.
                if (sqlText != "")
                {

                    sqlText = "ALTER TABLE " + tableName + " " + sqlText;
                    DbFactory.ExecuteNonQuery(sqlText);
                }
            }
        }

        /// <summary>
        /// Reverses BeforeSaveCommand for the same flags: re-enables all triggers, then every
        /// constraint found in user_constraints, again in one ALTER TABLE. Oracle checks existing
        /// rows when a constraint is enabled, so rows saved while it was off that break it make
        /// this call throw.
        /// </summary>
        public override void AfterSaveCommand(String tableName, Boolean IsSkipTrigger, Boolean IsSkipConstraint)
        {
            String sqlText = "";
            tableName = tableName.ToLower();

            if (IsSkipTrigger)
            {
                sqlText = " ALTER TABLE " + tableName + " ENABLE ALL TRIGGERS ";
                DbFactory.ExecuteNonQuery(sqlText);
            }

            if (IsSkipConstraint)
            {
                sqlText = "";
                // Same lookup as in BeforeSaveCommand, so both calls act on the same constraint
                // set unless constraints were added in between.
                DataSet dataSet = DbFactory.ExecuteDataSet("SELECT CONSTRAINT_NAME FROM user_constraints WHERE lower(table_name)='" + tableName.Replace("'", "''") + "'");
                foreach (DataRow r in dataSet.Tables[0].Rows)
                {
                    if (r[0].ToString() != "")
                    {
                        sqlText = sqlText == "" ? "ENABLE CONSTRAINT " + r[0].ToString() : sqlText + " ENABLE CONSTRAINT " + r[0].ToString();
                    }
                }

                if (sqlText != "")
                {
                    sqlText = "ALTER TABLE " + tableName + " " + sqlText;
                    DbFactory.ExecuteNonQuery(sqlText);
                }


            }
        }

        /// <summary>
        /// Sets up change logging for the source table named by DataTableSrv.SourceTable. Shadow
        /// table &lt;name&gt;_T keeps one row per primary key with the latest logged values, an
        /// EC_DATA_STA code and an EC_DATA_DATE stamp, and trigger &lt;name&gt;_TR keeps it
        /// current. An earlier shadow table is renamed to &lt;name&gt;_TE, rebuilt for the current
        /// column list and has its history copied back. Only rows whose table_db is empty or equals
        /// the source table add columns.
        /// </summary>
        public override void ListenTable(DataTable dataTable)
        {
            DataTableSrv dataTableSrv = new DataTableSrv(dataTable);

            String table = dataTable.TableName;
            String tableDb = dataTableSrv.SourceTable;

            // Derived object names, e.g. TableName ORDERS gives shadow ORDERS_T, key constraint
            // ORDERS_TK, renamed copy ORDERS_TE and trigger ORDERS_TR.
            String tableName = table + "_T";
            String indexName = table + "_TK";
            String newName = table + "_TE";
            String triggerName = table + "_TR";
            //字段列
            String pkText = "";
            // columnTemp collects listed columns already in an existing shadow table, which are
            // copied back later; columnTemp2 collects the rest, which are backfilled from the
            // source.
            String columnTemp = "";
            String columnTemp2 = "";
            String columnText = "";
            // Key join conditions: whereText compares with :NEW values and whereText1 with :OLD
            // values, both used inside the trigger; whereText2 joins shadow T1 to source T2 for
            // the backfill.
            String whereText = "";
            String whereText1 = "";
            String whereText2 = "";

            // Oracle commits implicitly around each DDL statement, so the Rollback below can only
            // undo row changes made after the last CREATE, ALTER, RENAME or DROP.
            DbFactory.BeginTransaction();

            DataSet oldDataSet = null;
            try
            {
                // The WHERE 1=2 probe returns only the column layout of an existing shadow table;
                // an error means there is none, and oldDataSet stays null.
                oldDataSet = DbFactory.ExecuteDataSet("SELECT * FROM " + tableName + " WHERE 1=2");
            }
            catch
            {
                oldDataSet = null;
            }

            try
            {
                //分析主键类型
                foreach (DataRow dataRow in dataTable.Rows)
                {

                    String type = dataRow["column_dbtype"].ToString();
                    String column = dataRow["column_source"].ToString();
                    String columndb = dataRow["table_db"].ToString();
                    String tablespace = dataRow["table_space"].ToString();
                    String columnPk = dataRow["column_pk"].ToString();

                    // An empty table_db counts as the source table, so unqualified metadata rows
                    // are included.
                    if (columndb == "")
                    {
                        columndb = tableDb;
                    }
                    if (columndb == tableDb)
                    {
                        columnText = columnText == "" ? column : (columnText + "," + column);
                        if (columnPk == "1")
                        {
                            pkText = pkText == "" ? column : (pkText + "," + column);

                            // For a key ID,CODE: whereText2 becomes 'T1.ID = T2.ID AND T1.CODE =
                            // T2.CODE', whereText becomes 'T1.ID = :NEW.ID AND T1.CODE =
                            // :NEW.CODE', and whereText1 is the same with :OLD.
                            whereText2 = whereText2 != "" ? (whereText2 + " AND T1." + column + " = T2." + column) : ("T1." + column + " = T2." + column);
                            whereText = whereText != "" ? (whereText + " AND T1." + column + " = :NEW." + column) : ("T1." + column + " = :NEW." + column);
                            whereText1 = whereText1 != "" ? (whereText1 + " AND T1." + column + " = :OLD." + column) : ("T1." + column + " = :OLD." + column);
                        }
                        // With no old shadow table, every column lands in columnTemp2, which is
                        // read only when oldDataSet is set.
                        if (oldDataSet != null && oldDataSet.Tables[0].Columns.Contains(column))
                        {
                            columnTemp = columnTemp == "" ? column : (columnTemp + "," + column);
                        }
                        else
                        {
                            columnTemp2 = columnTemp2 == "" ? column : (columnTemp2 + "," + column);
                        }
                    }
                }
                // The primary key and the trigger's WHERE clauses both need key columns, so a list
                // without column_pk = 1 stops before any DDL runs; the catch rolls back and
                // rethrows the message.
                if (pkText == "")
                {
                    throw new Exception("开始数据监听失败：监听表不存在主键。");
                }
                // CREATE TABLE AS SELECT with WHERE 1=2 copies the listed columns' types from the
                // source but none of its rows.
                String createText = "CREATE TABLE " + tableName + "  AS SELECT " + columnText + " FROM " + tableDb + " WHERE 1=2";
                String keyText = " ALTER TABLE " + tableName + " ADD (CONSTRAINT " + indexName + " PRIMARY KEY(" + pkText + ")) ";
                // EC_DATA_STA defaults to 1 and EC_DATA_DATE to sysdate; the trigger sets the
                // state itself and leaves the date to its default.
                String stateText = "ALTER TABLE " + tableName + " ADD (EC_DATA_STA char (1) DEFAULT 1,EC_DATA_DATE DATE DEFAULT sysdate)";

                StringBuilder stringBuilder = new StringBuilder();

                stringBuilder.Append("CREATE OR REPLACE TRIGGER ");
                stringBuilder.AppendLine(triggerName);
                // The OF column list limits update firing to changes in the logged columns;
                // inserts and deletes fire regardless.
                stringBuilder.Append(" AFTER INSERT OR UPDATE OR DELETE OF ");
                stringBuilder.Append(columnText);
                stringBuilder.Append(" ON ");
                stringBuilder.AppendLine(tableDb);
                stringBuilder.AppendLine("FOR EACH ROW ");
                stringBuilder.AppendLine("BEGIN ");

                // Each branch deletes the shadow row for the key and then inserts a fresh one, so
                // the shadow holds at most one row per key. The state is 1 after an insert, 2
                // after a delete (with the old values) and 3 after an update.
                stringBuilder.AppendLine("IF INSERTING THEN ");
                stringBuilder.Append("DELETE  ");
                stringBuilder.Append(tableName);
                stringBuilder.Append(" T1 WHERE ");
                stringBuilder.Append(whereText);
                stringBuilder.AppendLine(";");
                stringBuilder.Append("INSERT INTO ");
                stringBuilder.Append(tableName);
                stringBuilder.Append("(");
                stringBuilder.Append(columnText);
                stringBuilder.Append(",ec_data_sta");
                stringBuilder.Append(") ");
                stringBuilder.Append("VALUES( ");
                // Prefixes every column with :NEW., e.g. 'ID,NAME' becomes ':NEW.ID,:NEW.NAME'.
                stringBuilder.Append(":NEW." + columnText.Replace(",", ",:NEW."));
                stringBuilder.AppendLine(",'1');");
                stringBuilder.AppendLine("END IF;");

                stringBuilder.AppendLine("IF DELETING  THEN ");
                stringBuilder.Append("DELETE  ");
                stringBuilder.Append(tableName);
                stringBuilder.Append(" T1 WHERE ");
                stringBuilder.Append(whereText1);
                stringBuilder.AppendLine(";");
                stringBuilder.Append("INSERT INTO ");
                stringBuilder.Append(tableName);
                stringBuilder.Append("(");
                stringBuilder.Append(columnText);
                stringBuilder.Append(",ec_data_sta");
                stringBuilder.Append(") ");
                stringBuilder.Append("VALUES( ");
                stringBuilder.Append(":OLD." + columnText.Replace(",", ",:OLD."));
                stringBuilder.AppendLine(",'2');");
                stringBuilder.AppendLine("END IF;");

                stringBuilder.AppendLine("IF UPDATING   THEN ");
                stringBuilder.Append("DELETE  ");
                stringBuilder.Append(tableName);
                stringBuilder.Append(" T1 WHERE ");
                // Updates delete by the old key but insert the new values, so a key change moves
                // the logged row to the new key.
                stringBuilder.Append(whereText1);
                stringBuilder.AppendLine(";");
                stringBuilder.Append("INSERT INTO ");
                stringBuilder.Append(tableName);
                stringBuilder.Append("(");
                stringBuilder.Append(columnText);
                stringBuilder.Append(",ec_data_sta");
                stringBuilder.Append(") ");
                stringBuilder.Append("VALUES( ");
                stringBuilder.Append(":NEW." + columnText.Replace(",", ",:NEW."));
                stringBuilder.AppendLine(",'3');");
                stringBuilder.AppendLine("END IF;");

                stringBuilder.AppendLine("END; ");

                String sqlText = stringBuilder.ToString();

                // These cleanup steps ignore errors so that a first run, when none of the objects
                // exist, goes on. The key constraint is dropped before the rename so that the _TK
                // name is free for the rebuilt table.
                try
                {
                    DbFactory.ExecuteNonQuery("ALTER TABLE " + tableName + " DROP CONSTRAINT " + indexName);
                }
                catch { }
                try
                {
                    // The rename keeps the old history as _TE; with no _T present it fails
                    // silently and there is nothing to copy.
                    DbFactory.ExecuteNonQuery("RENAME " + tableName + " TO " + newName);
                }
                catch { }
                try
                {
                    DbFactory.ExecuteNonQuery("DROP TRIGGER  " + triggerName);
                }
                catch { }
                // These four statements are not guarded: any failure goes to the outer catch,
                // which rolls back and rethrows the message.
                DbFactory.ExecuteNonQuery(createText);
                DbFactory.ExecuteNonQuery(keyText);
                DbFactory.ExecuteNonQuery(stateText);
                DbFactory.ExecuteNonQuery(sqlText);

                // Logged history is carried over from the renamed table, including state and date;
                // a failed copy stops the rebuild and leaves the renamed table in place.
                if (oldDataSet != null)
                {
                    // Adds both state columns to the copy list, e.g. 'ID,NAME' becomes
                    // 'ID,NAME,ec_data_sta,ec_data_date', so copied rows keep their original state
                    // and timestamp instead of the defaults.
                    columnTemp = columnTemp == "" ? "ec_data_sta" : columnTemp + ",ec_data_sta";
                    columnTemp += ",ec_data_date";
                    try
                    {
                        DbFactory.ExecuteNonQuery("INSERT INTO " + tableName + "(" + columnTemp + ") SELECT " + columnTemp + " FROM " + newName);
                    }
                    catch { throw; }
                    try
                    {
                        // A failure to drop the renamed copy is ignored.
                        DbFactory.ExecuteNonQuery("DROP TABlE  " + newName);
                    }
                    catch { }

                    // Columns new to the shadow table are filled from the source matched on the key,
                    // which updates the existing logged rows.
                    if (columnTemp2 != "")
                    {
                        try
                        {
                            // For each shadow row that has a matching source row, sets the new
                            // columns from the source, e.g. columnTemp2 'PRICE,QTY' gives SET
                            // (PRICE,QTY) = (SELECT T2.PRICE,T2.QTY FROM src T2 WHERE T1.ID =
                            // T2.ID). The EXISTS test leaves rows whose key is no longer in the
                            // source unchanged rather than setting them to null.
                            DbFactory.ExecuteNonQuery("UPDATE " + tableName + " T1 SET (" + columnTemp2 + ") = (SELECT T2." + columnTemp2.Replace(",", ",T2.") + " FROM " + tableDb + " T2 WHERE " + whereText2 + ") WHERE EXISTS (SELECT 1 FROM " + tableDb + " T2 WHERE " + whereText2 + ")");
                        }
                        catch { }
                    }
                }

                DbFactory.Commit();
            }
            catch (Exception ex)
            {
                DbFactory.Rollback();
                // Only the message is kept; the original exception type and stack trace are not
                // carried on.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Removes logging for itemID by dropping trigger &lt;itemID&gt;_TR and then shadow table
        /// &lt;itemID&gt;_T. Each drop ignores failure, so the call succeeds even when either
        /// object is already gone. A _TE copy left by ListenTable is not touched.
        /// </summary>
        public override void UnListenTable(String itemID)
        {
            String tableName = itemID + "_T";
            String triggerName = itemID + "_TR";
            DbFactory.BeginTransaction();
            try
            {
                try
                {
                    DbFactory.ExecuteNonQuery("DROP TRIGGER  " + triggerName);
                }
                catch { }

                try
                {
                    DbFactory.ExecuteNonQuery("DROP TABLE " + tableName);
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

        /// <summary>
        /// Adds each metadata column the source table lacks, in one ALTER TABLE ... ADD (...).
        /// Columns already reported by the provider schema are skipped, so repeating the call adds
        /// nothing. A row that names another table throws during the loop, before the statement is
        /// built, so nothing changes.
        /// </summary>
        public override void DummyTable(DataTable dataTable)
        {
            DataTableSrv dataTableSrv = new DataTableSrv(dataTable);

            String tableDb = dataTableSrv.SourceTable;

            this.OleDbConnection.Open();
            // The restriction array is catalog, schema and table name; only the table name is set.
            DataTable newtable = this.OleDbConnection.GetSchema("Columns", new string[3] { null, null, tableDb });
            this.OleDbConnection.Close();

            string sql = "";

            foreach (DataRow dataRow in dataTable.Rows)
            {

                String type = dataRow["column_dbtype"].ToString();
                String column = dataRow["column_source"].ToString();
                String columndb = dataRow["table_db"].ToString();
                String columnPk = dataRow["column_pk"].ToString();
                String collength = dataRow["column_length"].ToString();
                String colscale = dataRow["column_scale"].ToString();

                if (columndb == "")
                {
                    columndb = tableDb;
                }
                if (columndb != tableDb)
                {
                    throw new Exception("当前字段源表不匹配。");
                }
                //字段是否存在
                if (newtable.Select("COLUMN_NAME='" + column.Replace("'", "''") + "'").Length > 0)
                {
                    continue;
                }
                // Type codes other than 1 to 4 add no column.
                switch (type)
                {
                    case "1":
                        {
                            if (collength.Trim() == "" || collength == "-1")
                            {
                                // A missing or -1 length becomes 3000, e.g. an empty column_length
                                // gives VARCHAR2 (3000).
                                collength = "3000";
                            }

                            // The first column leaves sql empty before appending, and later ones
                            // add ' , ', giving e.g. 'A VARCHAR2 (3000)  , B DATE '.
                            sql = sql == "" ? "" : sql + " , ";
                            // Key columns are added as NOT NULL.
                            if (columnPk == "1")
                            {
                                sql = sql + column + " VARCHAR2 (" + collength + ") NOT NULL ";
                            }
                            else
                            {
                                sql = sql + column + " VARCHAR2 (" + collength + ") ";
                            }

                            break;
                        }
                    case "2":
                        {
                            // Defaults for precision and scale, e.g. an empty length and scale
                            // give DECIMAL (18, 8).
                            if (collength.Trim() == "" || collength == "-1")
                            {
                                collength = "18";
                            }
                            if (colscale.Trim() == "" || colscale == "-1")
                            {
                                colscale = "8";
                            }

                            sql = sql == "" ? "" : sql + " , ";
                            if (columnPk == "1")
                            {
                                sql = sql + column + " DECIMAL (" + collength + ", " + colscale + ") NOT NULL ";
                            }
                            else
                            {
                                sql = sql + column + " DECIMAL (" + collength + ", " + colscale + ") ";
                            }
                            break;
                        }
                    case "3":
                        {
                            sql = sql == "" ? "" : sql + " , ";

                            if (columnPk == "1")
                            {
                                sql = sql + column + " DATE NOT NULL ";
                            }
                            else
                            {
                                sql = sql + column + " DATE ";
                            }
                            break;
                        }
                    case "4":
                        {

                            sql = sql == "" ? "" : sql + " , ";
                            // Type 4 ignores column_pk, length and scale.
                            sql = sql + column + " IMAGE ";
                            break;
                        }
                }

            }

            // If every column already exists or no type code matched, nothing is sent.
            if (sql == "")
            {
                return;
            }
            sql = " ALTER TABLE " + tableDb + " ADD (" + sql + ")";

            DbFactory.ExecuteNonQuery(sql);
            return;
        }

        /// <summary>
        /// Drops the listed metadata columns from the source table in one ALTER TABLE. Every row
        /// must belong to the source table and name an existing column; otherwise the method throws
        /// before any statement runs, so no column is dropped.
        /// </summary>
        public override void UnDummyTable(DataTable dataTable)
        {
            DataTableSrv dataTableSrv = new DataTableSrv(dataTable);

            String tableDb = dataTableSrv.SourceTable;


            this.OleDbConnection.Open();
            DataTable newtable = this.OleDbConnection.GetSchema("Columns", new string[3] { null, null, tableDb });
            this.OleDbConnection.Close();

            string sql = "";

            foreach (DataRow dataRow in dataTable.Rows)
            {
                String type = dataRow["column_dbtype"].ToString();
                String column = dataRow["column_source"].ToString();
                String columndb = dataRow["table_db"].ToString();
                String columnPk = dataRow["column_pk"].ToString();
                String collength = dataRow["column_length"].ToString();
                String colscale = dataRow["column_scale"].ToString();

                if (columndb == "")
                {
                    columndb = tableDb;
                }
                if (columndb != tableDb)
                {
                    throw new Exception("当前字段源表不匹配。");
                }

                if (newtable.Select("COLUMN_NAME='" + column.Replace("'", "''") + "'").Length == 0)
                {
                    throw new Exception("当前字段不存在。");
                }

                // Builds 'A , B' for the DROP COLUMN clause.
                sql = sql == "" ? column : sql + " , " + column;

            }

            if (sql == "")
            {
                return;
            }
            sql = " ALTER TABLE " + tableDb + " DROP COLUMN " + sql;

            DbFactory.ExecuteNonQuery(sql);
            return;
        }


        /// <summary>
        /// Builds a flat tree in the ObjectEntity layout. It holds a database root, one folder row
        /// per requested kind with the root as parent_id, and object rows whose parent_id is the
        /// folder's item_id (TABLE, VIEW, PROCEDURE or TRIGGERS). item_id and the three name
        /// columns carry the same text.
        /// </summary>
        public override DataTable GetEntityObjects(Boolean hasTable, Boolean hasView, Boolean hasProcedure, Boolean hasTrigger)
        {
            DataTable entityObject = DbSrv.ObjectEntity();
            //数据库
            String itemName = (OleDbConnection.Database == "" ? OleDbConnection.DataSource : OleDbConnection.Database);
            // The root id falls back to the data source name when Database is empty.
            DataRow newRow = entityObject.NewRow();
            newRow["item_id"] = itemName;
            newRow["item_name1"] = itemName;
            newRow["item_name2"] = itemName;
            newRow["item_name3"] = itemName;
            newRow["item_type"] = "DATABASE";
            newRow["table_source"] = "";
            newRow["parent_id"] = "";
            entityObject.Rows.Add(newRow);

            if (hasTable)
            {
                newRow = entityObject.NewRow();
                newRow["item_id"] = "TABLE";
                newRow["item_name1"] = "表";
                newRow["item_name2"] = "表";
                newRow["item_name3"] = "表";
                newRow["item_type"] = "TABLEDIR";
                newRow["table_source"] = "";
                newRow["parent_id"] = itemName;
                entityObject.Rows.Add(newRow);
            }

            if (hasView)
            {
                newRow = entityObject.NewRow();
                newRow["item_id"] = "VIEW";
                newRow["item_name1"] = "视图";
                newRow["item_name2"] = "视图";
                newRow["item_name3"] = "视图";
                newRow["item_type"] = "VIEWDIR";
                newRow["table_source"] = "";
                newRow["parent_id"] = itemName;
                entityObject.Rows.Add(newRow);
            }

            if (hasProcedure)
            {
                newRow = entityObject.NewRow();
                newRow["item_id"] = "PROCEDURE";
                newRow["item_name1"] = "存储过程";
                newRow["item_name2"] = "存储过程";
                newRow["item_name3"] = "存储过程";
                newRow["item_type"] = "PROCEDUREDIR";
                newRow["table_source"] = "";
                newRow["parent_id"] = itemName;
                entityObject.Rows.Add(newRow);
            }

            if (hasTrigger)
            {
                newRow = entityObject.NewRow();
                newRow["item_id"] = "TRIGGERS";
                newRow["item_name1"] = "触发器";
                newRow["item_name2"] = "触发器";
                newRow["item_name3"] = "触发器";
                newRow["item_type"] = "TRIGGERSDIR";
                newRow["table_source"] = "";
                newRow["parent_id"] = itemName;
                entityObject.Rows.Add(newRow);
            }


            // The connection is opened once for all schema reads and closed in finally, even when
            // a read fails.
            OleDbConnection.Open();
            try
            {
                if (hasTable || hasView)
                {
                    DataTable newTable = OleDbConnection.GetSchema("Tables");

                    foreach (DataRow dataRow in newTable.Rows)
                    {
                        //新行
                        String item_type = dataRow[3].ToString();
                        // Tables schema rows are read by position (1 schema, 2 name, 3 type); any
                        // other type is skipped, as are kinds that were not requested.
                        if (item_type != "TABLE" && item_type != "VIEW")
                        {
                            continue;
                        }
                        if (item_type == "TABLE" && hasTable == false)
                        {
                            continue;
                        }
                        if (item_type == "VIEW" && hasView == false)
                        {
                            continue;
                        }

                        String schemaName = dataRow[1].ToString();
                        String item_name = dataRow[2].ToString();
                        item_name = item_name.Replace("'", "");//去除单引号
                        newRow = entityObject.NewRow();
                        newRow["item_id"] = item_name;
                        newRow["item_name1"] = item_name;
                        newRow["item_name2"] = item_name;
                        newRow["item_name3"] = item_name;
                        newRow["item_type"] = item_type;
                        newRow["table_source"] = item_name;
                        newRow["parent_id"] = item_type;
                        newRow["table_schema"] = schemaName;
                        entityObject.Rows.Add(newRow);
                    }
                }

                if (hasProcedure)
                {
                    DataTable newTable = OleDbConnection.GetSchema("Procedures");

                    foreach (DataRow dataRow in newTable.Rows)
                    {
                        String item_type = dataRow[3].ToString();
                        if (item_type == "3")//P
                        {
                            String schemaName = dataRow[1].ToString();
                            String item_name = dataRow[2].ToString();
                            item_name = item_name.Replace("'", "");//去除单引号
                            // Drops the last two characters of the reported name, e.g. 'ABCDE'
                            // becomes 'ABC'.
                            item_name = item_name.Substring(0, item_name.Length - 2);

                            newRow = entityObject.NewRow();
                            newRow["item_id"] = item_name;
                            newRow["item_name1"] = item_name;
                            newRow["item_name2"] = item_name;
                            newRow["item_name3"] = item_name;
                            newRow["item_type"] = "PROCEDURE";
                            newRow["table_source"] = item_name;
                            newRow["parent_id"] = "PROCEDURE";
                            newRow["table_schema"] = schemaName;
                            entityObject.Rows.Add(newRow);
                        }
                    }
                }

                if (hasTrigger)
                {
                    // Triggers come from USER_TRIGGERS through DbFactory, not from the open schema
                    // connection; TABLE_OWNER fills table_schema, and the constant third column is
                    // not read.
                    DataTable newTable = DbFactory.ExecuteDataSet("SELECT trigger_name,TABLE_OWNER,'' FROM USER_TRIGGERS").Tables[0];
                    foreach (DataRow dataRow in newTable.Rows)
                    {
                        newRow = entityObject.NewRow();
                        newRow["item_id"] = dataRow[0].ToString();
                        newRow["item_name1"] = dataRow[0].ToString();
                        newRow["item_name2"] = dataRow[0].ToString();
                        newRow["item_name3"] = dataRow[0].ToString();
                        newRow["item_type"] = "TRIGGERS";
                        newRow["table_source"] = dataRow[0].ToString();
                        newRow["parent_id"] = "TRIGGERS";
                        newRow["table_schema"] = dataRow[1].ToString();
                        entityObject.Rows.Add(newRow);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rewrapped with the same message and with the original as the inner exception.
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                OleDbConnection.Close();
            }
            return entityObject;
        }

        /// <summary>
        /// Lists the columns of a table or view, or the parameters of a procedure, as ObjectEntity
        /// rows whose parent is objectName; any other objectType returns an empty table.
        /// </summary>
        public override DataTable GetEntityColumns(String objectType, String objectSchema, String objectName)
        {
            DataTable entityObject = DbSrv.ObjectEntity();
            // An empty schema becomes null so that GetSchema applies no schema restriction.
            if (objectSchema == "")
            {
                objectSchema = null;
            }
            OleDbConnection.Open();
            try
            {
                if (objectType == "TABLE" || objectType == "VIEW")
                {
                    // Names that contain a space are passed wrapped in single quotes.
                    DataTable newTable = OleDbConnection.GetSchema("Columns", new string[3] { null, objectSchema, objectName.Contains(" ") ? ("'" + objectName + "'") : objectName });

                    foreach (DataRow dataRow in newTable.Rows)
                    {

                        //新行
                        DataRow newRow = entityObject.NewRow();
                        newRow["item_id"] = dataRow["COLUMN_NAME"].ToString();
                        newRow["item_name1"] = dataRow["COLUMN_NAME"].ToString();
                        newRow["item_name2"] = dataRow["COLUMN_NAME"].ToString();
                        newRow["item_name3"] = dataRow["COLUMN_NAME"].ToString();
                        newRow["table_schema"] = objectSchema;
                        //默认值
                        String item_default = "";
                        item_default = dataRow["COLUMN_DEFAULT"].ToString();
                        // A default containing '()' is cleared; otherwise every parenthesis is
                        // stripped, e.g. '(0)' becomes '0'.
                        if (item_default.Contains("()"))
                        {
                            item_default = "";
                        }
                        item_default = item_default.Replace("(", "");
                        item_default = item_default.Replace(")", "");

                        newRow["item_default"] = item_default;
                        //是否能空
                        try
                        {
                            // IS_NULLABLE is used as a boolean when it is one; otherwise the
                            // fallback maps the text '0' to '1' and anything else to '0'.
                            newRow["column_null"] = ((Boolean)dataRow["IS_NULLABLE"]) ? "1" : "0";
                        }
                        catch
                        {
                            newRow["column_null"] = (dataRow["IS_NULLABLE"].ToString() == "0") ? "1" : "0";
                        }
                        newRow["item_type"] = "COLUMN";

                        newRow["column_source"] = dataRow["COLUMN_NAME"].ToString();

                        //源表
                        newRow["table_source"] = objectName;
                        newRow["parent_id"] = objectName;
                        String dbType = dataRow["DATA_TYPE"].ToString();
                        // Provider DATA_TYPE codes are reduced to the item_dbtype codes: 2 numeric
                        // with precision and scale, 3 date, and anything else 1 text with its
                        // character length. DBNull sizes leave column_length and column_scale
                        // unset.
                        switch (dbType)
                        {
                            case "116":
                            case "3":
                            case "131":
                            case "139":
                                {
                                    newRow["item_dbtype"] = "2";
                                    if (!(dataRow["NUMERIC_PRECISION"] is System.DBNull))
                                    {
                                        newRow["column_length"] = dataRow["NUMERIC_PRECISION"];
                                    }
                                    if (!(dataRow["NUMERIC_SCALE"] is System.DBNull))
                                    {
                                        newRow["column_scale"] = dataRow["NUMERIC_SCALE"];
                                    }
                                    break;
                                }
                            case "135":
                            case "7":
                                {
                                    newRow["item_dbtype"] = "3";
                                    break;
                                }
                            default:
                                {
                                    newRow["item_dbtype"] = "1";
                                    if (!(dataRow["CHARACTER_MAXIMUM_LENGTH"] is System.DBNull))
                                    {
                                        newRow["column_length"] = dataRow["CHARACTER_MAXIMUM_LENGTH"];
                                    }
                                    break;
                                }
                        }
                        entityObject.Rows.Add(newRow);
                    }
                }
                else if (objectType == "PROCEDURE")
                {
                    // Parameter rows carry only names; no type, length or default is filled.
                    DataTable newTable = OleDbConnection.GetSchema("ProcedureParameters", new string[3] { null, objectSchema, objectName.Contains(" ") ? ("'" + objectName + "'") : objectName });

                    foreach (DataRow dataRow in newTable.Rows)
                    {
                        //新行
                        DataRow newRow = entityObject.NewRow();
                        newRow["item_id"] = dataRow["PARAMETER_NAME"].ToString();
                        newRow["item_name1"] = dataRow["PARAMETER_NAME"].ToString();
                        newRow["item_name2"] = dataRow["PARAMETER_NAME"].ToString();
                        newRow["item_name3"] = dataRow["PARAMETER_NAME"].ToString();
                        newRow["table_schema"] = objectSchema;
                        newRow["item_type"] = "PARAMETER";
                        newRow["column_source"] = dataRow["PARAMETER_NAME"].ToString();
                        newRow["table_source"] = objectName;
                        newRow["parent_id"] = objectName;
                        entityObject.Rows.Add(newRow);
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
            return entityObject;
        }

        /// <summary>
        /// Fills the TableEntity data set: table 0 gets one row with the table name, key name and
        /// key columns, and table 1 gets one row per column from all_tab_columns. A null or empty
        /// name returns the empty layout, which still carries the Oracle type list.
        /// </summary>
        public override DataSet GetDbTableColumns(String tableName)
        {
            DataSet dataSet = DbSrv.TableEntity();

            // When the layout has a ColumnDataType column, its default becomes NVARCHAR2 and its
            // pick list becomes Oracle type names as value=text pairs.
            if (dataSet.Tables.Count == 2 && dataSet.Tables[1].Columns.Contains("ColumnDataType"))
            {
                DataColumn dataColumn = dataSet.Tables[1].Columns["ColumnDataType"];
                DataColumnSrv dataColumnSrv = new DataColumnSrv(dataColumn);
                dataColumn.DefaultValue = "NVARCHAR2";
                dataColumnSrv.BoxListItem = "CHAR=CHAR|VARCHAR2=VARCHAR2|NCHAR=NCHAR|NVARCHAR2=NVARCHAR2|RAW=RAW|NUMBER=NUMBER|DATE=DATE|LONG=LONG|LONG RAW=LONG RAW|ROWID=ROWID|BLOB=BLOB|CLOB=CLOB|NCLOB=NCLOB|BFILE=BFILE|UROWID=UROWID|FLOAT=FLOAT";
            }
            if (tableName == null || tableName == "")
            {
                return dataSet;
            }

            ////////////////////////////   第一步   表基本情况   ////////////////////////////
            //取得数据库主键
            String sqlText = "  SELECT USER_IND_COLUMNS.COLUMN_NAME,USER_IND_COLUMNS.INDEX_NAME  FROM USER_CONSTRAINTS JOIN   USER_IND_COLUMNS  On USER_CONSTRAINTS.CONSTRAINT_NAME=USER_IND_COLUMNS.INDEX_NAME WHERE USER_CONSTRAINTS.CONSTRAINT_TYPE='P' AND USER_CONSTRAINTS.table_name='" + tableName.Replace("'", "''") + "'";
            // Key columns come from USER_CONSTRAINTS of type 'P' joined to USER_IND_COLUMNS on the
            // index name. table_name is matched exactly here, unlike the lower() matches
            // elsewhere, so the stored case has to be passed.
            DataSet pkDataSet = DbFactory.ExecuteDataSet(sqlText);
            if (pkDataSet == null || pkDataSet.Tables.Count == 0)
            {
                return dataSet;
            }
            String pkColumns = "";
            String pkName = "";
            // pkColumns ends with a comma, e.g. 'ID,CODE,', which the later Contains(fieldName +
            // ",") check relies on; pkName takes the index name from the last row.
            foreach (DataRow dataRow in pkDataSet.Tables[0].Rows)
            {
                pkColumns = pkColumns + dataRow[0].ToString() + ",";
                pkName = dataRow[1].ToString();
            }
            //添加新行
            DataRow newRow = dataSet.Tables[0].NewRow();
            // A table without a primary key still gets a row, with empty PkName and PkColumns.
            newRow["TableName"] = tableName;
            newRow["TableSta"] = "1";
            newRow["PkName"] = pkName;
            newRow["PkColumns"] = pkColumns;
            dataSet.Tables[0].Rows.Add(newRow);

            ////////////////////////////   第二步   表字段情况   ////////////////////////////
            //取得数据库表结构

            sqlText = "SELECT COLUMN_NAME AS col_name,DATA_TYPE AS col_basetypename ,DATA_DEFAULT AS text,DATA_LENGTH AS col_len , DATA_PRECISION AS col_prec, DATA_SCALE AS col_scale,"
                + "NULLABLE AS col_null,'0' AS col_identity,'' AS col_seed,'' AS col_increment ,'' as col_dridefname FROM all_tab_columns WHERE table_name= '" + tableName.Replace("'", "''") + "'";

            // Columns are read from all_tab_columns by exact name. The query returns constant '0'
            // and empty strings for the identity and default-name fields, so ColumnIdentity is
            // always '0'.
            DataTable entityObject = DbFactory.ExecuteDataSet(sqlText).Tables[0];
            foreach (DataRow dataRow in entityObject.Rows)
            {
                String fieldName = dataRow["col_name"].ToString(); ;
                String dataType = dataRow["col_basetypename"].ToString();
                newRow = dataSet.Tables[1].NewRow();
                newRow["ColumnName"] = fieldName;//设置字段名称
                newRow["ColumnPk"] = ((pkColumns.Contains(fieldName + ",")) ? "1" : "0");//是否为主键
                // all_tab_columns reports NULLABLE as 'Y' or 'N'.
                newRow["ColumnNull"] = (dataRow["col_null"].ToString() == "Y") ? "1" : "0";//是否能空
                newRow["ColumnDataType"] = dataType;//设置字段类型

                // Numeric columns report their precision and others their data length, e.g.
                // NUMBER(10,2) gives 10 and VARCHAR2(50) gives 50.
                newRow["ColumnLen"] = (dataRow["col_prec"] is System.DBNull) ? dataRow["col_len"] : dataRow["col_prec"];
                newRow["ColumnScale"] = dataRow["col_scale"];
                newRow["ColumnDefaultName"] = (dataRow["col_dridefname"] is System.DBNull) ? "" : dataRow["col_dridefname"];//默认名
                newRow["ColumnDefault"] = (dataRow["text"] is System.DBNull) ? "" : dataRow["text"];//默认值
                newRow["ColumnIdentity"] = (dataRow["col_identity"].ToString() == "1") ? "1" : "0";//标识
                newRow["ColumnIdentitySeed"] = dataRow["col_seed"];//标识初始
                newRow["ColumnIdentityStep"] = dataRow["col_increment"];//标识增量

                dataSet.Tables[1].Rows.Add(newRow);
            }
            // AcceptChanges marks the filled rows unchanged, so later edits can be told apart from
            // loaded data.
            dataSet.AcceptChanges();
            return dataSet;

        }

        /// <summary>
        /// Returns one row per trigger on the table from USER_TRIGGERS, matched case-insensitively.
        /// The caller's table name is echoed as TableName, and TriggerEncrypted is fixed at 0.
        /// </summary>
        public override DataTable GetDbTableTriggers(String tableName)
        {
            String sqlText = " SELECT '" + tableName.Replace("'", "''") + "' AS TableName,trigger_name  AS TriggerName, trigger_body as TriggerText," +
                "trigger_type as TriggerType,triggering_event as TriggerEvent,0 AS TriggerEncrypted" +
                " FROM USER_TRIGGERS WHERE lower(table_name)='" + tableName.ToLower().Replace("'", "''") + "'";
            return DbFactory.ExecuteDataSet(sqlText).Tables[0];
        }
    }
}
