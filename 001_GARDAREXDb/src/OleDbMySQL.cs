using System;
using GARDAREX.Common;
namespace GARDAREX.Db
{
    /// <summary>
    /// MySQL variant with no overrides of its own.
    /// </summary>
    class OleDbMySQL : OleDb
    {
        public OleDbMySQL(GARDAREX.Db.DbSrv dbBase, String connectionString)
            : base(dbBase, connectionString)
        {


        }

    }
}
