using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Mail;
using GARDAREX.Win;
using GARDAREX.Win.Web;
using Xunit;
using static GARDAREX.Tests.FrameTests;

namespace GARDAREX.Tests
{
    /// <summary>Browse, preview, open and search against the stand-in, and the list and tree rules they rest on.</summary>
    [Collection("Server")]
    public class BrowseTests
    {
        /// <summary>
        /// Taking the fixture makes xUnit hand over the "Server" collection's shared ServerFixture.
        /// Nothing from it is kept, because the tests reach the server only through AppSrv.
        /// </summary>
        public BrowseTests(ServerFixture srv)
        {
        }

        /// <summary>Signs in as admin and answers the id of the tree node of the given type.</summary>
        private static string SignInAndFind(string type)
        {
            // The sign-in has to come first: ItemListGet and the other AppSrv calls act for the
            // signed-in user.
            AppSrv.GodLogIn("admin", "admin123", "");
            // Single() throws if the tree has none or several nodes of that type, so a seed
            // without the node fails here rather than later.
            return AppSrv.ItemListGet("").Tables[0].Select("type1_type ='" + type + "'").Single()["item_id"].ToString();
        }

        // ---- a folder lists its items, a page at a time ----

        [Fact]
        public void SentBox_ListsItsMailsOnTwoPages()
        {
            string sent = SignInAndFind("B05");

            // Asks for page 1 of the folder's own items; the other arguments are left as "0", ""
            // and 0.
            DataTable first = AppSrv.ItemSubDetailGet(sent, "0", "", "", "", "", 1, 0).Tables[0];
            // DataTableSrv reads the paging totals that come with the page. The trace is 121 items
            // at 100 a page, giving 2 pages.
            DataTableSrv paging = new DataTableSrv(first);
            Assert.Equal(121, paging.AddPageRows);
            Assert.Equal(2, paging.AddPageCount);
            Assert.Equal(100, first.Rows.Count);

            // Page 2 holds the remainder, 121 - 100 = 21.
            DataTable second = AppSrv.ItemSubDetailGet(sent, "0", "", "", "", "", 2, 0).Tables[0];
            Assert.Equal(2, new DataTableSrv(second).AddPageNum);
            Assert.Equal(21, second.Rows.Count);
            // No item_id appears on both pages, so a page boundary never repeats an item.
            Assert.Empty(second.Rows.Cast<DataRow>().Select(r => r["item_id"]).Intersect(first.Rows.Cast<DataRow>().Select(r => r["item_id"])));
        }

        // ---- a preview page shows its item ----

        [Fact]
        public void FolderPage_ShowsTheFolderWithItsCreatorsName()
        {
            // Seeds.OrgTree names the company root 公司资料 and takes its first user from the admin's
            // alias, or from the name when the alias is empty.
            string company = SignInAndFind("Ba1");

            using (PageItemDir page = new PageItemDir(company))
            {
                // RebuildPage fills the page's bound controls from the item with this id.
                page.RebuildPage(company);
                Assert.Equal("公司资料", Find<Control>(page, "DbItemName").Text);
                Assert.Equal("王经理", Find<Control>(page, "DbItemFirstUser").Text);   // a name, not the user id
                Assert.Equal("王经理", Find<Control>(page, "DbItemOwnName").Text);
                // Only the start is fixed: the count "3 项" may be followed by more text.
                Assert.StartsWith("3 项", Find<Control>(page, "DbItemCount").Text);
            }
        }

        [Fact]
        public void PreviewLabels_AreTallerThanTheLineTheyHold()
        {
            // Called here only to sign in; the inbox id is not used.
            SignInAndFind("B04");
            DataTable tree = AppSrv.ItemListGet("").Tables[0];
            // Finds a folder by name in the tree and an item by name on its first page. Single
            // makes both names have to be unique.
            Func<string, string, string> child = (folder, name) => AppSrv.ItemSubDetailGet(tree.Select("item_name='" + folder + "'").Single()["item_id"].ToString(), "0", "", "", "", "", 1, 0)
                .Tables[0].Select("item_name='" + name + "'").Single()["item_id"].ToString();
            string[] names = { "DbItemName", "DbItemArea", "DbItemTrade", "DbItemBusgr", "DbItemBusfm", "DbItemManName", "DbItemManBus", "DbItemManDesc" };
            List<Label> labels = new List<Label>();
            // The sheet only renders the previews. The shown host form is what gives the panel a
            // real window to lay them out in.
            using (Form host = new Form())
            using (FormItem sheet = new FormItem(null, ""))
            {
                Panel body = new Panel { Dock = DockStyle.Fill };
                host.Controls.Add(body);
                host.Show();
                // a customer with its contact card, and a note, as the sheet previews them
                foreach (string[] item in new[] { new[] { "B11", "客户资料", "北京远航科技有限公司" }, new[] { "E06", "公共文件", "公司制度说明" } })
                {
                    // Labels are gathered right after each preview, so the customer's labels and
                    // the note's labels are both checked.
                    sheet.OpenItemBody(item[0], child(item[1], item[2]), body);
                    labels.AddRange(names.SelectMany(n => body.Controls.Find(n, true)).Cast<Label>());
                }
                // Guards the check below: the customer preview must really have produced its
                // contact label, so the height check does not pass on an empty list.
                Assert.Contains(labels, l => l.Name == "DbItemManName");
                // Mono's label drops a line that does not fit, and a Chinese line measures taller than a Latin one
                Assert.All(labels, l => Assert.True(l.Height > TextRenderer.MeasureText(l.Text, l.Font).Height, l.Name + " " + l.Text));
            }
        }

        [Fact]
        public void PreviewAttachmentMenu_OffersSaveAgainAfterAFileStillUploadingButDoesNotOpenAScript()
        {
            string inbox = SignInAndFind("B04");
            string pub = AppSrv.ItemListGet("").Tables[0].Select("item_name='公共文件'").Single()["item_id"].ToString();
            // Unlike the lambda in the test above, this one takes the folder's id directly.
            Func<string, string, string> child = (folder, name) => AppSrv.ItemSubDetailGet(folder, "0", "", "", "", "", 1, 0)
                .Tables[0].Select("item_name='" + name + "'").Single()["item_id"].ToString();
            using (Form host = new Form())
            using (FormItem sheet = new FormItem(null, ""))
            {
                Panel body = new Panel { Dock = DockStyle.Fill };
                host.Controls.Add(body);
                host.Show();
                // a mail and a note as the sheet previews them
                foreach (string[] item in new[] { new[] { "E01", child(inbox, "欢迎使用 GARDAREX") }, new[] { "E06", child(pub, "公司制度说明") } })
                {
                    sheet.OpenItemBody(item[0], item[1], body);
                    // Single() also shows that each OpenItemBody leaves just one preview page in
                    // the panel.
                    Control page = body.Controls.OfType<MyControl>().Single();
                    ListView list = Find<ListView>(page, "lvAttachment");
                    // as ResSrv.AttachmentBuild lists a file still uploading and stored ones
                    list.Items.Add(new ListViewItem("报价单.txt (1KB 上传50.00%)") { Name = "报价单.txt" });
                    list.Items.Add(new ListViewItem("合同.txt (1KB)") { Name = "合同.txt" });
                    list.Items.Add(new ListViewItem("维护.ps1 (1KB)") { Name = "维护.ps1" });
                    // The order matters. The uploading file is opened first, then a stored file,
                    // then the script. The checks after the loop see the menu as the script's
                    // opening left it.
                    foreach (ListViewItem atta in list.Items)
                    {
                        // Each item is selected alone, as a single right-click would select it.
                        list.SelectedItems.Clear();
                        atta.Selected = true;
                        // the right-click's opening of the attachment menu
                        typeof(ToolStripDropDown).GetMethod("OnOpening", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(Field<ContextMenuStrip>(page, "cmsAtta"), new object[] { new System.ComponentModel.CancelEventArgs() });
                    }
                    // Save is enabled again after the uploading item's opening, so that item's
                    // state does not stick to later ones. The page's type name tells which preview
                    // failed.
                    Assert.True(Field<ToolStripItem>(page, "tsmAttaSave").Enabled, page.GetType().Name);
                    // a stored script is saved, not opened
                    Assert.False(Field<ToolStripItem>(page, "tsmAttaOpen").Enabled, page.GetType().Name);
                }
            }
        }

        // ---- quick search by name ----

        [Fact]
        public void NameSearch_FindsTheOneMailNamedSo()
        {
            string inbox = SignInAndFind("B04");

            // FormItem.ItemActions.cs OpenItemDetail(path, true): the box and below, any type, "item_name=" + the typed text
            DataTable found = AppSrv.ItemSubDetailGet(inbox, "1", "", "item_name=GARDAREX", "", "", 1, 0).Tables[0];
            // With rang "1" the search covers the box and below, and only one item matches the
            // name filter.
            Assert.Equal(new[] { "欢迎使用 GARDAREX" }, found.Rows.Cast<DataRow>().Select(r => r["item_name"].ToString()).ToArray());
            // Without the filter the same search lists more than one item, so the filter is what
            // narrows the result.
            Assert.True(AppSrv.ItemSubDetailGet(inbox, "1", "", "", "", "", 1, 0).Tables[0].Rows.Count > 1);
        }

        // ---- a search scheme is saved, listed and reopened ----

        [Fact]
        public void SearchScheme_SavedListedAndReopenedWithItsFields()
        {
            string inbox = SignInAndFind("B04");

            // bItemSeoSave_Click: the new scheme's row (as DbItemSeos_SelectedIndexChanged builds it), then ItemDataSet
            DataSet ds = AppSrv.ItemDataGet("aop_itemseo", "", inbox);
            // The scheme's id is new, so the save inserts a row.
            string id = AppSrv.NewGuid;
            DataRow seo = ds.Tables["aop_itemseo"].NewRow();
            seo["itemseo_org"] = AppSrv.SessionOrgGod; seo["itemseo_id"] = id; seo["itemseo_name"] = "按发件人";
            seo["itemseo_type"] = "E01"; seo["itemseo_rang"] = "1"; seo["itemseo_path"] = ""; seo["itemseo_no"] = 20; seo["itemseo_sta"] = "1";
            // Column 1 and value 1 form one condition: the field item_fm matched against "lina".
            seo["itemseo_column1"] = "item_fm"; seo["itemseo_value1"] = "lina";
            ds.Tables["aop_itemseo"].Rows.Add(seo);
            AppSrv.ItemDataSet("aop_itemseo", ds);
            // ItemSeosGet answers "name=id" entries joined by '|'.
            Assert.Contains("按发件人=" + id, AppSrv.ItemDataScalar("ItemSeosGet").Split('|'));

            // the 高级搜索… menu entry opens FormListSearch with the scheme's id
            FormListSearch form = new FormListSearch(id, "全部=%", "%", inbox, "");
            // The finally disposes the form even when an assertion fails.
            try
            {
                form.Show();
                // DoEvents lets the form's load handlers run before its fields are read.
                Application.DoEvents();
                ComboBox field = Find<ComboBox>(form, "DbItemSeoColumn1");
                // The combo box holds the field's column name as its value and its caption as its
                // text.
                Assert.Equal("item_fm", field.SelectedValue);
                Assert.Equal("发件人", field.Text);
                // The other fields are still offered besides the chosen one.
                Assert.Contains("名称", field.Items.Cast<object>().Select(i => field.GetItemText(i)));
                Assert.Equal("lina", Find<Control>(form, "DbItemSeoValue1").Text);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void SearchSave_OpensItsNameDialogOverAMailPreview()
        {
            string inbox = SignInAndFind("B04");
            // Takes the first mail of the inbox's first page.
            string mail = AppSrv.ItemSubDetailGet(inbox, "0", "", "", "", "", 1, 0).Tables[0].Select("item_type='E01'")[0]["item_id"].ToString();
            using (Form host = new Form())
            using (FormItem sheet = new FormItem(null, ""))
            using (FormListSearch search = new FormListSearch("", "全部=%", "%", inbox, ""))
            {
                Panel body = new Panel { Dock = DockStyle.Fill };
                host.Controls.Add(body);
                host.Show();
                sheet.OpenItemBody("E01", mail, body);
                new MyRichHtmlBox().Dispose();      // a mail window closed meanwhile, with the browser of its body

                // 高级搜索 → 保存…: showing the name dialog disables the preview's window
                search.Show();
                string named = null;
                // The last callback receives the dialog the click opens. Setting DialogResult on a
                // modal form closes it, so the test goes on.
                ImportSettingsTests.Modal(Find<Button>(search, "bItemSeoSave").PerformClick, null, d => { named = d.GetType().Name; d.DialogResult = DialogResult.Cancel; });
                // The dialog did open even though the preview's window was disabled.
                Assert.Equal("FormListSearchName", named);
            }
        }

        [Fact]
        public void SearchFields_TickedOnesStoredAsOneListedAndReopenedTicked()
        {
            // RunSheet signs in as admin and hands the main sheet to the callback.
            ItemTests.RunSheet("admin", "admin123", sheet =>
            {
                // 高级搜索... on the inbox: a new scheme with the folder's fields, each "1" ticked
                Field<ToolStripMenuItem>(sheet, "tsbSearchGuide1").PerformClick();
                // The search form is found among the sheet's owned forms; Single requires exactly
                // one.
                FormListSearch search = sheet.OwnedForms.OfType<FormListSearch>().Single();
                MyDataGridView grid = Find<MyDataGridView>(search, "dgvItemView");
                // The lambda captures the variable grid, so after grid is reassigned further down
                // it reads the reopened form's grid.
                Func<string, DataGridViewCell> shown = column => grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["itemview_column"].ToString() == column).Cells["dgvItemViewDisplay"];
                // The stored "1" shows as a tick.
                Assert.Equal(true, shown("item_desc").FormattedValue);

                // 大小 unticked, 备注 unticked and ticked again, as clicks on their boxes leave the cells
                foreach (var click in new[] { ("item_size", false), ("item_desc", false), ("item_desc", true) })
                {
                    DataGridViewCell cell = shown(click.Item1);
                    // The edit goes through the cell the way a click does: make it current, begin
                    // the edit, set the edited value and mark it changed. Marking it changed is
                    // what lets EndEdit commit the value instead of dropping it.
                    grid.CurrentCell = cell;
                    grid.BeginEdit(false);
                    ((IDataGridViewEditingCell)cell).EditingCellFormattedValue = click.Item2;
                    ((IDataGridViewEditingCell)cell).EditingCellValueChanged = true;
                    grid.EndEdit();
                }

                // 保存...: 大小 is removed, the shown fields are stored "1", each once, as the grid lists them
                ImportSettingsTests.Modal(Find<Button>(search, "bItemSeoSave").PerformClick, null, named =>
                {
                    // The name dialog is filled and saved inside the modal callback, while it is
                    // still open.
                    Find<Control>(named, "DbItemSeoName").Text = "rights 字段";
                    Find<Button>(named, "bSave").PerformClick();
                });
                // The saved scheme's id is taken from its "name=id" entry.
                string id = AppSrv.ItemDataScalar("ItemSeosGet").Split('|').Single(s => s.StartsWith("rights 字段=")).Split('=')[1];
                DataTable view = AppSrv.ItemDataGet("aop_itemseo", id, "").Tables["aop_itemview"];
                // 备注 was unticked and then ticked again, yet it is stored once.
                Assert.Single(view.Select("itemview_column='item_desc'"));
                // An unticked field is not stored as "0"; its row is left out.
                Assert.Empty(view.Select("itemview_column='item_size'"));
                Assert.All(view.Rows.Cast<DataRow>(), r => Assert.Equal("1", r["itemview_display"]));
                // The grid lists exactly the stored rows of itemview_type '1'.
                Assert.Equal(view.Select("itemview_type='1'").Length, grid.Rows.Count);

                // 开始搜索: the list shows 备注 and not 大小
                Find<Button>(search, "bOk").PerformClick();
                // Cancel closes the search form after bOk started the search.
                Find<Button>(search, "bCancel").PerformClick();
                DataGridViewColumnCollection columns = Field<MyDataGridView>(sheet, "dgvItem").Columns;
                // The list is rebuilt while messages are pumped, so the test waits up to 30 s for
                // the forms to hide and the 大小 column to go.
                Assert.True(WinTests.PumpUntil(() => !sheet.OwnedForms.Any(f => f.Visible) && !columns.Contains("item_size"), 30000));
                Assert.True(columns["item_desc"].Visible);

                // the scheme's entry of the menu reopens it with 备注 ticked
                Field<ToolStripDropDownButton>(sheet, "tsbSearchGuide").DropDownItems[id].PerformClick();
                // The earlier search form is disposed by now, so the filter picks the reopened
                // one.
                search = sheet.OwnedForms.OfType<FormListSearch>().Single(f => !f.IsDisposed);
                grid = Find<MyDataGridView>(search, "dgvItemView");
                Assert.Equal(true, shown("item_desc").FormattedValue);
                search.Close();
            });
        }

        // ---- a stored file opened lands in the cache folder ----

        [Fact]
        public void StoredFile_DownloadsIntoItsOwnCacheFolderByteForByte()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            // The bytes follow (i*7+3) mod 256, so a block written at the wrong place shows up in
            // the final comparison.
            byte[] bytes = Enumerable.Range(0, 25000).Select(i => (byte)(i * 7 + 3)).ToArray();   // three 10 KB blocks
            string id = AppSrv.NewGuid, name = "报价单.bin";
            // The first call describes the file, giving its status "1" and its size. The second
            // sends all the bytes at position 0 with status "0".
            Assert.Equal(1, Upload("file_id", id, "file_name", name, "file_sta", "1", "file_souce", "", "file_size", (long)bytes.Length, "file_createtime", "", "file_lasttime", ""));
            Assert.Equal(0, Upload("file_id", id, "file_name", name, "file_sta", "0", "file_pos", 0L, "file_data", bytes));

            // FormItem.ItemActions.cs ItemOpen (E09): FileDownloadLog("21") queues it, the frame's pump starts the download
            string path = AppSrv.FileDownloadLog("21", id, name, "", "");
            // The file lands in a folder of its own under the user's Cache, named after the file's
            // id.
            Assert.Equal(Path.GetFullPath(Path.Combine("Data", AppSrv.SessionUserGod, "Cache", id, name)), Path.GetFullPath(path));
            // The row's status is set to "1", the value it holds when queued, before the download
            // is started by hand.
            AppSrv.AppFileTable.Rows.Find(id)["file_sta"] = "1";
            AppSrv.DownloadFileAsync(id);
            // Polls every 50 ms until the status reaches "3" or 20 s pass. On a timeout the checks
            // below fail rather than hang.
            Stopwatch sw = Stopwatch.StartNew();
            while (AppSrv.AppFileTable.Rows.Find(id)["file_sta"].ToString() != "3" && sw.ElapsedMilliseconds < 20000) System.Threading.Thread.Sleep(50);

            Assert.True(Directory.Exists(Path.Combine("Data", AppSrv.SessionUserGod, "Cache", id)));
            Assert.Equal(bytes, File.ReadAllBytes(path));
        }

        /// <summary>One WebSrv.UploadFile call through AppSrv's proxy (as UploadFileAsync sends it).</summary>
        private static int Upload(params object[] values)
        {
            // Values alternate column name and value, as UploadFile reads them.
            Msg msg = AppSrv.WebMsg;
            msg.Values = values;
            // The WebSrv proxy is read from AppSrv by reflection and its UploadFile method is
            // invoked by name.
            object proxy = typeof(AppSrv).GetProperty("WebSrv").GetValue(null);
            return (int)proxy.GetType().GetMethod("UploadFile").Invoke(proxy, new object[] { msg });
        }

        // ---- the rules the list and the tree rest on ----

        [Fact]
        public void GroupDialog_SavesItsCellsChoicesAsValuesThatSetTheList()
        {
            string drafts = SignInAndFind("B01");

            // 显示依据 (FormListGroup): each field's 显示 tick and 排序 choice, shown and changed in their cells
            using (FormListGroup form = new FormListGroup(drafts))
            {
                form.Show();
                MyDataGridView grid = Find<MyDataGridView>(form, "dgvItemView");
                Func<string, DataGridViewRow> row = column => grid.Rows.Cast<DataGridViewRow>().Single(r => (r.DataBoundItem as DataRowView)?["itemview_column"].ToString() == column);
                // The 显示 cell of 备注 and the 排序 cell of 名称.
                DataGridViewCell shown = row("item_desc").Cells["dgvItemViewDisplay"], sort = row("item_name").Cells["dgvItemViewSort"];
                Assert.Equal(true, shown.FormattedValue);
                // An empty sort cell means the field is not sorted.
                Assert.Equal("", sort.FormattedValue);

                // 备注 unticked (as a click on its box leaves the cell), 名称 sorted 降序, grouped by type descending
                grid.CurrentCell = shown;
                grid.BeginEdit(false);
                ((IDataGridViewEditingCell)shown).EditingCellFormattedValue = false;
                ((IDataGridViewEditingCell)shown).EditingCellValueChanged = true;
                grid.EndEdit();
                grid.CurrentCell = sort;
                grid.BeginEdit(false);
                ((ComboBox)grid.EditingControl).Text = "降序";
                grid.EndEdit();
                Assert.Equal("降序", sort.FormattedValue);
                // radioButton3 is the grouping choice; the GroupBy check below shows that it
                // groups by item_type.
                Find<RadioButton>(form, "radioButton3").Checked = true;
                Find<RadioButton>(form, "rbGroupDesc").Checked = true;
                Find<Button>(form, "bOk").PerformClick();
            }

            DataTable view = AppSrv.ItemDataGet("aop_itemview", drafts).Tables["aop_itemview"];
            // An unticked 显示 is stored as "0".
            Assert.Equal("0", view.Select("itemview_column='item_desc'").Single()["itemview_display"]);
            // 降序 is stored as "2".
            Assert.Equal("2", view.Select("itemview_type='1' AND itemview_column='item_name'").Single()["itemview_sort"]);
            DataTable list = AppSrv.ItemSubDetailGet(drafts, "0", "", "", "", "", 1, 0).Tables[0];
            Assert.Equal("item_type", new DataTableSrv(list).GroupBy);
            Assert.Equal("DESC", new DataTableSrv(list).GroupSort);
            // A column counts as listed only when it is marked displayed and has a display index
            // above zero.
            string[] listed = list.Columns.Cast<DataColumn>().Select(c => new DataColumnSrv(c)).Where(c => c.IsDisplay && c.DisplayIndex > 0).Select(c => c.ColumnName).ToArray();
            Assert.Contains("item_name", listed);
            Assert.DoesNotContain("item_desc", listed);
        }

        [Fact]
        public void GroupRows_DrawTheirNameAcrossTheVisibleColumns()
        {
            DataTable t = new DataTable("aop_item");
            t.Columns.Add("item_id"); t.Columns.Add("item_name"); t.Columns.Add("grp");
            // Group X has rows a and c, and group Y has row b.
            t.Rows.Add("1", "a", "X"); t.Rows.Add("2", "b", "Y"); t.Rows.Add("3", "c", "X");
            using (Form f = new Form { Width = 400, Height = 300 })
            {
                MyDataGridView grid = new MyDataGridView { Dock = DockStyle.Fill, RowHeadersVisible = false, AutoGenerateColumns = false };
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "item_name", Name = "item_name", Width = 200 });
                // The grouping column stays hidden; only item_name is visible.
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "grp", Name = "grp", Visible = false });
                f.Controls.Add(grid);
                // The table is grouped and sorted by grp, ascending, so X comes before Y.
                grid.BindData(t, "grp", "grp", SortOrder.Ascending);
                f.Show();
                Application.DoEvents();

                // one group row a group, counting its rows, before them
                Assert.Equal(new[] { "1", "0", "0", "1", "0" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["__selmebex__kind"].Value.ToString()).ToArray());
                DataRowView head = (DataRowView)grid.Rows[0].DataBoundItem;
                Assert.Equal("X", head["__selmebex__text"]);
                // The head row carries its group's value and the number of rows under it.
                Assert.Equal(2, head["__selmebex__count"]);

                // its name is drawn in navy over the row
                grid.ClearSelection();
                using (Bitmap bmp = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(bmp, new Rectangle(0, 0, grid.Width, grid.Height));
                    // Only the pixels of the head row's display rectangle are counted.
                    Rectangle row = grid.GetRowDisplayRectangle(0, false);
                    int navy = 0;
                    for (int x = row.Left; x < row.Right; x++)
                        for (int y = row.Top; y < row.Bottom; y++)
                        {
                            Color c = bmp.GetPixel(x, y);
                            // A pixel counts as navy when its blue is above 100 and its red and
                            // green are below 60.
                            if (c.B > 100 && c.R < 60 && c.G < 60) navy++;
                        }
                    Assert.True(navy > 0, "the group row shows no name");
                }
            }
        }

        [Fact]
        public void TreeNodeWithUnloadedChildren_StaysClosedUntilItsChildrenLoad()
        {
            DataTable t = new DataTable("aop_item");
            t.Columns.Add("item_id"); t.Columns.Add("item_parent"); t.Columns.Add("item_name"); t.Columns.Add("item_count2", typeof(int));
            // item_count2 of 1 marks D as a folder with one child folder.
            t.Rows.Add("D", "", "总经办", 1);
            // Nodes are joined to their parent by item_parent = item_id and show item_name.
            MyTreeView tree = new MyTreeView { BindSource = t, BindParent = "item_parent", BindChild = "item_id", BindText = "item_name" };
            // as FormItem's TvItem_PreAddTreeNode: a folder with child folders can be expanded
            tree.PreAddTreeNode += (s, e) => { e.Node.HasChildren = (int)e.DataRow["item_count2"] > 0; return 1; };
            using (Form f = new Form())
            {
                f.Controls.Add(tree);
                f.Show();
                // Loads the root rows only, so D's children are not yet in the tree.
                tree.addMyTreeNode("item_parent=''");
                MyTreeNode dept = (MyTreeNode)tree.Nodes[0];

                // RefreshItem(null) expands the whole tree with no loader attached: the node stays closed
                tree.ExpandAll();
                // Nothing stands in for the unloaded children, so ExpandAll has nothing to open.
                Assert.False(dept.IsExpanded);

                // TvItem_BeforeExpand loads the children, which take the place of anything standing in for them
                t.Rows.Add("E", "D", "王明", 0);
                // The handler clears D's nodes first, so the loaded child replaces anything that
                // stood in for it.
                tree.BeforeExpand += (s, e) => { e.Node.Nodes.Clear(); tree.addMyTreeNode((MyTreeNode)e.Node, "item_parent='D'"); };
                dept.Expand();
                Assert.True(dept.IsExpanded);
                // D holds only the loaded child.
                Assert.Equal(new[] { "王明" }, dept.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            }
        }
    }
}
