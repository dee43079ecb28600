/*
 * Drives the item sheet's list context menu through its real event paths, then checks the grid's
 * bound table, the tree node text and a fresh server listing. Each test logs in through AppSrv
 * before it opens a sheet, because the sheet lists whichever user is logged in. Each test disposes
 * the sheet and its owned forms in finally. OpenSheet waits for the worker's first listing. Click
 * selects rows, waits past the preview, fires the item and pumps once. Data marks can therefore be
 * asserted at once, while row styles applied later are pumped for. SendToZhangAndReceive switches
 * sessions, so callers log in again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Mail;
using GARDAREX.Win;
using Xunit;
using static GARDAREX.Tests.FrameTests;

namespace GARDAREX.Tests
{
    /// <summary>Marks, junk mail and reminders from the list's context menu, on zhang's inbox.</summary>
    [Collection("Server")]
    public class MarkTests
    {
        /// <summary>
        /// The fixture parameter makes xUnit share the server collection's fixture; nothing is
        /// stored from it.
        /// </summary>
        public MarkTests(ServerFixture srv)
        {
        }

        /// <summary>Runs the events until the condition holds (10 s at most).</summary>
        private static void Pump(Func<bool> until)
        {
            // PumpUntil returns false when the time runs out, and the assertion turns that into a
            // failure instead of letting a test go on with a half-loaded sheet.
            Assert.True(WinTests.PumpUntil(until, 10000), "timed out");
        }

        /// <summary>The sheet as FormFrame opens it: tree, then the inbox listed by its worker.</summary>
        internal static FormItem OpenSheet()
        {
            FormItem sheet = new FormItem(null, "");
            sheet.Show();
            // Waits for three things: the path combo is filled (the tree has loaded), the grid has
            // a BindTable (the worker has listed the inbox), and no owned form is still visible,
            // so the clicks that follow reach the sheet itself.
            Pump(() => Field<ComboBox>(sheet, "DbPath").Items.Count > 0 && Grid(sheet).BindTable != null && !sheet.OwnedForms.Any(f => f.Visible));
            return sheet;
        }

        private static MyDataGridView Grid(FormItem sheet)
        {
            // Private fields are reached by name through FrameTests.Field, so renaming a control
            // breaks the tests only at run time.
            return Field<MyDataGridView>(sheet, "dgvItem");
        }

        /// <summary>The grid's mail rows in the order shown (group rows have no item_type).</summary>
        private static List<DataGridViewRow> MailRows(FormItem sheet)
        {
            // Group rows carry an empty item_type, and DBNull also gives "" through ToString. The
            // list keeps the grid's display order, so First is the top mail row.
            return Grid(sheet).Rows.Cast<DataGridViewRow>().Where(r => ((DataRowView)r.DataBoundItem)["item_type"].ToString() != "").ToList();
        }

        private static DataRow Data(DataGridViewRow row)
        {
            // The handlers write their marks into this DataRow, so a test can read a mark right
            // after Click returns.
            return ((DataRowView)row.DataBoundItem).Row;
        }

        /// <summary>Selects the rows (none: keeps the selection), lets the preview's read mark pass, then clicks a menu item.</summary>
        internal static void Click(FormItem sheet, string item, params DataGridViewRow[] rows)
        {
            // When no rows are given, the previous selection stays, so a second click such as
            // tsmMailRead1 acts on the rows marked before.
            if (rows.Length > 0) Grid(sheet).ClearSelection();
            foreach (DataGridViewRow r in rows) r.Selected = true;
            DateTime t = DateTime.Now;
            // Pumps for 600 ms of real time, which is twice the preview's 300 ms. The read mark
            // that the preview sets on the selected row is therefore written before the menu item
            // runs and cannot overwrite that item's mark afterwards.
            Pump(() => DateTime.Now - t > TimeSpan.FromMilliseconds(600));
            ToolStripMenuItem it = Field<ToolStripMenuItem>(sheet, item);
            // a submenu's item raises its owner's DropDownItemClicked; the menu's own items its ItemClicked
            if (it.OwnerItem != null) it.PerformClick();
            else typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(it.Owner, new object[] { new ToolStripItemClickedEventArgs(it) });
            // A single DoEvents handles what the menu handler posted; slower effects are waited
            // for by the callers with Pump.
            Application.DoEvents();
        }

        internal static void Close(FormItem sheet)
        {
            foreach (Form owned in sheet.OwnedForms) owned.Dispose();
            sheet.Dispose();
        }

        [Fact]
        public void FlagPinAndReadMarks_ShowInTheListAtOnceAndThePinnedRowComesFirst()
        {
            AppSrv.GodLogIn("zhang", "zhang123", "");
            FormItem sheet = OpenSheet();
            try
            {
                MyDataGridView grid = Grid(sheet);
                // Both rows are taken before any mark, because pinning regroups the grid and
                // changes which row MailRows returns first.
                DataGridViewRow first = MailRows(sheet).First(), last = MailRows(sheet).Last();
                // The ids let rows be found again by key through Rows.Find after the list
                // regroups; Find needs item_id to be the table's primary key.
                string firstId = Data(first)["item_id"].ToString(), lastId = Data(last)["item_id"].ToString();

                Click(sheet, "tsmMailFlag1", first);                    // 紧急
                Assert.Equal("1", Data(first)["item_flag"]);
                // The flag value is in the data at once, but the row colour is applied later, so
                // the test pumps until it matches CommonSrv.ConvertFlagToColor for the same code
                // "1".
                Pump(() => first.DefaultCellStyle.ForeColor == CommonSrv.ConvertFlagToColor("1"));

                Click(sheet, "tsmMailTop", last);                       // 置顶: the list regroups at once
                DataRow pinned = grid.BindTable.Rows.Find(lastId);
                // In the bound table a pinned row has item_no 9 and an unpinned row has 10 (see
                // the check after 取消置顶). The pinned row then sorts to the top of the mail rows.
                Assert.Equal(9, pinned["item_no"]);
                Assert.Equal(lastId, Data(MailRows(sheet).First())["item_id"]);

                // 标记为"未读" and back: the row's bold and the selected inbox node's count follow
                MyTreeNode inbox = (MyTreeNode)Field<MyTreeView>(sheet, "TvItem").SelectedNode;
                DataGridViewRow row = MailRows(sheet).First();
                Click(sheet, "tsmMailRead", row);
                Assert.Equal("0", Data(row)["item_read"]);
                // Counts the unread rows after the mark; the node's text must read as the name
                // followed by "(n)". With 4 unread rows it reads name(4).
                int unread = grid.BindTable.Select("item_read='0'").Length;
                Assert.Equal(inbox.NodeRow["item_name"] + "(" + unread + ")", inbox.Text);
                Pump(() => row.DefaultCellStyle.Font != null && row.DefaultCellStyle.Font.Bold);
                Click(sheet, "tsmMailRead1");
                Assert.Equal("1", Data(row)["item_read"]);
                // Marking one row read again lowers the node's stored item_count by exactly one.
                Assert.Equal(unread - 1, (int)inbox.NodeRow["item_count"]);
                Pump(() => !row.DefaultCellStyle.Font.Bold);

                // the server keeps them: a fresh list shows the same
                DataTable list = AppSrv.ItemSubDetailGet(inbox.NodeID, "0", "", "", "", "", 1, 0).Tables[0];
                Assert.Equal(9, list.Rows.Find(lastId)["item_no"]);
                Assert.Equal("1", list.Rows.Find(firstId)["item_flag"]);
                Click(sheet, "tsmMailTop1", MailRows(sheet).First());   // 取消置顶
                Assert.Equal(10, grid.BindTable.Rows.Find(lastId)["item_no"]);
            }
            finally
            {
                Close(sheet);
            }
        }

        [Fact]
        public void UnreadCount_OfTheInboxNodeFollowsItsBoldRowsAfterReceiptPinAndRefresh()
        {
            AppSrv.GodLogIn("zhang", "zhang123", "");
            FormItem sheet = OpenSheet();
            try
            {
                MyDataGridView grid = Grid(sheet);
                MyTreeNode inbox = (MyTreeNode)Field<MyTreeView>(sheet, "TvItem").SelectedNode;
                // Builds the node text the grid implies: with 3 unread rows it is name(3), and
                // with 0 it is the bare name without brackets.
                Func<string> bold = () => { int n = grid.BindTable.Select("item_read='0'").Length; return inbox.NodeRow["item_name"] + (n > 0 ? "(" + n + ")" : ""); };
                // The reference is kept so a reload can be recognised as a new table instance.
                DataTable shown = grid.BindTable;

                // 邮件收取: FormFrame.MailAutoRec receives, then has the sheet reload its inbox
                string subject = "未读计数 " + Guid.NewGuid().ToString("N").Substring(0, 8);
                // The mail must land in B04, the inbox. The helper leaves the session logged in as
                // the recipient again.
                Assert.Equal("B04", SendToZhangAndReceive(subject));
                sheet.RefreshRecBox("B04");
                // Waits for a different table that holds the new mail once; the old table would
                // still pass the count check.
                Pump(() => grid.BindTable != shown && grid.BindTable.Select("item_name='" + subject + "'").Length == 1);
                Assert.Equal(bold(), inbox.Text);

                // 置顶 of a read mail clicked on: the list regroups, a row's preview starts, and the selection lands on the 置顶 group row
                string pinned = Data(MailRows(sheet).First(r => Data(r)["item_read"].ToString() == "1"))["item_id"].ToString();
                // Setting CurrentCell selects that row, and Click without rows keeps that
                // selection.
                grid.CurrentCell = MailRows(sheet).First(r => Data(r)["item_id"].ToString() == pinned).Cells["item_name"];
                Click(sheet, "tsmMailTop");
                // The condition is never true, so this only pumps for 600 ms; the false result is
                // ignored.
                WinTests.PumpUntil(() => false, 600);                               // the preview's 300 ms
                Assert.Equal(bold(), inbox.Text);
                Click(sheet, "tsmMailTop1", MailRows(sheet).First());               // 取消置顶

                // 刷新 after the mail was marked unread elsewhere
                AppSrv.MailSetRead(pinned, "0");
                // The earlier reload replaced the table, so the reference is taken again before
                // refreshing.
                shown = grid.BindTable;
                Click(sheet, "tsmMailRefresh");
                Pump(() => grid.BindTable != shown);
                Assert.Equal(bold(), inbox.Text);
            }
            finally
            {
                Close(sheet);
            }
        }

        /// <summary>admin sends zhang a mail as FormItemMail does (saved in B02, then AppSrv.MailSend); zhang receives as FormFrame does.</summary>
        private static string SendToZhangAndReceive(string subject)
        {
            // Switches the session to the sender; every AppSrv call until the next GodLogIn runs
            // as admin.
            AppSrv.GodLogIn("admin", "admin123", "");
            // The returned table gives the row shape for NewRow; the new row is added and saved
            // through ItemDataSet.
            DataSet ds = AppSrv.ItemDataGet("aop_item", "", "E01");
            DataRow r = ds.Tables[0].NewRow();
            // The same new id is also written to item_root, so the mail starts its own thread.
            string id = AppSrv.NewGuid;
            r["item_id"] = id; r["item_org"] = AppSrv.SessionOrgGod; r["item_type"] = AppSrv.ItemDataScalar("TypeIDGet", "E01");
            r["item_parent"] = AppSrv.ItemDataScalar("ItemBoxGet", "B02"); r["item_name"] = subject; r["item_root"] = id;
            r["item_fm"] = "王经理 <admin@gardarex.local>"; r["item_to"] = "zhang@gardarex.local"; r["item_ema"] = "admin@gardarex.local";
            r["item_read"] = "0"; r["item_sta"] = "1"; r["item_del"] = "0"; r["item_no"] = 10; r["item_rs"] = "S"; r["item_own"] = AppSrv.SessionUserID;
            ds.Tables[0].Rows.Add(r);
            AppSrv.ItemDataSet("E01", ds);
            // MailSend takes the id of the saved item, so ItemDataSet must run first.
            AppSrv.MailSend(id);
            string sent = AppSrv.ItemDataScalar("ItemBoxGet", "B05");
            // Sending is complete when the item's parent becomes the B05 box; the wait polls the
            // server for at most 10 s.
            Pump(() => AppSrv.ItemDataGet("aop_item", id, "E01").Tables[0].Rows[0]["item_parent"].ToString() == sent);

            AppSrv.GodLogIn("zhang", "zhang123", "");
            // Exactly one mail is expected from the head-then-full receive, so other mail waiting
            // on the server would fail this assertion.
            Assert.Equal(1, AppSrv.MailFullRec(AppSrv.MailHeadRec(), AppSrv.NewGuid));
            // Looks for the subject in B03 first, then in B04, and returns the first box that
            // lists it. It returns "" if neither does, which makes the caller's Assert.Equal fail.
            foreach (string box in new[] { "B03", "B04" })
            {
                string boxId = AppSrv.ItemDataScalar("ItemBoxGet", box);
                if (AppSrv.ItemSubDetailGet(boxId, "0", "", "", "", "", 1, 0).Tables[0].Select("item_name='" + subject + "'").Length == 1) return box;
            }
            return "";
        }

        /// <summary>On zhang's inbox, puts the sender of admin's mail on a list through the menu item.</summary>
        private static void ListAdmin(string item)
        {
            AppSrv.GodLogIn("zhang", "zhang123", "");
            FormItem sheet = OpenSheet();
            try
            {
                // First throws when no mail from the admin address is in the inbox, so the seeded
                // data must hold one.
                Click(sheet, item, MailRows(sheet).First(r => Data(r)["item_fm"].ToString().Contains("admin@gardarex.local")));
            }
            finally
            {
                Close(sheet);
            }
        }

        [Fact]
        public void SenderLists_ABlacklistedSendersNextMailLandsInJunkAndAWhitelistedOnesInTheInbox()
        {
            // The order matters: after blacklisting, the next mail goes to B03; the whitelist
            // added next sends the following mail back to B04.
            ListAdmin("tsmMailSafe3");                                   // 把发件人加入黑名单
            Assert.Equal("B03", SendToZhangAndReceive("名单测试一"));
            ListAdmin("tsmMailSafe4");                                   // 把发件人加入白名单
            Assert.Equal("B04", SendToZhangAndReceive("名单测试二"));
        }

        /// <summary>Clicks 添加提醒… with two rows selected and answers FormItemWarn with the named button.</summary>
        private static void Warn(FormItem sheet, string button, DataGridViewRow a, DataGridViewRow b)
        {
            // A WinForms timer ticks on the UI thread. FormItemWarn is modal, so Click stays
            // inside its message loop, and the ticks still run there to press the button.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                FormItemWarn warn = Application.OpenForms.OfType<FormItemWarn>().FirstOrDefault(f => f.Visible);
                // Keeps ticking until the dialog is visible; only then is the timer stopped and
                // the button pressed.
                if (warn == null) return;
                timer.Stop();
                ((Button)warn.Controls.Find(button, true).Single()).PerformClick();
            };
            timer.Start();
            try
            {
                Click(sheet, "tsmMailWarn", a, b);
            }
            finally
            {
                // The timer is disposed even when Click throws, so no stray tick presses a button
                // in a later test.
                timer.Dispose();
            }
        }

        [Fact]
        public void Reminder_SetOnTwoItemsShowsOnBothAndClears()
        {
            AppSrv.GodLogIn("zhang", "zhang123", "");
            FormItem sheet = OpenSheet();
            try
            {
                DataGridViewRow a = MailRows(sheet)[0], b = MailRows(sheet)[1];
                // The Value of the path combo's selected HashItem is the inbox id used for the
                // server listing.
                string inboxId = ((HashItem)Field<ComboBox>(sheet, "DbPath").SelectedItem).Value;
                // Reads item_count3 from a fresh server listing by the row's item_id, because the
                // listing's DataRows are other objects than the grid's.
                Func<DataRow, int> server = row => (int)AppSrv.ItemSubDetailGet(inboxId, "0", "", "", "", "", 1, 0).Tables[0].Rows.Find(row["item_id"])["item_count3"];

                Warn(sheet, "bOk", a, b);                                // 确认
                Assert.Equal(new[] { 1, 1 }, new[] { (int)Data(a)["item_count3"], (int)Data(b)["item_count3"] });
                Assert.Equal(new[] { 1, 1 }, new[] { server(Data(a)), server(Data(b)) });

                // The same two rows stay selected through Warn, so the clear acts on both, and the
                // count returns to 0 in the grid and on the server.
                Warn(sheet, "bClear", a, b);                             // 清除提醒 (MailWarnClear)
                Assert.Equal(new[] { 0, 0 }, new[] { (int)Data(a)["item_count3"], (int)Data(b)["item_count3"] });
                Assert.Equal(new[] { 0, 0 }, new[] { server(Data(a)), server(Data(b)) });
            }
            finally
            {
                Close(sheet);
            }
        }
    }
}
