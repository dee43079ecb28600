/*
 * Adapts the OleDb base class to DB2 in two areas: change logging for tables, and reading the
 * catalog. ListenTable reads column metadata rows and builds an "_T" log table with three triggers
 * that copy every inserted, deleted or updated source row into it. When it rebuilds an existing
 * log, it keeps the old entries through a renamed backup table. UnListenTable removes those
 * objects again. The Get* methods fill the shared ObjectEntity and TableEntity shapes from OLE DB
 * schema rowsets and SYSIBM catalog queries; they open and close the base OleDbConnection around
 * each read.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace GARDAREX.Db
{
    /// <summary>
    /// A DB2 dialect of the OleDb provider; all SQL it builds uses DB2 syntax such as MODE DB2SQL
    /// triggers and the SYSIBM catalog views.
    /// </summary>
    internal class OleDbDB2 : OleDb
    {
        #region OleDbDB2
        /// <summary>
        /// Passes both arguments straight to the OleDb base; this class holds no state of its own.
        /// </summary>
        public OleDbDB2(DbSrv dbBase, string connectionString)
            : base(dbBase, connectionString)
        {
        }

        /// <summary>
        /// Always reports false, whatever the connection or data.
        /// </summary>
        public override bool IsDisTran
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Does nothing for DB2, so saves run with no extra statement before them, whatever the two
        /// skip flags say.
        /// </summary>
        public override void BeforeSaveCommand(string tableName, bool IsSkipTrigger, bool IsSkipConstraint)
        {
        }

        /// <summary>
        /// Also empty: no statement runs after a save, so triggers and constraints are left exactly
        /// as they were.
        /// </summary>
        public override void AfterSaveCommand(string tableName, bool IsSkipTrigger, bool IsSkipConstraint)
        {
        }
        #endregion

        /// <summary>
        /// 对数据进行监听
        /// </summary>
        /// <param name="dataTable">数据表</param>
        public override void ListenTable(DataTable dataTable)
        {
            // The DataTable's rows are column descriptors, not data. Each row names a source
            // column, its type code and its key flag. The table name is the listen item id, and
            // the helper's SourceTable names the real table to watch.
            GARDAREX.Common.DataTableSrv db = new GARDAREX.Common.DataTableSrv(dataTable);
            string itemid = dataTable.TableName;
            string sTableName = db.SourceTable;
            // Every object name comes from the item id plus a suffix. For item "ORD" they are
            // ORD_T (log table), ORD_TK (its key constraint), ORD_TE (backup during rebuild), and
            // ORD_TI, ORD_TD, ORD_TU (triggers).
            string lTableName = itemid + "_T";
            string lConsName = itemid + "_TK";
            string lbakName = itemid + "_TE";
            string lInsertName = itemid + "_TI";
            string lDeleteName = itemid + "_TD";
            string lUpdateName = itemid + "_TU";
            // The transaction is opened before the probe below, so the probe, the drops, the
            // rebuild and the data copy all commit or roll back together.
            DbFactory.BeginTransaction();
            DataSet sdsLogColumn = null;
            try
            {
                // WHERE 1=2 returns no rows but still carries the log table's column list. That
                // list decides which columns can be copied from the old log. If the query throws,
                // no log table exists yet and this is treated as a first-time listen.
                sdsLogColumn = DbFactory.ExecuteDataSet("SELECT * FROM " + lTableName + " WHERE 1=2");
            }
            catch
            {
                sdsLogColumn = null;
            }
            try
            {
                // These strings build up over the loop: column DDL, key columns, all logged
                // columns, columns that are new to the log, columns shared with the old log, and
                // three key-match WHERE clauses.
                string lCreateTable = "";
                string pkClo = "";
                string sc = "";
                string vclo = "";
                string cloCompare = "";

                string lInsert_w = "";
                string lDelete_w = "";
                string lUpdate_w = "";
                //循环监听数据的每个列
                foreach (DataRow drLogColum in dataTable.Rows)
                {
                    string ctype = drLogColum["column_dbtype"].ToString();
                    string cName = drLogColum["column_source"].ToString();
                    string cTableName = drLogColum["table_db"].ToString();
                    string ctbs = drLogColum["table_space"].ToString();
                    string cKeyFlag = drLogColum["column_pk"].ToString();
                    string cscale = drLogColum["column_length"].ToString();
                    string clength = drLogColum["column_scale"].ToString();
                    // A descriptor with no table name is taken to belong to the source table.
                    // Descriptors for any other table are skipped, so only the source table's own
                    // columns are logged.
                    if (cTableName == "")
                    {
                        cTableName = sTableName;
                    }
                    if (cTableName != sTableName)
                    {
                        continue;
                    }
                    // Type codes 1 to 4 map to VARCHAR, DECIMAL, DATE and BLOB. Any other code
                    // hits default, whose continue skips the whole descriptor, so that column is
                    // not logged at all.
                    switch (ctype)
                    {
                        case "1": //字符串
                            {
                                // Puts a comma before every column definition except the first.
                                lCreateTable += lCreateTable == "" ? "" : " , ";
                                if (cKeyFlag == "1")
                                {
                                    // Key columns get a shorter VARCHAR(255) NOT NULL, because
                                    // they become part of the log table's primary key. Other
                                    // string columns get VARCHAR(3000).
                                    lCreateTable += cName + " VARCHAR (255) NOT NULL ";
                                }
                                else
                                {
                                    lCreateTable += cName + " VARCHAR (3000) ";
                                }

                                break;
                            }
                        case "2":
                            {
                                lCreateTable += lCreateTable == "" ? "" : " , ";
                                if (cKeyFlag == "1")
                                {
                                    lCreateTable += cName + " DECIMAL (18, 8) NOT NULL ";
                                }
                                else
                                {
                                    lCreateTable += cName + " DECIMAL (18, 8) ";
                                }

                                break;
                            }
                        case "3":
                            {
                                lCreateTable += lCreateTable == "" ? "" : " , ";
                                if (cKeyFlag == "1")
                                {
                                    lCreateTable += cName + " DATE NOT NULL ";
                                }
                                else
                                {
                                    lCreateTable += cName + " DATE ";
                                }

                                break;
                            }
                        case "4":
                            {
                                lCreateTable += lCreateTable == "" ? "" : " , ";
                                // BLOB has no key branch, so its DDL is the same whether or not
                                // the flag is set. A flagged BLOB column still joins pkClo below.
                                lCreateTable += cName + " BLOB  (50 M )  LOGGED  NOT  COMPACT ";
                                break;
                            }
                        default:
                            continue;
                    }
                    // vclo lists every logged column in order, and the INSERT column lists in the
                    // triggers use it. Example: ID,LINE,QTY.
                    vclo = vclo == "" ? cName : vclo + "," + cName;
                    if (cKeyFlag == "1")
                    {
                        // Each key column adds one equality to three WHERE clauses. For keys ID
                        // and LINE, lInsert_w becomes "T1.ID = T2.ID AND T1.LINE = T2.LINE". The
                        // other two clauses compare T1 against NEWROW or OLDROW.
                        pkClo = pkClo == "" ? cName : pkClo + "," + cName;
                        lInsert_w = (lInsert_w == "" ? "" : lInsert_w + " AND ") + "T1." + cName + " = T2." + cName;
                        lDelete_w = (lDelete_w == "" ? "" : lDelete_w + " AND ") + "T1." + cName + " = NEWROW." + cName;
                        lUpdate_w = (lUpdate_w == "" ? "" : lUpdate_w + " AND ") + "T1." + cName + " = OLDROW." + cName;
                    }
                    // Columns that the old log already has go into cloCompare and can be copied
                    // over. All others go into sc and are filled from the source table later. On a
                    // first listen sdsLogColumn is null, so every column lands in sc.
                    if (sdsLogColumn != null && sdsLogColumn.Tables[0].Columns.Contains(cName))
                    {
                        cloCompare = cloCompare == "" ? cName : cloCompare + "," + cName;
                    }
                    else
                    {
                        sc = sc == "" ? cName : sc + "," + cName;
                    }
                }

                #region 创建日志表
                // A log keyed by nothing could not be matched per row by the triggers, so a source
                // table with no key column is refused. The outer catch rolls back the transaction.
                if (pkClo == "")
                {
                    throw new Exception("开始数据监听失败：监听表不存在主键。");
                }

                //加入日志内容
                lCreateTable = "CREATE TABLE " + lTableName + "(" + lCreateTable + " , EC_DATA_STA VARCHAR (1)  NOT NULL  WITH DEFAULT '1' ,  EC_DATA_DATE DATE  WITH DEFAULT current date, CONSTRAINT " + lConsName + " PRIMARY KEY ( " + pkClo + ") )";

                #endregion

                #region 建立触发器
                //建立插入器
                string creInsertTrigger = "";
                // After an insert, any earlier log entry with the same key is removed and the new
                // row is stored with status '1'. The log therefore holds at most one entry per
                // key, which the primary key enforces.
                creInsertTrigger = "CREATE TRIGGER " + lInsertName + " AFTER  INSERT  ON " + sTableName + "  REFERENCING  NEW AS NEWROW  FOR EACH ROW  MODE DB2SQL ";
                creInsertTrigger += " BEGIN ATOMIC ";
                //移除以前的修改和插入项
                creInsertTrigger += " DELETE FROM " + lTableName + " T1 WHERE " + lDelete_w + " ;";
                //插入本次插入项
                creInsertTrigger += " INSERT INTO " + lTableName + " (" + vclo + ",ec_data_sta) VALUES(NEWROW." + vclo.Replace(",", ",NEWROW.") + ",'1');";
                creInsertTrigger += " END";

                //建立删除器
                string creDeleteTrigger = "";
                // The delete trigger matches on OLDROW, the removed row's key, and records the
                // row's last values with status '2'.
                creDeleteTrigger = "CREATE TRIGGER " + lDeleteName + " AFTER  DELETE  ON " + sTableName + "  REFERENCING  OLD  AS OLDROW  FOR EACH ROW  MODE DB2SQL ";
                creDeleteTrigger += " BEGIN ATOMIC ";
                //移除以前的修改和插入项
                creDeleteTrigger += " DELETE FROM " + lTableName + " T1 WHERE " + lUpdate_w + " ;";
                //插入本次删除项
                creDeleteTrigger += " INSERT INTO " + lTableName + " (" + vclo + ",ec_data_sta) VALUES(OLDROW." + vclo.Replace(",", ",OLDROW.") + ",'2');";
                creDeleteTrigger += " END";

                //建立修改器
                string creUpdateTrigger = "";
                // The old entry is removed by the OLDROW key, but the new values are inserted
                // under NEWROW. A key change therefore moves the log entry to the new key, with
                // status '3'.
                creUpdateTrigger = "CREATE TRIGGER " + lUpdateName + " AFTER  UPDATE  ON " + sTableName + "  REFERENCING  OLD AS OLDROW  NEW AS NEWROW  FOR EACH ROW  MODE DB2SQL ";
                creUpdateTrigger += " BEGIN ATOMIC ";
                //移除以前的修改和插入项
                creUpdateTrigger += " DELETE FROM " + lTableName + " T1 WHERE " + lUpdate_w + " ;";
                //插入本次修改项
                creUpdateTrigger += " INSERT INTO " + lTableName + " (" + vclo + ",ec_data_sta) VALUES(NEWROW." + vclo.Replace(",", ",NEWROW.") + ",'3');";
                creUpdateTrigger += " END";
                #endregion

                #region 执行语句
                try
                {
                    // All three drops share one try, so if one drop throws, any drops after it in
                    // this try do not run. Failures are ignored, which covers the first listen
                    // when no triggers exist.
                    DbFactory.ExecuteNonQuery("DROP TRIGGER  " + lInsertName);
                    DbFactory.ExecuteNonQuery("DROP TRIGGER  " + lDeleteName);
                    DbFactory.ExecuteNonQuery("DROP TRIGGER  " + lUpdateName);
                }
                catch { }
                try
                {
                    // The old log's primary key is dropped before the rename, and a failure here
                    // is ignored, as on a first listen with no log table.
                    DbFactory.ExecuteNonQuery("ALTER TABLE " + lTableName + " DROP PRIMARY KEY");
                }
                catch { }
                try
                {
                    // The old log is moved aside as the _TE backup so the new table can take the
                    // _T name. If the rename fails, for example because there is no old log, the
                    // create below still runs.
                    DbFactory.ExecuteNonQuery("RENAME " + lTableName + " TO " + lbakName);
                }
                catch { }
                //重建日志表
                DbFactory.ExecuteNonQuery(lCreateTable);
                //创建插入触发器
                DbFactory.ExecuteNonQuery(creInsertTrigger);
                //创建删除触发器
                DbFactory.ExecuteNonQuery(creDeleteTrigger);
                //创建修改触发器
                DbFactory.ExecuteNonQuery(creUpdateTrigger);

                #endregion

                if (sdsLogColumn != null)
                {
                    // The status and date columns are copied along with the shared data columns.
                    // Without them, every kept entry would take the new table's defaults of '1'
                    // and the current date.
                    cloCompare = cloCompare == "" ? "ec_data_sta" : cloCompare + ",ec_data_sta";
                    cloCompare += ",ec_data_date";
                    //同步数据
                    try
                    {
                        // A failed copy stops the rebuild and the whole transaction is rolled back.
                        DbFactory.ExecuteNonQuery("INSERT INTO " + lTableName + "(" + cloCompare + ") SELECT " + cloCompare + " FROM " + lbakName);
                    }
                    catch { throw; }
                    //删除备份表
                    try
                    {
                        // Removing the backup is best effort; a failure here does not undo the
                        // copy.
                        DbFactory.ExecuteNonQuery("DROP TABlE  " + lbakName);
                    }
                    catch { }
                    // Columns added to the listen since the last rebuild are empty in the copied
                    // entries. This fills them from the live source row with the same key.
                    if (sc != "")
                    {
                        try
                        {
                            //拷贝数据数据
                            DbFactory.ExecuteNonQuery("UPDATE " + lTableName + " T1 SET (" + sc + ") = (SELECT T2." + sc.Replace(",", ",T2.") + " FROM " + sTableName + " T2 WHERE " + lInsert_w + ") WHERE EXISTS (SELECT 1 FROM " + sTableName + " T2 WHERE " + lInsert_w + ")");
                        }
                        catch { }
                    }
                }
                DbFactory.Commit();
            }
            catch (Exception ex)
            {
                // Any failure rolls back every step above. Only the message is rethrown, so the
                // original exception type and inner stack trace are not kept.
                DbFactory.Rollback();
                throw (new Exception(ex.Message));
            }
        }

        /// <summary>
        /// 停止一个表的监听
        /// </summary>
        /// <param name="itemID">监听项目</param>
        public override void UnListenTable(string itemID)
        {
            // Uses the same suffix scheme as ListenTable. The _TE backup table is not touched
            // here.
            string logTable = itemID + "_T";
            string insertTrigger = itemID + "_TI";
            string deleteTrigger = itemID + "_TD";
            string updateTrigger = itemID + "_TU";
            DbFactory.BeginTransaction();
            try
            {
                try
                {
                    // The three drops share one try, and the table drop below has its own; errors
                    // are ignored. Stopping an item that was never listened therefore commits
                    // without error.
                    DbFactory.ExecuteNonQuery("DROP TRIGGER  " + insertTrigger);
                    DbFactory.ExecuteNonQuery("DROP TRIGGER  " + deleteTrigger);
                    DbFactory.ExecuteNonQuery("DROP TRIGGER  " + updateTrigger);
                }
                catch { }
                try
                {
                    DbFactory.ExecuteNonQuery("DROP TABLE " + logTable);
                }
                catch { }
                DbFactory.Commit();
            }
            catch (Exception ex)
            {
                DbFactory.Rollback();
                throw (new Exception(ex.Message));
            }
        }

        /// <summary>
        /// 获取数据结构
        /// </summary>
        /// <param name="hasTable">是否获取表</param>
        /// <param name="hasView">是否获取视图</param>
        /// <param name="hasProcedure">是否获取存储过程</param>
        /// <param name="hasTrigger">是否获取触发器</param>
        /// <returns>数据结构</returns>
        public override DataTable GetEntityObjects(bool hasTable, bool hasView, bool hasProcedure, bool hasTrigger)
        {
            // Returns a flat list that forms a tree through parent_id. The database row is the
            // root, the folder rows (TABLE, VIEW, PROCEDURE, TRIGGERS) point to it, and each
            // object row points to its folder by using its type as parent_id.
            DataTable dt = DbSrv.ObjectEntity();
            string itemName; string rType; string schema;
            // Uses the connection's Database name for the root row, or DataSource when Database is
            // empty.
            string dataSourceName = (OleDbConnection.Database == "" ? OleDbConnection.DataSource : OleDbConnection.Database);
            DataRow dr = dt.NewRow();
            dr["item_id"] = dataSourceName;
            dr["item_name1"] = dataSourceName;
            dr["item_name2"] = dataSourceName;
            dr["item_name3"] = dataSourceName;
            dr["item_type"] = "DATABASE";
            dr["table_source"] = "";
            dr["parent_id"] = "";
            dt.Rows.Add(dr);
            if (hasTable)
            {
                dr = dt.NewRow();
                dr["item_id"] = "TABLE";
                dr["item_name1"] = "表";
                dr["item_name2"] = "表";
                dr["item_name3"] = "表";
                dr["item_type"] = "TABLEDIR";
                dr["table_source"] = "";
                dr["parent_id"] = dataSourceName;
                dt.Rows.Add(dr);
            }
            if (hasView)
            {
                dr = dt.NewRow();
                dr["item_id"] = "VIEW";
                dr["item_name1"] = "视图";
                dr["item_name2"] = "视图";
                dr["item_name3"] = "视图";
                dr["item_type"] = "VIEWDIR";
                dr["table_source"] = "";
                dr["parent_id"] = dataSourceName;
                dt.Rows.Add(dr);
            }
            if (hasProcedure)
            {
                dr = dt.NewRow();
                dr["item_id"] = "PROCEDURE";
                dr["item_name1"] = "存储过程";
                dr["item_name2"] = "存储过程";
                dr["item_name3"] = "存储过程";
                dr["item_type"] = "PROCEDUREDIR";
                dr["table_source"] = "";
                dr["parent_id"] = dataSourceName;
                dt.Rows.Add(dr);
            }
            if (hasTrigger)
            {
                dr = dt.NewRow();
                dr["item_id"] = "TRIGGERS";
                dr["item_name1"] = "触发器";
                dr["item_name2"] = "触发器";
                dr["item_name3"] = "触发器";
                dr["item_type"] = "TRIGGERSDIR";
                dr["table_source"] = "";
                dr["parent_id"] = dataSourceName;
                dt.Rows.Add(dr);
            }
            // The connection is opened only for the schema reads below and is closed in finally,
            // even when a read throws.
            base.OleDbConnection.Open();
            try
            {
                if (hasTable || hasView)
                {
                    // Reads the Tables schema rowset by position: index 1 is the schema, 2 the
                    // name and 3 the type. Only TABLE and VIEW rows that were asked for are kept,
                    // and single quotes are removed from the names.
                    DataTable dtb = base.OleDbConnection.GetSchema("Tables");
                    foreach (DataRow drb in dtb.Rows)
                    {
                        rType = drb[3].ToString();
                        if ((rType == "TABLE" && hasTable != false) || (rType == "VIEW" && hasView != false))
                        {
                            schema = drb[1].ToString();
                            itemName = drb[2].ToString();
                            itemName = itemName.Replace("'", "");
                            dr = dt.NewRow();
                            dr["item_id"] = itemName;
                            dr["item_name1"] = itemName;
                            dr["item_name2"] = itemName;
                            dr["item_name3"] = itemName;
                            dr["item_type"] = rType;
                            dr["table_source"] = itemName;
                            dr["parent_id"] = rType;
                            dr["table_schema"] = schema;
                            dt.Rows.Add(dr);
                        }
                    }
                }
                if (hasProcedure)
                {
                    // Only rows whose type column holds "3" are listed. The last two characters of
                    // each name are cut off, so a name shorter than two characters would make
                    // Substring throw.
                    DataTable dtp = base.OleDbConnection.GetSchema("Procedures");
                    foreach (DataRow drp in dtp.Rows)
                    {
                        rType = drp[3].ToString();
                        if (rType == "3")
                        {
                            schema = drp[1].ToString();
                            itemName = drp[2].ToString();
                            itemName = itemName.Replace("'", "");
                            itemName = itemName.Substring(0, itemName.Length - 2);
                            dr = dt.NewRow();
                            dr["item_id"] = itemName;
                            dr["item_name1"] = itemName;
                            dr["item_name2"] = itemName;
                            dr["item_name3"] = itemName;
                            dr["item_type"] = "PROCEDURE";
                            dr["table_source"] = itemName;
                            dr["parent_id"] = "PROCEDURE";
                            dr["table_schema"] = schema;
                            dt.Rows.Add(dr);
                        }
                    }
                }
                if (hasTrigger)
                {
                    // Triggers come from the SYSIBM catalog through DbFactory, not from a schema
                    // rowset; column 0 is the name and column 1 the schema.
                    DataTable dttrigger = DbFactory.ExecuteDataSet("SELECT name ,schema,create_time FROM sysibm.systriggers").Tables[0];
                    foreach (DataRow dr3 in dttrigger.Rows)
                    {
                        dr = dt.NewRow();
                        dr["item_id"] = dr3[0].ToString();
                        dr["item_name1"] = dr3[0].ToString();
                        dr["item_name2"] = dr3[0].ToString();
                        dr["item_name3"] = dr3[0].ToString();
                        dr["item_type"] = "TRIGGERS";
                        dr["table_source"] = dr3[0].ToString();
                        dr["parent_id"] = "TRIGGERS";
                        dr["table_schema"] = dr3[1].ToString();
                        dt.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                // Wraps the error but keeps the original as InnerException, unlike the listen
                // methods.
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                base.OleDbConnection.Close();
            }
            return dt;
        }

        /// <summary>
        /// 获取数据结构
        /// </summary>
        /// <param name="objectType">对象类型</param>
        /// <param name="objectSchema">对象schema</param>
        /// <param name="objectName">对象名称</param>
        /// <returns>数据结构</returns>
        public override DataTable GetEntityColumns(string objectType, string objectSchema, string objectName)
        {
            DataTable dt = DbSrv.ObjectEntity();
            // An empty schema becomes null, so the GetSchema restriction below does not filter by
            // schema.
            if (objectSchema == "")
            {
                objectSchema = null;
            }
            base.OleDbConnection.Open();
            try
            {
                if (objectType == "TABLE" || objectType == "VIEW")
                {
                    // A name that contains a space is wrapped in single quotes before it is used
                    // as the restriction value. The catalog slot is always null.
                    DataTable dtc = base.OleDbConnection.GetSchema("Columns", new string[] { null, objectSchema, (objectName.Contains(" ") ? ("'" + objectName + "'") : objectName) });
                    foreach (DataRow drc in dtc.Rows)
                    {
                        DataRow dr = dt.NewRow();
                        dr["item_id"] = drc["COLUMN_NAME"].ToString();
                        dr["item_name1"] = drc["COLUMN_NAME"].ToString();
                        dr["item_name2"] = drc["COLUMN_NAME"].ToString();
                        dr["item_name3"] = drc["COLUMN_NAME"].ToString();
                        dr["table_schema"] = objectSchema;
                        string value = "";
                        // A default that contains "()" is dropped entirely; otherwise parentheses
                        // are removed, so "(0)" becomes "0".
                        value = drc["COLUMN_DEFAULT"].ToString();
                        if (value.Contains("()"))
                        {
                            value = "";
                        }
                        value = value.Replace("(", "");
                        value = value.Replace(")", "");
                        dr["item_default"] = value;
                        try
                        {
                            // IS_NULLABLE is read as a bool when possible. If the cast throws, the
                            // value's string form is used instead, and "0" maps to "1".
                            dr["column_null"] = (bool)drc["IS_NULLABLE"] ? "1" : "0";
                        }
                        catch
                        {
                            dr["column_null"] = Convert.ToString(drc["IS_NULLABLE"]) == "0" ? "1" : "0";
                        }
                        dr["item_type"] = "COLUMN";
                        dr["column_source"] = drc["COLUMN_NAME"].ToString();
                        dr["table_source"] = objectName;
                        dr["parent_id"] = objectName;
                        string type = drc["DATA_TYPE"].ToString();
                        // DATA_TYPE codes map onto the same 1/2/3 item_dbtype codes: 116, 3, 131
                        // and 139 become decimal with precision and scale, and 135 and 7 become
                        // date. Every other code, 129 and 130 included, becomes varchar with its
                        // maximum length.
                        switch (type)
                        {
                            case "116":
                            case "3":
                            case "131":
                            case "139":
                                dr["item_dbtype"] = "2";//decimal
                                if (!(drc["NUMERIC_PRECISION"] is DBNull))
                                {
                                    dr["column_length"] = drc["NUMERIC_PRECISION"];
                                }
                                if (!(drc["NUMERIC_SCALE"] is DBNull))
                                {
                                    dr["column_scale"] = drc["NUMERIC_SCALE"];
                                }
                                break;
                            case "135":
                            case "7":
                                dr["item_dbtype"] = "3";//date
                                break;
                            case "129":
                            case "130":
                            default:
                                dr["item_dbtype"] = "1";//varchar
                                if (!(drc["CHARACTER_MAXIMUM_LENGTH"] is DBNull))
                                {
                                    dr["column_length"] = drc["CHARACTER_MAXIMUM_LENGTH"];
                                }
                                break;
                        }
                        dt.Rows.Add(dr);
                    }
                }
                if (objectType == "PROCEDURE")
                {
                    // Procedures list their parameters with the same quoting rule. Parameter rows
                    // carry no type, length or default.
                    DataTable dtp = base.OleDbConnection.GetSchema("ProcedureParameters", new string[] { null, objectSchema, (objectName.Contains(" ") ? ("'" + objectName + "'") : objectName) });
                    foreach (DataRow drp in dtp.Rows)
                    {
                        DataRow dr = dt.NewRow();
                        dr["item_id"] = drp["PARAMETER_NAME"].ToString();
                        dr["item_name1"] = drp["PARAMETER_NAME"].ToString();
                        dr["item_name2"] = drp["PARAMETER_NAME"].ToString();
                        dr["item_name3"] = drp["PARAMETER_NAME"].ToString();
                        dr["table_schema"] = objectSchema;
                        dr["item_type"] = "PARAMETER";
                        dr["column_source"] = drp["PARAMETER_NAME"].ToString();
                        dr["table_source"] = objectName;
                        dr["parent_id"] = objectName;
                        dt.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                base.OleDbConnection.Close();
            }
            return dt;
        }

        /// <summary>
        /// 获取表结构
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <returns>表结构</returns>
        public override DataSet GetDbTableColumns(string tableName)
        {
            // The DataSet is expected to hold a table-definition table at index 0 and a column
            // table at index 1.
            DataSet ds = DbSrv.TableEntity(); DataColumn dc2; GARDAREX.Common.DataColumnSrv dc2s;
            //修正DBTYPE
            if (ds.Tables.Count == 2)
            {
                // Sets the column-type field's default to VARCHAR and its list of choices to DB2
                // type names.
                if (ds.Tables[1].Columns.Contains("ColumnDataType"))
                {
                    dc2 = ds.Tables[1].Columns["ColumnDataType"];
                    dc2s = new GARDAREX.Common.DataColumnSrv(dc2);
                    dc2.DefaultValue = "VARCHAR";
                    dc2s.BoxListItem = "BLOB=BLOB|DBCLOB=DBCLOB|CLOB=CLOB|CHARACTER=CHARACTER|GRAPHIC=GRAPHIC|VARCHAR=VARCHAR|VARGRAPHIC=VARGRAPHIC|DECIMAL=DECIMAL|DATE=DATE|BIGINT=BIGINT|DOUBLE=DOUBLE|INTEGER=INTEGER|LONG VARCHAR=LONG VARCHAR|LONG VARGRAPHIC=LONG VARGRAPHIC|REAL=REAL|SMALLINT=SMALLINT|TIME=TIME|TIMESTAMP=TIMESTAMP";
                }
            }

            // With no table name, the caller gets the empty, adjusted template.
            if (tableName == null || tableName == "")
            {
                return ds;
            }
            // Single quotes are doubled so the name can sit inside a SQL string literal.
            string sqlTableName = tableName.Replace("'", "''");
            // Finds the columns of the table's primary-key index (uniquerule 'P') in key order.
            // Every key column shares one constraint name, which ends up in pkname.
            string sql = "SELECT COLNAME,CONSTNAME" +
                         "    FROM SYSIBM.SYSKEYCOLUSE WHERE constname in (SELECT name FROM SYSIBM.SYSINDEXES WHERE TBNAME='" + sqlTableName + "' AND  uniquerule='P') and TBNAME='" + sqlTableName + "'  order by colseq";
            DataSet pkds = DbFactory.ExecuteDataSet(sql);
            if (pkds == null || pkds.Tables.Count == 0)
            {
                return ds;
            }
            string pkcolumn = "";
            string pkname = "";
            foreach (DataRow pkdr in pkds.Tables[0].Rows)
            {
                // Each key column is followed by a comma, for example "ID,LINE,", so the Contains
                // check below can test name + ",".
                pkcolumn += pkdr[0].ToString() + ",";
                pkname = pkdr[1].ToString();
            }
            //获取表定义
            DataRow dr = ds.Tables[0].NewRow();
            dr["TableName"] = tableName;
            dr["TableSta"] = "1";
            dr["PkName"] = pkname;
            dr["PkColumns"] = pkcolumn;
            ds.Tables[0].Rows.Add(dr);
            //获取列定义            
            sql = "SELECT name as col_name,ltrim(rtrim(coltype)) as col_basetypename,nullif(default,'') as text,length as col_len,length as col_prec,scale as col_scale,nulls as col_null,	IDENTITY as col_identity, " +
            "'' AS col_seed,'' AS col_increment,'' as col_dridefname FROM sysibm.syscolumns WHERE  tbname= '" + sqlTableName + "'";

            DataTable dt2 = DbFactory.ExecuteDataSet(sql).Tables[0];
            foreach (DataRow row2 in dt2.Rows)
            {
                string name = row2["col_name"].ToString();
                string typeName = row2["col_basetypename"].ToString();
                DataRow ccsdr = ds.Tables[1].NewRow();
                ccsdr["ColumnName"] = name;
                ccsdr["ColumnPk"] = pkcolumn.Contains(name + ",") ? "1" : "0";
                // The catalog's 'Y' flags for nulls and IDENTITY become "1"; any other value
                // becomes "0".
                ccsdr["ColumnNull"] = row2["col_null"].ToString().Trim() == "Y" ? "1" : "0";
                ccsdr["ColumnDataType"] = typeName;
                ccsdr["ColumnLen"] = row2["col_prec"] is System.DBNull ? row2["col_len"] : row2["col_prec"];
                ccsdr["ColumnScale"] = row2["col_scale"];
                ccsdr["ColumnDefaultName"] = row2["col_dridefname"] is System.DBNull ? "" : row2["col_dridefname"];
                ccsdr["ColumnDefault"] = row2["text"] is System.DBNull ? "" : row2["text"];
                ccsdr["ColumnIdentity"] = row2["col_identity"].ToString().Trim() == "Y" ? "1" : "0";
                ccsdr["ColumnIdentitySeed"] = row2["col_seed"];
                ccsdr["ColumnIdentityStep"] = row2["col_increment"];
                ds.Tables[1].Rows.Add(ccsdr);
            }
            // Marks every row as unchanged, so the loaded structure is the baseline that later
            // edits are compared against.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// 获取表触发器
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <returns>触发器结构</returns>
        public override DataTable GetDbTableTriggers(string tableName)
        {
            string sqlTableName = tableName.Replace("'", "''");
            // The table name is compared in lower case, so the match ignores case. Any trigtime
            // other than 'A' is reported as BEFORE, and any event other than 'I' or 'U' as DELETE.
            // TriggerEncrypted is always 0.
            string sql = " SELECT '" + sqlTableName + "' AS TableName,name  AS TriggerName, text as TriggerText,case trigtime when 'A' Then 'AFTER' Else 'BEFORE' END as TriggerType,"
                + "CASE trigevent WHEN 'I' THEN 'INSERT' WHEN 'U' THEN 'UPDATE' ELSE 'DELETE' END as TriggerEvent,0 AS TriggerEncrypted FROM SYSIBM.SYSTRIGGERS WHERE lower(tbname)='" + sqlTableName.ToLower() + "'";
            return DbFactory.ExecuteDataSet(sql).Tables[0];
        }
    }
}
