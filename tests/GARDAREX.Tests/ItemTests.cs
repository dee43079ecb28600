/*
 * Drives item management through the sheet (FormItem) of a live tray frame and checks each result
 * against the server. RunSheet signs in, shows a FormFrame and pumps events until the sheet lists
 * the inbox. It then runs the test's action on the UI thread, and in its finally leaves through
 * the tray's 退出 and disposes the sheets left open. Inside an action, Open selects a tree node and
 * waits for its list, and NewFolder saves a folder through the editor. Answer clicks a named
 * button on each message box the step raises. TreeId and Children read the server directly, so
 * what the UI shows is checked against stored data. The tests share the server's data, and the
 * batch test removes the type it adds.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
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
    /// <summary>
    /// Item management as the sheet (FormItem) of a running tray frame does it, against the
    /// stand-in: new folders, copy/move/link, upload, delete and restore, rights, owner and type; the editors
    /// shown without ShowDialog and their edit tracking.
    /// </summary>
    [Collection("Server")]
    public class ItemTests
    {
        /// <summary>
        /// Only taken so xUnit joins this class to the Server collection's fixture; nothing is kept
        /// from it.
        /// </summary>
        public ItemTests(ServerFixture srv)
        {
        }

        /// <summary>Runs the events until done answers true (30 s at most).</summary>
        private static void Until(Func<bool> done, string what)
        {
            // A false result from PumpUntil fails the test with the step's name, for example
            // "timed out: the copy", instead of letting it hang.
            Assert.True(WinTests.PumpUntil(done, 30000), "timed out: " + what);
        }

        /// <summary>No wait bar or editor of the sheet is showing.</summary>
        private static bool Idle(Form sheet)
        {
            // Wait bars and editors are owned by the sheet, so any visible owned form means the
            // sheet is still busy. Hidden or closed forms do not count.
            return !sheet.OwnedForms.Any(f => f.Visible);
        }

        /// <summary>
        /// Runs act; every message box this thread opens meanwhile is noted and answered with its button of
        /// that text. Returns the boxes' texts.
        /// </summary>
        private static List<string> Answer(string button, Action act)
        {
            // The texts are gathered in the order the boxes appear, so callers can compare the
            // whole list, for example against a single confirmation.
            List<string> shown = new List<string>();
            // A WinForms timer ticks on this thread, so it only fires while act pumps messages,
            // through a modal box, Until or PumpUntil.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // !InvokeRequired keeps to boxes made on this thread; other test classes show
                // their own boxes on other threads at the same time.
                FormMessageBox box = Application.OpenForms.OfType<FormMessageBox>().FirstOrDefault(b => b.Visible && !b.InvokeRequired);
                if (box == null) return;
                // The text is noted before the click, because the click closes the box.
                shown.Add(Find<Control>(box, "tbMsgText").Text);
                // Looks at the box's own controls and one level of their children. First throws
                // when no visible button carries the given text.
                box.Controls.OfType<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.OfType<Control>()))
                    .OfType<Button>().First(b => b.Visible && b.Text == button).PerformClick();
            };
            timer.Start();
            // The timer is disposed even when act throws, so it cannot answer boxes raised by
            // later steps.
            try { act(); }
            finally { timer.Dispose(); }
            return shown;
        }

        /// <summary>
        /// Shows the tray frame as Program.Main does, waits until its sheet lists the inbox, runs act on the
        /// sheet and leaves by the tray's 退出 (which logs out).
        /// </summary>
        internal static void RunSheet(string user, string pwd, Action<FormItem> act)
        {
            // The session is opened before the frame is built, and the frame's load then works
            // with this user.
            AppSrv.GodLogIn(user, pwd, "");
            FormFrame frame = new FormFrame();
            // a message box no step expects would hold the test: it is noted and closed
            List<string> unexpected = new List<string>();
            // At 3000 ms it ticks far less often than Answer's 100 ms timer, so a box a step
            // expects is normally answered before the guard sees it.
            Timer guard = new Timer { Interval = 3000 };
            guard.Tick += delegate
            {
                // Catches both FormMessageBox and the plain message box's form. The latter is
                // matched by its type name, MessageBoxForm.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !f.InvokeRequired && (f is FormMessageBox || f.GetType().Name == "MessageBoxForm"));
                if (box == null) return;
                // A FormMessageBox is recorded by its text and note, and any other box by its type
                // name, so the final assertion shows what held the test.
                unexpected.Add(box is FormMessageBox ? Find<Control>(box, "tbMsgText").Text + " " + Find<Control>(box, "tbMsgNote").Text : box.GetType().Name);
                // Setting DialogResult closes a dialog shown with ShowDialog, so the step that
                // opened it goes on with Cancel.
                box.DialogResult = DialogResult.Cancel;
            };
            guard.Start();
            try
            {
                // Show, not ShowDialog: the events are pumped by Until and by the steps of act.
                frame.Show();
                FormItem sheet = null;
                // _FormChat is set at the end of the frame's post-load. An address bar with items
                // and an idle sheet mean the inbox list has finished. The assignment inside the
                // lambda leaves the found sheet in the variable for act.
                Until(() => Field<FormItemChat>(frame, "_FormChat") != null
                    && (sheet = Field<List<ISheetItem>>(frame, "_ListSheetItems").OfType<FormItem>().FirstOrDefault()) != null
                    && Field<ComboBox>(sheet, "DbPath").Items.Count > 0 && Idle(sheet), "the sheet lists the inbox");
                act(sheet);
            }
            finally
            {
                guard.Dispose();
                // If act or the wait failed, the frame is still up. 退出 logs out and ends it, as
                // FrameTests' exit test shows.
                if (!frame.IsDisposed) Field<ToolStripMenuItem>(frame, "tsmExit").PerformClick();
                // Only this thread's sheets are disposed, owned editors and wait bars before their
                // sheet, so the windows of tests on other threads stay open.
                foreach (Form sheet in Application.OpenForms.OfType<FormItem>().Where(f => !f.InvokeRequired).ToArray())
                {
                    foreach (Form owned in sheet.OwnedForms) owned.Dispose();
                    sheet.Dispose();
                }
                frame.AppCanClose = true;
                frame.Dispose();
            }
            // Checked after the cleanup, so the frame is gone even when the check fails. Each
            // unexpected box appears on its own line.
            Assert.True(unexpected.Count == 0, string.Join("\n", unexpected));
        }

        /// <summary>
        /// Walks the tree depth first, each node before its children: root A with child B yields A,
        /// then B. A node that is not a MyTreeNode is skipped together with its subtree.
        /// </summary>
        private static IEnumerable<MyTreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (MyTreeNode n in nodes.OfType<MyTreeNode>())
            {
                yield return n;
                foreach (MyTreeNode c in Nodes(n.Nodes)) yield return c;
            }
        }

        /// <summary>Selects the tree node of the item, as a click does, and waits for its list.</summary>
        private static void Open(FormItem sheet, string itemId)
        {
            // Setting SelectedNode raises the same selection events a click does. Single throws if
            // the item is not in the tree or is in it twice.
            MyTreeView tree = Field<MyTreeView>(sheet, "TvItem");
            tree.SelectedNode = Nodes(tree.Nodes).Single(n => n.NodeID == itemId);
            // The list counts as open once the sheet is idle and the address bar's selected
            // HashItem holds the item's id.
            Until(() => Idle(sheet) && (Field<ComboBox>(sheet, "DbPath").SelectedItem as HashItem)?.Value == itemId, "the list of " + itemId);
        }

        private static string TreeId(string type, string name)
        {
            // Builds a DataTable.Select filter. For example, ("B10", "公共文件") gives
            // "type1_type='B10' AND item_name='公共文件'", and a null name filters on the type alone.
            // Single requires exactly one match.
            return AppSrv.ItemListGet("").Tables[0].Select("type1_type='" + type + "'" + (name == null ? "" : " AND item_name='" + name + "'"))
                .Single()["item_id"].ToString();
        }

        private static DataRow[] Children(string parent, string filter)
        {
            // Asks the server for the children of parent, then filters them locally with the
            // DataTable.Select expression in filter.
            return AppSrv.ItemSubDetailGet(parent, "0", "", "", "", "", 1, 0).Tables[0].Select(filter);
        }

        /// <summary>新建→目录 on the sheet: FormItemDir, shown without ShowDialog, saved with 确认.</summary>
        private static string NewFolder(FormItem sheet, string parent, string name)
        {
            // The folder editor opens without ShowDialog, owned by the sheet, so the test can fill
            // it and press its buttons.
            sheet.ItemNew("B10", "B10", parent, "");
            // Editors closed earlier can still be listed among the owned forms, so only the one
            // not yet disposed is taken.
            FormItemDir dir = sheet.OwnedForms.OfType<FormItemDir>().Single(f => !f.IsDisposed);
            Find<Control>(dir, "DbItemName").Text = name;
            Find<Button>(dir, "bOk").PerformClick();
            Assert.True(dir.IsDisposed);
            // The id is read back from the server. The name must be unique under parent, or Single
            // throws.
            return Children(parent, "item_name='" + name + "'").Single()["item_id"].ToString();
        }

        /// <summary>Types into a box as a user does: enters it, sets the text, leaves it for the button.</summary>
        private static void Type(Form form, string box, string text, string next)
        {
            Control c = Find<Control>(form, box);
            // Entering the box, then moving focus to the next control, raises the focus events an
            // editor's change tracking sees when a user types. The Editors test also covers the
            // case where focus stays in the box.
            c.Focus();
            c.Text = text;
            Find<Control>(form, next).Focus();
        }

        private static string NoteText(FormItem sheet)
        {
            // The note reads like "当前：N 项 ， 共计：M 项", and the tests check its start.
            return Field<Control>(sheet, "lPageNote").Text;
        }

        // ---- a folder made under another, deleted and restored ----

        [Fact]
        public void Sheet_NewFolderJoinsTreeAndListAndDeletedOneLeavesThemUntilRestored()
        {
            RunSheet("admin", "admin123", sheet =>
            {
                string pub = TreeId("B10", "公共文件");
                string bin = TreeId("B06", null);
                Open(sheet, pub);
                // Counted before the new folder is added. If it is 3, the note must start "当前：4 项
                // ， 共计：4 项" afterwards.
                int items = Children(pub, "item_type<>''").Length;
                MyTreeView tree = Field<MyTreeView>(sheet, "TvItem");
                Assert.True(tree.Nodes.Count > 1);          // 公共文件 lies under the second root, 公司资料

                string dir = NewFolder(sheet, pub, "sheet 目录");
                // The new folder must appear in the tree under the folder it was made in, without
                // a reload.
                Assert.Equal(pub, ((MyTreeNode)Nodes(tree.Nodes).Single(n => n.NodeID == dir).Parent).NodeID);
                Assert.Single(Field<MyDataGridView>(sheet, "dgvItem").BindTable.Select("item_id='" + dir + "'"));
                Assert.StartsWith("当前：" + (items + 1) + " 项 ， 共计：" + (items + 1) + " 项", NoteText(sheet));

                // in the new folder, a folder of its own, selected and previewed; 删除 asks, moves it to the
                // deleted box and takes it off the tree, the list, the count and the preview
                Open(sheet, dir);
                string id = NewFolder(sheet, dir, "sheet 子目录");
                Assert.Single(Nodes(tree.Nodes), n => n.NodeID == id);
                MyDataGridView grid = Field<MyDataGridView>(sheet, "dgvItem");
                // Moving the current cell to the row selects it. That starts the preview, which
                // the next wait looks for by the control whose Tag is the id.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (r.DataBoundItem as DataRowView)?["item_id"].ToString() == id).Cells["item_name"];
                Panel preview = Field<Panel>(sheet, "pBodyItem");
                Until(() => preview.Controls.Cast<Control>().Any(c => c.Tag as string == id), "the folder's preview");
                // ItemDelete is not public, so it is called through reflection with the id. The
                // call is made inside Answer because it asks before deleting.
                List<string> asked = Answer("确认", () => sheet.GetType().GetMethod("ItemDelete", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sheet, new object[] { id }));
                Assert.Equal(new[] { "确定删除当前文件？" }, asked);
                // The deletion finishes after the call returns, so the test waits for the row to
                // reach the deleted box on the server.
                Until(() => Idle(sheet) && Children(bin, "item_id='" + id + "'").Length == 1, "the folder in the deleted box");
                Assert.DoesNotContain(Nodes(tree.Nodes), n => n.NodeID == id);
                Assert.Empty(grid.BindTable.Select("item_type<>''"));
                Assert.Empty(preview.Controls);
                Assert.StartsWith("当前：0 项 ， 共计：0 项", NoteText(sheet));
                Assert.Empty(Children(dir, "item_id='" + id + "'"));

                // 还原 in the deleted box puts it back where it was
                Open(sheet, bin);
                // Restoring is expected to ask nothing. A box here would be caught and reported by
                // RunSheet's guard.
                sheet.GetType().GetMethod("ItemUndo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sheet, new object[] { id });
                Until(() => Idle(sheet) && Children(dir, "item_id='" + id + "'").Length == 1, "the folder back in its folder");
                // The restored folder must also leave the deleted box's list on screen.
                Assert.Empty(Field<MyDataGridView>(sheet, "dgvItem").BindTable.Select("item_id='" + id + "'"));
                Assert.Empty(Children(bin, "item_id='" + id + "'"));
            });
        }

        // ---- in the deleted box: 还原 and 清空 with the row before the last selected ----

        [Fact]
        public void Bin_RestoreAndEmptyLeaveTheListAndItsCountRight()
        {
            RunSheet("admin", "admin123", sheet =>
            {
                // Fetched once and reused for emptying the box and for deleting the folders.
                MethodInfo delete = sheet.GetType().GetMethod("ItemDelete", BindingFlags.Instance | BindingFlags.NonPublic);
                string pub = TreeId("B10", "公共文件");
                string bin = TreeId("B06", null);
                Open(sheet, pub);
                string dir = NewFolder(sheet, pub, "bin 回收");
                // Ids joined with "|", the form in which ItemDelete takes several items at once.
                string ids = string.Join("|", new[] { "一", "二", "三" }.Select(n => NewFolder(sheet, dir, "bin " + n)));
                // the box emptied, then the three folders deleted into it
                Open(sheet, bin);
                // "*" is the argument the test uses for 清空. Emptying first makes the later count
                // of three exact.
                Answer("确认", () => delete.Invoke(sheet, new object[] { "*" }));
                Until(() => Idle(sheet) && Children(bin, "item_type<>''").Length == 0, "the box emptied");
                Open(sheet, dir);
                Answer("确认", () => delete.Invoke(sheet, new object[] { ids }));
                Until(() => Idle(sheet) && Children(bin, "item_type<>''").Length == 3, "three in the box");

                Open(sheet, bin);
                MyDataGridView grid = Field<MyDataGridView>(sheet, "dgvItem");
                Func<string> select = () =>
                {
                    // Picks the row before the last. With three rows that is Rows[1]; after one
                    // restore it is Rows[0].
                    DataGridViewRow row = grid.Rows[grid.Rows.Count - 2];
                    grid.CurrentCell = row.Cells["item_name"];
                    return ((DataRowView)row.DataBoundItem)["item_id"].ToString();
                };
                string id = select();
                sheet.GetType().GetMethod("ItemUndo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sheet, new object[] { id });
                Until(() => Idle(sheet) && Children(dir, "item_id='" + id + "'").Length == 1, "the folder restored");
                // One of the three has left, so the list holds two rows and the note must read 2.
                Assert.Equal(2, grid.BindTable.Select("item_type<>''").Length);
                Assert.StartsWith("当前：2 项 ， 共计：2 项", NoteText(sheet));

                // 清空: the list and the preview empty, and no preview the removal started opens a destroyed item
                select();
                Assert.Equal(new[] { "确定要清空选定的项目？" }, Answer("确认", () =>
                {
                    delete.Invoke(sheet, new object[] { "*" });
                    // The wait runs inside Answer, so the emptying's confirmation is answered
                    // while its result arrives.
                    Until(() => Idle(sheet) && grid.BindTable.Rows.Count == 0, "the list emptied");
                    // The condition never holds, so this pumps a full second. Previews started by
                    // the removal get time to run, and any box they raise is caught.
                    WinTests.PumpUntil(() => false, 1000);
                }));
                Assert.StartsWith("当前：0 项 ， 共计：0 项", NoteText(sheet));
                Assert.Empty(Field<Panel>(sheet, "pBodyItem").Controls);
                Assert.Empty(Children(bin, "item_type<>''"));
            });
        }

        // ---- copy, cut and paste, paste as shortcut ----

        [Fact]
        public void Sheet_CopyGetsANewIdMoveKeepsItsIdShortcutPointsAtTheSource()
        {
            RunSheet("admin", "admin123", sheet =>
            {
                string pub = TreeId("B10", "公共文件");
                Open(sheet, pub);
                string from = NewFolder(sheet, pub, "sheet 源");
                string to = NewFolder(sheet, pub, "sheet 目标");
                string a = NewFolder(sheet, from, "sheet 甲");
                string b = NewFolder(sheet, from, "sheet 乙");
                string c = NewFolder(sheet, from, "sheet 丙");

                // Mode "1" copies, "2" moves and "3" pastes a shortcut, as the test's name and
                // assertions show.
                sheet.ItemMove(a, to, "1");
                Until(() => Idle(sheet) && Children(to, "item_name='sheet 甲'").Length == 1, "the copy");
                // The copy gets its own id, while the source stays in place.
                Assert.NotEqual(a, Children(to, "item_name='sheet 甲'")[0]["item_id"].ToString());
                Assert.Single(Children(from, "item_id='" + a + "'"));
                // the same name again: 覆盖/忽略/取消, and 取消 leaves it as it is
                List<string> asked = Answer("取消", () => sheet.ItemMove(a, to, "1"));
                Assert.Single(asked);
                Assert.StartsWith("此位置下已经包含同名文件", asked[0]);
                Assert.True(Idle(sheet));
                Assert.Single(Children(to, "item_name='sheet 甲'"));
                // and 覆盖 replaces it: one 甲 there, the new copy
                string first = Children(to, "item_name='sheet 甲'")[0]["item_id"].ToString();
                Assert.Single(Answer("覆盖", () => sheet.ItemMove(a, to, "1")));
                Until(() => Idle(sheet) && Children(to, "item_name='sheet 甲'").Length == 1 && Children(to, "item_id='" + first + "'").Length == 0, "the copy replaced");

                sheet.ItemMove(b, to, "2");
                Until(() => Idle(sheet) && Children(to, "item_id='" + b + "'").Length == 1, "the moved folder");
                // A move keeps the id and takes the item out of its source folder.
                Assert.Empty(Children(from, "item_id='" + b + "'"));

                sheet.ItemMove(c, to, "3");
                Until(() => Idle(sheet) && Children(to, "item_link='1'").Length == 1, "the shortcut");
                DataRow link = Children(to, "item_link='1'")[0];
                // The shortcut is a new row whose item_root points back at the source, which stays
                // where it was.
                Assert.Equal(c, link["item_root"].ToString());
                Assert.NotEqual(c, link["item_id"].ToString());
                Assert.Single(Children(from, "item_id='" + c + "'"));
            });
        }

        [Fact]
        public void Sheet_CopiedFolderPastesIntoAFolderWhoseIdEndsWithItsId()
        {
            RunSheet("admin", "admin123", sheet =>
            {
                string pub = TreeId("B10", "公共文件");
                Open(sheet, pub);
                string from = NewFolder(sheet, pub, "paste 源");
                // the target's id ends with the copied folder's, as ids 12 and 112 do
                DataSet ds = AppSrv.ItemDataGet("aop_item", "", "B10");
                AppSrvTests.AddItem(ds, "B10", pub, "paste 目标");
                // The id is forced before saving: from "12" gives "112", whose end matches the
                // copied folder's id.
                string to = "1" + from;
                ds.Tables["aop_item"].Rows[0]["item_id"] = to;
                AppSrv.ItemNewSave(ds);
                // The folder was saved past the sheet, so RefreshItem adds it to the tree before
                // it is opened.
                sheet.RefreshItem(to, "B10", pub);

                MyDataGridView grid = Field<MyDataGridView>(sheet, "dgvItem");
                MarkTests.Click(sheet, "tsmMailCopy", grid.Rows.Cast<DataGridViewRow>().Single(r => (r.DataBoundItem as DataRowView)?["item_id"].ToString() == from));
                Open(sheet, to);
                // the list's menu and the tree's (on the target's node) both offer 粘贴
                foreach (string menu in new[] { "cmsMail_Opening", "cmsItem_Opening" })
                    sheet.GetType().GetMethod(menu, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sheet, new object[] { null, new System.ComponentModel.CancelEventArgs() });
                Assert.True(Field<ToolStripMenuItem>(sheet, "tsmMailPaste").Enabled);
                Assert.True(Field<ToolStripMenuItem>(sheet, "tsmItemPaste").Enabled);
                MarkTests.Click(sheet, "tsmMailPaste");
                Until(() => Idle(sheet) && Children(to, "item_name='paste 源'").Length == 1, "the copy in the target");
            });
        }

        // ---- upload a file into a folder; it lists with its icon and comes back ----

        [Fact]
        public void Sheet_NewFileCancelledAddsNothingFromTheClipboard()
        {
            // A unique temporary name, so runs never share the file.
            string local = Path.Combine(Path.GetTempPath(), "sheet-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(local, "剪贴板上的文件");
            try
            {
                RunSheet("admin", "admin123", sheet =>
                {
                    string pub = TreeId("B10", "公共文件");
                    Open(sheet, pub);
                    // The file is placed on the clipboard first, so a paste from the clipboard
                    // after the cancelled dialog would find it.
                    Clipboard.SetFileDropList(new StringCollection { local });
                    // 新建→文件, and the file dialog cancelled
                    CustomerTests.Answering(() => sheet.ItemNew("E09", "E09", pub, ""), f => { f.CancelButton.PerformClick(); return true; });
                    // Waits up to 3 s, and the check passes only if no row of that name appears.
                    Assert.False(WinTests.PumpUntil(() => Children(pub, "item_name='" + Path.GetFileName(local) + "'").Length > 0, 3000), "the clipboard's file was added");
                });
            }
            finally
            {
                // The temporary file is removed even when the test fails.
                File.Delete(local);
            }
        }

        [Fact]
        public void Sheet_UploadedFileListsWithItsIconAndDownloadsAgain()
        {
            string local = Path.Combine(Path.GetTempPath(), "sheet-" + Guid.NewGuid().ToString("N") + ".txt");
            // The content is compared after the download, so the file must come back byte for
            // byte.
            File.WriteAllText(local, "上传 13");
            try
            {
                RunSheet("admin", "admin123", sheet =>
                {
                    string pub = TreeId("B10", "公共文件");
                    Open(sheet, pub);
                    string dir = NewFolder(sheet, pub, "sheet 文件夹");
                    Open(sheet, dir);
                    AppSrv.AppFileTable.Clear();                // no transfer left over from an earlier run holds the queue

                    // 新建→文件 puts the chosen file on the clipboard and pastes it here; the transfer queue sends it
                    Func<string, DataRow> upload = name =>
                    {
                        // Each upload takes its name from the same temporary folder as local.
                        Clipboard.SetFileDropList(new StringCollection { Path.Combine(Path.GetDirectoryName(local), name) });
                        // An empty source with mode "1" pastes the clipboard's file into dir, as
                        // 新建→文件 does.
                        sheet.ItemMove("", dir, "1");
                        Until(() => Idle(sheet) && Children(dir, "item_name='" + name + "'").Length == 1, "the file row");
                        string item = Children(dir, "item_name='" + name + "'")[0]["item_id"].ToString();
                        // The queue row is keyed by the item id. The test waits until its file_sta
                        // is "3".
                        Until(() => AppSrv.AppFileTable.Rows.Find(item)?["file_sta"].ToString() == "3", "the upload of " + name);
                        // A res row whose res_pos equals res_size has all of its bytes recorded.
                        // Exactly one must exist.
                        Assert.Single(AppSrv.ItemDataGet("aop_itemres", item).Tables[0].Select("res_pos = res_size"));
                        return AppSrv.ItemDataGet("aop_itemres", item).Tables[0].Rows[0];
                    };
                    DataRow res = upload(Path.GetFileName(local));

                    // the list draws the file's icon (an Icon in an image cell fails to paint on Mono)
                    MyDataGridView grid = Field<MyDataGridView>(sheet, "dgvItem");
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (r.DataBoundItem as DataRowView)?["item_id"].ToString() == res["res_item"].ToString());
                    Assert.IsType<Bitmap>(row.Cells["type1_imag"].FormattedValue);

                    // opening it gets the stored bytes into the cache; the download replaces the upload's queue row,
                    // and the queue goes on with the next transfer
                    string resId = res["res_id"].ToString();
                    // Logs the download and returns the local path the bytes are written to, which
                    // is read below.
                    string path = AppSrv.FileDownloadLog("21", resId, res["res_name"].ToString(), "", "");
                    AppSrv.FileUpDownStart(resId);
                    // The row is keyed by the res id. A missing row or file_sta "3" both count as
                    // finished.
                    Until(() => { DataRow r = AppSrv.AppFileTable.Rows.Find(resId); return r == null || r["file_sta"].ToString() == "3"; }, "the download");
                    Assert.Equal("上传 13", File.ReadAllText(path));
                    File.Copy(local, local + ".2.txt");
                    upload(Path.GetFileName(local + ".2.txt"));
                    // the first name again, 覆盖: one file of that name, the new one
                    Assert.Single(Answer("覆盖", () => Assert.NotEqual(res["res_item"], upload(Path.GetFileName(local))["res_item"])));
                });
            }
            finally
            {
                File.Delete(local);
                File.Delete(local + ".2.txt");
            }
        }

        // ---- deleting's rule: an employee without the right ----

        [Fact]
        public void Rights_EmployeeIsRefusedTheAdministratorsFolderButDeletesHisOwnDepartment()
        {
            // Signs in as the administrator only to read the ids. RunSheet then signs in as zhang.
            AppSrv.GodLogIn("admin", "admin123", "");
            string pub = TreeId("B10", "公共文件");
            string org = TreeId("Ba4", null);

            RunSheet("zhang", "zhang123", sheet =>
            {
                MethodInfo delete = sheet.GetType().GetMethod("ItemDelete", BindingFlags.Instance | BindingFlags.NonPublic);
                Open(sheet, pub);
                // zhang lacks right "6" on the administrator's folder.
                Assert.False(AppSrv.ItemRightGet(pub, "6"));
                // the refusal is a plain MessageBox: close it as its OK does
                int refused = 0;
                // Answer only finds FormMessageBox, so a second timer closes the plain message box
                // and counts it.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    refused++;
                    box.DialogResult = DialogResult.OK;
                };
                timer.Start();
                // No FormMessageBox may appear: the refusal comes without a confirmation.
                try { Assert.Empty(Answer("确认", () => delete.Invoke(sheet, new object[] { pub }))); }
                finally { timer.Dispose(); }
                Assert.Equal(1, refused);
                Assert.True(Idle(sheet));
                // The refused folder must still be on the server.
                Assert.Single(AppSrv.ItemListGet("").Tables[0].Select("item_id='" + pub + "'"));

                // a department he made himself: he may delete it, and it leaves his tree
                Open(sheet, org);
                // Ba3 under the Ba4 root opens the same FormItemDir editor as a folder does.
                sheet.ItemNew("Ba3", "Ba3", org, "");
                Form dept = sheet.OwnedForms.Single(f => f is FormItemDir && !f.IsDisposed);
                Find<Control>(dept, "DbItemName").Text = "sheet 部门";
                Find<Button>(dept, "bOk").PerformClick();
                string id = Children(org, "item_name='sheet 部门'").Single()["item_id"].ToString();
                MyTreeView tree = Field<MyTreeView>(sheet, "TvItem");
                Assert.Single(Nodes(tree.Nodes), n => n.NodeID == id);
                // zhang holds right "6" on the department he created.
                Assert.True(AppSrv.ItemRightGet(id, "6"));
                Answer("确认", () => delete.Invoke(sheet, new object[] { id }));
                Until(() => Idle(sheet) && Children(org, "item_id='" + id + "'").Length == 0, "the department deleted");
                Assert.DoesNotContain(Nodes(tree.Nodes), n => n.NodeID == id);
            });
        }

        // ---- a new record (FormItemOpen): rights added before its first save are saved with it ----

        [Fact]
        public void Rights_AddedToANewRecordAreSavedWithIt()
        {
            RunSheet("admin", "admin123", sheet =>
            {
                string pub = TreeId("B10", "公共文件");
                Open(sheet, pub);
                // A B15 record made in 公共文件. Its editor is FormItemOpen.
                sheet.ItemNew("B15", "B15", pub, "公司资料\\公共文件");
                FormItemOpen form = null;
                // The add button is enabled only once the new record is ready, so both the editor
                // and that button are waited for.
                Until(() => (form = sheet.OwnedForms.OfType<FormItemOpen>().SingleOrDefault(f => !f.IsDisposed)) != null && Find<Button>(form, "bItemOwnAdd").Enabled, "the new record");
                string zhang = null;
                TabControl tabs = Find<TabControl>(form, "tabMain");
                // Selects the tab that directly holds the rights buttons, so the button is on the
                // shown page.
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Contains(Find<Button>(form, "bItemOwnAdd")));
                ImportSettingsTests.Modal(Find<Button>(form, "bItemOwnAdd").PerformClick, null, god =>
                {
                    MyTreeNode node = Nodes(Find<MyTreeView>(god, "TvItem").Nodes).Single(n => n.Text == "张伟");
                    node.Checked = true;
                    // The node's id is kept so the saved right can be matched to zhang.
                    zhang = node.NodeID;
                    Find<Button>(god, "bOk").PerformClick();
                });
                Find<Control>(form, "DbItemName").Text = "paste 记录";
                Field<ToolStripItem>(form, "tsMenuSave").PerformClick();
                Assert.True(form.IsDisposed);
                string id = Children(pub, "item_name='paste 记录'").Single()["item_id"].ToString();
                // The right added before the first save must be stored with the record under
                // zhang's id.
                Assert.Single(AppSrv.ItemDataGet("aop_item", new object[] { id, "B15" }).Tables["aop_itemown"].Select("itemown_own='" + zhang + "'"));
            });
        }

        // ---- 属性's 安全与授权: 继承 and 用户权限清单 tick their "1" fields ----

        [Fact]
        public void Rights_InheritedRightAndTheListOfRightsShowTheirOnesTicked()
        {
            RunSheet("admin", "admin123", sheet =>
            {
                string pub = TreeId("B10", "公共文件");
                Open(sheet, pub);
                string upper = NewFolder(sheet, pub, "rights 上级");

                // 添加... picks 张伟 in FormListGod: his own right, 继承 unticked; 确认 saves it
                sheet.ItemProperty("B10", upper);
                FormItemDir dir = sheet.OwnedForms.OfType<FormItemDir>().Single(f => !f.IsDisposed);
                // Tab 1 holds the rights list and its buttons.
                Find<TabControl>(dir, "tabMain").SelectedIndex = 1;
                ImportSettingsTests.Modal(Find<Button>(dir, "bItemOwnAdd").PerformClick, null, god =>
                {
                    Nodes(Find<MyTreeView>(god, "TvItem").Nodes).Single(n => n.Text == "张伟").Checked = true;
                    Find<Button>(god, "bOk").PerformClick();
                });
                MyDataGridView owns = Find<MyDataGridView>(dir, "dgvItemOwn");
                // A right picked on this folder is its own, so its Column9 is unticked.
                Assert.Equal(false, owns.Rows.Cast<DataGridViewRow>().Single().Cells["Column9"].FormattedValue);
                Find<Button>(dir, "bOk").PerformClick();
                Assert.True(dir.IsDisposed);

                // in a folder below, his right is inherited: 继承 ticked, and 删除 refuses it
                Open(sheet, upper);
                string lower = NewFolder(sheet, upper, "rights 下级");
                sheet.ItemProperty("B10", lower);
                dir = sheet.OwnedForms.OfType<FormItemDir>().Single(f => !f.IsDisposed);
                Find<TabControl>(dir, "tabMain").SelectedIndex = 1;
                owns = Find<MyDataGridView>(dir, "dgvItemOwn");
                // The folder below carries the upper folder's right, ticked as inherited.
                Assert.Equal(true, owns.Rows.Cast<DataGridViewRow>().Single().Cells["Column9"].FormattedValue);
                // Modal returns the texts of the boxes it saw. The refusal leaves the row in
                // place.
                Assert.Equal(new[] { "继承权限不能删除！" }, ImportSettingsTests.Modal(Find<Button>(dir, "bItemOwnDel").PerformClick));
                Assert.Single(owns.Rows);

                // 用户权限清单...: the administrator's eight rights, each ticked
                object[] ticks = null;
                ImportSettingsTests.Modal(Find<Button>(dir, "bItemOwnList").PerformClick, null, list =>
                {
                    // The list holds one row, and each of its checkbox cells is read.
                    ticks = Find<MyDataGridView>(list, "dgvItem").Rows.Cast<DataGridViewRow>().Single().Cells.OfType<DataGridViewCheckBoxCell>().Select(c => c.FormattedValue).ToArray();
                    list.Close();
                });
                // There are eight checkbox cells, and each is ticked.
                Assert.Equal(Enumerable.Repeat((object)true, 8), ticks);
                Find<Button>(dir, "bCancel").PerformClick();
            });
        }

        // ---- owner and type of two items at once ----

        [Fact]
        public void Batch_OwnerAndTypeOfTwoItemsChangeTogetherWithinTheirBaseType()
        {
            RunSheet("admin", "admin123", sheet =>
            {
                string pub = TreeId("B10", "公共文件");
                Open(sheet, pub);
                string box = NewFolder(sheet, pub, "sheet 批量");
                string ids = NewFolder(sheet, box, "sheet 一") + "|" + NewFolder(sheet, box, "sheet 二");

                // FormListGod1 picks zhang (sub-items kept); FormListType a second folder type
                string zhang = AppSrv.ItemDataGet("aov_itemuser").Tables[0].Select("itemuser_name='张伟'").First()["itemuser_id"].ToString();
                // Sets the owner of both folders at once, with the ids joined by "|".
                AppSrv.ItemDataExe("itemown_set", ids, zhang, "0");
                DataSet types = AppSrv.ItemDataGet("aop_type1", "B10");
                DataRow type = types.Tables["aop_type1"].NewRow();
                // The new type is cloned from the first row of B10 types. Its id is the session's
                // org followed by "B10sheet".
                type.ItemArray = types.Tables["aop_type1"].Rows[0].ItemArray;
                type["type1_id"] = AppSrv.SessionOrgGod + "B10sheet";
                type["type1_org"] = AppSrv.SessionOrgGod;
                type["type1_name"] = "sheet 专题";
                types.Tables["aop_type1"].Rows.Add(type);
                AppSrv.ItemDataSet("", types);
                string typeId = type["type1_id"].ToString();
                // The new type must appear among the B10 types before the folders are given it.
                Assert.Single(AppSrv.ItemDataGet("aov_type1list", "B10").Tables[0].Select("type1_id='" + typeId + "'"));
                AppSrv.ItemDataExe("itemtype_set", ids, typeId);

                // Both folders are read back in one call through the "|" list.
                DataTable after = AppSrv.ItemDetailGet(ids).Tables[0];
                Assert.Equal(2, after.Rows.Count);
                Assert.All(after.Rows.Cast<DataRow>(), r =>
                {
                    Assert.Equal("张伟", r["item_ownname"].ToString());
                    Assert.Equal(typeId, r["item_type"].ToString());
                });
                // a type of another base type is refused
                Assert.ThrowsAny<Exception>(() => AppSrv.ItemDataExe("itemtype_set", ids, "B11"));

                // the next tests see the folder types as seeded
                AppSrv.ItemDataExe("itemtype_set", ids, "B10");
                // The added type is loaded by its id and deleted once the folders are back on B10.
                types = AppSrv.ItemDataGet("aop_type1", typeId);
                types.Tables["aop_type1"].Rows[0].Delete();
                AppSrv.ItemDataSet("", types);
            });
        }

        // ---- the editors opened without ShowDialog; edit tracking of untouched boxes ----

        [Fact]
        public void Editors_SearchAndFormEditorsCloseOnOkAndCancelAndReopenedEditorsCloseUnasked()
        {
            RunSheet("admin", "admin123", sheet =>
            {
                string pub = TreeId("B10", "公共文件");
                Open(sheet, pub);
                int items = Children(pub, "item_type<>''").Length;

                // 新建→搜索目录: 确认 is enabled, refuses an empty name, saves and closes; 取消 closes
                sheet.ItemNew("B09", "B09", pub, "");
                FormItemSeo seo = sheet.OwnedForms.OfType<FormItemSeo>().Single(f => !f.IsDisposed);
                Button ok = Find<Button>(seo, "bOk");
                Assert.True(ok.Enabled);
                // 确认 is enabled even with an empty name. The save is refused with a box, and the
                // editor stays open.
                Assert.Equal(new[] { "【搜索名称】不能为空" }, Answer("确认", () => ok.PerformClick()));
                Assert.False(seo.IsDisposed);
                Type(seo, "DbItemName", "sheet 搜索", "bOk");
                ok.PerformClick();
                Assert.True(seo.IsDisposed);
                Assert.Single(Children(pub, "item_name='sheet 搜索' AND type1_type='B09'"));
                // The saved search folder joins the list at once, raising the count by one.
                Assert.StartsWith("当前：" + (items + 1) + " 项", NoteText(sheet));
                sheet.ItemNew("B09", "B09", pub, "");
                seo = sheet.OwnedForms.OfType<FormItemSeo>().Single(f => !f.IsDisposed);
                // 取消 on an untouched editor closes it without a box. One would be caught by
                // RunSheet's guard.
                Find<Button>(seo, "bCancel").PerformClick();
                Assert.True(seo.IsDisposed);

                // 新建→单据 the same way
                sheet.ItemNew("E08", "E08", pub, "");
                FormItemDoc doc = sheet.OwnedForms.OfType<FormItemDoc>().Single(f => !f.IsDisposed);
                Find<Button>(doc, "bCancel").PerformClick();
                Assert.True(doc.IsDisposed);
                sheet.ItemNew("E08", "E08", pub, "");
                doc = sheet.OwnedForms.OfType<FormItemDoc>().Single(f => !f.IsDisposed);
                // The name is typed as a user would, with focus moved on to 确认 before the click.
                Type(doc, "DbItemName", "sheet 单据", "bOk");
                Find<Button>(doc, "bOk").PerformClick();
                Assert.True(doc.IsDisposed);
                Assert.Single(Children(pub, "item_name='sheet 单据'"));

                // 属性 of a folder, closed untouched: no question; a typed box asks
                sheet.ItemProperty("B10", pub);
                Form dir = sheet.OwnedForms.Single(f => f is FormItemDir && !f.IsDisposed);
                // An untouched editor closes on 取消 without a question.
                Assert.Empty(Answer("确认", () => Find<Button>(dir, "bCancel").PerformClick()));
                Assert.True(dir.IsDisposed);
                sheet.ItemProperty("B10", pub);
                dir = sheet.OwnedForms.Single(f => f is FormItemDir && !f.IsDisposed);
                // Typing into the code box and moving focus to 取消 marks the editor as changed.
                Type(dir, "DbItemCode", "CODE", "bCancel");
                Assert.Equal(new[] { "【公共文件】资料已发生改变，确认放弃？" }, Answer("确认", () => Find<Button>(dir, "bCancel").PerformClick()));
                Assert.True(dir.IsDisposed);
                // the close box with the cursor still in the changed box asks too
                sheet.ItemProperty("B10", pub);
                dir = sheet.OwnedForms.Single(f => f is FormItemDir && !f.IsDisposed);
                Find<Control>(dir, "DbItemDesc").Focus();
                Find<Control>(dir, "DbItemDesc").Text = "changed";
                // Focus stays in the changed box and the window is closed directly. The change
                // must still be noticed.
                Assert.Equal(new[] { "【公共文件】资料已发生改变，确认放弃？" }, Answer("确认", () => dir.Close()));
                Assert.True(dir.IsDisposed);

                // a contact whose mail address is no user's: 取消 neither checks it nor asks
                string contacts = TreeId("B10", "通讯录");
                // The first contact (B13) in the 通讯录 folder.
                string man = Children(contacts, "type1_type='B13'")[0]["item_id"].ToString();
                sheet.ItemOpen("B13", man);
                Form card = sheet.OwnedForms.Single(f => f is FormItemMan && !f.IsDisposed);
                // The contact has a mail address, so closing the card must neither check it nor
                // ask.
                Assert.NotEqual("", Find<Control>(card, "DbItemMail").Text);
                Assert.Empty(Answer("确认", () => Find<Button>(card, "bCancel").PerformClick()));
                Assert.True(card.IsDisposed);
            });
        }
    }
}
