// Stand-in for the product's server: its data store (one DataSet saved to the data folder), not the real server's database.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace GARDAREX.Srv
{
    /// <summary>
    /// The stand-in's data: one DataSet of the tables in <see cref="Schema"/>, read from the data folder's
    /// store.xml (or the seed file on first start) and written back after every call that changed it.
    /// File contents live in the data folder under files/{res_id}.
    /// </summary>
    public class Store
    {
        public readonly object Lock = new object();
        public DataSet Data;
        public readonly string DataDir;
        public readonly string SeedPath;

        public Store(string dataDir, string seedPath)
        {
            DataDir = Path.GetFullPath(dataDir);
            SeedPath = seedPath;
            Directory.CreateDirectory(DataDir);
            Directory.CreateDirectory(FilesDir);
        }

        public string StorePath { get { return Path.Combine(DataDir, "store.xml"); } }
        public string FilesDir { get { return Path.Combine(DataDir, "files"); } }
        public string UpgradeDir { get { return Path.Combine(DataDir, "Upgrade", "Client"); } }

        public DataTable this[string name] { get { return Data.Tables[name]; } }

        public void Load()
        {
            Data = Schema.Create();
            string file = File.Exists(StorePath) ? StorePath : SeedPath;
            if (file != null && File.Exists(file))
            {
                Data.ReadXml(file, XmlReadMode.IgnoreSchema);
                Console.WriteLine("数据: " + file);
            }
            Data.AcceptChanges();
            if (file != StorePath) Save();
        }

        public void SaveIfChanged()
        {
            if (Data.HasChanges())
            {
                Data.AcceptChanges();
                Save();
            }
        }

        void Save()
        {
            string tmp = StorePath + ".tmp";
            Data.WriteXml(tmp, XmlWriteMode.WriteSchema);
            if (File.Exists(StorePath)) File.Delete(StorePath);
            File.Move(tmp, StorePath);
        }

        /// <summary>A copy of a table's schema (columns, key, captions, properties) holding the given rows.</summary>
        public static DataTable Copy(DataTable src, IEnumerable<DataRow> rows, string name = null)
        {
            DataTable t = src.Clone();
            if (name != null) t.TableName = name;
            if (rows != null)
            {
                foreach (DataRow r in rows)
                {
                    if (r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached) continue;
                    t.ImportRow(r);
                }
            }
            t.AcceptChanges();
            return t;
        }

        public static DataSet Set(params DataTable[] tables)
        {
            var ds = new DataSet("NewDataSet");
            foreach (DataTable t in tables) ds.Tables.Add(t);
            return ds;
        }

        public static IEnumerable<DataRow> Rows(DataTable t)
        {
            return t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached);
        }

        public static string S(DataRow r, string col)
        {
            if (r == null || !r.Table.Columns.Contains(col)) return "";
            object v = r.RowState == DataRowState.Deleted ? r[col, DataRowVersion.Original] : r[col];
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }

        /// <summary>Sets a value, converting it to the column's type; an unconvertible value becomes DBNull.</summary>
        public static void Put(DataRow r, string col, object v)
        {
            if (!r.Table.Columns.Contains(col)) return;
            DataColumn c = r.Table.Columns[col];
            if (v == null || v == DBNull.Value) { r[c] = DBNull.Value; return; }
            if (c.DataType.IsInstanceOfType(v)) { r[c] = v; return; }
            try
            {
                string s = v.ToString();
                if (s == "" && c.DataType != typeof(string)) r[c] = DBNull.Value;
                else r[c] = Convert.ChangeType(v, c.DataType, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                r[c] = DBNull.Value;
            }
        }

        object[] KeyOf(DataTable store, DataRow src, DataRowVersion version)
        {
            return store.PrimaryKey.Select(k => src.Table.Columns.Contains(k.ColumnName) ? src[k.ColumnName, version] : DBNull.Value).ToArray();
        }

        /// <summary>
        /// Applies the row changes of a client table to the store table of the same name (inserts, updates,
        /// deletes by key; a column marked _isupdate=False is not updated) and returns the saved rows in the
        /// client table's shape. onSaved runs for each inserted or updated store row, onDeleted for each deleted one.
        /// </summary>
        public DataTable Apply(DataTable src, string org, Action<DataRow, bool> onSaved = null, Action<DataRow> onDeleted = null, string storeName = null)
        {
            DataTable store = Data.Tables[storeName ?? src.TableName];
            DataTable result = src.Clone();
            if (store == null) return result;
            if (store.PrimaryKey.Any(k => !src.Columns.Contains(k.ColumnName))) return result;
            string orgCol = Schema.Org(store);
            var saved = new List<KeyValuePair<DataRow, DataRow>>();

            foreach (DataRow r in src.Rows.Cast<DataRow>().ToList())
            {
                if (r.RowState == DataRowState.Deleted)
                {
                    DataRow old = store.Rows.Find(KeyOf(store, r, DataRowVersion.Original));
                    if (old != null)
                    {
                        if (onDeleted != null) onDeleted(old);
                        old.Delete();
                    }
                    continue;
                }
                if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;

                DataRow row = null;
                if (r.RowState == DataRowState.Modified) row = store.Rows.Find(KeyOf(store, r, DataRowVersion.Original));
                if (row == null) row = store.Rows.Find(KeyOf(store, r, DataRowVersion.Current));
                bool isNew = row == null;
                if (isNew) row = store.NewRow();
                foreach (DataColumn c in src.Columns)
                {
                    if (!store.Columns.Contains(c.ColumnName)) continue;
                    if (!isNew && c.ExtendedProperties.Contains("_isupdate") && c.ExtendedProperties["_isupdate"].ToString().ToLower() == "false") continue;
                    Put(row, c.ColumnName, r[c]);
                }
                if (orgCol != "" && S(row, orgCol) == "") row[orgCol] = org;
                if (isNew) store.Rows.Add(row);
                if (onSaved != null) onSaved(row, isNew);
                saved.Add(new KeyValuePair<DataRow, DataRow>(r, row));
            }

            foreach (var pair in saved)
            {
                if (pair.Value.RowState == DataRowState.Deleted || pair.Value.RowState == DataRowState.Detached) continue;
                DataRow n = result.NewRow();
                foreach (DataColumn c in result.Columns)
                {
                    object v = store.Columns.Contains(c.ColumnName) ? pair.Value[c.ColumnName] : pair.Key[c.ColumnName];
                    try { n[c] = v; } catch { Put(n, c.ColumnName, v); }
                }
                result.Rows.Add(n);
            }
            result.AcceptChanges();
            return result;
        }
    }
}
