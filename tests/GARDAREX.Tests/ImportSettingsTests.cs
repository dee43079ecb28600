/*
 * Drives the program's WinForms screens on the test thread against the server shared by the
 * "Server" collection, then checks through AppSrv what each screen saved. Pump keeps the message
 * loop running so forms load and bind. Shown brings a control's tab page to the front, and Press
 * clicks a button after focusing it. Modal answers message boxes, file dialogs and other dialogs
 * from a timer while a modal call blocks. Register gives each test a new account, so tests share
 * no rows. The covered screens are FormImport, export, FormSetGod, FormSetEma, FormSetPwd and
 * FormSetOrg. The last test runs GARDAREX.Mail.exe twice in separate AppDomains to see settings
 * saved by one start read by the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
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
    /// <summary>Import, export and settings (with the sign-in screen's 设置) against the stand-in.</summary>
    [Collection("Server")]
    public class ImportSettingsTests
    {
        /// <summary>
        /// The collection fixture is injected so it exists before these tests run; the body is
        /// empty because only its lifetime matters.
        /// </summary>
        public ImportSettingsTests(ServerFixture srv)
        {
        }

        /// <summary>Runs events for ms milliseconds or until done is true.</summary>
        private static void Pump(int ms, Func<bool> done = null)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // On timeout Pump returns quietly; callers assert afterwards, so a stalled form fails
            // there rather than here.
            while (sw.ElapsedMilliseconds < ms && (done == null || !done()))
            {
                // DoEvents handles pending messages on this thread, so form loads, bindings and
                // timers run. The 10 ms sleep keeps the loop from spinning.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>The control, its tab page shown first as a user opens it (bindings there start only then).</summary>
        private static T Shown<T>(Control form, string name) where T : Control
        {
            T control = Find<T>(form, name);
            // Walking up through the parents selects every enclosing tab page, the inner one
            // first, so a control nested in two tab controls becomes visible.
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            // Selecting a tab only queues its events, so the pump lets the page's first-show
            // bindings run before the control is returned.
            Pump(100);
            return control;
        }

        /// <summary>Clicks the button as a mouse does: it takes the focus first, so the box left is validated.</summary>
        private static void Press(Control form, string button)
        {
            Button b = Find<Button>(form, button);
            // PerformClick alone does not move focus, so without Focus the edited box would not be
            // validated and its value might not reach the bound row.
            b.Focus();
            b.PerformClick();
        }

        /// <summary>
        /// Runs act, which opens modal dialogs: a timer notes each message box's text and presses its 确认 (or its
        /// last button), answers a file dialog with file, and hands any other dialog to answer once.
        /// </summary>
        internal static List<string> Modal(Action act, string file = null, Action<Form> answer = null)
        {
            // shown collects message box texts in the order they appeared; it is the return value.
            List<string> shown = new List<string>();
            // seen keeps each dialog from being answered twice, since it stays in OpenForms until
            // its click has been handled.
            List<Form> seen = new List<Form>();
            // A WinForms timer ticks on this thread even while a modal dialog runs its own message
            // loop, so it can answer dialogs opened inside act.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // only this thread's windows: other test classes show theirs in parallel
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !f.InvokeRequired && !seen.Contains(f));
                if (dialog == null) return;
                seen.Add(dialog);
                if (dialog is FormMessageBox)
                {
                    shown.Add(Find<Control>(dialog, "tbMsgText").Text);
                    // Only visible bCommand2 and bCommand3 buttons count. The one whose
                    // DialogResult is OK wins; otherwise the last visible one is pressed.
                    Button[] buttons = dialog.Controls.Find("bCommand2", true).Concat(dialog.Controls.Find("bCommand3", true)).Cast<Button>().Where(b => b.Visible).ToArray();
                    (buttons.FirstOrDefault(b => b.DialogResult == DialogResult.OK) ?? buttons.Last()).PerformClick();
                }
                else if (dialog.GetType().Namespace == "System.Windows.Forms")
                {
                    // A dialog from the Windows Forms namespace is taken for the file dialog: its
                    // one editable combo box gets the path and its accept button is pressed.
                    dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    dialog.AcceptButton.PerformClick();
                }
                else
                {
                    // out of this tick: the dialog's buttons may open dialogs of their own
                    dialog.BeginInvoke(new Action(() => answer(dialog)));
                }
            };
            timer.Start();
            // Mono's file dialog opens in its last folder or on the desktop and refuses Open while that folder is missing
            if (file != null) Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // act returns only after its dialogs have closed, because each one was answered by a
            // tick.
            act();
            // Disposing the timer stops it from answering dialogs opened by later calls.
            timer.Dispose();
            return shown;
        }

        /// <summary>Double-clicks the picture box and picks the file in the dialog it opens.</summary>
        private static void PickImage(Form form, string pictureBox, string file)
        {
            Control box = Shown<Control>(form, pictureBox);
            // OnDoubleClick is protected, so it is called through reflection to raise the picture
            // box's double-click as a user would. Modal then fills in the file dialog it opens.
            Modal(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty }), file);
        }

        /// <summary>A PNG of the size, in the temp folder.</summary>
        private static string Png(int width, int height)
        {
            // A GUID name keeps parallel tests from sharing a file. The bitmap is left blank,
            // since only its size is checked later, and the callers delete the file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap bitmap = new Bitmap(width, height)) bitmap.Save(file, ImageFormat.Png);
            return file;
        }

        /// <summary>Registers a new organisation's account of the type (no code was asked for) and signs in; its mail.</summary>
        private static string Register(string godType)
        {
            // Eight random hex characters give a new account on every run. After GodLogIn the
            // session belongs to this account, so later AppSrv calls read and write its rows.
            string mail = "u" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@gardarex.local";
            AppSrv.GodRegister(mail, godType, "公司" + mail, "pw1", "", "", "");
            AppSrv.GodLogIn(mail, "pw1", "");
            return mail;
        }

        // ---- 导入客户资料… ----

        /// <summary>Loads the file into FormImport through 导入…, presses 开始 and returns each row's import result.</summary>
        private static string[] Import(string file)
        {
            // The folder id is looked up by path so FormImport writes into the same folder that
            // Customers reads.
            string folder = AppSrv.ItemPathGet(@"公司资料\客户资料").Tables[0].Rows[0]["item_id"].ToString();
            using (FormImport form = new FormImport("B11", folder, @"公司资料\客户资料"))
            {
                form.Show();
                Pump(300);
                // bFile opens a file dialog, which Modal answers with the path. The grid must then
                // hold the three rows of the file.
                Modal(Find<Button>(form, "bFile").PerformClick, file);
                DataTable grid = (DataTable)Find<DataGridView>(form, "dgvBus").DataSource;
                Assert.Equal(3, grid.Rows.Count);

                Find<Button>(form, "bStart").PerformClick();
                // form.Message turning "True" marks the end of the import. The wait is capped at
                // 30 seconds, and the next assert fails if the import did not finish.
                Pump(30000, () => "True".Equals(form.Message));
                Assert.Equal("True", form.Message);
                Assert.True(Find<DataGridView>(form, "dgvBus").Columns["Column1"].Visible);
                // The result text of each row is read in grid order, which matches the order of
                // the file.
                return grid.Rows.Cast<DataRow>().Select(r => r["oq_importresult"].ToString()).ToArray();
            }
        }

        private static string[] Customers(string prefix)
        {
            string folder = AppSrv.ItemPathGet(@"公司资料\客户资料").Tables[0].Rows[0]["item_id"].ToString();
            // Only names with this test's prefix are kept, sorted, so other customers in the
            // shared folder do not change the result.
            return AppSrv.ItemSubDetailGet(folder, "0", "", "", "", "", 0, 0).Tables[0].Rows.Cast<DataRow>()
                .Select(r => r["item_name"].ToString()).Where(n => n.StartsWith(prefix)).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void FormImport_XmlFileOfThreeCustomersBecomesThreeItems()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            // The prefix makes this run's customer names unique, so the first import finds no
            // existing names.
            string prefix = "X" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string file = Path.Combine(Path.GetTempPath(), prefix + ".xml");
            // Three customer elements, each with a name of prefix plus 1 to 3, a number and a
            // phone.
            File.WriteAllText(file, "<客户列表>" + string.Concat(Enumerable.Range(1, 3).Select(i =>
                "<客户><客户名称>" + prefix + i + "</客户名称><编号>K" + i + "</编号><电话>010-555000" + i + "</电话></客户>")) + "</客户列表>");
            try
            {
                Assert.Equal(new[] { "导入成功", "导入成功", "导入成功" }, Import(file));
                Assert.Equal(new[] { prefix + 1, prefix + 2, prefix + 3 }, Customers(prefix));
                // the same file again: 存在相同名称的客户则跳过 is checked
                Assert.Equal(new[] { "跳过：已存在", "跳过：已存在", "跳过：已存在" }, Import(file));
                // The skipped rows added nothing; the folder still holds three customers with this
                // prefix.
                Assert.Equal(3, Customers(prefix).Length);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void FormImport_XlsxSheetIsReadByTheStandInAndImported()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            string prefix = "S" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string dir = Path.Combine(Path.GetTempPath(), prefix);
            string file = dir + ".xlsx";
            // the smallest workbook: one sheet of inline strings, the first row naming the columns
            string ns = "http://schemas.openxmlformats.org/";
            // The first row holds the headers and the next three hold a name and a phone each, the
            // same names the import is expected to create.
            string[][] rows = new[] { new[] { "客户名称", "手机" } }.Concat(Enumerable.Range(1, 3).Select(i => new[] { prefix + i, "1390000000" + i })).ToArray();
            // Each pair is a path inside the package and its XML: the content types, the package
            // relationship to the workbook, the workbook naming one sheet, the workbook
            // relationship to that sheet, and the sheet itself.
            var parts = new[]
            {
                new[] { "[Content_Types].xml", "<Types xmlns=\"" + ns + "package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                new[] { "_rels/.rels", "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + ns + "officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                new[] { "xl/workbook.xml", "<workbook xmlns=\"" + ns + "spreadsheetml/2006/main\" xmlns:r=\"" + ns + "officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                new[] { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + ns + "officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                new[] { "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + ns + "spreadsheetml/2006/main\"><sheetData>" + string.Concat(rows.Select((r, i) =>
                    "<row r=\"" + (i + 1) + "\">" + string.Concat(r.Select((v, j) => "<c r=\"" + (char)('A' + j) + (i + 1) + "\" t=\"inlineStr\"><is><t>" + v + "</t></is></c>")) + "</row>")) + "</sheetData></worksheet>" },
            };
            foreach (string[] part in parts)
            {
                // Subfolders such as xl/worksheets must exist before their parts are written.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, part[0])));
                File.WriteAllText(Path.Combine(dir, part[0]), part[1]);
            }
            // This overload leaves out the base folder itself, so the parts sit at the root of the
            // archive.
            ZipFile.CreateFromDirectory(dir, file);
            try
            {
                Assert.Equal(new[] { "导入成功", "导入成功", "导入成功" }, Import(file));
                Assert.Equal(new[] { prefix + 1, prefix + 2, prefix + 3 }, Customers(prefix));
            }
            finally
            {
                File.Delete(file);
                Directory.Delete(dir, true);
            }
        }

        // ---- 导出当前全部数据… ----

        [Fact]
        public void Export_WritesEveryListedRowOfTheFolder()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            string folder = AppSrv.ItemPathGet(@"公司资料\客户资料").Tables[0].Rows[0]["item_id"].ToString();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            // FormItem.GridMenus.cs: the whole list (page 0) of the folder, as its address bar holds it
            DataSet ds = AppSrv.ItemSubDetailGet(folder, "0", "", "", "", "", 0, 0);
            try
            {
                CommonSrv.DataSetToExcel(ds, file);
                string html = File.ReadAllText(file);
                DataRow[] rows = ds.Tables[0].Select("item_type<>''");
                Assert.NotEmpty(rows);
                // The file is HTML. Splitting on "<tr>" and subtracting one counts the rows, which
                // must be the data rows plus one header row.
                Assert.Equal(ds.Tables[0].Rows.Count + 1, html.Split(new[] { "<tr>" }, StringSplitOptions.None).Length - 1);
                // Each row with a non-empty item_type must appear as an xl26 cell holding its name
                // followed by one space.
                Assert.All(rows, r => Assert.Contains("<td class='xl26'>" + r["item_name"] + " </td>", html));
            }
            finally
            {
                File.Delete(file);
            }
        }

        // ---- FormSetGod ----

        [Fact]
        public void FormSetGod_ProfileLogoSealAndPollingIntervalComeBack()
        {
            Register("0");
            // The two sizes differ, so the size of each image read back shows which file it came
            // from.
            string logo = Png(120, 60), seal = Png(80, 80);
            try
            {
                using (FormSetGod form = new FormSetGod())
                {
                    form.Show();
                    Pump(300);
                    Shown<Control>(form, "DbGodTel").Text = "010-5550199";
                    // Setting the polling value to 3 must reach AppSrv.SessionUserTimer as soon as
                    // the form is accepted, without a new sign-in.
                    Shown<NumericUpDown>(form, "DbGodTimer").Value = 3;
                    PickImage(form, "DbGodLogo", logo);
                    PickImage(form, "DbGodSign", seal);
                    Press(form, "bOk");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Equal(3, AppSrv.SessionUserTimer);
                using (FormSetGod form = new FormSetGod())
                {
                    form.Show();
                    Pump(300);
                    // A second form reads everything back, proving the values were saved and not
                    // just kept in the first form.
                    Assert.Equal("010-5550199", Find<Control>(form, "DbGodTel").Text);
                    Assert.Equal(3, Find<NumericUpDown>(form, "DbGodTimer").Value);
                    Assert.Equal(new Size(120, 60), Find<PictureBox>(form, "DbGodLogo").Image.Size);
                    // the seal is read when its tab (私密资料) is first shown
                    Assert.Equal(new Size(80, 80), Shown<PictureBox>(form, "DbGodSign").Image.Size);
                }
            }
            finally
            {
                File.Delete(logo);
                File.Delete(seal);
            }
        }

        // ---- a mail account added, edited and removed ----

        [Fact]
        public void FormSetEma_AddedAccountKeepsItsUserThroughAnEditAndIsRemoved()
        {
            string mail = Register("0");
            using (FormSetEma form = new FormSetEma("", false))
            {
                form.Show();
                Pump(500);
                Control account = Find<Control>(form, "DbEmaAccount"), pwd = Find<Control>(form, "DbEmaPwd");
                account.Focus();
                // Focus comes before Text so that moving to the password box makes the address box
                // lose focus and fill in the server fields.
                account.Text = mail;
                pwd.Focus();        // leaving the address fills in servers and user (VerifyMailInfo)
                Pump(300);
                // Without a password the first OK is refused with a single message box and the
                // form stays open.
                Assert.Equal(new[] { "【邮件密码】必须输入！" }, Modal(() => Press(form, "bOk")));
                pwd.Text = "pw1";
                Assert.Empty(Modal(() => Press(form, "bOk")));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            DataRow saved = AppSrv.ItemDataGet("aop_ema", mail).Tables[0].Rows[0];
            Assert.Equal(mail, saved["ema_user"]);
            Assert.Equal("127.0.0.1", saved["ema_pop3srv"]);
            // The user, incoming server and SMTP port were filled in from the address; none of
            // them was typed.
            Assert.Equal(2525, saved["ema_smtpport"]);

            using (FormSetEma form = new FormSetEma(mail, false))
            {
                form.Show();
                Pump(500);
                // Opened by address, the form loads the saved account, and the filled-in user is
                // still there.
                Assert.Equal(mail, Find<Control>(form, "DbEmaUser").Text);
                Find<Control>(form, "DbEmaName").Text = "王小明";
                Assert.Empty(Modal(() => Press(form, "bOk")));
            }
            saved = AppSrv.ItemDataGet("aop_ema", mail).Tables[0].Rows[0];
            Assert.Equal("王小明", saved["ema_name"]);
            // Changing only the name keeps the user that was filled in when the account was
            // created.
            Assert.Equal(mail, saved["ema_user"]);

            using (FormSetGod form = new FormSetGod())
            {
                form.Show();
                Pump(300);
                Shown<DataGridView>(form, "dgvEma").Rows[0].Selected = true;
                // Deleting asks for confirmation once. Modal confirms it, and the account row is
                // then gone.
                Assert.Equal(new[] { "确定删除当前邮件账户" }, Modal(Find<Button>(form, "bEmaDel").PerformClick));
            }
            Assert.Empty(AppSrv.ItemDataGet("aop_ema", mail).Tables[0].Rows);
        }

        [Fact]
        public void FirstSignIn_AccountFormRunAloneSavesWhatIsTypedAndTheNextSignInHasTheAddress()
        {
            string mail = Register("0");
            // The new account has no mail address yet, which is the case in which the account form
            // runs alone.
            Assert.Equal("", AppSrv.SessionUserMail);
            // run as Program.Main runs it for a user without a mail address, typed in box by box as soon as its row is bound
            FormSetEma form = new FormSetEma("", true);
            List<string> shown = null;
            Timer timer = new Timer { Interval = 10 };
            timer.Tick += delegate
            {
                // An empty DbEmaName means the row is not bound yet; the tick waits for it.
                if (Find<Control>(form, "DbEmaName").Text == "") return;
                timer.Stop();
                foreach (string[] typed in new[] { new[] { "DbEmaAccount", mail }, new[] { "DbEmaSmtpSrv", "smtp.typed.local" }, new[] { "DbEmaUser", "typed" }, new[] { "DbEmaPwd", "pw1" } })
                {
                    Find<Control>(form, typed[0]).Focus();
                    Find<Control>(form, typed[0]).Text = typed[1];
                    // Each box is focused before it is filled, and the pump lets the previous box
                    // validate. Typed server and user must then survive the address fill.
                    Pump(200);
                }
                shown = Modal(() => Press(form, "bOk"));
                // If any message box appeared, the form is closed so Application.Run returns and
                // the Empty assert reports the messages.
                if (shown.Count > 0) form.Close();
            };
            timer.Start();
            Application.Run(form);
            timer.Dispose();
            Assert.Empty(shown);
            DataRow saved = AppSrv.ItemDataGet("aop_ema", mail).Tables[0].Rows[0];
            // The typed SMTP server and user are kept; only the incoming server was filled in from
            // the address.
            Assert.Equal(new object[] { "smtp.typed.local", "typed", "127.0.0.1" }, new[] { saved["ema_smtpsrv"], saved["ema_user"], saved["ema_pop3srv"] });
            AppSrv.GodLogIn(mail, "pw1", "");
            // The next sign-in reads the saved address into the session.
            Assert.Equal(mail, AppSrv.SessionUserMail);
        }

        [Fact]
        public void FormSetGod_AccountAddedThereAndAddedAgainAfterItsRemovalKeepsEveryFieldThroughItsOk()
        {
            string mail = Register("0");
            // The second pass deletes the account made in the first and adds it again, and the
            // saved fields must be the same both times.
            foreach (bool again in new[] { false, true })
            {
                using (FormSetGod form = new FormSetGod())
                {
                    form.Show();
                    Pump(300);
                    DataGridView list = Shown<DataGridView>(form, "dgvEma");
                    if (again)
                    {
                        list.Rows[0].Selected = true;
                        Assert.Equal(new[] { "确定删除当前邮件账户" }, Modal(Find<Button>(form, "bEmaDel").PerformClick));
                    }
                    // 新建: the account form saves the account (the address fills in its servers and user)
                    Assert.Empty(Modal(Find<Button>(form, "bEmaAdd").PerformClick, null, ema =>
                    {
                        Pump(500);
                        Find<Control>(ema, "DbEmaAccount").Focus();
                        Find<Control>(ema, "DbEmaAccount").Text = mail;
                        Find<Control>(ema, "DbEmaPwd").Focus();
                        Pump(300);
                        Find<Control>(ema, "DbEmaPwd").Text = "pw1";
                        Press(ema, "bOk");
                    }));
                    Assert.Empty(Modal(() => Press(form, "bOk")));
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                DataRow saved = AppSrv.ItemDataGet("aop_ema", mail).Tables[0].Rows[0];
                // The account added through FormSetGod is the default one ("1"), and its server,
                // port and user came from the address.
                Assert.Equal(new object[] { "1", "127.0.0.1", 2525, mail }, new[] { saved["ema_default"], saved["ema_smtpsrv"], saved["ema_smtpport"], saved["ema_user"] });
            }
        }

        // ---- 修改密码 ----

        [Fact]
        public void FormSetPwd_RefusesAWrongOldPasswordAndTheNewOneSignsInAlone()
        {
            string mail = Register("0");
            using (FormSetPwd form = new FormSetPwd())
            {
                form.Show();
                Pump(300);
                Find<Control>(form, "DbOldPwd").Text = "wrong";
                Find<Control>(form, "DbNewPwd1").Text = "pw2";
                Find<Control>(form, "DbNewPwd2").Text = "pw2";
                // A wrong old password gives exactly one message box, and the form does not close
                // with OK.
                Assert.Single(Modal(() => Press(form, "bOk")));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Find<Control>(form, "DbOldPwd").Text = "pw1";
                Assert.Equal(new[] { "密码修改成功！" }, Modal(() => Press(form, "bOk")));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // The old password now fails with a RemoteException, and only the new one starts a
            // session.
            Assert.Throws<RemoteException>(() => AppSrv.GodLogIn(mail, "pw1", ""));
            AppSrv.GodLogIn(mail, "pw2", "");
            Assert.NotEqual("", AppSrv.SessionID);
        }

        // ---- type "1": FormSetOrg ----

        [Fact]
        public void FormSetOrg_CompanyProfileAndLogoAreTheOrganisations()
        {
            // Type "1" registers an organisation account, which FormSetOrg edits.
            string mail = Register("1");
            string logo = Png(120, 60);
            try
            {
                using (FormSetOrg form = new FormSetOrg())
                {
                    form.Show();
                    Pump(300);
                    // The form shows the company name given at registration, which is "公司" plus
                    // the address.
                    Assert.Equal("公司" + mail, Find<Control>(form, "DbGodName").Text);
                    Shown<Control>(form, "DbGodTel").Text = "021-5550123";
                    // 所属地区: the picker puts the area in the row, which the box's older text must not overwrite
                    Modal(Find<MyOptionBox>(form, "DbGodArea").OptionButton.PerformClick, null, picker =>
                    {
                        TreeView areas = Find<TreeView>(picker, "TvItem");
                        // The picker's tree is searched one level below its roots for the node
                        // named in the code.
                        areas.SelectedNode = areas.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "北京");
                        Press(picker, "bOk");
                    });
                    PickImage(form, "DbGodLogo", logo);
                    Press(form, "bOk");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }
            finally
            {
                File.Delete(logo);
            }
            // The phone, area and logo are stored in the organisation's row under the session's
            // organisation id.
            DataRow org = AppSrv.ItemDataGet("aoa_org").Tables[0].Rows[0];
            Assert.Equal(AppSrv.SessionOrgGod, org["god_id"]);
            Assert.Equal("021-5550123", org["god_tel"]);
            Assert.Equal("北京", org["god_area"]);
            Assert.NotEqual("", org["god_logo"].ToString());
            DataRow user = AppSrv.ItemDataGet("aoa_god").Tables["aoa_god"].Rows[0];
            // The user's own row keeps an empty phone and logo, so the form writes only to the
            // organisation.
            Assert.Equal("", user["god_tel"].ToString());
            Assert.Equal("", user["god_logo"].ToString());
        }

        [Fact]
        public void FormSetOrg_GroupAndTemplateWithTheStepNamedInFormSetFlowAreSaved()
        {
            Register("1");
            using (FormSetOrg form = new FormSetOrg())
            {
                form.Show();
                Pump(300);
                // One handler answers all three dialogs by type. The template dialog first opens a
                // step through bFlowAdd; that nested FormSetFlow is answered by a later tick while
                // the click still runs, then the template is accepted.
                Action<Form> answer = dialog =>
                {
                    if (dialog is FormSetDocGr) Find<Control>(dialog, "DbDocGrName").Text = "行政公文";
                    if (dialog is FormSetDoc) Find<Control>(dialog, "DbDocName").Text = "请假申请";
                    if (dialog is FormSetFlow) Find<Control>(dialog, "DbTypeFlowName").Text = "部门审批";
                    // 新建 a step first; FormSetFlow is answered while it is open
                    if (dialog is FormSetDoc) Shown<Button>(dialog, "bFlowAdd").PerformClick();
                    Press(dialog, "bOk");
                };
                // The tvDoc tab is shown first, as the toolbar commands act on that page.
                Shown<Control>(form, "tvDoc");
                Modal(Field<ToolStripButton>(form, "tsbDocGrNew").PerformClick, null, answer);
                Modal(Field<ToolStripButton>(form, "tsbDocNew").PerformClick, null, answer);
            }
            DataSet list = AppSrv.ItemDataGet("aop_doclist");
            DataRow group = list.Tables["aop_docgr"].Rows.Cast<DataRow>().Single();
            DataRow doc = list.Tables["aop_doc"].Rows.Cast<DataRow>().Single();
            Assert.Equal("行政公文", group["docgr_name"]);
            Assert.Equal("请假申请", doc["doc_name"]);
            // The template is linked to the group made just before it.
            Assert.Equal(group["docgr_id"], doc["doc_docgr"]);
            DataRow step = AppSrv.ItemDataGet("aop_doc", doc["doc_id"].ToString()).Tables["aop_flow"].Rows.Cast<DataRow>().Single();
            Assert.Equal("部门审批", step["flow_name"]);
            // The single step keeps the name typed in FormSetFlow and is numbered 1.
            Assert.Equal(1, step["flow_code"]);
        }

        // ---- 设置 on the sign-in screen: the settings a start saves are read by the next start ----

        /// <summary>
        /// Runs in the program's own domain before Program.Main, on the sign-in screen: in mode "save" opens 设置,
        /// ticks 使用代理服务器, types a proxy and presses 确认; then notes what Main read and presses 取消.
        /// </summary>
        private static void AnswerSignIn()
        {
            // State moves through the domain's data slot "mode": save, then option once 设置 has
            // been asked for, then read once its OK is pressed. A start in read mode goes straight
            // to noting the values.
            AppDomain domain = AppDomain.CurrentDomain;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Only visible forms count, so a sign-in screen hidden behind the options dialog
                // is not acted on.
                Form option = Application.OpenForms.OfType<FormLogOption>().FirstOrDefault(f => f.Visible);
                FormLogIn login = Application.OpenForms.OfType<FormLogIn>().FirstOrDefault(f => f.Visible);
                string mode = (string)domain.GetData("mode");
                if (option != null)
                {
                    Find<CheckBox>(option, "cbProxy").Checked = true;
                    Find<Control>(option, "DbProxyHost").Text = "proxy.invalid";
                    Find<Control>(option, "DbProxyPort").Text = "3128";
                    Find<Button>(option, "bOk").PerformClick();
                    domain.SetData("mode", "read");
                }
                else if (login != null && mode == "save")
                {
                    domain.SetData("mode", "option");
                    // out of this tick: the options dialog runs its own loop
                    login.BeginInvoke(new Action(Find<Button>(login, "bOption").PerformClick));
                }
                else if (login != null && mode == "read")
                {
                    timer.Stop();
                    // Settings is reached by reflection through the assembly of FormLogIn, so what
                    // is read is the program's own settings object in this domain.
                    object settings = typeof(FormLogIn).Assembly.GetType("GARDAREX.Mail.Properties.Settings").GetProperty("Default").GetValue(null);
                    domain.SetData("read", AppSrv.WebProxyHost + ":" + AppSrv.WebProxyPort + " " + AppSrv.LogSrvSite + " "
                        + settings.GetType().GetProperty("OQLogModel").GetValue(settings));
                    // Cancel on the sign-in screen ends Program.Main, so ExecuteAssembly returns.
                    Find<Button>(login, "bCancel").PerformClick();
                }
            };
            timer.Start();
        }

        /// <summary>Starts GARDAREX.Mail.exe in a domain of its own, as a new start; returns what AnswerSignIn noted.</summary>
        private static string Start(string mode)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The base folder is the test folder, so the program and its libraries resolve there.
            // The domain name decides which user.config folder the settings go to.
            AppDomain domain = AppDomain.CreateDomain("GARDAREX.Tests.Settings", null, new AppDomainSetup { ApplicationBase = dir });
            try
            {
                domain.SetData("mode", mode);
                // DoCallBack runs AnswerSignIn inside the new domain, and its timer then ticks in
                // the message loop that Main starts.
                domain.DoCallBack(AnswerSignIn);
                domain.ExecuteAssembly(Path.Combine(dir, "GARDAREX.Mail.exe"));
                // If the read state was never reached, GetData returns null and the caller's
                // assert fails.
                return (string)domain.GetData("read");
            }
            finally
            {
                // Unloading in finally drops the domain even when Main throws.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void SettingsSavedIn设置AreReadByTheNextStart()
        {
            // the user.config of the domain's name, beside the program's (GARDAREX\<name>_Url_<hash>)
            string[] stores = new[] { Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolder.ApplicationData }
                .Select(f => Path.Combine(Environment.GetFolderPath(f), "GARDAREX")).ToArray();
            // Only folders named after the test domain are removed, so the first start begins from
            // defaults and no settings are left behind.
            Action clear = () =>
            {
                foreach (string store in stores.Where(Directory.Exists))
                    foreach (string dir in Directory.GetDirectories(store, "GARDAREX.Tests.Settings_*"))
                        Directory.Delete(dir, true);
            };
            clear();
            try
            {
                // The first start returns the typed proxy with the default server site and log
                // model it read.
                Assert.Equal("proxy.invalid:3128 127.0.0.1:18080/GARDAREX0 0", Start("save"));
                // the proxy typed in 设置, and the defaults that were only read, come back
                Assert.Equal("proxy.invalid:3128 127.0.0.1:18080/GARDAREX0 0", Start("read"));
            }
            finally
            {
                clear();
            }
        }
    }
}
