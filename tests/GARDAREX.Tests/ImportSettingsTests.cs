using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using GARDAREX.Mail;
using GARDAREX.Win;
using Xunit;

namespace GARDAREX.Tests
{
    /// <summary>Import, export and settings (jobs 2, 43, 44, 48, 49 and the sign-in screen's 设置) against the stand-in.</summary>
    [Collection("Server")]
    public class ImportSettingsTests
    {
        public ImportSettingsTests(ServerFixture srv)
        {
        }

        /// <summary>Runs events for ms milliseconds or until done is true.</summary>
        private static void Pump(int ms, Func<bool> done = null)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms && (done == null || !done()))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the button and answers the file dialog it opens with the file, as a user picks it.</summary>
        private static void PickFile(Button button, string file)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Namespace == "System.Windows.Forms");
                if (dialog == null) return;
                timer.Stop();
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                dialog.AcceptButton.PerformClick();
            };
            timer.Start();
            button.PerformClick();
            timer.Dispose();
        }

        // ---- job 43: 导入客户资料… ----

        /// <summary>Loads the file into FormImport through 导入…, presses 开始 and returns each row's import result.</summary>
        private static string[] Import(string file)
        {
            string folder = AppSrv.ItemPathGet(@"公司资料\客户资料").Tables[0].Rows[0]["item_id"].ToString();
            using (FormImport form = new FormImport("B11", folder, @"公司资料\客户资料"))
            {
                form.Show();
                Pump(300);
                PickFile(Find<Button>(form, "bFile"), file);
                DataTable grid = (DataTable)Find<DataGridView>(form, "dgvBus").DataSource;
                Assert.Equal(3, grid.Rows.Count);

                Find<Button>(form, "bStart").PerformClick();
                Pump(30000, () => "True".Equals(form.Message));
                Assert.Equal("True", form.Message);
                Assert.True(Find<DataGridView>(form, "dgvBus").Columns["Column1"].Visible);
                return grid.Rows.Cast<DataRow>().Select(r => r["oq_importresult"].ToString()).ToArray();
            }
        }

        private static string[] Customers(string prefix)
        {
            string folder = AppSrv.ItemPathGet(@"公司资料\客户资料").Tables[0].Rows[0]["item_id"].ToString();
            return AppSrv.ItemSubDetailGet(folder, "0", "", "", "", "", 0, 0).Tables[0].Rows.Cast<DataRow>()
                .Select(r => r["item_name"].ToString()).Where(n => n.StartsWith(prefix)).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void FormImport_XmlFileOfThreeCustomersBecomesThreeItems()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            string prefix = "X" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string file = Path.Combine(Path.GetTempPath(), prefix + ".xml");
            File.WriteAllText(file, "<客户列表>" + string.Concat(Enumerable.Range(1, 3).Select(i =>
                "<客户><客户名称>" + prefix + i + "</客户名称><编号>K" + i + "</编号><电话>010-555000" + i + "</电话></客户>")) + "</客户列表>");
            try
            {
                Assert.Equal(new[] { "导入成功", "导入成功", "导入成功" }, Import(file));
                Assert.Equal(new[] { prefix + 1, prefix + 2, prefix + 3 }, Customers(prefix));
                // the same file again: 存在相同名称的客户则跳过 is checked
                Assert.Equal(new[] { "跳过：已存在", "跳过：已存在", "跳过：已存在" }, Import(file));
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
            string[][] rows = new[] { new[] { "客户名称", "手机" } }.Concat(Enumerable.Range(1, 3).Select(i => new[] { prefix + i, "1390000000" + i })).ToArray();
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
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, part[0])));
                File.WriteAllText(Path.Combine(dir, part[0]), part[1]);
            }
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

        // ---- 设置 on the sign-in screen: the settings a start saves are read by the next start ----

        /// <summary>
        /// Runs in the program's own domain before Program.Main, on the sign-in screen: in mode "save" opens 设置,
        /// ticks 使用代理服务器, types a proxy and presses 确认; then notes what Main read and presses 取消.
        /// </summary>
        private static void AnswerSignIn()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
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
                    object settings = typeof(FormLogIn).Assembly.GetType("GARDAREX.Mail.Properties.Settings").GetProperty("Default").GetValue(null);
                    domain.SetData("read", AppSrv.WebProxyHost + ":" + AppSrv.WebProxyPort + " " + AppSrv.LogSrvSite + " "
                        + settings.GetType().GetProperty("OQLogModel").GetValue(settings));
                    Find<Button>(login, "bCancel").PerformClick();
                }
            };
            timer.Start();
        }

        /// <summary>Starts GARDAREX.Mail.exe in a domain of its own, as a new start; returns what AnswerSignIn noted.</summary>
        private static string Start(string mode)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            AppDomain domain = AppDomain.CreateDomain("GARDAREX.Tests.Settings", null, new AppDomainSetup { ApplicationBase = dir });
            try
            {
                domain.SetData("mode", mode);
                domain.DoCallBack(AnswerSignIn);
                domain.ExecuteAssembly(Path.Combine(dir, "GARDAREX.Mail.exe"));
                return (string)domain.GetData("read");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void SettingsSavedIn设置AreReadByTheNextStart()
        {
            // the user.config of the domain's name, beside the program's (GARDAREX\<name>_Url_<hash>)
            string[] stores = new[] { Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolder.ApplicationData }
                .Select(f => Path.Combine(Environment.GetFolderPath(f), "GARDAREX")).ToArray();
            Action clear = () =>
            {
                foreach (string store in stores.Where(Directory.Exists))
                    foreach (string dir in Directory.GetDirectories(store, "GARDAREX.Tests.Settings_*"))
                        Directory.Delete(dir, true);
            };
            clear();
            try
            {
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
