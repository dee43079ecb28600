/*
 * Keeps one BindingSource per DataTable for a form; adding a table again replaces its source, and
 * lookups by table or by name ignoring case return null when there is none. EndEdit commits the
 * table's current row, but on Mono it first pushes control values not yet written to the row.
 * MoveRow puts a table's source on a given row and filters each child table's source to that row's
 * children. It then repeats the move on the matching row of the top-level table, so the whole
 * hierarchy follows one selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using GARDAREX.Common;

namespace GARDAREX.Win
{
    public class MyBindingSources
    {
        private IForm _IForm = null;
        private Hashtable _HashBindingSources = null;
        public MyBindingSources(IForm iForm)
        {
            _HashBindingSources=new Hashtable();
            _IForm = iForm;
        }
        public int Count
        {
            get
            {
                return _HashBindingSources.Count;
            }
        }
        public bool Contains(DataTable table)
        {
            return _HashBindingSources.Contains(table);
        }
        public void Add(DataTable table, BindingSource bindingSource)
        {
            // A duplicate table replaces the stored source instead of throwing, as Hashtable.Add
            // would for a duplicate key.
            if (_HashBindingSources.Contains(table))
            {
                _HashBindingSources[table]=bindingSource;
            }
            else
            {
                _HashBindingSources.Add(table, bindingSource);
            }
        }
        public BindingSource Add(DataTable table)
        {
            // An empty data member binds the new source to the table itself.
            BindingSource bindingSource = new BindingSource(table, "");
            Add(table, bindingSource);
            return bindingSource;
        }
        public void Remove(DataTable table)
        {
            if (_HashBindingSources.Contains(table))
            {
                _HashBindingSources.Remove(table);
            }
        }
        public void Clear()
        {
            _HashBindingSources.Clear();
        }
        /// <summary>
        /// Ends the edit of the table's current row. .NET's EndEdit first writes to the row what a bound
        /// control was changed to since the binding last set it (text a form set in code, a number changed
        /// with the arrows); Mono's does not, so that is done here. Mono's binding keeps what it last set
        /// in its field "data".
        /// </summary>
        public void EndEdit(DataTable table)
        {
            BindingSource bindingSource = this[table];
            // The position check makes sure a current row exists for the bindings to write into;
            // without one, or off Mono, only EndEdit runs.
            if (Type.GetType("Mono.Runtime") != null && bindingSource.Position >= 0 && bindingSource.Position < bindingSource.Count)
            {
                FieldInfo shown = typeof(Binding).GetField("data", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (Binding bind in bindingSource.CurrencyManager.Bindings)
                {
                    // Values are compared as Convert.ToString text, so only a difference in
                    // printed text is written. Bindings set to Never are left alone, and if the
                    // field is not found nothing is written.
                    if (bind.IsBinding && bind.DataSourceUpdateMode != DataSourceUpdateMode.Never && shown != null
                        && Convert.ToString(TypeDescriptor.GetProperties(bind.Control)[bind.PropertyName].GetValue(bind.Control)) != Convert.ToString(shown.GetValue(bind)))
                    {
                        bind.WriteValue();
                    }
                }
            }
            bindingSource.EndEdit();
        }
        public BindingSource this[DataTable table]
        {
            get
            {
                if (_HashBindingSources.Contains(table))
                {
                    return _HashBindingSources[table] as BindingSource;
                }
                else
                    return null;
            }
        }
        public BindingSource this[string tableName]
        {
            get
            {
                // The first case-insensitive name match wins. Hashtable order is undefined, so two
                // tables whose names differ only in case may give either source.
                foreach (DataTable table in this._HashBindingSources.Keys)
                {
                    if (table.TableName.ToLower() == tableName.ToLower())
                    {
                        return _HashBindingSources[table] as BindingSource;
                    }
                }
                return null;
            }
        }

        public void MoveRow(DataRow dataRow, bool skipLevelTable)
        {
            // If the row's table is in no DataSet or has no binding source, every position stays
            // unchanged.
            if (dataRow.Table == null || dataRow.Table.DataSet == null)
                return;

            DataTable dataTable = dataRow.Table;
            BindingSource dataBindingSource = this[dataTable];
            if (dataBindingSource == null)
                return;

            int iRow = -1;
            int num = dataBindingSource.Count;
            // The scan covers the source's current view, so a row hidden by its Filter is not
            // found and nothing moves.
            for (int i = 0; i < num; i++)
            {
                if (((DataRowView)dataBindingSource[i]).Row == dataRow)
                {
                    iRow = i;
                }
            }
            if (iRow == -1) return;

            dataBindingSource.Position=iRow;
            // Position was just set to an iRow inside the list, so with skipLevelTable the call
            // stops here unless a position handler moved it. In that case the child sources are
            // not refiltered.
            if (skipLevelTable&& iRow == dataBindingSource.Position)
                return;

            DataTable[] dataTableLevels = new DataTableSrv(dataTable).GetChildTables();
            // Each child table that has a source gets a filter that DataRowSrv builds from this
            // row, then moves to its first row; child tables without a source are skipped.
            foreach (DataTable table in dataTableLevels)
            {
                BindingSource dataBindingSourceLevel = this[table];
                if (dataBindingSourceLevel == null)
                    continue;

                string filter = new DataRowSrv(dataRow).GetChildRowExp(table, false);
                dataBindingSourceLevel.Filter=filter;
                dataBindingSourceLevel.Position=0;

            }

            if (!skipLevelTable)
            {
                DataTable topLevelTable= new DataTableSrv(dataTable).GetTopLevelTable();
                if(dataTable==topLevelTable) return;
                string keystr = "";
                foreach(DataColumn dataColumn in topLevelTable.PrimaryKey)
                {
                    // Key column names are joined with '|', e.g. Id and Ver give "Id|Ver". A
                    // top-level table without a primary key gives an empty string and is not
                    // moved.
                    keystr = keystr == "" ? dataColumn.ColumnName : keystr + "|" + dataColumn.ColumnName;
                }
                if (keystr != "")
                {
                    string expStr = new DataRowSrv(dataRow).GetRowExp("", keystr, false);
                    DataRow[] rows = topLevelTable.Select(expStr);
                    // Only a single match is followed. The recursive call passes true, so it
                    // positions the top-level source and returns without recursing further.
                    if (rows.Length == 1)
                    {
                        MoveRow(rows[0], true);
                    }
                }
            }
            
        }
    }
}
