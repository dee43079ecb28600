/*
 * End-to-end tests drive the customer, contact, lookup-list and preview forms through their real
 * controls and then read back through AppSrv what reached the server. Enter imitates typing by
 * raising a control's Enter and Validating around a text change. Answering runs an action that
 * opens modal dialogs while a WinForms timer answers them in order, using step functions (New,
 * Choose, Fill, Confirm) that queue clicks with BeginInvoke. A recording IFrame set as
 * AppSrv.AppFrame collects the ids of saved items for the read-back. AppSrv sign-in state is
 * global, so every test signs in first, either to the seeded organisation or to a new one. Find
 * and Field come from FrameTests through the static import.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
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
    /// <summary>Customers, contacts, lookup lists, saved-search folders and report forms against the stand-in.</summary>
    [Collection("Server")]
    public class CustomerTests
    {
        /// <summary>
        /// xUnit injects the fixture of the Server collection; the body keeps no reference to it.
        /// </summary>
        public CustomerTests(ServerFixture srv)
        {
        }

        /// <summary>The frame the editors tell about a save.</summary>
        private sealed class Frame : IFrame
        {
            /// <summary>
            /// Item ids passed to RefreshItem, in call order. Tests read a newly saved item's id
            /// from here, and its count shows how many saves went through.
            /// </summary>
            public readonly List<string> Refreshed = new List<string>();
            public string ClipboardText { get; set; }
            public void BuildSearMenuItem() { }
            public void FileUpDownAsync() { }
            public void NotifyBoxShowEx(string msgTitle, string msgSubject, string msgBody, ToolTipIcon msgIcon, string msgUrl) { }
            public void OpenSheetItem(string iniItemPath) { }
            public void ReLogin() { }
            public void RefreshItem(string itemID, string itemType, string itemParent) { Refreshed.Add(itemID); }
            public void MailAutoRec(bool showHead, bool showProgess) { }
        }

        /// <summary>Types into a box and leaves it, as the user does.</summary>
        private static void Enter(Control box, string text)
        {
            // OnEnter and OnValidating are protected, so they are reached by reflection. Raising
            // Enter before the text changes and Validating after it lets the handlers on those
            // events run, as the mail check in the contact test relies on.
            typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
            box.Text = text;
            typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new CancelEventArgs() });
        }

        /// <summary>
        /// Runs act and answers the dialogs it opens on this thread, in order: each step gets the newest modal
        /// form act opened and tells whether it was the one it answers.
        /// </summary>
        internal static void Answering(Action act, params Func<Form, bool>[] steps)
        {
            // next counts the steps answered so far. before holds the forms already open, so only
            // dialogs opened by act are candidates.
            int next = 0;
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            // A WinForms timer ticks on this thread's message loop, so it still fires while act is
            // blocked inside a modal dialog's loop. Every 50 ms it takes the newest visible modal
            // form.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !f.InvokeRequired && !before.Contains(f));
                    // A step returning false leaves next unchanged, so the same step is tried
                    // again on later ticks until its dialog type shows. Steps are consumed
                    // strictly in order.
                    if (top != null && next < steps.Length && steps[next](top)) next++;
                };
                timer.Start();
                act();
            }
            // By the time act returns, every step must have matched a dialog; otherwise the count
            // differs and the test fails.
            Assert.Equal(steps.Length, next);
        }

        /// <summary>Clicks a button or a tool strip item once the timer's tick is over.</summary>
        private static void Click(Form form, string button)
        {
            Control b = form.Controls.Find(button, true).SingleOrDefault();
            // A control found by name is cast to Button. When no control has that name, the name
            // is read as a ToolStripItem field of the form through Field.
            MethodInvoker click = b != null ? (MethodInvoker)(() => ((Button)b).PerformClick()) : () => Field<ToolStripItem>(form, button).PerformClick();
            // BeginInvoke queues the click so that it runs after the current timer tick has
            // returned.
            form.BeginInvoke(click);
        }

        /// <summary>A list dialog of type T: 新增 opens its editor.</summary>
        private static Func<Form, bool> New<T>() where T : Form
        {
            return f =>
            {
                if (!(f is T)) return false;
                Click(f, "tsMenuNew");
                return true;
            };
        }

        /// <summary>A list dialog (tree or grid): selects the entry named value and confirms it.</summary>
        private static Func<Form, bool> Choose(Type list, string value)
        {
            return f =>
            {
                if (!list.IsInstanceOfType(f)) return false;
                // A tree list is searched at every depth by node text. Otherwise the grid row must
                // contain the value in some column, and is selected by its primary-key values.
                TreeView tree = f.Controls.Find("TvItem", true).SingleOrDefault() as TreeView;
                if (tree != null)
                {
                    // Single fails the test when no node, or more than one, has that text.
                    tree.SelectedNode = Nodes(tree.Nodes).Single(n => n.Text == value);
                }
                else
                {
                    MyDataGridView grid = (MyDataGridView)Find(f, "dgvItem");
                    DataRow row = grid.BindTable.Rows.Cast<DataRow>().Single(r => r.ItemArray.Contains(value));
                    grid.SelectRow(row.Table.PrimaryKey.Select(c => row[c]).ToArray());
                }
                Click(f, "bOk");
                return true;
            };
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Depth-first flattening: each node is listed before its own children.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        private static IEnumerable<Control> All(Control owner)
        {
            // Same depth-first flattening over nested controls, so Find-like searches reach
            // controls inside panels and tab pages.
            return owner.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>A dialog of type T: types the values into the named boxes, then clicks the button.</summary>
        private static Func<Form, bool> Fill<T>(string button, params string[] boxValues) where T : Form
        {
            return f =>
            {
                if (!(f is T)) return false;
                // boxValues holds pairs of box name and text, hence the step of two.
                for (int i = 0; i < boxValues.Length; i += 2) Enter(Find(f, boxValues[i]), boxValues[i + 1]);
                Click(f, button);
                return true;
            };
        }

        /// <summary>A message box: notes its text and answers 确认.</summary>
        private static Func<Form, bool> Confirm(List<string> shown)
        {
            return f =>
            {
                if (!(f is FormMessageBox)) return false;
                // The message text is recorded before answering. The button is found among all
                // nested buttons by its visible caption 确认, then clicked through its own name.
                shown.Add(Find(f, "tbMsgText").Text);
                Click(f, All(f).OfType<Button>().First(b => b.Visible && b.Text == "确认").Name);
                return true;
            };
        }

        private static void PickWith(Form form, MyOptionBox box, params Func<Form, bool>[] steps)
        {
            // Clicking the option box's button opens its list dialog modally inside Answering, so
            // the steps can answer it and any dialog opened from it.
            Answering(() => box.OptionButton.PerformClick(), steps);
        }

        /// <summary>FormItemBus for a new customer under parent, with the frame the sheet would be.</summary>
        private static FormItemBus NewCustomer(Frame frame, string type, string parent, string name)
        {
            // AppFrame is global, so the editor created next reports its saves to this frame,
            // replacing whatever frame was set before.
            AppSrv.AppFrame = frame;
            FormItemBus form = new FormItemBus(type, parent, "公司资料");
            form.Show();
            Enter(Find(form, "DbItemName"), name);
            return form;
        }

        // ---- a customer, its cards and its pickers ----

        [Fact]
        public void Customer_PickedValuesAndTwoCardsShowSaveAndComeBack()
        {
            // Signs in to the seeded organisation, whose item list holds the 客户资料 folder and the
            // seeded lookup values picked below.
            AppSrv.GodLogIn("admin", "admin123", "");
            string folder = AppSrv.ItemListGet("").Tables[0].Select("item_name='客户资料'")[0]["item_id"].ToString();
            string name = "客户" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Frame frame = new Frame();
            List<string> shown = new List<string>();
            using (FormItemBus form = NewCustomer(frame, "B11", folder, name))
            {
                // picks and lists are parallel arrays: the i-th box is answered by a dialog of the
                // i-th list type.
                string[][] picks = { new[] { "DbItemTrade", "软件" }, new[] { "DbItemBusgr", "B级" }, new[] { "DbItemBusfm", "展会" }, new[] { "DbItemBusph", "洽谈中" } };
                Type[] lists = { typeof(FormListBusTrade), typeof(FormListBusgr), typeof(FormListBusfm), typeof(FormListBusph) };
                for (int i = 0; i < picks.Length; i++)
                {
                    MyOptionBox box = (MyOptionBox)Find(form, picks[i][0]);
                    string value = picks[i][1];
                    PickWith(form, box, Choose(lists[i], value));
                    Assert.Equal(value, box.Text);                      // the choice shows in its box
                }
                // the type's own popup field (seeded 客户规模) through FormListBusCol
                MyOptionBox size = All(form).OfType<MyOptionBox>().Single(b => b.BindColumnName == "item_char1");
                PickWith(form, size, Choose(typeof(FormListBusCol), "中型"));
                Assert.Equal("中型", size.Text);

                // 添加联系人 twice; the second card's mobile is a seeded contact's: ItemManCheck warns, 确认 keeps it
                ToolStripItem add = Field<ToolStripItem>(form, "tsMenuManAdd");
                Answering(() => add.PerformClick(), Fill<FormItemCard>("bOk", "DbItemManName", "李雷", "DbItemManTel", "010-1515"));
                // Two steps here: the card dialog, then the duplicate-mobile message box that
                // appears after its OK, answered with 确认 so the card is kept.
                Answering(() => add.PerformClick(), Fill<FormItemCard>("bOk", "DbItemManName", "韩梅", "DbItemManMobi", "13911111111"), Confirm(shown));
                Assert.Equal(new[] { "手机【13911111111】重复!是否继续？" }, shown);
                Assert.True(Find(form, "tabPage1").Visible);            // the new customer's cards show at once
                Assert.Equal(2, ((MyDataList)Find(form, "DbChildMan")).Items.Count);

                // After the save the editor is closed or hidden, and the new item's id has reached
                // frame.Refreshed.
                Field<ToolStripItem>(form, "tsMenuSave").PerformClick();
                Assert.True(form.IsDisposed || !form.Visible);
            }

            // Reading back by the refreshed id with type B11 shows what was stored. Each pick
            // lands in its own column, the type's popup field in item_char1.
            DataSet back = AppSrv.ItemDataGet("aop_item", new object[] { frame.Refreshed.Single(), "B11" });
            DataRow item = back.Tables["aop_item"].Rows[0];
            Assert.Equal(new object[] { name, "软件", "B级", "展会", "洽谈中", "中型" },
                new[] { "item_name", "item_trade", "item_busgr", "item_busfm", "item_busph", "item_char1" }.Select(c => item[c]).ToArray());
            Assert.Equal(new[] { "李雷 010-1515", "韩梅 13911111111" },
                back.Tables["aop_itemman"].Select("", "itemman_no").Select(m => m["itemman_name"] + " " + m["itemman_tel"] + m["itemman_mobi"]).ToArray());
        }

        [Fact]
        public void Customer_NameTheTypeForbidsTwiceOrEmptyIsRefused()
        {
            // A fresh organisation, so the duplicate-name check sees only the names this test
            // creates.
            AppSrvTests.SignInNewOrg();
            string parent = AppSrv.SessionOrgGod + "C";
            // FormSetType's record of a new customer type that allows a name once in the organisation
            DataSet type = AppSrv.ItemDataGet("aop_type1", "");
            DataRow t = type.Tables[0].NewRow();
            string typeId = AppSrv.NewGuid;
            t["type1_id"] = typeId;
            t["type1_org"] = AppSrv.SessionOrgGod;
            t["type1_type"] = "B11";
            t["type1_name"] = "大客户";
            t["type1_sta"] = "1";
            t["type1_no"] = 10;
            t["type1_dup"] = "4";
            type.Tables[0].Rows.Add(t);
            AppSrv.ItemDataSet("", type);

            Frame frame = new Frame();
            List<string> shown = new List<string>();
            using (FormItemBus first = NewCustomer(frame, typeId, parent, "东方贸易"))
            {
                Field<ToolStripItem>(first, "tsMenuSave").PerformClick();
            }
            using (FormItemBus second = NewCustomer(frame, typeId, parent, " "))
            {
                ToolStripItem save = Field<ToolStripItem>(second, "tsMenuSave");
                // A blank name is refused first. The name already saved by the first editor is
                // then refused as a duplicate. Both times the editor stays open, and nothing is
                // reported to the frame.
                Answering(() => save.PerformClick(), Confirm(shown));
                Enter(Find(second, "DbItemName"), "东方贸易");
                Answering(() => save.PerformClick(), Confirm(shown));
                Assert.True(second.Visible);
            }
            Assert.Equal(new[] { "【名称】不能为空", "【东方贸易】已存在,不允许重名！" }, shown);
            Assert.Single(frame.Refreshed);
        }

        [Fact]
        public void Customer_RegionAddedInItsListIsChosen()
        {
            AppSrvTests.SignInNewOrg();
            Frame frame = new Frame();
            using (FormItemBus form = NewCustomer(frame, "B11", AppSrv.SessionOrgGod + "C", "西湖茶业"))
            {
                MyOptionBox area = (MyOptionBox)Find(form, "DbItemArea");
                // the new organisation's list is empty: 新增 杭州 in it, then choose it
                PickWith(form, area, New<FormListBusArea>(), Fill<FormItemBusArea>("bSave", "DbItemName", "杭州"), Choose(typeof(FormListBusArea), "杭州"));
                Assert.Equal("杭州", area.Text);
                Field<ToolStripItem>(form, "tsMenuSave").PerformClick();
            }
            Assert.Equal("杭州", AppSrv.ItemDataGet("aop_item", new object[] { frame.Refreshed.Single(), "B11" }).Tables["aop_item"].Rows[0]["item_area"]);
            // Area rows are read per type B11, and the new organisation's list holds exactly the
            // one row added here.
            Assert.Equal(new[] { "杭州" }, AppSrv.ItemDataGet("aop_area", new object[] { "B11" }).Tables[0].Rows.Cast<DataRow>().Select(r => r["area_name"]));
        }

        // ---- a contact person ----

        [Fact]
        public void ContactPerson_RegisteredAddressGivesNameAndKeepsTheMail()
        {
            // SignInNewOrg returns the signed-in user's mail, which is used below as a registered
            // address.
            string mail = AppSrvTests.SignInNewOrg();
            Frame frame = new Frame();
            AppSrv.AppFrame = frame;
            List<string> shown = new List<string>();
            using (FormItemMan form = new FormItemMan("B13", AppSrv.SessionOrgGod + "C", "公司资料"))
            {
                form.Show();
                Enter(Find(form, "DbItemName"), "手输姓名");
                // Leaving the mail box with invalid text raises the warning during Validating, so
                // the Enter call itself runs inside Answering.
                Answering(() => Enter(Find(form, "DbItemMail"), "not-a-mail"), Confirm(shown));
                Enter(Find(form, "DbItemMail"), mail);
                Enter(Find(form, "DbItemManTel"), "0571-15151515");
                // Validating a registered address copies it into the card's mail box,
                // DbItemManMail.
                Assert.Equal(mail, Find(form, "DbItemManMail").Text);
                ((Button)Find(form, "bOk")).PerformClick();
            }
            Assert.Equal(new[] { "请输入有效地邮件地址!" }, shown);

            DataSet back = AppSrv.ItemDataGet("aop_item", new object[] { frame.Refreshed.Single(), "B13" });
            DataRow item = back.Tables["aop_item"].Rows[0], man = back.Tables["aop_itemman"].Rows[0];
            Assert.Equal(new object[] { mail, "0571-15151515" }, new[] { man["itemman_mail"], man["itemman_tel"] });
            // the registered user's name replaces the one typed before, on the card as on the item
            Assert.NotEqual("手输姓名", item["item_name"]);
            // item_code and the card's name both equal the stored item name.
            Assert.Equal(new[] { item["item_name"], item["item_name"] }, new[] { item["item_code"], man["itemman_name"] });
            // GodManGet returns a '|'-separated record, and its first field is what item_god
            // holds.
            Assert.Equal(AppSrv.GodManGet(mail).Split('|')[0], item["item_god"]);
        }

        // ---- the previews of a saved-search folder and of a report form ----

        private static T Preview<T>(Form host, T page) where T : Control
        {
            // Docks the page in the host and shows it, so the page is laid out inside a visible
            // window before assertions read its controls.
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            return page;
        }

        [Fact]
        public void SavedSearch_PreviewAndSheetListWhatItsExpressionMatches()
        {
            AppSrv.GodLogIn("admin", "admin123", "");       // the seeded organisation has a report connection
            DataSet ds = AppSrv.ItemDataGet("aop_item", new object[] { "", "B11" });
            // A B10 folder under 公共文件 holds two B11 customers; all three rows are saved in one
            // ItemNewSave call.
            string folder = AppSrvTests.AddItem(ds, "B10", AppSrv.ItemListGet("").Tables[0].Select("item_name='公共文件'").Single()["item_id"].ToString(), "客户");
            AppSrvTests.AddItem(ds, "B11", folder, "华信贸易");
            AppSrvTests.AddItem(ds, "B11", folder, "远航科技");
            AppSrv.ItemNewSave(ds);

            // FormItemSeo's record: the search expression is its item_body, its connection one the organisation lists
            DataSet seo = AppSrv.ItemDataGet("aop_item", new object[] { "" });
            string id = AppSrvTests.AddItem(seo, "B09", folder, "华信的客户");
            // The expression item_name=华信 must match only one of the two customers.
            seo.Tables[0].Rows[0]["item_body"] = "item_name=华信";
            // The connection is the first value in the item_conn column's list of choices.
            seo.Tables[0].Rows[0]["item_conn"] = new HashItemSrv(new DataColumnSrv(seo.Tables[0].Columns["item_conn"]).BoxListItem, true).Values[0];
            AppSrv.ItemDataSet("B09", seo, "");

            using (Form host = new Form())
            {
                PageItemSeo page = Preview(host, new PageItemSeo(id));
                Assert.Equal("item_name=华信", Find(page, "DbItemBody").Text);
                Assert.Equal("销售报表库", Find(page, "DbItemConn").Text);
                Assert.Equal(new[] { "华信贸易" }, ((ListView)Find(page, "lvMatch")).Items.Cast<ListViewItem>().Select(i => i.Text));
            }

            // opened in the sheet (a double-click, or the preview's name link) it lists the same
            FormItem sheet = MarkTests.OpenSheet();
            try
            {
                sheet.ItemOpen("B09", id);
                // PumpUntil keeps pumping until the path combo shows this search and no dialog
                // owned by the sheet is visible.
                Assert.True(WinTests.PumpUntil(() => (Field<ComboBox>(sheet, "DbPath").SelectedItem as HashItem)?.Value == id && !sheet.OwnedForms.Any(f => f.Visible)));
                // Rows with an empty item_type are left out, so only matched items are compared.
                Assert.Equal(new[] { "华信贸易" }, Field<MyDataGridView>(sheet, "dgvItem").BindTable.Select("item_type<>''").Select(r => r["item_name"].ToString()));
            }
            finally
            {
                MarkTests.Close(sheet);
            }
        }

        [Fact]
        public void ReportForm_PreviewOpensAndSaysWhyItsDatabaseFails()
        {
            AppSrv.GodLogIn("admin", "admin123", "");       // the seeded organisation has a report connection
            string rdl = Path.Combine(Path.GetTempPath(), "gx15-" + Guid.NewGuid().ToString("N") + ".rdl");
            // A minimal report definition with one data set query, enough for the preview to try
            // the report connection.
            File.WriteAllText(rdl, "<Report><DataSets><DataSet Name=\"客户\"><Query><CommandText>SELECT * FROM kh WHERE id IN ([@value])</CommandText></Query></DataSet></DataSets></Report>");
            try
            {
                // FormItemDoc's records: one without a report file, one with the file and the listed connection
                DataSet ds = AppSrv.ItemDataGet("aop_item", new object[] { "", "E08" });
                string conn = new HashItemSrv(new DataColumnSrv(ds.Tables["aop_item"].Columns["item_conn"]).BoxListItem, true).Values[0];
                string plain = AppSrvTests.AddItem(ds, "E08", AppSrv.SessionOrgGod + "C", "空表单");
                string report = AppSrvTests.AddItem(ds, "E08", AppSrv.SessionOrgGod + "C", "客户报表");
                // Rows[1] is the second item added, the report: item_body holds the path of the
                // report file and item_conn the listed connection.
                ds.Tables[0].Rows[1]["item_body"] = rdl;
                ds.Tables[0].Rows[1]["item_conn"] = conn;
                AppSrv.ItemDataSet("B08", ds, "");

                using (Form host = new Form())
                using (FormItem sheet = new FormItem(null, ""))
                {
                    Panel body = Preview(host, new Panel());
                    // the sheet's preview of the selected row: DbSrv with DbProvider.SqlClient reaches no SQL
                    // Server, and SqlClient's reason is what the preview says
                    Exception failed = Assert.Throws<Exception>(() => sheet.OpenItemBody("E08", report, body));
                    Assert.IsType<System.Data.SqlClient.SqlException>(failed.InnerException);
                    // The thrown exception repeats SqlClient's message as its own and keeps the
                    // SqlException as its inner exception.
                    Assert.Equal(failed.InnerException.Message, failed.Message);

                    // The item without a report file opens as a PageItemDoc showing the item's
                    // name.
                    sheet.OpenItemBody("E08", plain, body);
                    Assert.Equal("空表单", Find(body.Controls.OfType<PageItemDoc>().Single(), "DbItemName").Text);
                }
            }
            finally
            {
                File.Delete(rdl);
            }
        }

        [Fact]
        public void CustomerPage_NewFileCancelledAddsNothingFromTheClipboard()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            string folder = AppSrv.ItemListGet("").Tables[0].Select("item_name='客户资料'").Single()["item_id"].ToString();
            string customer = AppSrv.ItemSubDetailGet(folder, "0", "", "", "", "", 1, 0).Tables[0].Select("item_name='北京远航科技有限公司'").Single()["item_id"].ToString();
            string file = Path.Combine(Path.GetTempPath(), "gx-cancel-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "剪贴板上的文件");
            // listed counts the customer's child items named like the temp file; any count above
            // zero means the file was added.
            Func<int> listed = () => AppSrv.ItemSubDetailGet(customer, "1", "", "", "", "", 1, 0).Tables[0].Select("item_name='" + Path.GetFileName(file) + "'").Length;
            try
            {
                // Puts the temp file on the clipboard as a file drop list, so anything taken from
                // it would show under the customer with that file's name.
                Clipboard.SetFileDropList(new System.Collections.Specialized.StringCollection { file });
                using (Form host = new Form())
                using (FormItem sheet = new FormItem(null, ""))
                {
                    Panel body = Preview(host, new Panel());
                    sheet.OpenItemBody("B11", customer, body);
                    PageItemBus page = body.Controls.OfType<PageItemBus>().Single();
                    // 新建 → 文件, and the file dialog cancelled
                    Answering(() => page.ItemNew("E09", ""), f => { f.CancelButton.PerformClick(); return true; });
                    // PumpUntil returns false when the condition never holds within 3000 ms, and
                    // that is the passing outcome here.
                    Assert.False(WinTests.PumpUntil(() => listed() > 0, 3000), "the clipboard's file was added");
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
