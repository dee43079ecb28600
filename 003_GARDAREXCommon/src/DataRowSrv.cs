/*
 * DataRowSrv wraps one DataRow and turns its values and its table's metadata into SQL condition
 * text and value lists. GetRowExp is the core: it pairs key columns with expressions through
 * DataTableSrv and DataColumnSrv and joins each column's condition with AND. GetReturnExp and
 * GetChildRowExp build on it, giving a select of returned columns after a write and a condition
 * that matches a child table to this row. GetContextValue climbs single-parent relations to gather
 * values from ancestor rows, and RebuildExp uses it to fill bracketed column names in an
 * expression; the rest read primary key values, copy related key columns between rows and report
 * whether a column changed.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

namespace GARDAREX.Common
{
    /// <summary>
    /// 扩展DataRow功能。
    /// </summary>
    public class DataRowSrv
    {
        /// <summary>
        /// DataRow。
        /// </summary>
        private DataRow _DataRow;

        /// <summary>
        /// DataRow。
        /// </summary>
        public DataRow DataRow
        {
            get { return _DataRow; }
        }

        /// <summary>
        /// 构造。
        /// </summary>
        /// <param name="dataRow">dataRow</param>
        public DataRowSrv(DataRow dataRow)
        {
            // The row is kept by reference, and every method reads its state and table at call
            // time.
            _DataRow = dataRow;
        }

        /// <summary>
        /// 获得返回值。
        /// </summary>
        /// <returns></returns>
        public string GetReturnExp()
        {
            // Builds a SELECT of every column flagged both return and update, aliased to its
            // column name; example: an identity return column with source t.ID and name ID gives
            // "SELECT t.ID AS ID FROM " + SourceTable + " WHERE t.ID = @@IDENTITY".
            string sqlString = "";
            string identityString = "";

            DataColumnSrv dataColumnSrv;
            DataTableSrv d = new DataTableSrv(_DataRow.Table);

            int i, m;
            string exp;

            //第一步，取得需要返回的column，标识，source=@@identity
            for (i = 0, m = _DataRow.Table.Columns.Count; i < m; i++) 
            {
                dataColumnSrv = new DataColumnSrv(_DataRow.Table.Columns[i]);
                
                if (dataColumnSrv.IsIdentity && dataColumnSrv.IsUpdate) 
                {
                    // If several columns qualify as identity, the last in column order is used.
                    identityString = dataColumnSrv.SourceExpression;
                }

                if (dataColumnSrv.IsReturn && dataColumnSrv.IsUpdate) 
                {
                    if (sqlString == "") 
                    {
                        sqlString = dataColumnSrv.SourceExpression + " AS " + dataColumnSrv.ColumnName;
                    } 
                    else 
                    {
                        sqlString = sqlString + "," + dataColumnSrv.SourceExpression + " AS " + dataColumnSrv.ColumnName;
                    }
                }
            }

            // No returnable column means no query: null is returned before any WHERE is built.
            if (sqlString == "")
            {
                return null;
            }
            
            //构建SQL语句
            sqlString = "SELECT " + sqlString + " FROM " + d.SourceTable;

            //where条件
            exp = (identityString == "") ? GetRowExp(true) : identityString + " = @@IDENTITY";
            // Without an identity column the row's key condition is used; if that cannot be built
            // the result is null rather than an unfiltered select.
            if (exp == null || exp == "")
            {
                return null;
            }

            return sqlString + " WHERE " + exp;
        }

        /// <summary>
        /// 获得context目录配置表达式。
        /// </summary>
        public string GetRowExp(bool isDb)
        {
            // Uses the table's key columns; which expressions they are paired with is decided in
            // the four-argument overload.
            return GetRowExp("", isDb);
        }

        /// <summary>
        /// 获得context目录配置表达式。
        /// </summary>
        public string GetRowExp(string keyStr, bool isDb)
        {
            return GetRowExp(keyStr, "", isDb);
        }

        /// <summary>
        /// 获得context目录配置表达式。
        /// </summary>
        public string GetRowExp(string keyStr, string expStr, bool isDb)
        {
            // A detached row has no Current version, so Default is read for it; a deleted row has
            // none either, so its Original key values are read.
            return GetRowExp(keyStr, expStr, ((_DataRow.RowState == DataRowState.Detached) ? DataRowVersion.Default : ((_DataRow.RowState == DataRowState.Deleted) ? DataRowVersion.Original : DataRowVersion.Current)), isDb);
        }

        /// <summary>
        /// 获得context目录配置表达式。
        /// </summary>
        public string GetRowExp(string keyStr, string expStr, DataRowVersion version, bool isDb)
        {
            // Builds "(cond1) AND (cond2) ..." with one condition per key column, each produced by
            // the column's GetColumnExp from an expression and the row's value in the given
            // version.
            string exp = "";
            string[] arrayKey;
            string[] arrayExp;
            string ee = "";

            int i, m;
            DataColumnSrv dataColumnSrv;
            DataTableSrv dt = new DataTableSrv(_DataRow.Table);

            if (keyStr == null || keyStr == "")
            {
                arrayKey = dt.GetKeyColumns();
            }
            else
            {
                // Key columns are '|'-separated, e.g. "ID|Code" gives two keys.
                arrayKey = keyStr.Split('|');
            }

            arrayExp = expStr.Split('|');
            // When the expression list does not have one entry per key, the key column names serve
            // as expressions; example: keys "A|B" with expStr "" split into one entry, so A and B
            // are used.
            if (arrayExp == null || arrayExp.Length != arrayKey.Length)
            {
                arrayExp = arrayKey;
            }

            for (i = 0, m = arrayKey.Length; i < m; i++)
            {
                dataColumnSrv = dt[arrayKey[i]];
                if (dataColumnSrv == null)
                {
                    // An unknown column name aborts the whole expression with null instead of
                    // dropping that condition.
                    return null;
                }

                // With a blank expStr and isDb true, each column's SourceExpression is used in
                // place of the list entry.
                if (expStr.Trim() == "" && isDb != false)
                {
                    ee = dataColumnSrv.GetColumnExp(dataColumnSrv.SourceExpression, _DataRow[arrayKey[i], version], isDb);
                }
                else
                {
                    ee = dataColumnSrv.GetColumnExp(arrayExp[i], _DataRow[arrayKey[i], version], isDb);
                }

                if (ee == null)
                {
                    return null;
                }

                // Example: conditions x and y give "(x) AND (y)".
                exp += (i == 0 ? "(" + ee + ")" : " AND (" + ee + ")");
            }

            // An empty key list yields null.
            if (exp == "")
            {
                return null;
            }

            if (!exp.StartsWith("("))
            {
                exp = "(" + exp + ")";
            }

            return exp;
        }

        /// <summary>
        /// 获得KeyList。
        /// </summary>
        public string GetKeyList()
        {
            // Joins primary key values with '|' in key order: values 12 and "A" give "12|A", and a
            // table without a primary key gives "".
            string keyList = "";
            
            foreach (DataColumn dc in _DataRow.Table.PrimaryKey)
            {
                keyList = (keyList == "" ? "" : keyList + "|") + _DataRow[dc].ToString();
            }

            return keyList;
        }

        /// <summary>
        /// 获得row值。
        /// </summary>
        public object[] GetRowValue(string columnList)
        {
            if (columnList == null || columnList == "")
            {
                return new object[0];
            }

            // Values come from the row's default version in the listed order; an unknown name
            // throws from the DataRow indexer.
            string[] arrayList = columnList.Split('|');
            int listLength = arrayList.Length;
            
            object[] value = new object[listLength];
            for (int i = 0; i < listLength; i++)
            {
                value[i] = _DataRow[arrayList[i]];
            }
            
            return value;
        }

        /// <summary>
        /// 获得context值。
        /// </summary>
        public object[] GetContextValue(string columnList)
        {
            if (columnList == null || columnList == "")
            {
                return new object[0];
            }

            //检索数据目录
            ArrayList dataRowList = new ArrayList();

            // The list starts with this row and grows toward the farthest ancestor.
            DataRow tempDataRow = _DataRow;
            dataRowList.Add(tempDataRow);

            // The walk stops at the first table with no parent relation or with more than one, or
            // at the first row with no parent row.
            while (tempDataRow.Table.ParentRelations.Count == 1)
            {
                DataRelation dataRelation = tempDataRow.Table.ParentRelations[0];

                tempDataRow = tempDataRow.GetParentRow(dataRelation);
                if (tempDataRow == null)
                {
                    break;
                }

                dataRowList.Add(tempDataRow);
            }

            DataRow[] rows = (DataRow[])dataRowList.ToArray(typeof(DataRow));

            //获得context值。
            string[] arrayList = columnList.Split('|');
            int listLength = arrayList.Length;

            object[] value = new object[listLength];
            
            for(int i = 0; i < listLength; i++)
            {
                value[i] = null;

                // Every row is checked and later rows overwrite earlier ones, so the farthest
                // ancestor holding the column wins; example: if the row and its parent both have
                // DeptID, the parent's value is returned, and a name found in no row stays null.
                foreach (DataRow row in rows)
                {
                    if (row.Table.Columns.Contains(arrayList[i]))
                    {
                        // A deleted row has no Current version, so its Original value is read.
                        if (row.RowState == DataRowState.Deleted)
                        {
                            value[i] = row[arrayList[i], DataRowVersion.Original];
                        }
                        else
                        {
                            value[i] = row[arrayList[i]];
                        }
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// 获得ChildRowExp当然目录的表达式。
        /// </summary>
        public string GetChildRowExp(DataTable childDataTable, bool isDb)
        {
            // Only the first child relation to the given table is used.
            foreach (DataRelation dr in _DataRow.Table.ChildRelations)
            {
                if (dr.ChildTable == childDataTable)
                {
                    string parentColString = "";
                    foreach (DataColumn dc in dr.ParentColumns)
                    {
                        parentColString += (parentColString == "" ? dc.ColumnName : "|" + dc.ColumnName);
                    }

                    string childColString = "";
                    foreach (DataColumn dc in dr.ChildColumns)
                    {
                        if (isDb)
                        {
                            DataColumnSrv dataColumnSrv = new DataColumnSrv(dc);
                            // With isDb the child side uses the child columns' source expressions,
                            // otherwise their column names.
                            childColString += (childColString == "" ? dataColumnSrv.SourceExpression : "|" + dataColumnSrv.SourceExpression);
                        }
                        else
                        {
                            childColString += (childColString == "" ? dc.ColumnName : "|" + dc.ColumnName);
                        }
                    }

                    if (parentColString == "" || childColString == "")
                    {
                        return null;
                    }
                    // This row's values under the parent column names are matched against the
                    // child side; example: relation ID to OrderID with isDb false calls
                    // GetRowExp("ID", "OrderID", false).
                    return GetRowExp(parentColString, childColString, isDb);
                }
            }
            // No relation to the given table gives null.
            return null;
        }

        /// <summary>
        /// 同步关联键。
        /// </summary>
        public int SynRelationKey(DataRow dataRow)
        {
            // If this row's table is the parent, its parent key values are copied into the given
            // child row, column by column in relation order.
            foreach (DataRelation dr in _DataRow.Table.ChildRelations)
            {
                if (dr.ChildTable == dataRow.Table)
                {
                    int k = dr.ParentColumns.Length;
                    for (int i = 0; i < k; i++)
                    {
                        dataRow[dr.ChildColumns[i]] = _DataRow[dr.ParentColumns[i]];
                    }

                    return 1;
                }
            }

            // Otherwise, if this row's table is the child, its child column values are copied into
            // the given parent row's parent columns.
            foreach (DataRelation dr in _DataRow.Table.ParentRelations)
            {
                if (dr.ParentTable == dataRow.Table)
                {
                    int k = dr.ParentColumns.Length;
                    for (int i = 0; i < k; i++)
                    {
                        dataRow[dr.ParentColumns[i]] = _DataRow[dr.ChildColumns[i]];
                    }

                    return 1;
                }
            }

            // 1 means one relation was applied; -1 means neither table is the direct parent of the
            // other.
            return -1;
        }

        /// <summary>
        /// 重新构建表达式。
        /// </summary>
        public string RebuildExp(string exp)
        {
            if (exp == null || exp == "")
            {
                return exp;
            }

            // Both '[' and ']' must appear before any substitution is tried.
            if (!exp.Contains("[") || !exp.Contains("]"))
            {
                return exp;
            }

            List<string> k = CommonSrv.Split(exp, "[", "]", false);

            foreach (string s in k)
            {
                // Each item from CommonSrv.Split is handled as a bracketed token: its first and
                // last characters are dropped to get the column name, e.g. "[DeptID]" gives
                // DeptID.
                string expCol = s.Substring(1, s.Length - 2);

                object[] targetValue = GetContextValue(expCol);
                // The value is looked up through the ancestor rows; if none holds the column, the
                // whole rebuild returns null.
                if (targetValue[0] == null)
                {
                    return null;
                }

                // Replace swaps every occurrence of the token for the value formatted by
                // CommonSrv.GetValueString using its runtime type.
                exp = exp.Replace(s, CommonSrv.GetValueString(targetValue[0].GetType(), targetValue[0].ToString()));
            }

            return exp;
        }

        /// <summary>
        /// 返回当前是否已更新column的值。
        /// </summary>
        public bool IsUpdate(string columnName)
        {
            // A new row counts every column as updated, and a deleted row counts none.
            if (_DataRow.RowState == DataRowState.Added)
            {
                return true;
            }

            if (_DataRow.RowState == DataRowState.Deleted)
            {
                return false;
            }

            // The two versions are compared by value: an unchanged column is not updated.
            if (object.Equals(_DataRow[columnName, DataRowVersion.Original], _DataRow[columnName, DataRowVersion.Current]))
            {
                return false;
            }

            return true;
        }
    }
}
