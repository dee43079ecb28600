/*
 * Declares the internal contract for a database service. It exposes the connection string and
 * connection, builds commands, data adapters and parameters, and wraps table saves with before and
 * after calls. It also reads and changes schema objects such as tables, columns, triggers, indexes
 * and foreign keys.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Transactions;
using GARDAREX.Common;

namespace GARDAREX.Db
{
    internal interface IDbSrv
    {
        string ConnectionString { get; }

        DbConnection DbConnection { get; }

        /// <summary>
        /// Returns the concrete DbSrv type rather than an interface.
        /// </summary>
        DbSrv DbFactory { get; }

        DbCommand DbCommand(string commandText);

        void RebuildDbCommand(DbCommand dbCommand);

        DbDataAdapter DbDataAdapter();

        /// <summary>
        /// Builds parameters from any objects; the overload below takes DataParameter entries plus
        /// a returnValue flag.
        /// </summary>
        DbParameter[] ToDbParameters(params object[] blobs);

        DbParameter[] ToDbParameters(DataParameter[] dataParameters, bool returnValue);

        void RowUpdateEvent(DbDataAdapter dbDataAdapter, bool handler);

        void BeforeSaveCommand(string tableName, bool IsSkipTrigger, bool IsSkipConstraint);

        void AfterSaveCommand(string tableName, bool IsSkipTrigger, bool IsSkipConstraint);

        bool IsDisTran { get; }

        void ListenTable(DataTable dataTable);

        /// <summary>
        /// Takes only a string id, while ListenTable takes a whole DataTable.
        /// </summary>
        void UnListenTable(string itemID);

        void DummyTable(DataTable dataTable);

        void UnDummyTable(DataTable dataTable);

        void BuildBaseColumn(string tableName);

        DataTable GetEntityObjects(bool hasTable, bool hasView, bool hasProcedure, bool hasTrigger);

        DataTable GetEntityColumns(string objectType, string objectSchema, string objectName);

        /// <summary>
        /// Its DataSet result matches the argument type of GetDbTableScript.
        /// </summary>
        DataSet GetDbTableColumns(string tableName);

        void RenameDbObject(string oldName, string newName);

        DataTable GetDbTableTriggers(string tableName);

        DataTable GetDbObjectText(string objectName);

        string[] GetDbColumnIndexs(string tableName, string columnName);

        string[] GetDbColumnFks(string tableName, string columnName);

        string GetDbTableScript(DataSet columnSchema);

        string GetEntityScript(DataTable dataTableEntity, string scriptMode);
    }
}
