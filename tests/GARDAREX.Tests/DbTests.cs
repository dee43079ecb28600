/*
 * Checks the SQL Server table script DbSrv.GetDbTableScript builds from a schema DataSet, plus the
 * errors it raises on bad input or an unsupported provider. Schema fills the one Table row of
 * DbSrv.TableEntity with a name, a state, a key name and key columns. AddColumn appends
 * TableColumn rows and returns each row so a test can set identity or default fields afterwards.
 * TableSta, together with AcceptChanges on the schema, decides whether a CREATE TABLE is produced
 * or only ALTER statements for rows added since. Flat makes each comparison ignore line breaks and
 * indentation.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using GARDAREX.Common;
using GARDAREX.Db;
using Xunit;

namespace GARDAREX.Tests
{
    /// <summary>DbSrv of 001_GARDAREXDb: what builds SQL text without a database server.</summary>
    public class DbTests
    {
        private static string Flat(string sql)
        {
            // Every run of whitespace, including newlines, becomes one space, and the ends are
            // trimmed, so a multi-line script compares as a single line.
            return Regex.Replace(sql, @"\s+", " ").Trim();
        }

        /// <summary>
        /// ColumnNull and ColumnPk are the strings "1" or "0", not booleans.
        /// </summary>
        private static DataRow AddColumn(DataSet schema, string name, string type, int len, int scale, string isNull, string pk)
        {
            DataRow row = schema.Tables["TableColumn"].NewRow();
            row["ColumnName"] = name;
            row["ColumnDataType"] = type;
            row["ColumnLen"] = len;
            row["ColumnScale"] = scale;
            row["ColumnNull"] = isNull;
            row["ColumnPk"] = pk;
            schema.Tables["TableColumn"].Rows.Add(row);
            return row;
        }

        private static DataSet Schema(string tableName, string tableSta, string pkName, string pkColumns)
        {
            // TableEntity supplies the empty Table and TableColumn tables the script reads from.
            DataSet schema = DbSrv.TableEntity();
            DataRow table = schema.Tables["Table"].NewRow();
            table["TableName"] = tableName;
            table["TableSta"] = tableSta;
            table["PkName"] = pkName;
            table["PkColumns"] = pkColumns;
            schema.Tables["Table"].Rows.Add(table);
            return schema;
        }

        [Fact]
        public void SqlServerScript_IdentityColumnLastStillClosesColumnList()
        {
            DataSet schema = Schema("t", "0", "", "");
            AddColumn(schema, "name", "nvarchar", 10, 0, "1", "0");
            // id is the last column and an identity column; the expected text must still close the
            // column list with ")".
            DataRow id = AddColumn(schema, "id", "int", 4, 0, "0", "0");
            id["ColumnIdentity"] = "1";
            // name has ColumnNull "1", so no NOT NULL is added. No seed is given, so the identity
            // is written (1,1).
            Assert.Equal("CREATE TABLE t( name nvarchar(10) ,id int IDENTITY (1,1) )",
                Flat(new DbSrv(DbProvider.OleDbSql, "").GetDbTableScript(schema)));
        }

        [Fact]
        public void SqlServerScript_CreatesNewTableWithPrimaryKey()
        {
            DataSet schema = Schema("aop_demo", "0", "", "");
            DataRow id = AddColumn(schema, "id", "int", 4, 0, "0", "1");
            id["ColumnIdentity"] = "1";
            // A seed of 100 gives IDENTITY (100,1), as the expected script shows.
            id["ColumnIdentitySeed"] = 100;
            AddColumn(schema, "name", "nvarchar", 50, 0, "0", "0");
            AddColumn(schema, "amount", "decimal", 18, 2, "1", "0");
            AddColumn(schema, "note", "ntext", 0, 0, "1", "0");

            string sql = new DbSrv(DbProvider.OleDbSql, "").GetDbTableScript(schema);

            // Only name, with ColumnNull "0" and no identity, gets NOT NULL; the identity column
            // id has none. decimal takes length and scale (18,2), ntext takes no length, and the
            // key becomes PK_<table> over the ColumnPk columns.
            Assert.Equal("CREATE TABLE aop_demo( id int IDENTITY (100,1) ,name nvarchar(50) NOT NULL ,amount decimal(18,2) ,note ntext )"
                + " ALTER TABLE aop_demo ADD CONSTRAINT [PK_aop_demo] PRIMARY KEY CLUSTERED (id) ON [Primary]", Flat(sql));
        }

        [Theory]
        [InlineData("0", "")]
        [InlineData("1", "ALTER TABLE aop_demo DROP CONSTRAINT PK_aop_demo ")]
        public void SqlServerScript_AddsColumnDefaultAndChangedKeyToExistingTable(string memoPk, string dropPk)
        {
            // TableSta "1" marks the table as existing, with key PK_aop_demo on "id,".
            // AcceptChanges makes id an existing column, so only memo, added afterwards, is
            // scripted.
            DataSet schema = Schema("aop_demo", "1", "PK_aop_demo", "id,");
            AddColumn(schema, "id", "int", 10, 0, "0", "1");
            schema.AcceptChanges();
            DataRow memo = AddColumn(schema, "memo", "nvarchar", 100, 0, "1", memoPk);
            // The default is quoted text with a doubled quote. The script writes it unchanged into
            // a DF_<table>_<column> constraint.
            memo["ColumnDefault"] = "('it''s')";

            string sql = new DbSrv(DbProvider.OleDbSql, "").GetDbTableScript(schema);

            // When memo joins the key, the old key is dropped first and then added again over
            // id,memo. Without the drop, the new constraint would clash with the existing one of
            // the same name.
            string expected = dropPk
                + "ALTER TABLE aop_demo ADD memo nvarchar(100) "
                + "ALTER TABLE aop_demo ADD CONSTRAINT DF_aop_demo_memo DEFAULT ('it''s') FOR memo"
                + (memoPk == "1" ? " ALTER TABLE aop_demo ADD CONSTRAINT [PK_aop_demo] PRIMARY KEY CLUSTERED (id,memo) ON [Primary]" : "");
            Assert.Equal(expected, Flat(sql));
        }

        [Fact]
        public void SqlServerScript_KeepsNumericDefaultAsExpression()
        {
            DataSet schema = Schema("aop_demo", "1", "PK_aop_demo", "id,");
            AddColumn(schema, "id", "int", 10, 0, "0", "1");
            schema.AcceptChanges();
            // "((0))" is written verbatim after DEFAULT, not treated as a string literal.
            AddColumn(schema, "qty", "int", 10, 0, "1", "0")["ColumnDefault"] = "((0))";

            Assert.Contains("DEFAULT ((0)) FOR qty", Flat(new DbSrv(DbProvider.OleDbSql, "").GetDbTableScript(schema)));
        }

        [Theory]
        [InlineData("noColumnTable", "表结构不合法")]
        [InlineData("noTableRow", "表结构信息中不存在有效的表信息")]
        [InlineData("noName", "没指定表名")]
        public void SqlServerScript_RejectsIncompleteSchema(string fault, string message)
        {
            // One fault per case: the column table removed, no Table row at all, or an empty table
            // name. Each throws a plain Exception whose message names that fault.
            DataSet schema = fault == "noTableRow" ? DbSrv.TableEntity() : Schema(fault == "noName" ? "" : "t", "0", "", "");
            if (fault == "noColumnTable")
            {
                schema.Tables.Remove("TableColumn");
            }

            Exception ex = Assert.Throws<Exception>(() => new DbSrv(DbProvider.OleDbSql, "").GetDbTableScript(schema));
            Assert.Equal(message, ex.Message);
        }

        [Theory]
        [InlineData(DbProvider.OleDb)]
        [InlineData(DbProvider.OleDbAccess)]
        [InlineData(DbProvider.OleDbOracle)]
        [InlineData(DbProvider.SqlClient)]
        public void ProvidersWithoutTableScript_SayNotImplemented(DbProvider provider)
        {
            DataSet schema = Schema("t", "0", "", "");
            // The schema is valid, so only the provider decides that these four throw the
            // not-implemented message.
            AddColumn(schema, "id", "int", 4, 0, "0", "1");

            Exception ex = Assert.Throws<Exception>(() => new DbSrv(provider, "").GetDbTableScript(schema));
            Assert.Equal("数据库驱动未实现当前接口.", ex.Message);
        }
    }
}
