/*
 * Subclass of the OleDb provider for Access connections. The constructor only forwards the service
 * and connection string, and IsDisTran is overridden to return false.
 */
using System;
using System.Data.OleDb;
using GARDAREX.Common;
namespace GARDAREX.Db
{
    class OleDbAccess : OleDb
    {
        public OleDbAccess(GARDAREX.Db.DbSrv dbBase, String connectionString)
            : base(dbBase, connectionString)
        {


        }

        public override Boolean IsDisTran
        {
            get
            {
                return false;
            }
        }

    }
}
