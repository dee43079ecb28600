/*
 * A bare OleDb subclass whose constructor only forwards the service and connection string.
 */
using System;
using GARDAREX.Common;
namespace GARDAREX.Db
{
    class OleDbSybaseASA : OleDb
    {
        public OleDbSybaseASA(GARDAREX.Db.DbSrv dbBase, String connectionString)
            : base(dbBase, connectionString)
        {


        }

    }
}
