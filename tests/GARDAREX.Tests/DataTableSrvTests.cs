using System;
using System.Data;
using System.IO;
using System.Linq;
using GARDAREX.Common;
using Xunit;

namespace GARDAREX.Tests
{
    /// <summary>DataTableSrv (with DataColumnSrv, DataCommand, DataRowSrv) of 003_GARDAREXCommon.</summary>
    public class DataTableSrvTests
    {
        /// <summary>Table "item" read from "aop_item": key id, name kept in column item_name.</summary>
        private static DataTableSrv ItemTable()
        {
            DataTable table = new DataTable("item");
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("qty", typeof(int));
            table.PrimaryKey = new[] { table.Columns["id"] };
            new DataColumnSrv(table.Columns["name"]).SourceColumn = "item_name";
            DataTableSrv srv = new DataTableSrv(table);
            srv.SourceTable = "aop_item";
            return srv;
        }

        // ---- command texts 001 runs for Select/Save ----

        [Fact]
        public void BuildSelectCommand_SelectsSourceColumnsAndExpressionsButNotComputedColumns()
        {
            DataTableSrv srv = ItemTable();
            DataTable table = srv.DataTable;
            table.Columns.Add("total", typeof(int));
            new DataColumnSrv(table.Columns["total"]).SourceExpression = "qty*2";
            table.Columns.Add("calc", typeof(int), "qty+1");
            srv.SelectCommand.DataParameters = new[] { new DataParameter { ParameterName = "@old" } };

            srv.BuildSelectCommand(CommandTextVer.Current);

            Assert.Equal("SELECT (id) AS id,(item_name) AS item_name,(qty) AS qty,(qty*2) AS total FROM aop_item",
                srv.SelectCommand.CommandText.Current);
            Assert.Empty(srv.SelectCommand.DataParameters);
        }

        [Fact]
        public void BuildDeleteCommand_MatchesKeyColumnsOnOriginalValues()
        {
            DataTableSrv srv = ItemTable();
            DataTable table = srv.DataTable;
            table.Columns.Add("line", typeof(int));
            table.PrimaryKey = new[] { table.Columns["id"], table.Columns["line"] };
            new DataColumnSrv(table.Columns["line"]).SourceColumn = "item_line";
            new DataColumnSrv(table.Columns["line"]).DbType = DbType.Int32;

            srv.BuildDeleteCommand(CommandTextVer.Current);

            Assert.Equal(" DELETE FROM aop_item WHERE id = @oldid@ AND item_line = @oldline@", srv.DeleteCommand.CommandText.Current);
            DataParameter[] ps = srv.DeleteCommand.DataParameters;
            Assert.Equal(new[] { "@oldid", "@oldline" }, ps.Select(p => p.ParameterName));
            Assert.Equal(new[] { "id", "line" }, ps.Select(p => p.SourceColumn));
            Assert.All(ps, p => Assert.Equal(DataRowVersion.Original, p.SourceVersion));
            Assert.Equal(DbType.Int32, ps[1].DbType);
        }

        [Fact]
        public void BuildUpdateCommand_SetsCurrentValuesAndMatchesOriginalKey()
        {
            DataTableSrv srv = ItemTable();

            srv.BuildUpdateCommand(CommandTextVer.Current);

            Assert.Equal(" UPDATE aop_item SET id = @id@ , item_name = @name@ , qty = @qty@ WHERE id = @oldid@",
                srv.UpdateCommand.CommandText.Current);
            DataParameter[] ps = srv.UpdateCommand.DataParameters;
            Assert.Equal(new[] { "@id", "@name", "@qty", "@oldid" }, ps.Select(p => p.ParameterName));
            Assert.Equal(new[] { DataRowVersion.Current, DataRowVersion.Current, DataRowVersion.Current, DataRowVersion.Original },
                ps.Select(p => p.SourceVersion).ToArray());
        }

        [Theory]
        [InlineData(UpdateWay.Key, " WHERE id = @oldid@")]
        [InlineData(UpdateWay.Update, " WHERE id = @oldid@ AND qty = @oldqty@")]
        [InlineData(UpdateWay.Defind, " WHERE item_name = @oldname@")]
        public void BuildUpdateCommand_UpdateWayChoosesMatchColumns(UpdateWay way, string where)
        {
            DataTableSrv srv = ItemTable();
            new DataColumnSrv(srv.DataTable.Columns["name"]).IsUpdate = false;
            new DataColumnSrv(srv.DataTable.Columns["name"]).IsUpdateVerify = true;
            srv.UpdateCommand.UpdateWay = way;

            srv.BuildUpdateCommand(CommandTextVer.Current);

            Assert.EndsWith(where, srv.UpdateCommand.CommandText.Current);
            Assert.StartsWith(" UPDATE aop_item SET id = @id@ , qty = @qty@ WHERE", srv.UpdateCommand.CommandText.Current);
        }

        [Fact]
        public void BuildInsertCommand_InsertsUpdatableColumns()
        {
            DataTableSrv srv = ItemTable();
            new DataColumnSrv(srv.DataTable.Columns["qty"]).IsUpdate = false;

            srv.BuildInsertCommand(CommandTextVer.Current);

            Assert.Equal(" INSERT INTO aop_item(id , item_name) VALUES( @id@ , @name@)", srv.InsertCommand.CommandText.Current);
            Assert.Equal(new[] { "@id", "@name" }, srv.InsertCommand.DataParameters.Select(p => p.ParameterName));
        }

        [Fact]
        public void BuildCommands_UpdateWayNoneKeepsGivenText()
        {
            DataTableSrv srv = ItemTable();
            srv.SelectCommand.UpdateWay = UpdateWay.None;
            srv.DeleteCommand.UpdateWay = UpdateWay.None;
            srv.InsertCommand.UpdateWay = UpdateWay.None;
            srv.SelectCommand.CommandText.Current = "SELECT * FROM v_item";
            srv.DeleteCommand.CommandText.Current = "EXEC item_del";
            srv.InsertCommand.CommandText.Current = "";

            srv.BuildSelectCommand(CommandTextVer.Current);
            srv.BuildDeleteCommand(CommandTextVer.Current);
            srv.BuildInsertCommand(CommandTextVer.Current);

            Assert.Equal("SELECT * FROM v_item", srv.SelectCommand.CommandText.Current);
            Assert.Equal("EXEC item_del", srv.DeleteCommand.CommandText.Current);
            Assert.Equal("", srv.InsertCommand.CommandText.Current);
        }

        [Fact]
        public void CommandText_UnsetVersionFallsBackToEarlierOne()
        {
            DataTableSrv srv = ItemTable();
            CommandVerrsion text = srv.SelectCommand.CommandText;

            text.Original = "SELECT 1";
            Assert.Equal(new[] { "SELECT 1", "SELECT 1", "SELECT 1" }, new[] { text.Default, text.Current, text.Actual });

            text.Current = "SELECT 2";
            Assert.Equal(new[] { "SELECT 1", "SELECT 2", "SELECT 2" }, new[] { text.Default, text.Current, text[CommandTextVer.Actual] });
        }

        // ---- paging info and commands travel with the table (SOAP DataSet) ----

        [Fact]
        public void PagingAndCommands_SurviveXmlRoundTrip()
        {
            DataTableSrv srv = ItemTable();
            Assert.Equal(new[] { 0, 0, 0, 100 }, new[] { srv.AddPageRows, srv.AddPageCount, srv.AddPageNum, srv.AddPageRow });
            Assert.Equal("ASC", srv.GroupSort);

            srv.AddPageRows = 45;
            srv.AddPageCount = 3;
            srv.AddPageNum = 2;
            srv.AddPageRow = 20;
            srv.GroupBy = "item_type";
            srv.BuildDeleteCommand(CommandTextVer.Current);
            DataSet ds = new DataSet("d");
            ds.Tables.Add(srv.DataTable);

            StringWriter w = new StringWriter();
            ds.WriteXml(w, XmlWriteMode.WriteSchema);
            DataSet back = new DataSet();
            back.ReadXml(new StringReader(w.ToString()), XmlReadMode.ReadSchema);
            DataTableSrv got = new DataTableSrv(back.Tables["item"]);

            Assert.Equal(new[] { 45, 3, 2, 20 }, new[] { got.AddPageRows, got.AddPageCount, got.AddPageNum, got.AddPageRow });
            Assert.Equal("item_type", got.GroupBy);
            Assert.Equal(" DELETE FROM aop_item WHERE id = @oldid@", got.DeleteCommand.CommandText.Current);
            Assert.Equal(DataRowVersion.Original, got.DeleteCommand.DataParameters.Single().SourceVersion);
        }

        // ---- rows removed, copied, moved by filter (list, file and type caches) ----

        private static DataTable Rows()
        {
            DataTable t = DataTableSrv.NewDataTable("aop_item", "item_id", "item_type", "(int)item_no");
            t.Rows.Add("a", "B04", 3);
            t.Rows.Add("b", "B05", 1);
            t.Rows.Add("c", "B04", 2);
            t.AcceptChanges();
            return t;
        }

        [Fact]
        public void Delete_MarksSavedRowsDeletedAndDropsNewOnes()
        {
            DataTable t = Rows();
            t.Rows.Add("d", "B04", 4);
            t.Rows[1]["item_no"] = 9;

            new DataTableSrv(t).Delete("item_id IN ('a','d')");

            Assert.Equal(3, t.Rows.Count);
            Assert.Equal(DataRowState.Deleted, t.Rows[0].RowState);
            Assert.Equal(new[] { "b", "c" }, t.Select().Select(r => (string)r["item_id"]));
            Assert.Equal(DataRowState.Modified, t.Rows[1].RowState);
        }

        [Fact]
        public void Copy_ReturnsFilteredSortedRowsWithStatesAndKeepsSource()
        {
            DataTable t = Rows();
            t.Rows[2]["item_no"] = 0;

            DataTable copy = new DataTableSrv(t).Copy("item_type='B04'", "item_no");

            Assert.Equal("aop_item", copy.TableName);
            Assert.Equal(new[] { "c", "a" }, copy.Rows.Cast<DataRow>().Select(r => (string)r["item_id"]));
            Assert.Equal(DataRowState.Modified, copy.Rows[0].RowState);
            Assert.Equal(2, copy.Rows[0]["item_no", DataRowVersion.Original]);
            Assert.Equal(3, t.Rows.Count);
            Assert.Equal(0, new DataTableSrv(t).Copy("item_type='B09'").Rows.Count);
        }

        [Fact]
        public void Move_TakesRowsOutOfSourceWithoutDeletedState()
        {
            DataTable t = Rows();

            DataTable moved = new DataTableSrv(t).Move("item_type='B04'");

            Assert.Equal(new[] { "a", "c" }, moved.Rows.Cast<DataRow>().Select(r => (string)r["item_id"]));
            Assert.Equal(new[] { "b" }, t.Rows.Cast<DataRow>().Select(r => (string)r["item_id"]));
            Assert.Null(t.GetChanges());
        }

        [Fact]
        public void NewDataTable_ReadsTypePrefixes()
        {
            DataTable t = DataTableSrv.NewDataTable("AppFileTable", "(int)Qty", "(LONG)size", "(decimal)amt", "(datetime)at", "(string)note", "name");

            Assert.Equal(new[] { "Qty", "size", "amt", "at", "note", "name" }, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { typeof(int), typeof(long), typeof(decimal), typeof(DateTime), typeof(string), typeof(string) },
                t.Columns.Cast<DataColumn>().Select(c => c.DataType));
            DataRow row = t.NewRow();
            Assert.Equal(new object[] { 0, 0L, 0m, "", "" }, new[] { row["Qty"], row["size"], row["amt"], row["note"], row["name"] });
        }

        // ---- child rows read through a relation (DbSrv.Select adds this to WHERE) ----

        [Fact]
        public void GetParentRowExp_OrsParentRowsDeletedOnesByOriginalKeyAndMatchesNothingWithoutParents()
        {
            DataSet ds = new DataSet();
            DataTable head = ds.Tables.Add("head");
            head.Columns.Add("id", typeof(string));
            DataTable line = ds.Tables.Add("line");
            line.Columns.Add("head_id", typeof(string));
            new DataColumnSrv(line.Columns["head_id"]).SourceColumn = "line_head";
            ds.Relations.Add(head.Columns["id"], line.Columns["head_id"]);
            DataTableSrv lines = new DataTableSrv(line);

            Assert.Equal("1 = 2", lines.GetParentRowExp(true));

            head.Rows.Add("A1");
            head.Rows.Add("O'B");
            Assert.Equal("(line_head = 'A1') OR (line_head = 'O''B')", lines.GetParentRowExp(true));

            // a deleted parent row is read by its original key
            head.AcceptChanges();
            head.Rows[1].Delete();
            Assert.Equal("(line_head = 'A1') OR (line_head = 'O''B')", lines.GetParentRowExp(true));
        }

        [Fact]
        public void GetParentRowExp_WritesADecimalKeyWithAPointUnderACommaCulture()
        {
            DataSet ds = new DataSet();
            DataTable head = ds.Tables.Add("head");
            head.Columns.Add("no", typeof(decimal));
            DataTable line = ds.Tables.Add("line");
            line.Columns.Add("head_no", typeof(decimal));
            ds.Relations.Add(head.Columns["no"], line.Columns["head_no"]);
            head.Rows.Add(1.5m);
            System.Globalization.CultureInfo was = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.Equal("(head_no = 1.5)", new DataTableSrv(line).GetParentRowExp(true));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = was;
            }
        }

        // ---- one row: changed columns, keys, values read up the parent chain ----

        [Fact]
        public void IsUpdate_TellsChangedColumnFromUnchangedOne()
        {
            DataTable t = Rows();
            t.Rows[0]["item_no"] = 9;

            Assert.True(new DataRowSrv(t.Rows[0]).IsUpdate("item_no"));
            Assert.False(new DataRowSrv(t.Rows[0]).IsUpdate("item_type"));
        }

        [Fact]
        public void GetContextValue_RowWithoutParentRowReadsOnlyItself()
        {
            DataSet ds = new DataSet();
            DataTable head = ds.Tables.Add("head");
            head.Columns.Add("id", typeof(string));
            head.Columns.Add("title", typeof(string));
            DataTable line = ds.Tables.Add("line");
            line.Columns.Add("head_id", typeof(string));
            line.Columns.Add("qty", typeof(int));
            ds.Relations.Add(head.Columns["id"], line.Columns["head_id"]);
            head.Rows.Add("A1", "first");
            DataRow row = line.Rows.Add(null, 3);

            Assert.Equal(new object[] { 3, null }, new DataRowSrv(row).GetContextValue("qty|title"));
        }
    }
}
