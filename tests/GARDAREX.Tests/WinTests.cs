/*
 * Exercises the program's Windows Forms controls and AppSrv helpers on small in-memory data, each
 * test building its controls on a real, shown form so that binding and layout actually run.
 * Bound-control tests use OneRow to build a one-row table. They then use ShowBound, which attaches
 * the data set and controls, shows the form and pumps messages with PumpUntil until BoundForm's
 * post-load hook has bound the data. Other tests drive controls directly, sometimes through
 * protected mouse handlers or a timer tick, then check control state and the row values written
 * back. No state is shared between tests; each creates and disposes its own form.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Win;
using GARDAREX.Win.Web;
using Xunit;

namespace GARDAREX.Tests
{
    /// <summary>Controls, message box, page box, wait bar and AppSrv rules of 004_GARDAREXWin (run under Xvfb).</summary>
    public class WinTests
    {
        /// <summary>A form of the program's kind: binds its data set once it has loaded.</summary>
        private class BoundForm : MyForm
        {
            /// <summary>
            /// The flag ShowBound polls for; it turns true only after BindData has returned, so a
            /// true value means the bindings exist.
            /// </summary>
            public bool PostLoaded;
            protected override void OnPostLoad(EventArgs e)
            {
                // Binding comes before the flag: setting the flag first would let ShowBound return
                // while the controls still show nothing.
                BindData();
                PostLoaded = true;
            }
        }

        /// <summary>Runs the message loop until the condition holds (or the time is up).</summary>
        internal static bool PumpUntil(Func<bool> done, int ms = 20000)
        {
            // Polls roughly every 10 ms, processing pending window messages each round so Show,
            // post-load and timers can progress on this same thread; by default it waits up to 20
            // seconds.
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // The condition is checked once more rather than returning false outright, so a
            // condition that became true during the last sleep still counts as met.
            return done();
        }

        /// <summary>Shows the form and waits for MyForm's post-load (controls' FormLoad, then BindData).</summary>
        private static T ShowBound<T>(T form, DataSet ds, params Control[] controls) where T : BoundForm
        {
            // The data set and controls are put in place before Show, so the post-load BindData
            // that Show leads to sees them; the wait-bar test passes null here.
            form.AppDataSet = ds;
            form.Controls.AddRange(controls);
            form.Show();
            // Waits at most five seconds, and fails the test with this message instead of handing
            // back an unbound form.
            Assert.True(PumpUntil(() => form.PostLoaded, 5000), "OnPostLoad did not run");
            return form;
        }

        /// <summary>
        /// Builds a data set with one table and one row whose columns and values come from the
        /// tuples, in order; AcceptChanges leaves the row Unchanged, so any later Modified state
        /// can only come from the controls.
        /// </summary>
        private static DataSet OneRow(string table, params (string name, Type type, object value)[] cols)
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add(table);
            foreach (var c in cols) t.Columns.Add(c.name, c.type);
            t.Rows.Add(cols.Select(c => c.value).ToArray());
            t.AcceptChanges();
            return ds;
        }

        // ---- the controls' tests ----

        [Fact]
        public void MyForm_BoundControlsShowRowAndWriteUserChangesBack()
        {
            // Checks both directions of binding: each control shows the row's values, and user
            // changes to the controls are written back into the row.
            DataSet ds = OneRow("aop_man", ("name", typeof(string), "张三"), ("flag", typeof(string), "Y"), ("level", typeof(int), 1));
            DataTable t = ds.Tables["aop_man"];
            // the column's own list, as the server sends it
            new DataColumnSrv(t.Columns["level"]).BoxListItem = "低=0|中=1|高=2";
            MyLabel lName = new MyLabel { BindTableName = "aop_man", BindColumnName = "name" };
            MyLabel lLevel = new MyLabel { BindTableName = "aop_man", BindColumnName = "level", BindType = DataBindType.DisplayValue };
            MyCheckBox cbFlag = new MyCheckBox { BindTableName = "aop_man", BindColumnName = "flag", BindCheckTrue = "Y", Top = 30 };
            MyComboBox cbLevel = new MyComboBox { BindTableName = "aop_man", BindColumnName = "level", Top = 60 };
            using (BoundForm form = ShowBound(new BoundForm(), ds, lName, lLevel, cbFlag, cbLevel))
            {
                Assert.Equal("张三", lName.Text);
                Assert.Equal("中", lLevel.Text);
                Assert.True(cbFlag.Checked);
                Assert.Equal(1, cbLevel.SelectedIndex);
                Assert.Equal("中", cbLevel.Text);
                // Filling the controls from the row does not count as editing; only the user
                // changes below do.
                Assert.False(form.AppIsEditing);

                cbFlag.Checked = false;
                // Unchecking writes "0", and checking again writes BindCheckTrue, here "Y".
                Assert.Equal("0", t.Rows[0]["flag"]);
                cbFlag.Checked = true;
                Assert.Equal("Y", t.Rows[0]["flag"]);

                cbLevel.SelectedIndex = 2;
                Assert.Equal(2, t.Rows[0]["level"]);     // typed like the column (int), not the item's text "2"
                Assert.Equal("高", lLevel.Text);          // the label on the same column rereads it
                Assert.True(form.AppIsEditing);
                Assert.Equal(DataRowState.Modified, t.Rows[0].RowState);
            }
        }

        [Fact]
        public void FormMessageBox_OpensWithItsIconsAndReturnsTheButtonsResult()
        {
            // as MyForm.MessageBoxShow builds it
            FormMessageBox fm = new FormMessageBox(AppSrv.Trans("删除所选邮件?"), AppSrv.Trans(""), MessageBoxIcon.Question, MessageBoxButtons.YesNo, "");
            using (fm)
            {
                Label icon = (Label)fm.Controls.Find("lMsgIcon", true).Single();
                Assert.Equal(5, icon.ImageList.Images.Count);   // the .resx image list was read
                // Of the five images, index 1 is the one chosen for MessageBoxIcon.Question.
                Assert.Equal(1, icon.ImageIndex);
                Assert.NotNull(icon.Image);

                Button yes = (Button)fm.Controls.Find("bCommand2", true).Single();
                // ShowDialog blocks in its own modal loop, so a timer started beforehand is what
                // acts on the open dialog: after 200 ms it records that the box is visible and
                // clicks bCommand2, which ends the dialog with Yes.
                Timer timer = new Timer { Interval = 200 };
                bool shown = false;
                timer.Tick += delegate { timer.Stop(); shown = fm.Visible; yes.PerformClick(); };
                timer.Start();
                DialogResult r = fm.ShowDialog();
                timer.Dispose();

                Assert.True(shown);
                Assert.Equal(DialogResult.Yes, r);
                Assert.Equal("删除所选邮件?", fm.Controls.Find("tbMsgText", true).Single().Text);
                Assert.False(fm.Controls.Find("bMore", true).Single().Enabled);   // no note to expand
            }
        }

        /// <summary>A user's click on a link: mouse down and up on its text.</summary>
        private static void Click(LinkLabel l)
        {
            // Picks a point inside the link text, at most 5 px from the left and vertically
            // centred; a link 4 px wide gets x = 2.
            Point p = new Point(Math.Min(5, l.Width / 2), l.Height / 2);
            // OnMouseDown and OnMouseUp are protected on LinkLabel, so reflection calls them on
            // the instance; a press and release on the same link is how LinkLabel recognises a
            // click.
            MethodInfo down = typeof(LinkLabel).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo up = typeof(LinkLabel).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic);
            down.Invoke(l, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
            up.Invoke(l, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
        }

        [Fact]
        public void MyPageBox_PagesThroughTheTablesPagingProperties()
        {
            DataTable table = new DataTable("aop_item");
            DataTableSrv srv = new DataTableSrv(table);
            // Page 6 of 12 with 1150 rows in total; the box takes its page state from these table
            // properties when it is bound.
            srv.AddPageNum = 6;
            srv.AddPageCount = 12;
            srv.AddPageRows = 1150;
            MyPageBox box = new MyPageBox { Width = 600, Height = 30 };
            int changed = 0;
            // as FormItem/FormListBus do: open the asked page, then rebind the box to it
            box.PageIndexChanged += delegate
            {
                changed++;
                // The requested page is written to the table before rebinding, so the rebuilt
                // links are drawn around the new page.
                srv.AddPageNum = box.PageIndex;
                box.BindPage(table, PageBoxStyle.General);
            };
            using (Form form = new Form { Width = 700 })
            {
                form.Controls.Add(box);
                box.BindPage(table, PageBoxStyle.General);
                form.Show();
                Application.DoEvents();
                // box.Controls[0] holds the links; the lookup requires exactly one link with the
                // given text.
                Func<string, LinkLabel> link = text => box.Controls[0].Controls.OfType<LinkLabel>().Single(l => l.Text == text);

                Assert.Equal(6, box.PageIndex);
                // Around page 6 of 12, ten numbered links, 2 to 11, sit between the first/previous
                // and next/last links.
                Assert.Equal(new[] { "首页", "上一页", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "下一页", "末页" },
                    box.Controls[0].Controls.OfType<LinkLabel>().Select(l => l.Text));
                // The link for the current page is disabled.
                Assert.False(link("6").Enabled);

                Click(link("下一页"));
                Assert.Equal(7, box.PageIndex);
                Assert.Equal(1, changed);

                Click(link("末页"));
                Assert.Equal(12, box.PageIndex);
                Assert.Equal(2, changed);
                Assert.False(link("下一页").Enabled);
                Assert.False(link("末页").Enabled);
                Assert.True(link("首页").Enabled);
                // At page 12 the window of numbers shifts to 3..12, so the third link, after first
                // and previous, reads 3.
                Assert.Equal("3", box.Controls[0].Controls.OfType<LinkLabel>().ElementAt(2).Text);
            }
        }

        // ---- rules the screens rest on ----

        [Fact]
        public void WaitBar_CoversTheFormUntilClosedByItsTraceIdOrTimeout()
        {
            using (BoundForm form = ShowBound(new BoundForm { Width = 500, Height = 400 }, null))
            {
                // The bar is an owned form of the same size as its owner, so it covers the whole
                // form; it is keyed by the trace id t1.
                form.OpenWaitBar("正在导入", "t1", true, 0);
                FormBar bar = form.OwnedForms.OfType<FormBar>().Single();
                Assert.True(bar.Visible);
                Assert.Equal(form.Size, bar.Size);
                Assert.Equal("正在导入", bar.Controls.Find("lTitle", true).Single().Text);
                Assert.True(bar.Controls.Find("bAbort", true).Single().Visible);

                form.CloseWaitBar("t2");        // another job's bar: stays
                Assert.True(bar.Visible);
                form.CloseWaitBar("t1");
                Assert.False(bar.Visible);

                form.OpenWaitBar(1);            // reused, closes itself after a second
                Assert.Same(bar, form.OwnedForms.OfType<FormBar>().Single());
                Assert.True(bar.Visible);
                Assert.Equal("请稍候...", bar.Controls.Find("lTitle", true).Single().Text);
                Assert.False(bar.Controls.Find("bAbort", true).Single().Visible);
                // Allows up to four seconds for the one-second timeout, pumping messages so that
                // the bar's own timer can fire.
                Assert.True(PumpUntil(() => !bar.Visible, 4000), "wait bar did not time out");
            }
        }

        [Fact]
        public void MyCheckBox_TwoBoxesOnOneColumnStayInStep()
        {
            DataSet ds = OneRow("aop_right", ("right_sta", typeof(string), "1"));
            DataRow row = ds.Tables[0].Rows[0];
            // Both boxes bind the same column with different BindCheckTrue values; each one is
            // checked only while the column holds its own value.
            MyCheckBox allow = new MyCheckBox { BindTableName = "aop_right", BindColumnName = "right_sta", BindCheckTrue = "1" };
            MyCheckBox deny = new MyCheckBox { BindTableName = "aop_right", BindColumnName = "right_sta", BindCheckTrue = "9", Top = 30 };
            using (ShowBound(new BoundForm(), ds, allow, deny))
            {
                Assert.True(allow.Checked);
                Assert.False(deny.Checked);

                // Checking one box writes its value, and the other box, rereading the column,
                // turns itself off.
                deny.Checked = true;
                Assert.Equal("9", row["right_sta"]);
                Assert.False(allow.Checked);

                allow.Checked = true;
                Assert.Equal("1", row["right_sta"]);
                Assert.False(deny.Checked);
            }
        }

        [Fact]
        public void MyComboBox_DefaultItemListGivesTextsAndValues()
        {
            MyComboBox box = new MyComboBox();
            using (Form form = new Form())
            {
                form.Controls.Add(box);
                form.Show();
                // as FormListSearch: a lone "text=" item has the value ""
                box.DefaultItemList = "新搜索方案...=|方案一=S1|方案二=S2";

                Assert.Equal(3, box.Items.Count);
                box.SelectedIndex = 0;
                // A lone "text=" item gives the empty string as its value, not null.
                Assert.Equal("", box.SelectedValue);
                box.SelectedValue = "S2";
                Assert.Equal(2, box.SelectedIndex);
                Assert.Equal("方案二", box.Text);


                // Setting a new list replaces the old items rather than adding to them.
                box.DefaultItemList = "男=1|女=0";
                // Items are HashItem entries whose Text is the part before "=".
                Assert.Equal(new[] { "男", "女" }, box.Items.Cast<HashItem>().Select(i => i.Text));
                box.SelectedIndex = 1;
                Assert.Equal("0", box.SelectedValue);
            }
        }

        [Fact]
        public void MyTextBox_PercentAndPermilleTextParseIntoDecimalColumn()
        {
            DataSet ds = OneRow("aop_trade", ("rate", typeof(decimal), 0m));
            DataRow row = ds.Tables[0].Rows[0];
            MyTextBox tb = new MyTextBox { BindTableName = "aop_trade", BindColumnName = "rate" };
            using (ShowBound(new BoundForm(), ds, tb))
            {
                // A trailing % divides by 100 (12.5 / 100 = 0.125), and a trailing ‰ divides by
                // 1000 (3 / 1000 = 0.003).
                tb.Text = "12.5%";
                tb.DataBindings[0].WriteValue();    // what leaving the box does
                Assert.Equal(0.125m, row["rate"]);

                tb.Text = "3‰";
                tb.DataBindings[0].WriteValue();
                Assert.Equal(0.003m, row["rate"]);
            }
        }

        [Fact]
        public void MyDataGridView_SortOrdersAnIntegerColumnWithEmptyCellsFirst()
        {
            using (Form form = new Form())
            {
                MyDataGridView grid = new MyDataGridView();
                // The column is typed int, and no placeholder new row exists, so only the four
                // added cells take part in the sort.
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "qty", ValueType = typeof(int) });
                grid.AllowUserToAddRows = false;
                form.Controls.Add(grid);
                form.Show();
                foreach (object v in new object[] { 3, 1, null, 2 }) grid.Rows.Add(v);

                // Sort takes a "column ASC|DESC" string; the null cell comes first ascending and
                // last descending.
                grid.Sort("qty ASC");
                Assert.Equal(new object[] { null, 1, 2, 3 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                grid.Sort("qty DESC");
                Assert.Equal(new object[] { 3, 2, 1, null }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            }
        }

        [Fact]
        public void MyListView_MoveTopPutsTheSelectedRowsFirstInTheirOrder()
        {
            using (Form form = new Form())
            {
                MyListView list = new MyListView { View = View.Details };
                list.Columns.Add("name");
                foreach (string t in new[] { "a", "b", "c", "d" }) list.Items.Add(t);
                form.Controls.Add(list);
                form.Show();

                list.Items[3].Selected = true;
                // With only d selected, d moves to the top and the other rows keep their order.
                list.MoveTopSelectedItems();
                Assert.Equal(new[] { "d", "a", "b", "c" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

                list.SelectedItems.Clear();
                list.Items[2].Selected = true;
                list.Items[3].Selected = true;
                // After the first move the list is d, a, b, c, so indices 2 and 3 select b and c;
                // both move to the top in their existing order, giving b, c, d, a.
                list.MoveTopSelectedItems();
                Assert.Equal(new[] { "b", "c", "d", "a" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void GetMsgValue_PacksArgumentsAndFindsKeysIgnoringCase()
        {
            // what ItemDataGet & co. send: arg0, arg1 … ; a string[] is joined with "&|;"
            object[] values = AppSrv.GetMsgValue("B04", new[] { "m1", "m2" }, 3);
            // Argument i becomes the pair "arg" + i and its value. The string[] is joined with
            // "&|;" after every element, including the last, and the int stays an int.
            Assert.Equal(new object[] { "arg0", "B04", "arg1", "m1&|;m2&|;", "arg2", 3 }, values);

            // Values alternates keys and their values.
            Msg msg = new Msg { Values = new object[] { "Item_Count", 5, "item_path", "/B04" } };
            Assert.Equal(5, AppSrv.GetMsgValue(msg, "item_count"));
            Assert.Equal("/B04", AppSrv.GetMsgValue(msg, "ITEM_PATH"));
            // An absent key throws a plain Exception whose message contains the key as it was
            // asked for.
            Exception ex = Assert.Throws<Exception>(() => AppSrv.GetMsgValue(msg, "item_size"));
            Assert.Equal("【item_size】不存在！", ex.Message);
        }

        [Fact]
        public void RemoteException_GivesItsNoteAsTheMessageBoxDetail()
        {
            // forms show MessageBoxShow(ex.Message, ex.ToString())
            Assert.Equal("服务端堆栈", new RemoteException("保存失败", "服务端堆栈", "-3").ToString());
            // With an empty note, ToString gives text containing the type name and the message
            // instead.
            string plain = new RemoteException("保存失败", "").ToString();
            Assert.Contains("GARDAREX.Win.RemoteException", plain);
            Assert.Contains("保存失败", plain);
        }
    }
}
